/*
 * Tests that the maintenance button is visible after a start on the test database, and that its
 * dialog counts a unit with a stale last-identification cache, repairs it, and writes the cached
 * name back. A second test checks that the button is hidden after a start with the editor login.
 */
using System.Windows.Forms;
using IxreZa;
using IxreZa.Wartung;
using Xunit;

/// <summary>
/// Maintenance of the last-identification caches, for Administrators only.
/// </summary>
public class WartungTests
{
	[Fact]
	public void WartungCountsAndMendsStaleCaches()
	{
		FormIxreZa F = Support.Start(Database: Support.Test);
		Assert.True(Support.Get<Button>(F, "buttonWartung").Visible);
		// Overwriting unit 7's cache makes it the only stale unit, so the label below is expected
		// to go from 1 to 0 after repair.
		Assert.True(Connection.ExecuteSQL("UPDATE IdentificationUnit SET LastIdentificationCache = 'veraltet' WHERE IdentificationUnitID = 7"));
		Support.Dialog<FormWartung>(() => Support.Call(F, "buttonWartung_Click"), W =>
		{
			Assert.StartsWith("1 Einheiten", Support.Get<Label>(W, "labelCount").Text);
			Support.Get<Button>(W, "buttonRepair").PerformClick();
			Assert.StartsWith("0 Einheiten", Support.Get<Label>(W, "labelCount").Text);
			Assert.Equal("1 Einheiten korrigiert", Support.Get<Label>(W, "labelResult").Text);
		});
		Assert.Equal("Primula veris", Connection.ExecuteScalar("SELECT LastIdentificationCache FROM IdentificationUnit WHERE IdentificationUnitID = 7"));
		F.Close();
	}

	[Fact]
	public void WartungIsHiddenFromTheEditor()
	{
		FormIxreZa F = Support.Start("editor", "Editor2026");
		Assert.False(Support.Get<Button>(F, "buttonWartung").Visible);
		F.Close();
	}
}
