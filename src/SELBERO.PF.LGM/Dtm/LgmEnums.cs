namespace SELBERO.PF.LGM.Dtm
{
	/// <summary>
	/// Object identification modes (VarObjectIdentificationMode, index 96), as the object
	/// identification page's buttons write them: LGM, OBJF, OBJS, GAPF, GAPS, DDF.
	/// </summary>
	public enum enumLGMObjectIdentificationMode
	{
		OBJECT_NONE			= 0,
		THROUGH_GAP_1		= 1,
		THROUGH_GAP_2		= 2,
		HOLE_1				= 3,
		HOLE_2				= 4,
		OBJECT_DETECTION	= 5
	}

	/// <summary>The switching-signal LED as the bulk data (index 237) gives it (VarSwitchingSignalLed).</summary>
	public enum enumLGMSwitchingSignalLed
	{
		SSL_SWITCHINGSIGNALLED_YELLOW	= 1
	}
}
