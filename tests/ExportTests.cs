/*
 * Runs each export of project 1 through the main form's button and compares the lines of the file
 * it writes. Without a chosen project the export dialog shows a message and keeps its export
 * button disabled.
 */
using System.IO;
using System.Windows.Forms;
using IxreZa;
using IxreZa.Export;
using Xunit;

/// <summary>
/// The three exports of the chosen project, each read back from the file it writes.
/// </summary>
public class ExportTests
{
	private static string[] Export<T>(string Button) where T : FormExportBase
	{
		FormIxreZa F = Support.Start();
		Support.ChooseProject(F, 1);
		string File = Path.GetTempFileName();
		// The click runs inside Support.Dialog, and its handler writes the opened T form's export
		// to the temporary file, which is read back once the main form is closed.
		Support.Dialog<T>(() => Support.Call(F, Button), E => E.WriteFile(File));
		F.Close();
		return System.IO.File.ReadAllLines(File);
	}

	[Fact]
	public void SippenJeQuadrant()
	{
		Assert.Equal(new[] { "TK25_Quad\tSippen", "6432/1\t2", "6432/3\t1", "6434/4\t2", "6533/2\t1" }, Export<FormExport>("buttonSippen_Click"));
	}

	[Fact]
	public void TaxaWieInListe()
	{
		Assert.Equal(new[] { "DisplayText", "6434/4 | 2  | Anemone pratensis", "6434/4 | +  | Primula veris", "6432/1 | +  | Pulsatilla pratensis",
			"6432/1 | +  | Pulsatilla vulgaris", "6432/3 | +  | Pulsatilla vulgaris", "6533/2 |    | Pulsatilla vulgaris", "6533/ | D  | Pulsatilla vulgaris subsp. grandis" },
			Export<FormExportAnalogListe>("buttonExportTaxa_Click"));
	}

	[Fact]
	public void LiteraturFuerPublikation()
	{
		string[] Lines = Export<FormExportPublikation>("buttonLiteratur_Click");
		Assert.Equal(2, Lines.Length);
		Assert.Equal("Literatur\tFunde", Lines[0]);
		// The expected title is read from the database, so the check holds for whatever text the
		// sample holds.
		Assert.Equal(Connection.ExecuteScalar("SELECT ReferenceTitle FROM CollectionSpecimenReference WHERE CollectionSpecimenID = 2") + "\t1", Lines[1]);
	}

	[Fact]
	public void WithoutProjectTheExportAsksForOne()
	{
		FormIxreZa F = Support.Start();
		Support.Dialog<FormExport>(() => Support.Call(F, "buttonSippen_Click"), E =>
		{
			Assert.Equal("Bitte ein Projekt auswählen", Support.Get<Label>(E, "labelInfo").Text);
			Assert.False(Support.Get<Button>(E, "buttonExport").Enabled);
		});
		F.Close();
	}
}
