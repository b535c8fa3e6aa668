using System.Data.SqlClient;

namespace IxreZa.Export
{
	/// <summary>
	/// Sippen je Quadrant: for each TK25 quadrant of the project the number of distinct taxa
	/// (by the finds' last identification) found there.
	/// </summary>
	public class FormExport : FormExportBase
	{
		public FormExport()
		{
			this.Text = "Export - Sippen je Quadrant";
			if (this.ProjectChosen())
				this.ShowRows(Connection.Select("SELECT L.Location1 + '/' + SUBSTRING(L.Location2, 1, 1) AS TK25_Quad, " +
					"COUNT(DISTINCT U.LastIdentificationCache) AS Sippen " +
					"FROM IdentificationUnit U " +
					"INNER JOIN CollectionSpecimen S ON S.CollectionSpecimenID = U.CollectionSpecimenID " +
					"INNER JOIN CollectionProject P ON P.CollectionSpecimenID = S.CollectionSpecimenID " +
					"INNER JOIN CollectionEventLocalisation L ON L.CollectionEventID = S.CollectionEventID AND L.LocalisationSystemID = 3 " +
					"WHERE P.ProjectID = @ProjectID AND LEN(L.Location2) > 0 " +
					"GROUP BY L.Location1, SUBSTRING(L.Location2, 1, 1) ORDER BY TK25_Quad",
					new SqlParameter("@ProjectID", int.Parse(Connection.ProjectID()))));
		}
	}
}
