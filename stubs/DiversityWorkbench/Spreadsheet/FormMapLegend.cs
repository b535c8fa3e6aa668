// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// Legend of the map: the symbols and the colours under their titles, in the given order.
    /// </summary>
    public class FormMapLegend : Form
    {
        private readonly List<string> _SymbolLines = new List<string>();
        private readonly List<string> _ColorLines = new List<string>();

        public FormMapLegend(string SymbolTitle, List<MapSymbol> Symbols, string ColorTitle, List<MapColor> Colors)
        {
            this.Text = "Legende";
            this.ClientSize = new Size(300, 420);

            ListView listViewSymbols = NewList("listViewSymbols");
            listViewSymbols.Columns.Add(SymbolTitle ?? "", 260);
            foreach (MapSymbol S in Symbols ?? new List<MapSymbol>())
            {
                string Line = (S.Value ?? "") + "  " + (S.Symbol ?? "");
                this._SymbolLines.Add(Line);
                listViewSymbols.Items.Add(Line);
            }

            ListView listViewColors = NewList("listViewColors");
            listViewColors.Columns.Add(ColorTitle ?? "", 260);
            foreach (MapColor C in Colors ?? new List<MapColor>())
            {
                string Line = "ab " + (C.Value ?? "");
                this._ColorLines.Add(Line);
                ListViewItem Item = listViewColors.Items.Add(Line);
                if (!C.Color.IsEmpty)
                    Item.BackColor = C.Color;
            }

            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 2 };
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            table.Controls.Add(listViewSymbols);
            table.Controls.Add(listViewColors);
            this.Controls.Add(table);
        }

        private static ListView NewList(string Name)
        {
            return new ListView { Name = Name, Dock = DockStyle.Fill, View = View.Details, HeaderStyle = ColumnHeaderStyle.Nonclickable, FullRowSelect = true };
        }

        /// <summary>
        /// The shown symbol lines: "value  symbol".
        /// </summary>
        public ReadOnlyCollection<string> SymbolLines
        {
            get { return this._SymbolLines.AsReadOnly(); }
        }

        /// <summary>
        /// The shown colour lines: "ab year" (the colour is the line's BackColor).
        /// </summary>
        public ReadOnlyCollection<string> ColorLines
        {
            get { return this._ColorLines.AsReadOnly(); }
        }
    }
}
