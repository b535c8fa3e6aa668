/*
 * Checks how the main window starts: with a login stored in the settings, through the login dialog
 * when none is stored, and with a wrong stored password that the dialog refuses. It also checks
 * the title, the database label, the about dialog, and that closing writes the font size and login
 * to the settings. Support resets Connection's cached login before each start, so every test
 * begins from the setting it stores.
 */
using System.Windows.Forms;
using IxreZa;
using Xunit;

/// <summary>
/// The start with the stored login or the login dialog, the program information and what closing
/// saves.
/// </summary>
public class StartTests
{
	[Fact]
	public void StartWithStoredLoginShowsDatabaseUserAndProjectInTitle()
	{
		FormIxreZa F = Support.Start();
		Assert.True(Support.Get<SplitContainer>(F, "splitContainerMain").Enabled);
		Support.ChooseProject(F, 1);
		Assert.StartsWith("IxreZa-Editor   DB: DiversityCollection_IxreZa   Benutzer: admin   Projekt: Pflanzenatlas Musterland   Version: ", F.Text);
		// The admin login sees two projects.
		Assert.Equal(2, ((System.Data.DataTable)Support.Get<ComboBox>(F, "comboBoxProject").DataSource).Rows.Count);
		F.Close();
	}

	[Fact]
	public void StartShowsTheDatabaseInUseAndTheCorrectionGroup()
	{
		FormIxreZa F = Support.Start();
		Label L = Support.Get<Label>(F, "labelTest");
		// The production database is labelled with the program's name in dark green, and the test
		// database in red.
		Assert.Equal("IxreZa", L.Text);
		Assert.Equal(System.Drawing.Color.DarkGreen, L.ForeColor);
		Assert.True(Support.Get<GroupBox>(F, "groupBoxFalscheBestimmungKorrigieren").Visible);
		F.Close();
		F = Support.Start(Database: Support.Test);
		L = Support.Get<Label>(F, "labelTest");
		Assert.Equal("Test-Datenbank", L.Text);
		Assert.Equal(System.Drawing.Color.Red, L.ForeColor);
		F.Close();
	}

	[Fact]
	public void WrongPasswordIsRefusedAndCancelLeavesTheMainAreaDisabled()
	{
		Support.StoreLogin("admin", "falsch");
		int Shown = 0;
		FormIxreZa F = null;
		// The constructor itself shows the login dialog, so F is set only after Inspect has dealt
		// with each showing.
		Support.Dialog<FormLogin>(() => F = new FormIxreZa(), L =>
		{
			Shown++;
			Assert.Equal("admin", Support.Get<TextBox>(L, "textBoxUser").Text);
			// The dialog asks again after a refused login and shows why; then it is cancelled.
			if (Shown == 2)
				Assert.Contains("Login failed", Support.Get<Label>(L, "labelError").Text);
			else
			{
				// The first showing answers OK with another wrong password. That is refused and
				// brings the dialog back; Inspect leaves the second showing open, so it is
				// cancelled.
				Support.Get<TextBox>(L, "textBoxPassword").Text = "auch falsch";
				L.DialogResult = DialogResult.OK;
			}
		});
		Assert.Equal(2, Shown);
		// After the cancel no connection string is kept, and the main area stays disabled.
		Assert.Equal("", Connection.ConnectionString(false, 0));
		Assert.False(Support.Get<SplitContainer>(F, "splitContainerMain").Enabled);
	}

	[Fact]
	public void LoginDialogConnectsWhenNothingIsStored()
	{
		// An empty user stores an empty Login setting, so the login dialog has every field filled
		// in by hand.
		Support.StoreLogin("", "");
		FormIxreZa F = null;
		Support.Dialog<FormLogin>(() => F = new FormIxreZa(), L =>
		{
			Support.Get<TextBox>(L, "textBoxServer").Text = Support.Server();
			Support.Get<TextBox>(L, "textBoxUser").Text = "editor";
			Support.Get<TextBox>(L, "textBoxPassword").Text = "Editor2026";
			L.DialogResult = DialogResult.OK;
		});
		Assert.True(Support.Get<SplitContainer>(F, "splitContainerMain").Enabled);
		Assert.Equal("editor", Connection.UserName());
		Assert.Equal(Support.Production, Connection.Database());
	}

	[Fact]
	public void AboutShowsVersionDatabaseAndUser()
	{
		FormIxreZa F = Support.Start("editor", "Editor2026");
		Support.Dialog<FormAbout>(() => Support.Call(F, "buttonInfo_Click"), A =>
		{
			string Info = Support.Get<Label>(A, "labelInfo").Text;
			Assert.Contains("Version: " + Application.ProductVersion, Info);
			Assert.Contains("Datenbank: DiversityCollection_IxreZa", Info);
			Assert.Contains("Benutzer: editor", Info);
		});
		F.Close();
	}

	[Fact]
	public void ClosingSavesLoginAndFontSize()
	{
		FormIxreZa F = Support.Start();
		// Login is emptied before closing, so the check below shows that closing wrote it again.
		IxreZa.Properties.Settings.Default.Login = "";
		Support.Get<NumericUpDown>(F, "numericUpDownFontSize").Value = 11;
		// The font size applies to the controls at once.
		Assert.Equal(11f, Support.Get<Button>(F, "buttonSuche").Font.Size);
		F.Close();
		// Reload reads the saved settings back, showing that Close saved them and did not only
		// hold them in memory.
		IxreZa.Properties.Settings.Default.Reload();
		Assert.Equal(11, IxreZa.Properties.Settings.Default.FontSize);
		Assert.Equal(Connection.Login(), IxreZa.Properties.Settings.Default.Login);
		// Font size 8 is saved back so later tests start from it.
		IxreZa.Properties.Settings.Default.FontSize = 8;
		IxreZa.Properties.Settings.Default.Save();
	}
}
