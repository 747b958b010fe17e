// Stand-in for the DTM toolkit's CWBaseDefinitions type library: the enums and info classes the
// project calls, written from their callers. Not the toolkit's own code.
using System;

namespace CWBaseDefinitions
{
	/// <summary>Data sets a variable is kept in.</summary>
	public enum DATASET
	{
		None				= 0,
		CLIENT				= 1,
		DATASET_FDT			= 2,
		DATASET_DEFAULT		= 3
	}

	public enum OBJECT_STATUS
	{
		UNKNOWN				= 0,
		CALCULATED			= 1,
		CHANGED				= 2,
		UPLOADED			= 3,
		DOWNLOADED			= 4,
		DEFAULT				= 5
	}

	public enum DTMACCESS
	{
		SINGLE_DTM			= 0,
		MULTI_DTM			= 1
	}

	public enum COMMTYPE
	{
		SIMPLEX				= 0,
		DUPLEX				= 1
	}

	public enum LANGUAGE_ID
	{
		ENGLISH				= 1033,
		GERMAN				= 1031
	}

	/// <summary>Kind of a transaction or of a transaction block; members combine with |.</summary>
	[Flags]
	public enum TRANSACTION_TYPE
	{
		NONE				= 0,
		READ				= 1,
		WRITE				= 2,
		SILENTWRITE			= 4,
		ProcessData			= 8,
		DebugTransaction	= 16
	}

	public enum COMMUNICATION_ERROR
	{
		NOERROR				= 0,
		NOTCONNECTED		= 1,
		TIMEOUT				= 2,
		DEVICEERROR			= 3,
		REFUSED				= 4
	}

	public enum TBLOCK_STATE
	{
		PENDING				= 0,
		ERROR				= 1,
		CANCELLED			= 2,
		COMPLETED			= 3
	}

	public enum EXPORT
	{
		NORMAL				= 0,
		INCL_LABEL			= 1
	}

	public enum FDT_STATE
	{
		DISCONNECTED		= 0,
		CONNECTING			= 1,
		CONNECTED			= 2,
		DEVICE_OPENING		= 3,
		READY				= 4,
		CONNECTION_FAILED	= 5,
		DEVICE_ACCESS		= 6
	}

	/// <summary>How the GUI may handle a variable.</summary>
	public enum HANDLING
	{
		NORMAL				= 0,
		FORCE_OFF			= 1,
		FORCE_READ			= 2
	}

	public enum PERSISTENT
	{
		PERSISTENT_NONE		= 0,
		PERSISTENT_DEVICE	= 1,
		PERSISTENT_STATUS	= 2
	}

	public enum MSGBOXTYPE
	{
		MB_ICONINFORMATION	= 0,
		MB_ICONQUESTION		= 1,
		MB_ICONWARNING		= 2,
		MB_ICONERROR		= 3
	}

	public enum MSGBOXBTNGROUP
	{
		MB_OK				= 0,
		MB_OKCANCEL			= 1,
		MB_YESNO			= 2
	}

	public enum MSGBOXBTN
	{
		MB_OK				= 0,
		MB_CANCEL			= 1,
		MB_YES				= 2,
		MB_NO				= 3
	}

	public enum APPLIDS
	{
		CONFIGURATION		= 0,
		ONLINE_PARAMETERIZATION = 1,
		DIAGNOSIS			= 2
	}

	public enum STATUS
	{
		READ_ONLY			= 0,
		READ_WRITE			= 1
	}

	public enum FEATURE
	{
		STANDARD			= 0,
		MENU				= 1
	}
}
