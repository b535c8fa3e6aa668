/*
 * Drives the copy form for a find against the test database and checks both the form's controls
 * and the database rows through direct SQL counts. Copying unit 2 must give new unit, specimen and
 * event keys and the same number of rows in each dependent table. It must also add one row to
 * Connection.Funde. Later edits in the copy (identification, status, sheet and quadrant) must land
 * on the copy's keys, and unit 2 and event 2 must stay unchanged. A unit that does not exist must
 * leave the form empty and create no unit. Connection's login and project state is set before each
 * form is built.
 */
using System.Windows.Forms;
using IxreZa;
using Xunit;

/// <summary>
/// The copy of a find: every part copied under new keys, new identification, status and TK25
/// sheet in the copy.
/// </summary>
public class KopierenTests
{
	/// <summary>
	/// Table and Where are pasted into the SQL as given. The count comes back as a string from
	/// ExecuteScalar, so it can be compared directly with another count or with a literal such as
	/// "1".
	/// </summary>
	private static string Count(string Table, string Where)
	{
		return Connection.ExecuteScalar("SELECT COUNT(*) FROM " + Table + " WHERE " + Where);
	}

	[Fact]
	public void CopyTakesEveryPartUnderNewKeys()
	{
		// StoreLogin resets Connection's cached project, so setProjectID must come after it. The
		// find count is taken before the form exists, because by the time the form is shown the
		// copy is expected to be in the database.
		Support.StoreLogin("admin", "Admin2026", Support.Test);
		Connection.setProjectID(1);
		int Before = Connection.Funde(null, "", "").Rows.Count;
		FormKopieren F = new FormKopieren(2);
		F.Show();
		DataSetFund D = Support.Get<DataSetFund>(F, "dataSetFund");
		// The keys are read from the form's data set after Show, so they belong to the copy. Each
		// must differ from 2, which is the original's key for unit, specimen and event in this
		// data.
		string Unit = D.LastIdentification.Rows[0]["IdentificationUnitID"].ToString();
		string Specimen = D.CollectionSpecimen.Rows[0]["CollectionSpecimenID"].ToString();
		string Event = D.CollectionSpecimen.Rows[0]["CollectionEventID"].ToString();
		Assert.NotEqual("2", Unit);
		Assert.NotEqual("2", Specimen);
		Assert.NotEqual("2", Event);
		// The details title starts with sheet and quadrant and ends with taxon and taxnr, as it
		// does for the original.
		Assert.StartsWith("6432/3 ", Support.Get<GroupBox>(F, "groupBoxDetails").Text);
		Assert.EndsWith("Pulsatilla vulgaris  (taxnr: 1001)", Support.Get<GroupBox>(F, "groupBoxDetails").Text);
		Assert.Equal("6432 / 3", Support.Get<TextBox>(F, "textBoxMTB").Text);
		// Each pair names a dependent table and the key column it hangs on. The copy must have as
		// many rows under its new key as the original has under key 2. For example, two
		// localisation rows for event 2 require two for the new event.
		foreach (string[] T in new[] {
			new[] { "CollectionEventLocalisation", "CollectionEventID" }, new[] { "CollectionEventProperty", "CollectionEventID" },
			new[] { "CollectionProject", "CollectionSpecimenID" }, new[] { "CollectionAgent", "CollectionSpecimenID" },
			new[] { "Identification", "IdentificationUnitID" }, new[] { "CollectionSpecimenReference", "CollectionSpecimenID" },
			new[] { "IdentificationUnitAnalysis", "IdentificationUnitID" }, new[] { "IdentificationUnitInPart", "IdentificationUnitID" } })
		{
			// Picks the copy's key for the column: the event key, the specimen key, or, for the
			// three unit tables, the unit key.
			string Copy = T[1] == "CollectionEventID" ? Event : T[1] == "CollectionSpecimenID" ? Specimen : Unit;
			Assert.Equal(Count(T[0], T[1] + " = 2"), Count(T[0], T[1] + " = " + Copy));
		}
		// The find list of project 1 grows by exactly one row.
		Assert.Equal(Before + 1, Connection.Funde(null, "", "").Rows.Count);
		// The copy lies in a copy of the original's part, and its status tied to that part follows.
		Assert.Equal("Herbarium Musterland", Support.Get<TextBox>(F, "textBoxSammlung").Text);
		// Joins status rows to parts: exactly one status row of the copied unit must point at a
		// part owned by the copied specimen, not at the original's part.
		Assert.Equal("1", Count("IdentificationUnitAnalysis A INNER JOIN CollectionSpecimenPart P ON P.SpecimenPartID = A.SpecimenPartID",
			"P.CollectionSpecimenID = " + Specimen + " AND A.IdentificationUnitID = " + Unit));

		// In the copy: a new identification and a new status show at once.
		Support.ChooseTaxon(F, "comboBoxNewIdent", "Pulsatilla prat", "Pulsatilla pratensis");
		// The new identification shows in both the text box and the details title right after the
		// click.
		Support.Call(F, "buttonNewIdent_Click");
		Assert.Equal("Pulsatilla pratensis", Support.Get<TextBox>(F, "textBoxLastIdent").Text);
		Assert.EndsWith("Pulsatilla pratensis  (taxnr: 1003)", Support.Get<GroupBox>(F, "groupBoxDetails").Text);
		Support.ChooseStatus(F, "comboBoxStatusNeu", "K");
		Support.Call(F, "buttonStatusNeu_Click");
		Assert.Equal("K", Support.Get<TextBox>(F, "textBoxLastStatus").Text);
		// The original unit 2 keeps its cached last identification, so the new identification went
		// to the copy only.
		Assert.Equal("Pulsatilla vulgaris", Connection.ExecuteScalar("SELECT LastIdentificationCache FROM IdentificationUnit WHERE IdentificationUnitID = 2"));

		// The edit button beside TK25/Q. saves sheet and quadrant; OK closes.
		Support.Dialog<FormEditMTB>(() => Support.Call(F, "buttonEditMTB_Click"), M =>
		{
			// The dialog opens with the copy's current sheet and quadrant.
			Assert.Equal(6432, M.TK());
			Assert.Equal(3, M.Quadrant());
			Support.Get<NumericUpDown>(M, "numericUpDownTK").Value = 6535;
			Support.Get<NumericUpDown>(M, "numericUpDownQuadrant").Value = 4;
			// Setting DialogResult to OK closes the modal dialog and accepts the new values.
			M.DialogResult = DialogResult.OK;
		});
		Assert.Equal("6535 / 4", Support.Get<TextBox>(F, "textBoxMTB").Text);
		// Only the copy's row for localisation system 3 changes; event 2's row keeps 6432.
		Assert.Equal("6535", Connection.ExecuteScalar("SELECT Location1 FROM CollectionEventLocalisation WHERE LocalisationSystemID = 3 AND CollectionEventID = " + Event));
		Assert.Equal("6432", Connection.ExecuteScalar("SELECT Location1 FROM CollectionEventLocalisation WHERE LocalisationSystemID = 3 AND CollectionEventID = 2"));
		// Inspect changes the value here but leaves the dialog open, so Support.Dialog cancels it.
		// The text box still reading 6535 / 4 shows that a cancelled dialog changes nothing on the
		// form.
		Support.Dialog<FormEditMTB>(() => Support.Call(F, "buttonEditMTB_Click"), M => Support.Get<NumericUpDown>(M, "numericUpDownTK").Value = 7000);
		Assert.Equal("6535 / 4", Support.Get<TextBox>(F, "textBoxMTB").Text);
		F.Close();
	}

	[Fact]
	public void OkClosesTheCopyDialog()
	{
		Support.StoreLogin("admin", "Admin2026", Support.Test);
		FormKopieren F = null;
		// F is assigned inside Open because ShowDialog blocks until the timer in Support.Dialog
		// clicks OK; only then can the result be read.
		Support.Dialog<FormKopieren>(() => { F = new FormKopieren(7); F.ShowDialog(); }, K => Support.Get<Button>(K, "buttonOK").PerformClick());
		Assert.Equal(DialogResult.OK, F.DialogResult);
	}

	[Fact]
	public void UnitWithoutSpecimenLeavesTheFormEmpty()
	{
		Support.StoreLogin("admin", "Admin2026", Support.Test);
		string Units = Count("IdentificationUnit", "1 = 1");
		// 99999 names no unit in the test data, so no event is loaded and the title keeps its
		// default text.
		FormKopieren F = new FormKopieren(99999);
		Assert.Equal(0, Support.Get<DataSetFund>(F, "dataSetFund").CollectionEvent.Rows.Count);
		Assert.Equal("Fund", Support.Get<GroupBox>(F, "groupBoxDetails").Text);
		// The unit count is unchanged, so no copy is made for a missing unit.
		Assert.Equal(Units, Count("IdentificationUnit", "1 = 1"));
	}
}
