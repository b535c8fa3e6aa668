/*
 * Runs the correction of a wrong identification from the main window on the test database and
 * checks the resulting status rows and display. Start builds the window with a Pulsatilla search
 * that includes lower taxa and synonyms. It also fills the correction inputs with a new taxon,
 * status E and two notes. Each test then selects finds and calls a handler. Statuses reads a
 * unit's history as number:result pairs so the order of filed rows can be compared.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxreZa;
using Xunit;

/// <summary>
/// Correcting a wrong identification: the previous one is filed with status '-', then the new
/// identification and the chosen status follow.
/// </summary>
public class KorrekturTests
{
	/// <summary>
	/// Every correction input is filled before any handler runs, so a test only chooses the finds
	/// and the button.
	/// </summary>
	private static FormIxreZa Start()
	{
		FormIxreZa F = Support.Start(Database: Support.Test);
		Support.ChooseProject(F, 1);
		Support.ChooseTaxon(F, "comboBoxTaxon", "Pulsatilla", "Pulsatilla");
		Support.Get<CheckBox>(F, "checkBoxHierarchy").Checked = true;
		Support.Get<CheckBox>(F, "checkBoxSynonyms").Checked = true;
		Support.Call(F, "buttonSuche_Click");
		Support.ChooseTaxon(F, "comboBoxFalscheBestimmungKorrigierenBestimmung", "Pulsatilla prat", "Pulsatilla pratensis");
		Support.ChooseStatus(F, "comboBoxFalscheBestimmungKorrigierenStatus", "E");
		Support.Get<TextBox>(F, "textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung").Text = "Blütenfarbe";
		Support.Get<TextBox>(F, "textBoxAnmerkungStatus").Text = "Fundort erloschen";
		return F;
	}

	/// <summary>
	/// Selects by unit key rather than position, since the list order follows the search.
	/// ClearSelected first drops rows whose key is not given.
	/// </summary>
	private static void Select(ListBox L, params string[] Units)
	{
		L.ClearSelected();
		for (int i = 0; i < L.Items.Count; i++)
			if (Units.Contains(((DataRowView)L.Items[i])["IdentificationUnitID"].ToString()))
				L.SetSelected(i, true);
	}

	private static string[] Statuses(string Unit)
	{
		DataTable T = new DataTable();
		// Joining number and result gives entries such as "3:-". Ordering by AnalysisNumber keeps
		// the history in the order the entries were written.
		Connection.FillTable("SELECT AnalysisNumber + ':' + AnalysisResult FROM IdentificationUnitAnalysis WHERE AnalysisID = 2 AND IdentificationUnitID = " + Unit + " ORDER BY AnalysisNumber", T, false);
		return T.Rows.Cast<DataRow>().Select(R => R[0].ToString()).ToArray();
	}

	[Fact]
	public void CorrectionFilesTheOldIdentificationAndEntersTheNewOne()
	{
		FormIxreZa F = Start();
		ListBox L = Support.Get<ListBox>(F, "listBoxTaxa");
		Select(L, "6");
		Support.Call(F, "buttonFalscheBestimmungKorrigierenEintragen_Click");
		// Unit 6 starts with the single entry 2:2. The correction adds 3:- for the filed
		// identification, then 4:E for the chosen status, in that order.
		Assert.Equal(new[] { "2:2", "3:-", "4:E" }, Statuses("6"));
		// After the list is reloaded, the corrected find stays current both in Connection and as
		// the list's selected row.
		Assert.Equal("6", Connection.IdentificationUnitID());
		Assert.Equal("6", ((DataRowView)L.SelectedItem)["IdentificationUnitID"].ToString());
		Assert.Equal("Pulsatilla pratensis", Support.Get<TextBox>(F, "textBoxLastIdent").Text);
		Assert.EndsWith("; Blütenfarbe", Support.Get<TextBox>(F, "textBoxIdentificationNotes").Text);
		Assert.EndsWith("; Fundort erloschen", Support.Get<TextBox>(F, "textBoxAnmerkAktStatus").Text);
		Assert.Equal("2", Support.Get<TextBox>(F, "textBoxStatus1").Text);
		Assert.Equal("E", Support.Get<TextBox>(F, "textBoxLastStatus").Text);
		// The list row is rebuilt with the new status and taxon.
		Assert.Contains("6434/4 | E  | Pulsatilla pratensis", L.Text);

		// The second handler applies the same correction to every selected find.
		Select(L, "4", "5");
		Support.Call(F, "buttonFalscheBestimmungKorrigierenFuerAusgewaehlte_Click");
		foreach (string Unit in new[] { "4", "5" })
		{
			// Only the last two entries are compared, since units 4 and 5 start with different
			// histories. They must read '-' and then 'E'.
			Assert.Equal(new[] { "-", "E" }, Statuses(Unit).Reverse().Take(2).Reverse().Select(S => S.Split(':')[1]));
			Assert.Equal("Pulsatilla pratensis", Connection.ExecuteScalar("SELECT LastIdentificationCache FROM IdentificationUnit WHERE IdentificationUnitID = " + Unit));
		}
		F.Close();
	}

	[Fact]
	public void FailedStepLeavesTheListAsItWas()
	{
		FormIxreZa F = Start();
		object Liste = Support.Get<ListBox>(F, "listBoxTaxa").DataSource;
		// A find that no longer exists: its status row cannot be written.
		Connection.setUnitID(99999);
		Support.Call(F, "buttonFalscheBestimmungKorrigierenEintragen_Click");
		// Assert.Same checks for the very same DataSource object, so the list was neither reloaded
		// nor replaced after the failure.
		Assert.Same(Liste, Support.Get<ListBox>(F, "listBoxTaxa").DataSource);
		Assert.Equal("0", Connection.ExecuteScalar("SELECT COUNT(*) FROM Identification WHERE IdentificationUnitID = 99999"));
		F.Close();
	}
}
