using System.Windows.Forms;

namespace IxreZa.Wartung
{
	/// <summary>
	/// The program's queries rely on IdentificationUnit.LastIdentificationCache being the name of
	/// the unit's identification with the highest sequence. This form counts the units of the
	/// database where it is not, and sets those caches right.
	/// </summary>
	public partial class FormWartung : Form
	{
		private const string LastIdentification = "(SELECT TOP 1 I.TaxonomicName FROM Identification I " +
			"WHERE I.IdentificationUnitID = IdentificationUnit.IdentificationUnitID ORDER BY I.IdentificationSequence DESC)";

		private const string Stale = " WHERE ISNULL(IdentificationUnit.LastIdentificationCache, '') <> ISNULL(" + LastIdentification + ", '')";

		public FormWartung()
		{
			this.InitializeComponent();
			this.CountStale();
		}

		private int CountStale()
		{
			int Count;
			int.TryParse(Connection.ExecuteScalar("SELECT COUNT(*) FROM IdentificationUnit" + Stale), out Count);
			this.labelCount.Text = Count.ToString() + " Einheiten, deren letzte Bestimmung (LastIdentificationCache) nicht stimmt";
			this.buttonRepair.Enabled = Count > 0;
			return Count;
		}

		private void buttonRepair_Click(object sender, System.EventArgs e)
		{
			int Before = this.CountStale();
			Connection.ExecuteSQL("UPDATE IdentificationUnit SET LastIdentificationCache = " + LastIdentification + Stale);
			int After = this.CountStale();
			this.labelResult.Text = (Before - After).ToString() + " Einheiten korrigiert";
		}
	}
}
