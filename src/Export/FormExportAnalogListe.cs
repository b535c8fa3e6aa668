using System.Data;

namespace IxreZa.Export
{
	/// <summary>
	/// Taxa wie in Liste: every find of the project, one line each as the result list of the main
	/// window writes it (TK/Q | status | taxon), ordered by taxon.
	/// </summary>
	public class FormExportAnalogListe : FormExportBase
	{
		public FormExportAnalogListe()
		{
			this.Text = "Export von Taxa wie in Liste";
			if (this.ProjectChosen())
			{
				DataTable Funde = Connection.Funde(null, "", "");
				Funde.Columns.Remove("IdentificationUnitID");
				this.ShowRows(Funde);
			}
		}
	}
}
