/*
 * Checks the map built from the last search: symbols and colours set in FormMapSymbols are kept in
 * the Karte setting file, shown per find with a quadrant, and listed in the legend. Without a
 * setting both questions come and the map still opens, and finds without a quadrant give a message
 * and no map.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DiversityWorkbench;
using DiversityWorkbench.Spreadsheet;
using IxreZa;
using Xunit;

/// <summary>
/// The map of the last search with the symbols and colours that the user defines and keeps.
/// </summary>
public class KarteTests
{
	/// <summary>
	/// Starts the main form with project 1, picks the taxon, sets whether lower ranks count, and
	/// runs the search that the map buttons use.
	/// </summary>
	private static FormIxreZa Suche(string Taxon, bool Hierarchy)
	{
		FormIxreZa F = Support.Start();
		Support.ChooseProject(F, 1);
		Support.ChooseTaxon(F, "comboBoxTaxon", Taxon, Taxon);
		Support.Get<CheckBox>(F, "checkBoxHierarchy").Checked = Hierarchy;
		Support.Call(F, "buttonSuche_Click");
		return F;
	}

	[Fact]
	public void MapShowsOneObjectPerFindWithQuadrantInTheKeptSymbolsAndColours()
	{
		// Deleting the kept setting first makes the test start without symbols or colours from an
		// earlier run.
		string Setting = new Karte().Setting();
		if (File.Exists(Setting))
			File.Delete(Setting);
		FormIxreZa F = Suche("Pulsatilla", true);
		Assert.True(Support.Get<Button>(F, "buttonMapColor").Enabled);
		Support.Dialog<FormMapSymbols>(() => Support.Call(F, "buttonMapColor_Click"), S =>
		{
			S.SetSymbol("+", "Kreis");
			S.SetSymbol("D", "Quadrat");
			S.SetColor("1980", Color.Red);
			S.SetColor("2000", Color.Blue);
			S.Accept();
		});
		// A new map finds them again.
		Karte K = new Karte();
		// A fresh Karte reads the two colours back, showing they were kept beyond the dialog.
		Assert.Equal("E2_UA", K.Sheet().GeographySymbolTableAlias);
		Assert.Equal(2, K.Sheet().MapColors().Count);

		Support.Call(F, "buttonSpreadsheetMap_Click");
		FormGeography Map = Application.OpenForms.OfType<FormGeography>().Last();
		// 6432/1 appears twice because it holds two finds, Pulsatilla pratensis and vulgaris, both
		// found through the hierarchy.
		Assert.Equal(new[] { "6432/1", "6432/1", "6432/3", "6533/2" }, Map.GeoObjects.Select(G => G.Key).OrderBy(G => G));
		WpfSamplingPlotPage.GeoObject Find3 = Map.GeoObjects.Single(G => G.Key == "6533/2");
		// Find 3 has a blank status, so it gets no symbol.
		Assert.Equal("", Find3.Symbol);
		Assert.All(Map.GeoObjects.Where(G => G.Key.StartsWith("6432")), G => Assert.Equal("Kreis", G.Symbol));
		Assert.Contains("Letzte Bestimmung des Taxon       Pulsatilla vulgaris", Find3.Details);
		Assert.Contains("Kartierer            Schneider, Maria", Find3.Details);
		int Year = int.Parse(Connection.ExecuteScalar("SELECT CollectionYear FROM CollectionEvent WHERE CollectionEventID = 3"));
		// The colours act as lower year bounds: a year of 1995 gives red, 2005 gives blue, and
		// 1975 gives no colour.
		Assert.Equal((Year >= 2000 ? Color.Blue : Year >= 1980 ? Color.Red : Color.Empty).ToArgb(), Find3.Color.ToArgb());
		Map.Close();

		Support.Call(F, "buttonMapLegende_Click");
		FormMapLegend Legend = Application.OpenForms.OfType<FormMapLegend>().Last();
		Assert.Equal(new[] { "+  Kreis", "D  Quadrat" }, Legend.SymbolLines);
		Legend.Close();

		// Another criterion: no map until the search runs again.
		Support.Get<CheckBox>(F, "checkBoxHierarchy").Checked = false;
		// Changing a search criterion disables the map button until the search runs again.
		Assert.False(Support.Get<Button>(F, "buttonSpreadsheetMap").Enabled);
		F.Close();
	}

	[Fact]
	public void WithoutSymbolsAndColoursBothQuestionsComeAndNoStillShowsTheMap()
	{
		// The start names the module, which the setting's folder depends on.
		FormIxreZa F = Suche("Pulsatilla vulgaris", false);
		File.Delete(new Karte().Setting());
		int Asked = 0;
		// Each question is answered No; both the symbol and the colour question come, and the map
		// still opens.
		Support.Dialog<Form>(() => Support.Call(F, "buttonSpreadsheetMap_Click"), M => { Asked++; M.DialogResult = DialogResult.No; });
		Assert.Equal(2, Asked);
		FormGeography Map = Application.OpenForms.OfType<FormGeography>().Last();
		Assert.Equal(3, Map.GeoObjects.Count);
		Map.Close();
		F.Close();
	}

	[Fact]
	public void FindsWithoutQuadrantGiveNoMap()
	{
		FormIxreZa F = Suche("Pulsatilla vulgaris subsp. grandis", false);
		Assert.Single(((System.Data.DataTable)Support.Get<ListBox>(F, "listBoxTaxa").DataSource).Rows);
		// Open maps are counted first so forms left by other tests do not affect the check.
		int Maps = Application.OpenForms.OfType<FormGeography>().Count();
		int Messages = 0;
		// The only find here has sheet 6533 but no quadrant, so the single message is the only
		// dialog and no map opens.
		Support.Dialog<Form>(() => Support.Call(F, "buttonSpreadsheetMap_Click"), M => Messages++);
		Assert.Equal(1, Messages);
		Assert.Equal(Maps, Application.OpenForms.OfType<FormGeography>().Count());
		F.Close();
	}
}
