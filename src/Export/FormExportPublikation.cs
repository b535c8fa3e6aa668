using System.Data.SqlClient;

namespace IxreZa.Export
{
	/// <summary>
	/// Für Publikation: the literature references of the project's finds, each title once with
	/// the number of finds that cite it, for the reference list of the publication.
	/// </summary>
	public class FormExportPublikation : FormExportBase
	{
		public FormExportPublikation()
		{
			this.Text = "Export für Publikation";
			if (this.ProjectChosen())
				this.ShowRows(Connection.Select("SELECT R.ReferenceTitle AS Literatur, COUNT(DISTINCT R.CollectionSpecimenID) AS Funde " +
					"FROM CollectionSpecimenReference R " +
					"INNER JOIN CollectionProject P ON P.CollectionSpecimenID = R.CollectionSpecimenID " +
					"WHERE P.ProjectID = @ProjectID GROUP BY R.ReferenceTitle ORDER BY R.ReferenceTitle",
					new SqlParameter("@ProjectID", int.Parse(Connection.ProjectID()))));
		}
	}
}
