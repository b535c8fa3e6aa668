using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace IxreZa
{
	/// <summary>
	/// Lookups in the taxon names: URI -> name.
	/// </summary>
	public class Taxon
	{
		/// <summary>
		/// Every name below URI in the hierarchy, over all levels.
		/// </summary>
		public static Dictionary<string, string> SubTaxa(string URI)
		{
			Dictionary<string, string> SubTaxa = new Dictionary<string, string>();
			List<string> Parents = new List<string>();
			Parents.Add(URI);
			// Each name found is asked for its own children in turn, until no new name turns up.
			for (int i = 0; i < Parents.Count; i++)
			{
				foreach (DataRow R in Connection.Select("SELECT NameURI, TaxonName FROM TaxonName WHERE ParentNameURI = @URI",
					new SqlParameter("@URI", Parents[i])).Rows)
				{
					if (!SubTaxa.ContainsKey(R[0].ToString()))
					{
						SubTaxa.Add(R[0].ToString(), R[1].ToString());
						Parents.Add(R[0].ToString());
					}
				}
			}
			return SubTaxa;
		}

		/// <summary>
		/// Every name with the same accepted name as URI, the accepted name and URI included.
		/// </summary>
		public static Dictionary<string, string> Synonyms(string URI)
		{
			Dictionary<string, string> Synonyms = new Dictionary<string, string>();
			foreach (DataRow R in Connection.Select("SELECT S.NameURI, S.TaxonName FROM TaxonName T " +
				"INNER JOIN TaxonName S ON S.AcceptedNameURI = T.AcceptedNameURI WHERE T.NameURI = @URI",
				new SqlParameter("@URI", URI)).Rows)
			{
				Synonyms[R[0].ToString()] = R[1].ToString();
			}
			return Synonyms;
		}
	}
}
