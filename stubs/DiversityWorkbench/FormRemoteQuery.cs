// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    /// <summary>
    /// Shows the reference record whose RefID ends the URI, read-only.
    /// </summary>
    public class FormRemoteQuery : Form
    {
        private readonly Label labelTitle;
        private readonly TextBox textBoxRecord;
        private readonly Button buttonClose;

        public FormRemoteQuery(string URI, Reference Reference)
        {
            this.Text = "Literaturangabe";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(560, 380);

            this.labelTitle = new Label { Name = "labelTitle", Dock = DockStyle.Top, Height = 48, Padding = new Padding(6), Font = new Font(this.Font, FontStyle.Bold) };
            this.textBoxRecord = new TextBox { Name = "textBoxRecord", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            this.buttonClose = new Button { Name = "buttonClose", Text = "Schließen", Dock = DockStyle.Bottom, Height = 30, DialogResult = DialogResult.Cancel };
            this.buttonClose.Click += (s, e) => this.Close();
            this.Controls.Add(this.textBoxRecord);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelTitle);
            this.CancelButton = this.buttonClose;
            this.ActiveControl = this.buttonClose;

            this.ShowReference(URI, Reference);
        }

        private void ShowReference(string URI, Reference Reference)
        {
            int RefID;
            string Last = (URI ?? "").TrimEnd('/');
            Last = Last.Substring(Last.LastIndexOf('/') + 1);
            if (Reference == null || !int.TryParse(Last, out RefID))
            {
                this.labelTitle.Text = "Keine Literaturangabe gefunden";
                return;
            }
            try
            {
                this.ShowRecord(Reference.ReadReference(RefID));
            }
            catch (Exception ex)
            {
                this.labelTitle.Text = "Fehler beim Lesen der Literaturangabe";
                this.textBoxRecord.Text = ex.Message;
            }
        }

        /// <summary>
        /// Shows the first row of the table: its Title as caption and every field as "Name: Wert".
        /// </summary>
        private void ShowRecord(DataTable dt)
        {
            if (dt.Rows.Count == 0)
            {
                this.labelTitle.Text = "Keine Literaturangabe gefunden";
                return;
            }
            DataRow Row = dt.Rows[0];
            if (dt.Columns.Contains("Title") && Row["Title"] != DBNull.Value)
            {
                this.labelTitle.Text = Row["Title"].ToString();
                this.Text = "Literaturangabe: " + Row["Title"].ToString();
            }
            StringBuilder Lines = new StringBuilder();
            foreach (DataColumn C in dt.Columns)
                Lines.Append(C.ColumnName).Append(": ").Append(Row[C].ToString()).Append(Environment.NewLine);
            this.textBoxRecord.Text = Lines.ToString();
        }
    }
}
