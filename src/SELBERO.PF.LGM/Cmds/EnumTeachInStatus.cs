namespace SELBERO.PF.LGM.Cmds
{
	/// <summary>
	/// State of a teach-in as the bulk data (index 237) reports it; -1 stands for a state the
	/// sensor's bits do not name.
	/// </summary>
	public enum EnumTeachInStatus
	{
		Inactive		= 0,
		Active			= 1,
		Failed			= 2,
		Waiting			= 3,
		Successful		= 4
	}
}
