namespace SELBERO.DTM.Resource
{
	// The framework's resources are the files of the data folder (device list, label texts); the
	// commands name this namespace.
}
