using System.IO;
using System.Runtime.InteropServices;
using CWGenericBase;

namespace SELBERO.DTM.Dtm
{
	[ComVisible(false)]
	public static class DTMStaticHelpers
	{
		/// <summary>The component name the label module is kept under.</summary>
		public const string CLABELMODULE = "LabelModule";

		/// <summary>The label file in the DTM's data folder.</summary>
		public const string CLABELFILE = "Labels.xml";

		/// <summary>Loads the label texts from the data folder beside the DTM and adds them to its components.</summary>
		public static void LoadLabelModule(DtmComponents components)
		{
			string datapath = Path.Combine(Path.GetDirectoryName(typeof(DTMStaticHelpers).Assembly.Location), "Data");

			components.AddComponent(CLABELMODULE, new LabelModule(Path.Combine(datapath, CLABELFILE)));
		}
	}
}
