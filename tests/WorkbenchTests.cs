/*
 * Checks that the start copies the map folder next to the executable into the user's documents
 * workbench folder. It also checks that the reference button of a selected find opens a remote
 * query showing that find's literature title. Support starts the form, drives controls by name and
 * intercepts dialogs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DiversityWorkbench;
using IxreZa;
using Xunit;

/// <summary>
/// The workbench folder that the start fills, and the literature reference of a find.
/// </summary>
public class WorkbenchTests
{
	[Fact]
	public void StartCopiesTheMapFolderIntoTheWorkbenchFolder()
	{
		string Karten = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DiversityWorkbench", "IxreZa", "Karten");
		// Deleting the target first proves the start recreates the files rather than finding old
		// copies.
		if (Directory.Exists(Karten))
			Directory.Delete(Karten, true);
		FormIxreZa F = Support.Start();
		Assert.True(File.Exists(Path.Combine(Karten, "TK25.png")));
		Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Karten", "IxreZa.xml")), File.ReadAllText(Path.Combine(Karten, "IxreZa.xml")));
		F.Close();
	}

	[Fact]
	public void ReferenceButtonShowsTheFindsLiteratureFromTheReferencesDatabase()
	{
		FormIxreZa F = Support.Start(Database: Support.Test);
		Support.ChooseProject(F, 1);
		Support.ChooseTaxon(F, "comboBoxTaxon", "Pulsatilla vulgaris", "Pulsatilla vulgaris");
		Support.Call(F, "buttonSuche_Click");
		ListBox L = Support.Get<ListBox>(F, "listBoxTaxa");
		Support.ClickRow(L, 1);
		// Row 1 must select identification unit 2, whose reference title is checked next.
		Assert.Equal("2", Connection.IdentificationUnitID());
		string Title = Support.Get<TextBox>(F, "textBoxReference").Text;
		Assert.NotEqual("", Title);
		int Shown = 0;
		// Counting callbacks proves the dialog opened exactly once.
		Support.Dialog<FormRemoteQuery>(() => Support.Call(F, "buttonSpecimenReference_Click"), R =>
		{
			Shown++;
			Assert.Contains(Title, R.Text);
			Assert.Contains("Title: " + Title, Support.Get<TextBox>(R, "textBoxRecord").Text);
		});
		Assert.Equal(1, Shown);
		// A find without a reference opens nothing.
		Support.ClickRow(L, 0);
		// If a dialog opened here, Shown would become 2 and the next assertion would fail.
		Support.Dialog<FormRemoteQuery>(() => Support.Call(F, "buttonSpecimenReference_Click"), R => Shown++);
		Assert.Equal(1, Shown);
		F.Close();
	}
}
