/*
 * Checks, against a fixed sample database, what Connection and Taxon return for taxon lookups, the
 * finds' filters by taxon, sheet, status and project, table filling, scalar reads and the
 * user-dependent project list, read-only state and roles. Texts flattens one column of a result
 * into strings so that whole results can be compared in row order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IxreZa;
using Xunit;

/// <summary>
/// The rules that the search and the details rest on: taxon lookups, the finds' filters and the
/// way Connection fills and reads.
/// </summary>
public class ConnectionTests
{
	/// <summary>
	/// xUnit builds a new instance for each fact, so every test starts logged in as admin with
	/// project 1, even after an earlier test switched user or project.
	/// </summary>
	public ConnectionTests()
	{
		Support.StoreLogin("admin", "Admin2026");
		Connection.setProjectID(1);
	}

	/// <summary>
	/// Gives the cells of one column as strings in row order; Column defaults to 1, the second
	/// column.
	/// </summary>
	private static List<string> Texts(DataTable T, int Column = 1)
	{
		return T.Rows.Cast<DataRow>().Select(R => R[Column].ToString()).ToList();
	}

	[Fact]
	public void TaxaStartWithTheTextAndTakeTheWildcard()
	{
		Assert.Equal(new[] { "Pulsatilla", "Pulsatilla pratensis", "Pulsatilla vulgaris", "Pulsatilla vulgaris subsp. grandis" },
			Texts(Connection.Taxa("pu"), 0));
		Assert.Equal(new[] { "Anemone pratensis", "Pulsatilla pratensis" }, Texts(Connection.Taxa("%pratensis"), 0));
		// The second column holds Support.P followed by the taxon number, as in the SubTaxa and
		// Synonyms keys below.
		Assert.Equal(Support.P + "2000", Connection.Taxa("Primula").Rows[0][1]);
	}

	[Fact]
	public void SubTaxaReachEveryLevelAndSynonymsShareTheAcceptedName()
	{
		// The keys carry the Support.P prefix; stripping it and sorting makes the check
		// independent of the dictionary's order.
		Assert.Equal(new[] { "1001", "1002", "1003" }, Taxon.SubTaxa(Support.P + "1000").Keys.Select(K => K.Replace(Support.P, "")).OrderBy(K => K));
		Assert.Empty(Taxon.SubTaxa(Support.P + "1002"));
		Assert.Equal(new[] { "1003", "1004" }, Taxon.Synonyms(Support.P + "1004").Keys.Select(K => K.Replace(Support.P, "")).OrderBy(K => K));
		Assert.Equal("Anemone pratensis", Taxon.Synonyms(Support.P + "1003")[Support.P + "1004"]);
	}

	[Fact]
	public void FundeFilterByTaxonSheetAndStatus()
	{
		List<string> Vulgaris = new List<string> { Support.P + "1001" };
		Assert.Equal(new[] { "6432/1 | +  | Pulsatilla vulgaris", "6432/3 | +  | Pulsatilla vulgaris", "6533/2 |    | Pulsatilla vulgaris" },
			Texts(Connection.Funde(Vulgaris, "", "")));
		Assert.Equal(2, Connection.Funde(Vulgaris, "6432", "").Rows.Count);
		// "MISSING" yields unit 3, the find whose status column is blank in the first assertion.
		Assert.Equal(new[] { "3" }, Texts(Connection.Funde(Vulgaris, "", "MISSING"), 0));
		Assert.Equal(new[] { "1", "2" }, Texts(Connection.Funde(Vulgaris, "", "+"), 0));
		Assert.Empty(Texts(Connection.Funde(Vulgaris, "6533", "+")));
		// Unit 1 was first identified as Pulsatilla pratensis: only the last identification counts.
		Assert.Equal(new[] { "5" }, Texts(Connection.Funde(new List<string> { Support.P + "1003" }, "", ""), 0));
		// The same taxon in project 2 gives only unit 8, so Funde filters by the current project.
		Connection.setProjectID(2);
		Assert.Equal(new[] { "8" }, Texts(Connection.Funde(Vulgaris, "", ""), 0));
	}

	[Fact]
	public void FillTableHoldsExactlyTheRowsOfTheQuery()
	{
		DataTable T = new DataTable();
		Connection.FillTable("SELECT IdentificationUnitID FROM IdentificationUnit", T, false);
		Assert.True(T.Rows.Count >= 8);
		Connection.FillTable("SELECT IdentificationUnitID FROM IdentificationUnit WHERE IdentificationUnitID = 3", T, false);
		Assert.Equal(new[] { "3" }, Texts(T, 0));
		// The broken query leaves T empty instead of keeping the row "3" from before, so FillTable
		// empties the table first and reports no exception.
		Connection.FillTable("SELECT IdentificationUnitID FROM IdentificationUnit WHERE", T, false);
		Assert.Empty(T.Rows);
	}

	[Fact]
	public void ExecuteScalarGivesTheFirstValueOrNothing()
	{
		Assert.Equal("Pulsatilla vulgaris", Connection.ExecuteScalar("SELECT LastIdentificationCache FROM IdentificationUnit WHERE IdentificationUnitID = 2"));
		// A query with no row gives an empty string, not null.
		Assert.Equal("", Connection.ExecuteScalar("SELECT LastIdentificationCache FROM IdentificationUnit WHERE IdentificationUnitID = -1"));
		// A failing statement returns false instead of throwing.
		Assert.False(Connection.ExecuteSQL("UPDATE NoSuchTable SET X = 1"));
	}

	[Fact]
	public void ProjectsTheirReadOnlyStateAndRolesFollowTheUser()
	{
		Support.StoreLogin("editor", "Editor2026");
		Assert.Equal(new[] { "Altdaten Herbar", "Pflanzenatlas Musterland" }, Texts(Connection.dtProjectList()));
		Connection.setProjectID(2);
		Assert.True(Connection.IsReadOnly());
		Connection.setProjectID(1);
		Assert.False(Connection.IsReadOnly());
		Assert.Equal(new[] { "6432", "6434", "6533" }, Texts(Connection.dtTkList(), 0));
		Assert.Equal(new[] { "Editor" }, Connection.DatabaseRoles());
	}
}
