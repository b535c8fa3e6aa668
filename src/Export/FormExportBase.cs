using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IxreZa.Export
{
	/// <summary>
	/// What the exports share: the rows for the project chosen in the main window in a grid, and
	/// "Export starten", which writes them with a header line to a tab-separated text file.
	/// </summary>
	public partial class FormExportBase : Form
	{
		public FormExportBase()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Without a chosen project there is nothing to export, and the form says so.
		/// </summary>
		protected bool ProjectChosen()
		{
			if (Connection.ProjectID() != "-1")
				return true;
			this.labelInfo.Text = "Bitte ein Projekt auswählen";
			this.buttonExport.Enabled = false;
			return false;
		}

		protected void ShowRows(DataTable Rows)
		{
			this.dataGridView.DataSource = Rows;
			this.labelInfo.Text = Rows.Rows.Count.ToString() + " Zeilen";
		}

		private void buttonExport_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog F = new SaveFileDialog();
			F.Filter = "Text (*.txt)|*.txt";
			F.FileName = this.Text + ".txt";
			if (F.ShowDialog() == DialogResult.OK)
				this.WriteFile(F.FileName);
		}

		internal void WriteFile(string File)
		{
			DataTable T = (DataTable)this.dataGridView.DataSource;
			StringBuilder S = new StringBuilder();
			S.AppendLine(string.Join("\t", T.Columns.Cast<DataColumn>().Select(C => C.ColumnName)));
			foreach (DataRow R in T.Rows)
				S.AppendLine(string.Join("\t", R.ItemArray));
			System.IO.File.WriteAllText(File, S.ToString(), Encoding.UTF8);
			this.labelInfo.Text = T.Rows.Count.ToString() + " Zeilen gespeichert in " + Path.GetFileName(File);
		}
	}
}
