using System.IO;
using DiversityWorkbench;
using DiversityWorkbench.Spreadsheet;

namespace IxreZa
{
	/// <summary>
	/// The IxreZa map sheet: symbols by status, colours by year and the TK25 background map. They
	/// are kept in the Karten folder that the start copies into the workbench folder, so the
	/// symbols and colours that the user defines are found again by the next map.
	/// </summary>
	public class Karte
	{
		private Sheet _Sheet;
		private Map _Map;

		public Karte()
		{
			this._Sheet = new Sheet();
			this._Sheet.GeographyMap = Path.Combine(this.Folder(), "TK25.png");
			this._Sheet.LoadSetting(this.Setting());
			this._Map = new Map();
		}

		private string Folder()
		{
			return Path.Combine(WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule(), "Karten");
		}

		public Sheet Sheet()
		{
			return this._Sheet;
		}

		public Map Map()
		{
			return this._Map;
		}

		/// <summary>
		/// The file that keeps the symbols and colours of the map.
		/// </summary>
		public string Setting()
		{
			return Path.Combine(this.Folder(), "IxreZa.xml");
		}

		/// <summary>
		/// Orders the status symbols by their status for the legend.
		/// </summary>
		public void SortMapSymbols()
		{
			this._Sheet.MapSymbols().Sort((A, B) => string.CompareOrdinal(A.Value, B.Value));
		}
	}
}
