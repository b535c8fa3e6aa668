// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// Edits the sheet's map symbols (status -> symbol) and, if wanted, its colours (from year -> colour).
    /// OK writes them back into the sheet and saves the setting file; Cancel changes nothing.
    /// </summary>
    public class FormMapSymbols : Form
    {
        private static readonly string[] SymbolNames = { "Kreis", "Quadrat", "Dreieck", "Kreuz", "Stern", "Punkt" };

        private readonly Sheet _Sheet;
        private readonly string _Setting;
        private readonly bool _Colors;
        private readonly DataGridView gridSymbols;
        private readonly DataGridView gridColors;
        private readonly DataGridViewComboBoxColumn columnSymbol;
        private readonly Button buttonOK;
        private readonly Button buttonCancel;

        public FormMapSymbols(Sheet Sheet, string Setting, bool Colors)
        {
            this._Sheet = Sheet;
            this._Setting = Setting;
            this._Colors = Colors;
            this.Text = "Symbole und Farben der Karte";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(520, Colors ? 460 : 280);

            this.gridSymbols = NewGrid("gridSymbols");
            this.gridSymbols.Columns.Add("Value", "Status");
            this.columnSymbol = new DataGridViewComboBoxColumn { Name = "Symbol", HeaderText = "Symbol", FlatStyle = FlatStyle.Flat };
            this.columnSymbol.Items.AddRange(SymbolNames);
            this.gridSymbols.Columns.Add(this.columnSymbol);
            foreach (MapSymbol S in Sheet.MapSymbols())
                this.SetSymbol(S.Value, S.Symbol);

            this.gridColors = NewGrid("gridColors");
            this.gridColors.Columns.Add("Value", "ab Jahr");
            this.gridColors.Columns.Add("Color", "Farbe");
            this.gridColors.CellEndEdit += (s, e) => this.PaintColorCell(this.gridColors.Rows[e.RowIndex]);
            this.gridColors.CellDoubleClick += this.gridColors_CellDoubleClick;
            foreach (MapColor C in Sheet.MapColors())
                this.SetColor(C.Value, C.Color);

            this.buttonOK = new Button { Name = "buttonOK", Text = "OK", Width = 90, Anchor = AnchorStyles.Right };
            this.buttonOK.Click += (s, e) => { this.Accept(); this.DialogResult = DialogResult.OK; this.Close(); };
            this.buttonCancel = new Button { Name = "buttonCancel", Text = "Abbrechen", Width = 90, DialogResult = DialogResult.Cancel };
            this.buttonCancel.Click += (s, e) => this.Close();
            FlowLayoutPanel panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            panelButtons.Controls.Add(this.buttonCancel);
            panelButtons.Controls.Add(this.buttonOK);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;

            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = Colors ? 4 : 2 };
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            table.Controls.Add(new Label { Text = "Status → Symbol", AutoSize = true, Font = new Font(this.Font, FontStyle.Bold) });
            table.Controls.Add(this.gridSymbols);
            if (Colors)
            {
                table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                table.Controls.Add(new Label { Text = "ab Jahr → Farbe (#RRGGBB, Doppelklick wählt eine Farbe)", AutoSize = true, Font = new Font(this.Font, FontStyle.Bold) });
                table.Controls.Add(this.gridColors);
            }
            this.Controls.Add(table);
            this.Controls.Add(panelButtons);
        }

        private static DataGridView NewGrid(string Name)
        {
            return new DataGridView
            {
                Name = Name,
                Dock = DockStyle.Fill,
                AllowUserToAddRows = true,
                AllowUserToDeleteRows = true,
                RowHeadersWidth = 24,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
        }

        /// <summary>
        /// Sets the symbol of a status value in the grid, adding a row when the value is new.
        /// </summary>
        public void SetSymbol(string Value, string Symbol)
        {
            Symbol = Symbol ?? "";
            if (Symbol.Length > 0 && !this.columnSymbol.Items.Contains(Symbol))
                this.columnSymbol.Items.Add(Symbol);
            DataGridViewRow Row = FindRow(this.gridSymbols, Value);
            if (Row == null)
                Row = this.gridSymbols.Rows[this.gridSymbols.Rows.Add(Value ?? "", null)];
            Row.Cells["Symbol"].Value = Symbol.Length > 0 ? Symbol : null;
        }

        /// <summary>
        /// Sets the colour of a lower year bound in the grid, adding a row when the bound is new.
        /// </summary>
        public void SetColor(string Value, Color Color)
        {
            DataGridViewRow Row = FindRow(this.gridColors, Value);
            if (Row == null)
                Row = this.gridColors.Rows[this.gridColors.Rows.Add(Value ?? "", "")];
            Row.Cells["Color"].Value = Sheet.ToHex(Color);
            this.PaintColorCell(Row);
        }

        /// <summary>
        /// The OK path: copies the grids into the sheet's lists, sets the sheet's column properties
        /// from the setting file for the parts that have entries (clears them otherwise) and saves
        /// the setting file.
        /// </summary>
        public void Accept()
        {
            this.gridSymbols.EndEdit();
            this.gridColors.EndEdit();
            this._Sheet.MapSymbols().Clear();
            foreach (DataGridViewRow Row in this.gridSymbols.Rows)
            {
                string Value = CellText(Row, "Value");
                if (!Row.IsNewRow && Value.Length > 0)
                    this._Sheet.MapSymbols().Add(new MapSymbol { Value = Value, Symbol = CellText(Row, "Symbol") });
            }
            if (this._Sheet.MapSymbols().Count > 0)
                this._Sheet.ApplySymbolColumns();
            else
                this._Sheet.GeographySymbolColumn = this._Sheet.GeographySymbolTableAlias = "";

            if (this._Colors)
            {
                this._Sheet.MapColors().Clear();
                foreach (DataGridViewRow Row in this.gridColors.Rows)
                {
                    string Value = CellText(Row, "Value");
                    Color C;
                    if (!Row.IsNewRow && Value.Length > 0 && Sheet.TryParseColor(CellText(Row, "Color"), out C))
                        this._Sheet.MapColors().Add(new MapColor { Value = Value, Color = C });
                }
                if (this._Sheet.MapColors().Count > 0)
                    this._Sheet.ApplyColorColumns();
                else
                    this._Sheet.GeographyColorColumn = this._Sheet.GeographyColorTableAlias = "";
            }
            this._Sheet.SaveSetting(this._Setting);
        }

        private static DataGridViewRow FindRow(DataGridView Grid, string Value)
        {
            foreach (DataGridViewRow Row in Grid.Rows)
            {
                if (!Row.IsNewRow && CellText(Row, "Value") == (Value ?? "").Trim())
                    return Row;
            }
            return null;
        }

        private static string CellText(DataGridViewRow Row, string Column)
        {
            object V = Row.Cells[Column].Value;
            return V == null ? "" : V.ToString().Trim();
        }

        private void PaintColorCell(DataGridViewRow Row)
        {
            if (Row.IsNewRow)
                return;
            Color C;
            DataGridViewCell Cell = Row.Cells["Color"];
            Cell.Style.BackColor = Sheet.TryParseColor(CellText(Row, "Color"), out C) ? C : Color.Empty;
        }

        private void gridColors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || this.gridColors.Columns[e.ColumnIndex].Name != "Color" || this.gridColors.Rows[e.RowIndex].IsNewRow)
                return;
            DataGridViewRow Row = this.gridColors.Rows[e.RowIndex];
            using (ColorDialog Dialog = new ColorDialog())
            {
                Color C;
                if (Sheet.TryParseColor(CellText(Row, "Color"), out C))
                    Dialog.Color = C;
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Row.Cells["Color"].Value = Sheet.ToHex(Dialog.Color);
                    this.PaintColorCell(Row);
                }
            }
        }
    }
}
