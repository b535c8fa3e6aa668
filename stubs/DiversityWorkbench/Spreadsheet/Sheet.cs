// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// A data table with the map setting: which columns give symbol and colour, and their lists.
    /// </summary>
    public class Sheet
    {
        private DataTable _DT;
        private readonly List<MapSymbol> _MapSymbols = new List<MapSymbol>();
        private readonly List<MapColor> _MapColors = new List<MapColor>();

        private string _GeographyColorColumn = "";
        private string _GeographyColorTableAlias = "";
        private string _GeographySymbolColumn = "";
        private string _GeographySymbolTableAlias = "";
        private string _GeographyMap = "";

        // The column attributes as read from the setting file, kept even when not applied.
        private string _SettingSymbolColumn = "";
        private string _SettingSymbolTableAlias = "";
        private string _SettingColorColumn = "";
        private string _SettingColorTableAlias = "";

        public void SetDT(DataTable dt)
        {
            this._DT = dt;
        }

        public DataTable DT()
        {
            return this._DT;
        }

        public string GeographyColorColumn
        {
            get { return this._GeographyColorColumn; }
            set { this._GeographyColorColumn = value ?? ""; }
        }

        public string GeographyColorTableAlias
        {
            get { return this._GeographyColorTableAlias; }
            set { this._GeographyColorTableAlias = value ?? ""; }
        }

        public string GeographySymbolColumn
        {
            get { return this._GeographySymbolColumn; }
            set { this._GeographySymbolColumn = value ?? ""; }
        }

        public string GeographySymbolTableAlias
        {
            get { return this._GeographySymbolTableAlias; }
            set { this._GeographySymbolTableAlias = value ?? ""; }
        }

        /// <summary>
        /// The file path of the background map.
        /// </summary>
        public string GeographyMap
        {
            get { return this._GeographyMap; }
            set { this._GeographyMap = value ?? ""; }
        }

        public List<MapSymbol> MapSymbols()
        {
            return this._MapSymbols;
        }

        public List<MapColor> MapColors()
        {
            return this._MapColors;
        }

        /// <summary>
        /// Reads the symbols and colours of the setting file when it exists. The symbol (colour)
        /// column properties are set only when the file holds at least one symbol (colour).
        /// </summary>
        public void LoadSetting(string File)
        {
            if (string.IsNullOrEmpty(File) || !System.IO.File.Exists(File))
                return;
            XElement Root = XDocument.Load(File).Root;
            this._SettingSymbolColumn = (string)Root.Attribute("SymbolColumn") ?? "";
            this._SettingSymbolTableAlias = (string)Root.Attribute("SymbolTableAlias") ?? "";
            this._SettingColorColumn = (string)Root.Attribute("ColorColumn") ?? "";
            this._SettingColorTableAlias = (string)Root.Attribute("ColorTableAlias") ?? "";

            this._MapSymbols.Clear();
            foreach (XElement E in Root.Elements("Symbol"))
                this._MapSymbols.Add(new MapSymbol { Value = (string)E.Attribute("Value") ?? "", Symbol = (string)E.Attribute("Symbol") ?? "" });
            this._MapColors.Clear();
            foreach (XElement E in Root.Elements("Color"))
            {
                Color C;
                if (TryParseColor((string)E.Attribute("Color"), out C))
                    this._MapColors.Add(new MapColor { Value = (string)E.Attribute("Value") ?? "", Color = C });
            }
            if (this._MapSymbols.Count > 0)
                this.ApplySymbolColumns();
            if (this._MapColors.Count > 0)
                this.ApplyColorColumns();
        }

        /// <summary>
        /// Writes the column attributes read from the file before and the current lists.
        /// </summary>
        public void SaveSetting(string File)
        {
            XElement Root = new XElement("MapSetting",
                new XAttribute("SymbolColumn", this._SettingSymbolColumn),
                new XAttribute("SymbolTableAlias", this._SettingSymbolTableAlias),
                new XAttribute("ColorColumn", this._SettingColorColumn),
                new XAttribute("ColorTableAlias", this._SettingColorTableAlias));
            foreach (MapSymbol S in this._MapSymbols)
                Root.Add(new XElement("Symbol", new XAttribute("Value", S.Value ?? ""), new XAttribute("Symbol", S.Symbol ?? "")));
            foreach (MapColor C in this._MapColors)
                Root.Add(new XElement("Color", new XAttribute("Value", C.Value ?? ""), new XAttribute("Color", ToHex(C.Color))));
            string Folder = Path.GetDirectoryName(Path.GetFullPath(File));
            Directory.CreateDirectory(Folder);
            new XDocument(Root).Save(File);
        }

        /// <summary>
        /// Sets the symbol column properties from the setting file's attributes.
        /// </summary>
        internal void ApplySymbolColumns()
        {
            this.GeographySymbolColumn = this._SettingSymbolColumn;
            this.GeographySymbolTableAlias = this._SettingSymbolTableAlias;
        }

        /// <summary>
        /// Sets the colour column properties from the setting file's attributes.
        /// </summary>
        internal void ApplyColorColumns()
        {
            this.GeographyColorColumn = this._SettingColorColumn;
            this.GeographyColorTableAlias = this._SettingColorTableAlias;
        }

        internal static string ToHex(Color C)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", C.R, C.G, C.B);
        }

        /// <summary>
        /// Parses "#RRGGBB" (the '#' may be missing); false for anything else.
        /// </summary>
        internal static bool TryParseColor(string Text, out Color C)
        {
            C = Color.Empty;
            string Hex = (Text ?? "").Trim().TrimStart('#');
            int Rgb;
            if (Hex.Length != 6 || !int.TryParse(Hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out Rgb))
                return false;
            C = Color.FromArgb(255, (Rgb >> 16) & 0xFF, (Rgb >> 8) & 0xFF, Rgb & 0xFF);
            return true;
        }
    }
}
