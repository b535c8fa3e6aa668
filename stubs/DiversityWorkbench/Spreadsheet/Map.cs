// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// Builds the map objects from a sheet's table and its symbols and colours.
    /// </summary>
    public class Map
    {
        public enum MapType { Symbols }

        /// <summary>
        /// One object per row whose key is not empty. GeographyColumn -1 means the key is the
        /// place; with another index, rows without a value there are left out as well.
        /// SymbolColumn or ColorColumn -1 leave symbol or colour empty. With Details, the
        /// Legend entries whose key is a column of the table give "label + value" lines.
        /// </summary>
        public List<WpfSamplingPlotPage.GeoObject> GeoObjectsFiltered(int GeographyColumn, int KeyColumn, int SymbolColumn, int ColorColumn, Sheet Sheet, bool Details, MapType Type, Dictionary<string, string> Legend)
        {
            List<WpfSamplingPlotPage.GeoObject> GeoObjects = new List<WpfSamplingPlotPage.GeoObject>();
            DataTable dt = Sheet == null ? null : Sheet.DT();
            if (dt == null || KeyColumn < 0 || KeyColumn >= dt.Columns.Count)
                return GeoObjects;
            foreach (DataRow R in dt.Rows)
            {
                string Key = CellText(R, KeyColumn);
                if (Key.Length == 0)
                    continue;
                if (GeographyColumn >= 0 && CellText(R, GeographyColumn).Length == 0)
                    continue;
                WpfSamplingPlotPage.GeoObject G = new WpfSamplingPlotPage.GeoObject();
                G.Key = Key;
                G.Symbol = SymbolFor(Sheet, CellText(R, SymbolColumn));
                G.Color = ColorFor(Sheet, CellText(R, ColorColumn));
                if (Details && Legend != null)
                {
                    StringBuilder Text = new StringBuilder();
                    foreach (KeyValuePair<string, string> L in Legend)
                    {
                        if (!dt.Columns.Contains(L.Key))
                            continue;
                        if (Text.Length > 0)
                            Text.Append(Environment.NewLine);
                        Text.Append(L.Value).Append(R[L.Key] == DBNull.Value ? "" : R[L.Key].ToString());
                    }
                    G.Details = Text.ToString();
                }
                GeoObjects.Add(G);
            }
            return GeoObjects;
        }

        private static string CellText(DataRow R, int Column)
        {
            if (Column < 0 || Column >= R.Table.Columns.Count || R[Column] == DBNull.Value)
                return "";
            return R[Column].ToString().Trim();
        }

        private static string SymbolFor(Sheet Sheet, string Value)
        {
            foreach (MapSymbol S in Sheet.MapSymbols())
            {
                if ((S.Value ?? "") == Value)
                    return S.Symbol ?? "";
            }
            return "";
        }

        /// <summary>
        /// The colour of the highest bound not above the value read as a year; Color.Empty when none.
        /// </summary>
        private static Color ColorFor(Sheet Sheet, string Value)
        {
            int Year;
            if (!int.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out Year))
                return Color.Empty;
            Color Result = Color.Empty;
            int Best = int.MinValue;
            foreach (MapColor C in Sheet.MapColors())
            {
                int Bound;
                if (int.TryParse((C.Value ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out Bound)
                    && Bound <= Year && Bound >= Best)
                {
                    Best = Bound;
                    Result = C.Color;
                }
            }
            return Result;
        }
    }
}
