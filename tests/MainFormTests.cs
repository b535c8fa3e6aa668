/*
 * Drives the main window through reflection as a user would, and checks controls, title, list
 * contents and database rows. Liste reads the display texts of the find list from its DataTable.
 * Suche sets the taxon, hierarchy and synonym options and presses search. Tests that only read
 * start on the production database; the two that write start on the test database, on projects
 * whose finds are known. Each test picks its project first, because search, sheet lists and edit
 * groups depend on it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxreZa;
using Xunit;

/// <summary>
/// The jobs of the main window, run as the user runs them: database, project, look-ups, search,
/// details, new identifications and statuses.
/// </summary>
public class MainFormTests
{
	/// <summary>
	/// A list with no data source, as before any search or after it is emptied, gives an empty
	/// array instead of failing.
	/// </summary>
	private static string[] Liste(FormIxreZa F)
	{
		ListBox L = Support.Get<ListBox>(F, "listBoxTaxa");
		return L.DataSource == null ? new string[0] : ((DataTable)L.DataSource).Rows.Cast<DataRow>().Select(R => R["DisplayText"].ToString()).ToArray();
	}

	/// <summary>
	/// Both check boxes are set on every call, so a call without them searches without lower taxa
	/// or synonyms. The search button must be enabled once a taxon is chosen, and the assertion
	/// fails the test early if it is not.
	/// </summary>
	private static void Suche(FormIxreZa F, string Taxon, bool Hierarchy = false, bool Synonyms = false)
	{
		Support.ChooseTaxon(F, "comboBoxTaxon", Taxon, Taxon);
		Support.Get<CheckBox>(F, "checkBoxHierarchy").Checked = Hierarchy;
		Support.Get<CheckBox>(F, "checkBoxSynonyms").Checked = Synonyms;
		Assert.True(Support.Get<Button>(F, "buttonSuche").Enabled);
		Support.Call(F, "buttonSuche_Click");
	}

	[Fact]
	public void LabelTestSwitchesBetweenTestAndProductionDatabase()
	{
		FormIxreZa F = Support.Start();
		Support.ChooseProject(F, 1);
		Suche(F, "Pulsatilla vulgaris");
		Label L = Support.Get<Label>(F, "labelTest");
		// The first click switches to the test database and the second switches back. The switch
		// clears the list found on production.
		Support.Call(F, "labelTest_Click");
		Assert.Empty(Liste(F));
		Assert.Equal(Support.Test, Connection.Database());
		Assert.Equal("Test-Datenbank", L.Text);
		Assert.Equal(Color.Red, L.ForeColor);
		Assert.Contains("DB: DiversityCollection_IxreZaTest", F.Text);
		// The project table is reloaded from the test database, whose first project carries the
		// suffix (Test).
		Assert.Equal("Altdaten Herbar (Test)", ((DataTable)Support.Get<ComboBox>(F, "comboBoxProject").DataSource).Rows[0]["Project"]);
		Support.Call(F, "labelTest_Click");
		Assert.Equal(Support.Production, Connection.Database());
		Assert.Equal(Color.DarkGreen, L.ForeColor);
		F.Close();
	}

	[Fact]
	public void ReadOnlyProjectDisablesTheEditGroups()
	{
		// The editor login is used for the read-only project; choosing project 1 enables the edit
		// groups again.
		FormIxreZa F = Support.Start("editor", "Editor2026");
		Support.ChooseProject(F, 2);
		Assert.False(Support.Get<GroupBox>(F, "groupBoxNeueBestimmung").Enabled);
		Assert.False(Support.Get<GroupBox>(F, "groupBoxNeuerStatus").Enabled);
		Assert.False(Support.Get<GroupBox>(F, "groupBoxFalscheBestimmungKorrigieren").Enabled);
		Assert.Contains("Projekt: Altdaten Herbar", F.Text);
		Support.ChooseProject(F, 1);
		Assert.True(Support.Get<GroupBox>(F, "groupBoxNeueBestimmung").Enabled);
		Assert.True(Support.Get<GroupBox>(F, "groupBoxFalscheBestimmungKorrigieren").Enabled);
		F.Close();
	}

	[Fact]
	public void LookupsListTaxaSheetsAndStatuses()
	{
		FormIxreZa F = Support.Start();
		ComboBox Taxon = Support.Get<ComboBox>(F, "comboBoxTaxon");
		// The drop-down is filled only when its DropDown handler runs, and for this typed text it
		// holds two taxa.
		Taxon.Text = "%vulg";
		Support.Call(F, "comboBoxTaxon_DropDown");
		Assert.Equal(2, Taxon.Items.Count);
		Support.ChooseProject(F, 1);
		// Sheets are listed only once a project is chosen; for project 1 they come in the order
		// 6432, 6434, 6533.
		Support.Call(F, "comboBoxTK_DropDown");
		Assert.Equal(new[] { "6432", "6434", "6533" }, ((DataTable)Support.Get<ComboBox>(F, "comboBoxTK").DataSource).Rows.Cast<DataRow>().Select(R => R["TK"].ToString()));
		Support.Call(F, "comboBoxStatus_DropDown");
		DataTable Status = (DataTable)Support.Get<ComboBox>(F, "comboBoxStatus").DataSource;
		// The empty choice and MISSING come first, then the codes.
		Assert.Equal(DBNull.Value, Status.Rows[0]["AnalysisResult"]);
		Assert.Equal(DBNull.Value, Status.Rows[1]["AnalysisResult"]);
		// The order of the two empty-result rows is not fixed, so MISSING may be either one.
		Assert.Contains("MISSING", new[] { Status.Rows[0]["DisplayText"], Status.Rows[1]["DisplayText"] });
		Assert.Equal("+", Status.Rows[2]["AnalysisResult"]);
		F.Close();
	}

	[Fact]
	public void SearchTakesLowerTaxaSynonymsSheetAndStatus()
	{
		FormIxreZa F = Support.Start();
		Support.ChooseProject(F, 1);
		// Without lower taxa the genus itself has no finds. With lower taxa there are five, and
		// synonyms add a sixth.
		Suche(F, "Pulsatilla");
		Assert.Empty(Liste(F));
		Assert.Equal("0 Funde", Support.Get<Label>(F, "labelResult").Text);
		Suche(F, "Pulsatilla", Hierarchy: true);
		Assert.Equal(5, Liste(F).Length);
		Suche(F, "Pulsatilla", Hierarchy: true, Synonyms: true);
		Assert.Equal(6, Liste(F).Length);
		Assert.Equal("6 Funde", Support.Get<Label>(F, "labelResult").Text);
		// The synonym search also finds the find still named Anemone pratensis. Each row reads
		// sheet/quadrant | status | taxon.
		Suche(F, "Pulsatilla pratensis", Synonyms: true);
		Assert.Equal(new[] { "6434/4 | 2  | Anemone pratensis", "6432/1 | +  | Pulsatilla pratensis" }, Liste(F));

		Support.Call(F, "comboBoxTK_DropDown");
		// Index 0 is sheet 6432, so only finds on that sheet remain.
		Support.Get<ComboBox>(F, "comboBoxTK").SelectedIndex = 0;
		Suche(F, "Pulsatilla vulgaris");
		Assert.Equal(new[] { "6432/1 | +  | Pulsatilla vulgaris", "6432/3 | +  | Pulsatilla vulgaris" }, Liste(F));
		// With the sheet cleared and MISSING chosen, the one find without a status remains. It
		// shows an empty status column, and the label uses the singular.
		Support.Get<ComboBox>(F, "comboBoxTK").SelectedIndex = -1;
		Support.ChooseStatus(F, "comboBoxStatus", "MISSING");
		Suche(F, "Pulsatilla vulgaris");
		Assert.Equal(new[] { "6533/2 |    | Pulsatilla vulgaris" }, Liste(F));
		Assert.Equal("1 Fund", Support.Get<Label>(F, "labelResult").Text);
		F.Close();
	}

	[Fact]
	public void SelectedFindShowsItsDetailsWithTaxnr()
	{
		FormIxreZa F = Support.Start();
		Support.ChooseProject(F, 1);
		Suche(F, "Pulsatilla vulgaris");
		// Selecting a row loads the find and makes it current in Connection.
		Support.Get<ListBox>(F, "listBoxTaxa").SelectedIndex = 0;
		Assert.Equal("1", Connection.IdentificationUnitID());
		// The title lays out sheet, status and taxon with spaces instead of the list's bars, and
		// adds the taxnr.
		Assert.Equal("6432/1    +     Pulsatilla vulgaris  (taxnr: 1001)", Support.Get<GroupBox>(F, "groupBoxDetails").Text);
		// First and last identification and status differ for this find, so both pairs of boxes
		// are checked.
		Assert.Equal("Pulsatilla pratensis", Support.Get<TextBox>(F, "textBoxIdent1").Text);
		Assert.Equal("Pulsatilla vulgaris", Support.Get<TextBox>(F, "textBoxLastIdent").Text);
		Assert.Equal("D", Support.Get<TextBox>(F, "textBoxStatus1").Text);
		Assert.Equal("+", Support.Get<TextBox>(F, "textBoxLastStatus").Text);
		Assert.Equal("6432", Support.Get<DataSetFund>(F, "dataSetFund").CollectionEventLocalisation.Rows[0]["Location1"]);
		Assert.NotEqual("", Support.Get<TextBox>(F, "textBoxLocality").Text);
		F.Close();
	}

	[Fact]
	public void FindAfterAnotherShowsNoneOfItsValues()
	{
		FormIxreZa F = Support.Start();
		Support.ChooseProject(F, 1);
		Suche(F, "Pulsatilla vulgaris");
		ListBox L = Support.Get<ListBox>(F, "listBoxTaxa");
		// Find 2 has literature, a toponym, a collection and statuses; find 3 has none of them.
		Support.ClickRow(L, 1);
		Assert.Equal("Herbarium Musterland", Support.Get<TextBox>(F, "textBoxSammlung").Text);
		Support.ClickRow(L, 2);
		Assert.Equal("3", Connection.IdentificationUnitID());
		// Each box filled for find 2 must be cleared for find 3, not left over from the previous
		// find.
		foreach (string Box in new[] { "textBoxReference", "textBoxToponym", "textBoxSammlung", "textBoxStatus1", "textBoxLastStatus", "textBoxAnmerkAktStatus" })
			Assert.Equal("", Support.Get<TextBox>(F, Box).Text);
		F.Close();
	}

	[Fact]
	public void CriterionChangeEmptiesTheDetails()
	{
		FormIxreZa F = Support.Start();
		Support.ChooseProject(F, 1);
		Suche(F, "Pulsatilla vulgaris");
		Support.ClickRow(Support.Get<ListBox>(F, "listBoxTaxa"), 1);
		Assert.Equal("Herbarium Musterland", Support.Get<TextBox>(F, "textBoxSammlung").Text);
		// Changing a search option alone, without searching, empties the list and the details.
		Support.Get<CheckBox>(F, "checkBoxHierarchy").Checked = true;
		Assert.Empty(Liste(F));
		foreach (string Box in new[] { "textBoxReference", "textBoxToponym", "textBoxSammlung", "textBoxStatus1", "textBoxLastStatus" })
			Assert.Equal("", Support.Get<TextBox>(F, Box).Text);
		F.Close();
	}

	[Fact]
	public void EntryRightAfterSearchReloadsTheListWithoutError()
	{
		// Project 2 of the test database: no other test changes its one find, unit 8.
		FormIxreZa F = Support.Start(Database: Support.Test);
		Support.ChooseProject(F, 2);
		ListBox L = Support.Get<ListBox>(F, "listBoxTaxa");
		Support.ChooseStatus(F, "comboBoxStatus", "+");
		Suche(F, "Pulsatilla vulgaris");
		// The first find is the one shown and the selected row.
		Assert.Equal(0, L.SelectedIndex);
		Assert.Equal("8", Connection.IdentificationUnitID());
		// Its new status takes it out of the list filtered by '+': the reload selects nothing.
		Support.ChooseStatus(F, "comboBoxStatusNeu", "2");
		int Messages = 0;
		// Any modal form counted here stands for a message; none may appear when the reload
		// selects nothing.
		Support.Dialog<Form>(() => Support.Call(F, "buttonStatusNeu_Click"), M => Messages++);
		Assert.Equal(0, Messages);
		Assert.Equal("2", Connection.ExecuteScalar("SELECT TOP 1 AnalysisResult FROM IdentificationUnitAnalysis WHERE AnalysisID = 2 AND IdentificationUnitID = 8 ORDER BY AnalysisNumber DESC"));
		Assert.Empty(Liste(F));
		Assert.Equal(-1, L.SelectedIndex);
		// With no row selected the next entry is refused: find 8 is no longer shown.
		string Statuses = Connection.ExecuteScalar("SELECT COUNT(*) FROM IdentificationUnitAnalysis WHERE IdentificationUnitID = 8");
		// The second entry, with no row selected, raises one message and writes no status row.
		Support.Dialog<Form>(() => Support.Call(F, "buttonStatusNeu_Click"), M => Messages++);
		Assert.Equal(1, Messages);
		Assert.Equal(Statuses, Connection.ExecuteScalar("SELECT COUNT(*) FROM IdentificationUnitAnalysis WHERE IdentificationUnitID = 8"));
		F.Close();
	}

	[Fact]
	public void NewIdentificationAndStatusForCurrentAndSelectedFinds()
	{
		FormIxreZa F = Support.Start(Database: Support.Test);
		Support.ChooseProject(F, 1);
		Suche(F, "Pulsatilla vulgaris");
		ListBox L = Support.Get<ListBox>(F, "listBoxTaxa");
		// Row 1 is clicked so the current find is known before the entry; the handlers must keep
		// it current after reloading.
		Support.ClickRow(L, 1);
		string Unit = Connection.IdentificationUnitID();
		Support.ChooseTaxon(F, "comboBoxNewIdent", "Pulsatilla vulg", "Pulsatilla vulgaris");
		Support.Get<TextBox>(F, "textBoxNewIdentNotes").Text = "am Fundort bestätigt";
		Support.Call(F, "buttonNewIdent_Click");
		Assert.Equal(Unit, Connection.IdentificationUnitID());
		Assert.EndsWith("; am Fundort bestätigt", Support.Get<TextBox>(F, "textBoxIdentificationNotes").Text);
		// The determiner is the logged-in user.
		Assert.Equal("admin", Support.Get<TextBox>(F, "textBoxLastIdentDet").Text);

		Support.ChooseStatus(F, "comboBoxStatusNeu", "E");
		Support.Call(F, "buttonStatusNeu_Click");
		Assert.Equal("E", Support.Get<TextBox>(F, "textBoxLastStatus").Text);
		// The list row of the current find shows the new status at once.
		Assert.Contains(" | E  | ", L.Text);

		L.ClearSelected();
		L.SetSelected(0, true);
		L.SetSelected(2, true);
		// The keys of rows 0 and 2 are read up front, so the checks below do not depend on the
		// list after each entry reloads it.
		string[] Units = L.SelectedItems.Cast<DataRowView>().Select(R => R["IdentificationUnitID"].ToString()).ToArray();
		string Before = Connection.ExecuteScalar("SELECT COUNT(*) FROM Identification WHERE IdentificationUnitID IN (" + string.Join(",", Units) + ")");
		// Each selected find gets one new identification, so the count for both keys grows by two.
		Support.Call(F, "buttonNewIdentForAll_Click");
		Assert.Equal(int.Parse(Before) + 2, int.Parse(Connection.ExecuteScalar("SELECT COUNT(*) FROM Identification WHERE IdentificationUnitID IN (" + string.Join(",", Units) + ")")));
		// Rows 0 and 2 are selected again before the status entry for all selected finds.
		L.ClearSelected();
		L.SetSelected(0, true);
		L.SetSelected(2, true);
		Support.ChooseStatus(F, "comboBoxStatusNeu", "U");
		Support.Call(F, "buttonStatusNeuAlle_Click");
		foreach (string U in Units)
			Assert.Equal("U", Connection.ExecuteScalar("SELECT TOP 1 AnalysisResult FROM IdentificationUnitAnalysis WHERE AnalysisID = 2 AND IdentificationUnitID = " + U + " ORDER BY AnalysisNumber DESC"));
		// Exactly the two entered rows show U afterwards.
		Assert.Equal(2, Liste(F).Count(T => T.Contains(" | U  | ")));
		F.Close();
	}
}
