/*
 * A single form searches plant finds and lets the user enter new identifications and statuses for
 * them. The left pane chooses a project, a taxon and optional TK and status filters. Any change to
 * these calls ResetFund, which clears the results and enables the search button. Suchen collects
 * the taxon name URIs into _TaxaURIs and binds the matching finds to listBoxTaxa. Selecting a find
 * stores its unit ID in Connection, and FillFund loads that unit's detail tables. The write
 * buttons run SQL against the stored or selected unit IDs, then call Suchen(true) to reload the
 * list and select the same find again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DiversityWorkbench;

namespace IxreZa
{

	public partial class FormIxreZa : System.Windows.Forms.Form
	{
		#region Constructor

		public FormIxreZa()
		{
			// InitializeComponent must run first, because initForm writes to the designer's
			// controls and tool tip.
			this.InitializeComponent();
			this.initForm();
		}

		/// <summary>
		/// Clicking the database label asks Connection to switch databases. Only when that succeeds
		/// is initForm rerun, to refresh the label colours, the title, the project list and the
		/// edit rights for the other database.
		/// </summary>
		void labelTest_Click(object sender, EventArgs e)
		{
			if (Connection.ChangeDatabase())
			{
				this.initForm();
				// The finds in the list belong to the other database.
				this.ResetFund();
			}
		}

		private void initForm()
		{
			// With no connection string, the whole split container is disabled and no other setup
			// runs, so the user cannot reach any search or edit control.
			if (Connection.ConnectionString(false, 0).Length == 0)
			{
				this.splitContainerMain.Enabled = false;
				return;
			}
			List<string> Directories = new List<string>();
			// The module name is set before the workbench directory copy runs. The copy is given a
			// list that holds only the one folder name added below.
			Settings.ModuleName = "IxreZa";
			Directories.Add("Karten");
			WorkbenchResources.WorkbenchDirectory.CopyWorkbenchDirectory(Directories);

			// A database name ending in "Test" gives the red-on-pink label. Any other name gives
			// the green label, and the tool tip offers the switch the other way.
			if (Connection.Database().EndsWith("Test"))
			{
				this.labelTest.Text = "Test-Datenbank";
				this.labelTest.ForeColor = Color.Red;
				this.labelTest.BackColor = Color.Pink;
				this.toolTip.SetToolTip(this.labelTest, "Auf Produktiv-Datenbank wechseln");
			}
			else
			{
				this.labelTest.Text = "IxreZa";
				this.labelTest.ForeColor = Color.DarkGreen;
				this.labelTest.BackColor = Color.LightGreen;
				this.toolTip.SetToolTip(this.labelTest, "Auf Test-Datenbank wechseln");
			}

			this.setTitle();
			// The project list is bound here. Its ProjectID values are later parsed in
			// comboBoxProject_SelectionChangeCommitted to set the current project.
			this.comboBoxProject.DataSource = Connection.dtProjectList();
			this.comboBoxProject.DisplayMember = "Project";
			this.comboBoxProject.ValueMember = "ProjectID";

			this.EnableEditGroups();
            // The maintenance button is shown only to users holding the Administrator or db_owner
            // role. Everyone else never sees it, although the designer also starts it hidden.
            if (Connection.DatabaseRoles().Contains("Administrator") || Connection.DatabaseRoles().Contains("db_owner"))
            {
                this.buttonWartung.Visible = true;
            }
            else
            {
                this.buttonWartung.Visible = false;
            }

            // Size 8 is the spinner's minimum and start value, so only a different stored size
            // needs to be applied here. Setting the spinner's Value afterwards raises
            // ValueChanged, which stores the size and walks all controls again.
            if (Properties.Settings.Default.FontSize != 8)
            {
                this.initFontSize();
                this.numericUpDownFontSize.Value = Properties.Settings.Default.FontSize;
            }

            // The login name is only a default. NeueBestimmung writes whatever this box holds as
            // ResponsibleName, while NeuerStatus always uses the login name.
            this.textBoxNewIdentifier.Text = Connection.UserName();
		}

        private void setTitle()
		{
			// The title shows database, user, project and version.
			// comboBoxProject_SelectionChangeCommitted rebuilds it so the project part stays
			// current.
			this.Text = "IxreZa-Editor" +
				"   DB: " + Connection.Database() +
				"   Benutzer: " + Connection.UserName() +
				"   Projekt: " + Connection.Project() +
				"   Version: " + Application.ProductVersion;
		}

		/// <summary>
		/// The three edit groups are enabled only when the chosen project may be written.
		/// </summary>
		private void EnableEditGroups()
		{
			bool Writable = !Connection.IsReadOnly();
			this.groupBoxNeueBestimmung.Enabled = Writable;
			this.groupBoxNeuerStatus.Enabled = Writable;
			this.groupBoxFalscheBestimmungKorrigieren.Enabled = Writable;
		}

		/// <summary>
		/// All setup already runs in the constructor through initForm, so the Load handler has
		/// nothing to do.
		/// </summary>
		private void FormIxreZa_Load(object sender, EventArgs e)
		{

		}

		#endregion

		#region Datenbankverbindung

		private void FormIxreZa_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A login is stored only when it is non-empty and differs from the saved one. Save
			// runs on every close, which also persists the font size set through the spinner.
			if (Properties.Settings.Default.Login != Connection.Login() && (Connection.Login().Length > 0))
			{
				// Eine neue Anmeldung wird nur gespeichert, wenn der Benutzer nicht bereits aus der Konfiguration automatisch angemeldet wurde
				Properties.Settings.Default.Login = Connection.Login();
			}
			Properties.Settings.Default.Save();
		}

		#endregion

		/// <summary>
		/// This text starts the Notes of every identification written by NeueBestimmung. User notes
		/// are appended after "; ".
		/// </summary>
		private readonly string BestimmungsNotes = "Bestimmung bearbeitet durch Arbeitskreis Pflanzenatlas Expertenteam zur Vorbereitung der gedruckten Version der Ixreza, 2019";
		/// <summary>
		/// This text starts the Notes of every status written by NeuerStatus, with user notes
		/// appended after "; " in the same way.
		/// </summary>
		private readonly string StatusNotes = "Status bearbeitet durch Arbeitskreis Pflanzenatlas Expertenteam zur Vorbereitung der gedruckten Version der Ixreza, 2019";

		private void buttonSpecimenReference_Click(object sender, EventArgs e)
		{
			// The button does anything only when a reference row was loaded by FillFund and its
			// ReferenceURI is not NULL.
			if (this.dataSetFund.CollectionSpecimenReference.Rows.Count > 0
				&& !this.dataSetFund.CollectionSpecimenReference.Rows[0]["ReferenceURI"].Equals(System.DBNull.Value))
			{
				this.Cursor = Cursors.WaitCursor;
				// The references connection reuses the current connection string with its catalog
				// rewritten. Both the test and the production collection catalog names map to the
				// same references catalog, so either database reaches it.
				DiversityWorkbench.Reference REF = new DiversityWorkbench.Reference(new DiversityWorkbench.ServerConnection(Connection.ConnectionString(false, 0).Replace("Initial Catalog=DiversityCollection_IxreZaTest;", "Initial Catalog=DiversityReferences_IxreZa;").Replace("Initial Catalog=DiversityCollection_IxreZa;", "Initial Catalog=DiversityReferences_IxreZa;")));

				string PublicationURI = this.dataSetFund.CollectionSpecimenReference.Rows[0]["ReferenceURI"].ToString();
				this.Cursor = Cursors.Default;
				// An empty URI string opens no dialog, even though the row and a non-NULL value
				// exist.
				if (PublicationURI.Length > 0)
				{
					DiversityWorkbench.FormRemoteQuery FR = new FormRemoteQuery(PublicationURI, REF);
					FR.ShowDialog();
				}
			}
		}

		#region Event handler

		private void numericUpDownFontSize_ValueChanged(object sender, EventArgs e)
		{
			// The spinner is limited to 8 to 12 and is read-only for typing. The chosen size goes
			// into the settings first, because initFontSize reads it from there.
			Properties.Settings.Default.FontSize = (int)this.numericUpDownFontSize.Value;
			this.initFontSize();
		}

		/// <summary>
		/// A null argument starts at the form's top-level controls, and each control then recurses
		/// into its own children, so every nested control gets the new size.
		/// </summary>
		private void initFontSize(Control C = null)
		{
			if (C != null)
			{
				try
				{
					Font F = C.Font;
					float FS = Properties.Settings.Default.FontSize;
					// The designer fonts are 8.25 pt, so the stored size 8 maps back to 8.25 to
					// restore the original look exactly. Sizes 9 to 12 are used as they are.
					if (FS == 8f) FS = 8.25f;
					// Family and style are kept from the old font, so bold group box titles stay
					// bold at the new size.
					C.Font = new Font(F.FontFamily, FS, F.Style);
				}
				catch (Exception ex)
				{ }
				foreach (Control c in C.Controls)
				{
					this.initFontSize(c);
				}
			}
			else
			{
				foreach (Control C1 in this.Controls)
				{
					this.initFontSize(C1);
				}
			}
		}

		private void comboBoxTaxon_DropDown(object sender, EventArgs e)
		{
			// The typed text is the search pattern, and the tool tip says % may be used as a
			// wildcard. An empty result keeps the previous list and the typed text.
			DataTable dt = Connection.Taxa(this.comboBoxTaxon.Text);
			if (dt.Rows.Count > 0)
			{
				this.comboBoxTaxon.DataSource = dt;
				this.comboBoxTaxon.DisplayMember = "TaxonName";
				this.comboBoxTaxon.ValueMember = "NameURI";
			}
		}

		private void comboBoxTK_DropDown(object sender, EventArgs e)
		{
			// A project ID of "-1" means no project is chosen yet, so the TK list is not loaded.
			if (Connection.ProjectID() == "-1")
			{
				MessageBox.Show("Bitte ein Projekt auswählen");
			}
			else
				if (this.comboBoxTK.DataSource == null)
			{
				this.Cursor = Cursors.WaitCursor;
				this.comboBoxTK.DataSource = Connection.dtTkList();
				this.comboBoxTK.DisplayMember = "TK";
				this.comboBoxTK.ValueMember = "TK";
				this.Cursor = Cursors.Default;
			}
		}

		private void comboBoxTaxon_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.ResetFund();
		}

		private void comboBoxProject_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int P;
			// A row whose ProjectID does not parse changes nothing. The project, title, TK list
			// and results then stay as they were.
			if (Int32.TryParse(((DataRowView)this.comboBoxProject.SelectedItem)["ProjectID"].ToString(), out P))
			{
				Connection.setProjectID(P);
				this.EnableEditGroups();
				this.setTitle();
				// The TK list belongs to the previous project and is dropped so that
				// comboBoxTK_DropDown reloads it.
				this.comboBoxTK.DataSource = null;
				this.ResetFund();
			}
		}

		private void comboBoxTK_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.ResetFund();
		}

		private void checkBoxSynonyms_CheckedChanged(object sender, EventArgs e)
		{
			this.ResetFund();
		}

		private void checkBoxHierarchy_CheckedChanged(object sender, EventArgs e)
		{
			this.ResetFund();
		}

		private void comboBoxStatus_DropDown(object sender, EventArgs e)
		{
			// The status filter list is loaded once and never reloaded for the life of the form.
			if (this.comboBoxStatus.DataSource == null)
			{
				DataTable dt = new DataTable();
				// The union gives three kinds of rows. A NULL row has empty text, which means no
				// status filter. Then come the status codes of analysis 2. Last is a row shown as
				// 'MISSING', which DtMap turns into a test for finds without a status. Both
				// NULL-valued rows survive UNION because their DisplayText differs.
				SqlDataAdapter da = new SqlDataAdapter("SELECT NULL AS AnalysisResult, NULL AS DisplayText " +
					"UNION SELECT  AnalysisResult, DisplayText FROM AnalysisResult WHERE(AnalysisID = 2) " +
					"UNION SELECT NULL AS AnalysisResult, 'MISSING' AS DisplayText " +
					"ORDER BY AnalysisResult", Connection.ConnectionString(false, 0));
				da.Fill(dt);
				this.comboBoxStatus.DataSource = dt;
				this.comboBoxStatus.DisplayMember = "DisplayText";
				this.comboBoxStatus.ValueMember = "AnalysisResult";
			}
		}

		private void comboBoxStatus_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.ResetFund();
		}

		private void ResetFund()
		{
			// Clearing the data set empties all detail tables. The following call then blanks the
			// bound fields.
			this.dataSetFund.Clear();
			this.EmptyFieldsWithoutRow();
			this.listBoxTaxa.DataSource = null;
			this.groupBoxDetails.Text = "Fund";
			// The map button is disabled because DtMap depends on _TaxaURIs from the search that
			// has just been invalidated.
			this.buttonSpreadsheetMap.Enabled = false;
			// Searching is possible only when both a project and a taxon are selected in their
			// combos.
			if (this.comboBoxProject.SelectedIndex > -1 && this.comboBoxTaxon.SelectedIndex > -1)
			{
				this.buttonSuche.Enabled = true;
			}
			else
			{
				this.buttonSuche.Enabled = false;
			}
			this.labelResult.Text = "";
		}

		private void buttonSuche_Click(object sender, EventArgs e)
		{
			if (this.comboBoxTaxon.SelectedItem == null)
			{
				MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
				return;
			}
			// A plain search passes false, so the first find is selected rather than a remembered
			// one.
			Suchen(false);
		}

		/// <summary>
		/// These are the name URIs of the last search. DtMap reuses them, so the map reflects the
		/// taxa of the most recent search, and the field is null before any search.
		/// </summary>
		private List<string> _TaxaURIs;

		/// <summary>
		/// After a write, the callers pass true so that the same find stays selected once the list
		/// is rebuilt.
		/// </summary>
		private void Suchen(bool FundAnzeigen = false)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				int ID = -1;
				if (FundAnzeigen)
				{
					// The selected unit ID must be read before dataSetFund.Clear() and the list
					// rebind below, or it is lost. It stays -1 if no row is selected.
					Int32.TryParse((this.listBoxTaxa.SelectedItem as DataRowView)?["IdentificationUnitID"].ToString(), out ID);
				}
				this.dataSetFund.Clear();
				this.EmptyFieldsWithoutRow();
				this.groupBoxDetails.Text = "Fund";
				DataRowView r = (DataRowView)this.comboBoxTaxon.SelectedItem;
				// The old index is the fallback selection when the remembered unit is no longer in
				// the new result and the new result still has a row there.
				int Index = this.listBoxTaxa.SelectedIndex;
				this._TaxaURIs = new List<string>();
				// Column 1 of the chosen taxon row is taken as the starting name URI.
				this._TaxaURIs.Add(r[1].ToString());

				if (this.checkBoxHierarchy.Checked)
				{
					// With the hierarchy box checked, the subtaxa of the chosen taxon are added.
					// Keys already in the list are skipped so no URI appears twice.
					Dictionary<string, string> dicSubTaxa = Taxon.SubTaxa(r[1].ToString());

					foreach (var item in dicSubTaxa)
					{
						if (!this._TaxaURIs.Contains(item.Key))
							this._TaxaURIs.Add(item.Key);
					}
				}
				if (this.checkBoxSynonyms.Checked)
				{
					// Synonyms are gathered in a separate list because _TaxaURIs cannot be changed
					// while it is being enumerated. They are merged afterwards.
					List<string> Synonyms = new List<string>();
					foreach (string s in this._TaxaURIs)
					{
						Dictionary<string, string> dicSyn = Taxon.Synonyms(s);

						foreach (var item in dicSyn)
						{
							if (!Synonyms.Contains(item.Key))
								Synonyms.Add(item.Key);
						}
					}
					foreach (string s in Synonyms)
					{
						if (!this._TaxaURIs.Contains(s))
							this._TaxaURIs.Add(s);
					}
				}
				// With both boxes checked a second round runs. First it adds the subtaxa of every
				// URI so far, including synonyms. Then it adds the synonyms of all of these. For
				// taxon A with subtaxon B and synonym C, this round adds the subtaxa of C and the
				// synonyms of B.
				if (this.checkBoxHierarchy.Checked && this.checkBoxSynonyms.Checked)
				{
					List<string> SubTaxa = new List<string>();
					foreach (string s in this._TaxaURIs)
					{
						Dictionary<string, string> dicSubTaxa = Taxon.SubTaxa(s);
						foreach (var stItem in dicSubTaxa)
						{
							if (!this._TaxaURIs.Contains(stItem.Key))
								SubTaxa.Add(stItem.Key);
						}
					}
					foreach (string s in SubTaxa)
					{
						if (!this._TaxaURIs.Contains(s))
							this._TaxaURIs.Add(s);
					}
					// und zu all den SubTaxa die Synonyme holen
					List<string> Synonyms = new List<string>();
					foreach (string s in this._TaxaURIs)
					{
						Dictionary<string, string> dicSynonyms = Taxon.Synonyms(s);
						foreach (var item in dicSynonyms)
						{
							if (!Synonyms.Contains(item.Key))
								Synonyms.Add(item.Key);
						}
					}
					foreach (string s in Synonyms)
					{
						if (!this._TaxaURIs.Contains(s))
							this._TaxaURIs.Add(s);
					}
				}
				// The TK and status filters are passed as the combos' shown text.
				DataTable dt = Connection.Funde(this._TaxaURIs, this.comboBoxTK.Text, this.comboBoxStatus.Text);
				if (dt != null && dt.Columns.Count > 0)
				{
					this.listBoxTaxa.DataSource = dt;
					this.listBoxTaxa.DisplayMember = "DisplayText";
					this.listBoxTaxa.ValueMember = "IdentificationUnitID";
					// The result label is singular only for exactly one row. One row gives "1
					// Fund", while 0 or 3 rows give "0 Funde" or "3 Funde".
					this.labelResult.Text = dt.Rows.Count.ToString() + " Fund";
					if (dt.Rows.Count != 1)
						this.labelResult.Text += "e";
					this.buttonSpreadsheetMap.Enabled = true;
					this.buttonMapColor.Enabled = true;
				}
				else
				{
					this.buttonSpreadsheetMap.Enabled = false;
					this.buttonMapColor.Enabled = false;
				}
				// The search button stays disabled until a filter change calls ResetFund again.
				this.buttonSuche.Enabled = false;
				bool found = false;
				// Suppose the remembered unit moved from row 3 to row 5. The loop then selects row
				// 5. If the unit is gone and the new list has more than 3 rows, row 3 is selected
				// instead; otherwise nothing is selected.
				if (FundAnzeigen)
				{
					this.listBoxTaxa.SelectedIndex = -1;
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						if (dt.Rows[i]["IdentificationUnitID"].ToString() == ID.ToString())
						{
							this.listBoxTaxa.SelectedIndex = i;
							found = true;
							break;
						}
					}
					if (!found && Index < dt.Rows.Count)
					{
						this.listBoxTaxa.SelectedIndex = Index;
					}
				}
				else if (dt.Rows.Count > 0)
				{
					// Binding selects the first find and shows it, but Mono's ListBox then loses
					// that selection, so it is set again.
					this.listBoxTaxa.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				// Errors are reported in a message box, and the cursor is reset below in every
				// case.
				MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}

		private void FillFund()
		{
			// Every query is keyed by the event or unit ID that listBoxTaxa_SelectedIndexChanged
			// stored in Connection just before. All tables except the agents take at most one row.
			this.Cursor = Cursors.WaitCursor;
			// VON and BIS join year, month and day with '/', using '-' for missing parts. Year
			// 2015, no month and day 7 give "2015/-/7".
			Connection.FillTable("SELECT TOP 1 CollectionEventID, LocalityDescription, HabitatDescription, " +
			"CASE WHEN CollectionYear IS NULL THEN '-' ELSE CAST(CollectionYear AS varchar) END + '/' + " +
			"CASE WHEN CollectionMonth IS NULL THEN '-' ELSE CAST(CollectionMonth AS varchar) END + '/' + " +
			"CASE WHEN CollectionDay IS NULL THEN '-' ELSE CAST(CollectionDay AS varchar) END AS VON, " +
			"CASE WHEN CollectionEndYear IS NULL THEN '-' ELSE CAST(CollectionEndYear AS varchar) END + '/' + " +
			"CASE WHEN CollectionEndMonth IS NULL THEN '-' ELSE CAST(CollectionEndMonth AS varchar) END + '/' + " +
			"CASE WHEN CollectionEndDay IS NULL THEN '-' ELSE CAST(CollectionEndDay AS varchar) END AS BIS, " +
			"CollectorsEventNumber " +
			"FROM CollectionEvent WHERE CollectionEventID = " + Connection.CollectionEventID(),
			this.dataSetFund.CollectionEvent, false);

			// The row of localisation system 3 feeds the accuracy field, and the row of system 19
			// below feeds the toponym field.
			Connection.FillTable("SELECT TOP 1 CollectionEventID, LocalisationSystemID, Location1, Location2, LocationAccuracy " +
				"FROM CollectionEventLocalisation WHERE LocalisationSystemID = 3 AND CollectionEventID = " + Connection.CollectionEventID(),
			this.dataSetFund.CollectionEventLocalisation, false);

			Connection.FillTable("SELECT TOP 1 CollectionEventID, LocalisationSystemID, Location1 " +
				"FROM CollectionEventLocalisation WHERE LocalisationSystemID = 19 AND CollectionEventID = " + Connection.CollectionEventID(),
			this.dataSetFund.CollectionEventLocalisationToponym, false);

			Connection.FillTable("SELECT TOP 1 C.CollectionName, U.CollectionSpecimenID, U.IdentificationUnitID, U.SpecimenPartID " +
                    "FROM CollectionSpecimenPart AS P " +
                    "INNER JOIN IdentificationUnitInPart AS U ON P.CollectionSpecimenID = U.CollectionSpecimenID AND P.SpecimenPartID = U.SpecimenPartID " +
                    "INNER JOIN Collection AS C ON P.CollectionID = C.CollectionID " +
                    "WHERE U.IdentificationUnitID = " + Connection.IdentificationUnitID(),
			this.dataSetFund.Collection, false);

			// Descending AnalysisNumber picks the latest status, with the newest number first in
			// string order. The query below sorts ascending to get the first status.
			Connection.FillTable("SELECT TOP 1  CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, Notes " +
		   "FROM IdentificationUnitAnalysis " +
		   "WHERE(AnalysisID = 2) " +
		   "AND IdentificationUnitID = " + Connection.IdentificationUnitID() + " " +
		   "ORDER BY AnalysisNumber DESC",
		   this.dataSetFund.IdentificationUnitAnalysis, false);

			Connection.FillTable("SELECT TOP 1  CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult " +
		   "FROM IdentificationUnitAnalysis " +
		   "WHERE(AnalysisID = 2) " +
		   "AND IdentificationUnitID = " + Connection.IdentificationUnitID() + " " +
		   "ORDER BY AnalysisNumber",
		   this.dataSetFund.IdentificationUnitAnalysis1, false);

			// The lowest IdentificationSequence gives the first identification.
			Connection.FillTable("SELECT TOP 1 CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, TaxonomicName, ResponsibleName " +
				"FROM Identification AS I " +
				"WHERE IdentificationUnitID = " + Connection.IdentificationUnitID() + " " +
				"ORDER BY IdentificationSequence",
			this.dataSetFund.Identification, false);

			// Only identifications whose name equals the unit's LastIdentificationCache are
			// joined, and the highest sequence among them wins. LinkToBIB is the NameURI with one
			// address prefix replaced by another.
			Connection.FillTable("SELECT TOP 1 I.TaxonomicName AS Taxon, I.CollectionSpecimenID, I.IdentificationUnitID, I.IdentificationSequence, U.Notes, I.Notes AS IdentificationNotes, ResponsibleName " +
			" ,replace(I.[NameURI], 'http://tnt.diversityworkbench.de/TaxonNames_Plants/', 'http://daten.pflanzenatlas.example/de/info_pflanzen.php?taxnr=') " +
			" AS LinkToBIB " +
			" FROM Identification AS I " +
			" INNER JOIN IdentificationUnit AS U " +
			" ON I.CollectionSpecimenID = U.CollectionSpecimenID AND I.IdentificationUnitID = U.IdentificationUnitID AND I.TaxonomicName = U.LastIdentificationCache " +
			" WHERE I.IdentificationUnitID = " + Connection.IdentificationUnitID() + " ORDER BY IdentificationSequence DESC",
			this.dataSetFund.LastIdentification, false);

			// The left join keeps the specimen row even without an external data source. The
			// selection handler uses this table's row count to tell whether details are loaded.
			Connection.FillTable("SELECT TOP 1 S.ReferenceTitle, E.ExternalDatasourceName, S.CollectionSpecimenID, S.CollectionEventID " +
			" FROM CollectionSpecimen AS S INNER JOIN " +
			" IdentificationUnit AS U ON S.CollectionSpecimenID = U.CollectionSpecimenID LEFT OUTER JOIN " +
			" CollectionExternalDatasource AS E ON S.ExternalDatasourceID = E.ExternalDatasourceID " +
			" WHERE U.IdentificationUnitID = " + Connection.IdentificationUnitID(),
			this.dataSetFund.CollectionSpecimen, false);

			// All agents of the specimen are loaded in collector sequence, so the finder list
			// shows every name.
			Connection.FillTable("SELECT /*TOP 1*/ CollectionAgent.CollectionSpecimenID, CollectionAgent.CollectorsName, CollectionAgent.CollectorsSequence " +
			" FROM CollectionAgent INNER JOIN " +
			" IdentificationUnit AS U ON CollectionAgent.CollectionSpecimenID = U.CollectionSpecimenID " +
			" WHERE U.IdentificationUnitID =  " + Connection.IdentificationUnitID() + " ORDER BY CollectionAgent.CollectorsSequence",
			this.dataSetFund.CollectionAgent, false);

			// Only the reference with the lowest ReferenceID is kept.
			// buttonSpecimenReference_Click reads its ReferenceURI.
			Connection.FillTable("SELECT TOP 1 CollectionSpecimenReference.CollectionSpecimenID, CollectionSpecimenReference.ReferenceID, " +
				"CollectionSpecimenReference.ReferenceTitle, CollectionSpecimenReference.ReferenceURI " +
			" FROM CollectionSpecimenReference INNER JOIN " +
			" IdentificationUnit AS U ON CollectionSpecimenReference.CollectionSpecimenID = U.CollectionSpecimenID " +
			" WHERE U.IdentificationUnitID =  " + Connection.IdentificationUnitID() + " ORDER BY CollectionSpecimenReference.ReferenceID",
			this.dataSetFund.CollectionSpecimenReference, false);

			// Runs after all fills, so the fields of any table that stayed empty for this unit are
			// blanked.
			this.EmptyFieldsWithoutRow();

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Mono's binding leaves a bound field as it was when its table gets no row or loses its
		/// rows, where .NET empties it, so the fields of each empty table are emptied here.
		/// </summary>
		private void EmptyFieldsWithoutRow()
		{
			// The designer creates every BindingSource with this.components as its container,
			// which is why walking Components reaches all of them.
			foreach (object S in this.components.Components)
			{
				if (S is BindingSource && ((BindingSource)S).Count == 0)
				{
					// Each control bound through an empty source gets empty text. This covers
					// fields from several tables, such as one without a reference row.
					foreach (Binding B in ((BindingSource)S).CurrencyManager.Bindings)
						B.Control.Text = "";
				}
			}
		}

		private void listBoxTaxa_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.listBoxTaxa.SelectedItem != null)
			{
				DataRowView r = (DataRowView)this.listBoxTaxa.SelectedItem;
				int ID = -1;
				if (Int32.TryParse(r["IdentificationUnitID"].ToString(), out ID))
				{
					// Details are reloaded when the unit changes or when the specimen table is
					// empty. After Suchen has cleared the data set, reselecting the same unit
					// therefore still loads it.
					if (ID.ToString() != Connection.IdentificationUnitID() || this.dataSetFund.CollectionSpecimen.Rows.Count == 0)
					{
						Connection.setUnitID(ID);
						this.FillFund();
						// The group title is the list text with each '|' replaced by two spaces.
						this.groupBoxDetails.Text = r["DisplayText"].ToString().Replace("|", "  ");
						if (this.lastIdentificationBindingSource.Current != null)
						{
							DataRowView rfk = (DataRowView)this.lastIdentificationBindingSource.Current;
							if (!rfk["LinkToBIB"].Equals(DBNull.Value)
								&& rfk["LinkToBIB"].ToString().Length > 0)
							{
								string s = rfk["LinkToBIB"].ToString();
								// Only the part after the last '=' is kept. A link ending in
								// "=1234" adds "(taxnr: 1234)". A link without '=' keeps the whole
								// string, because LastIndexOf gives -1.
								s = s.Substring(s.LastIndexOf("=") + 1);
								groupBoxDetails.Text += "  (taxnr: " + s + ")";
							}
						}
					}
				}
				// Runs on every selection, so write rights follow the current project.
				this.EnableEditGroups();
			}
		}

		#endregion

		#region Neue Bestimmung

		private void comboBoxNewIdent_DropDown(object sender, EventArgs e)
		{
			// Unlike the search combo, this combo is rebound even when the query returns no rows.
			this.comboBoxNewIdent.DataSource = Connection.Taxa(this.comboBoxNewIdent.Text);
			this.comboBoxNewIdent.DisplayMember = "TaxonName";
			this.comboBoxNewIdent.ValueMember = "NameURI";
		}

		private void buttonNewIdent_Click(object sender, EventArgs e)
		{
			if (this.comboBoxNewIdent.SelectedItem == null)
			{
				MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
				return;
			}
			if (this.listBoxTaxa.SelectedItem == null)
			{
				MessageBox.Show("Kein Fund ausgewählt");
				return;
			}

			// The single-find write uses the unit ID that Connection holds from the last
			// selection. The result of NeueBestimmung is not checked before the list is reloaded.
			this.NeueBestimmung(Connection.IdentificationUnitID(), (DataRowView)this.comboBoxNewIdent.SelectedItem, this.textBoxNewIdentNotes.Text);
			this.Suchen(true);
		}

		private void buttonNewIdentForAll_Click(object sender, EventArgs e)
		{
			if (this.comboBoxNewIdent.SelectedItem == null)
			{
				MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
				return;
			}
			// This checks only that the list has rows. With none selected, the loop below writes
			// nothing and the list is still reloaded.
			if (this.listBoxTaxa.DataSource == null
				|| (this.listBoxTaxa.DataSource != null && ((DataTable)this.listBoxTaxa.DataSource).Rows.Count == 0)
				)
			{
				MessageBox.Show("Keine Funde ausgewählt");
				return;
			}
			// Each selected find gets its own SQL batch, and the list is reloaded once afterwards.
			foreach (DataRowView r in this.listBoxTaxa.SelectedItems)
			{
				string UnitID = r["IdentificationUnitID"].ToString();
				this.NeueBestimmung(UnitID, (DataRowView)this.comboBoxNewIdent.SelectedItem, this.textBoxNewIdentNotes.Text);
			}
			this.Suchen(true);
		}

		private bool NeueBestimmung(string UnitID, DataRowView r, string UserNotes)
		{
			// Quotes are doubled in every value placed inside a string literal. A name such as
			// O'Brien becomes O''Brien in the SQL.
			string TaxonName = r["TaxonName"].ToString().Replace("'", "''");
			string NameURI = r["NameURI"].ToString().Replace("'", "''");
			string Notes = this.BestimmungsNotes.Replace("'", "''");
			if (UserNotes.Length > 0)
			{
				Notes += "; " + UserNotes.Replace("'", "''");
			}
			string Person = this.textBoxNewIdentifier.Text;
			// The batch looks up the specimen of the unit and sets the next sequence to the
			// highest existing one plus 1, so sequences 1, 2 and 4 give 5. The date and its day,
			// month and year come from the server clock. The category is fixed to 'expert
			// assignment'.
			string SQL = "DECLARE @UnitID int; set @UnitID =" + UnitID + "; " +
			"DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); " +
			"DECLARE @Sequence smallint; set @Sequence = (select TOP 1 IdentificationSequence + 1 from Identification U where IdentificationUnitID = @UnitID order by IdentificationSequence desc); " +
			"INSERT INTO Identification (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, " +
			"IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, TaxonomicName, NameURI, IdentificationCategory, Notes, ResponsibleName)" +
			"VALUES(@ID, @UnitID, @Sequence" +
			", GETDATE(), DAY(GETDATE()), MONTH(GETDATE()), YEAR(GETDATE())" +
			", '" + TaxonName + "', '" + NameURI + "', 'expert assignment'" +
			", '" + Notes + "', '" + Person.Replace("'", "''") + "') ";
			// The result is true or false from ExecuteSQL, which FalscheBestimmungKorrigieren uses
			// to decide whether to continue.
			return Connection.ExecuteSQL(SQL);
		}

		#endregion

		#region Neuer Status

		private void comboBoxStatusNeu_DropDown(object sender, EventArgs e)
		{
			// The list is loaded once and limited to a fixed set of status codes of analysis 2, in
			// contrast to the search filter's full list.
			if (this.comboBoxStatusNeu.DataSource == null)
			{
				DataTable dt = new DataTable();
				SqlDataAdapter da = new SqlDataAdapter(
				"SELECT  AnalysisResult, DisplayText FROM AnalysisResult WHERE(AnalysisID = 2) " +
				"AND AnalysisResult IN('-', '+', '2', '3', '4', '5', '6', '7', '8', '9', '99', 'D', 'E', 'I', 'K', 'U', 'Z') " +
				"ORDER BY AnalysisResult",
				Connection.ConnectionString(false, 0));
				da.Fill(dt);
				this.comboBoxStatusNeu.DataSource = dt;
				this.comboBoxStatusNeu.DisplayMember = "DisplayText";
				this.comboBoxStatusNeu.ValueMember = "AnalysisResult";
			}
		}

		private void buttonStatusNeu_Click(object sender, EventArgs e)
		{
			if (this.comboBoxStatusNeu.SelectedItem == null)
			{
				MessageBox.Show("Bitte einen Status aus der Liste auswählen");
				return;
			}
			if (this.listBoxTaxa.SelectedItem == null)
			{
				MessageBox.Show("Kein Fund ausgewählt");
				return;
			}

			// The status written is the combo's shown text, and the notes box adds optional user
			// notes.
			this.NeuerStatus(Connection.IdentificationUnitID(), this.comboBoxStatusNeu.Text, this.textBoxStatusNeuNotes.Text);
			this.Suchen(true);
		}

		private void buttonStatusNeuAlle_Click(object sender, EventArgs e)
		{
			if (this.comboBoxStatusNeu.SelectedItem == null)
			{
				MessageBox.Show("Bitte einen Status aus der Liste auswählen");
				return;
			}
			if (this.listBoxTaxa.DataSource == null
				|| (this.listBoxTaxa.DataSource != null && ((DataTable)this.listBoxTaxa.DataSource).Rows.Count == 0)
				)
			{
				MessageBox.Show("Keine Funde ausgewählt");
				return;
			}
			foreach (DataRowView r in this.listBoxTaxa.SelectedItems)
			{
				string UnitID = r["IdentificationUnitID"].ToString();
				// Each selected find gets its own status insert, followed by one reload at the
				// end.
				this.NeuerStatus(UnitID, this.comboBoxStatusNeu.Text, this.textBoxStatusNeuNotes.Text);
			}
			this.Suchen(true);
		}

		private bool NeuerStatus(string UnitID, string Status, string UserNotes)
		{
			// Quotes in the notes are doubled when the SQL is built below, not here.
			string Notes = this.StatusNotes;
			if (UserNotes.Length > 0)
			{
				Notes += "; " + UserNotes;
			}
			// The next AnalysisNumber is the first character of the highest existing number, moved
			// up by one. With no status, '0' is set and then raised to '1'. '3' becomes '4', '9'
			// becomes 'A', and 'A' becomes 'B'. The order is by string, so 'A' sorts after '9'.
			string SQL = "DECLARE @UnitID int; set @UnitID = " + UnitID + "; " +
			"DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); " +
			"DECLARE @Nr varchar(10); set @Nr = (select TOP 1 SUBSTRING(AnalysisNumber, 1, 1) from IdentificationUnitAnalysis where IdentificationUnitID = @UnitID and AnalysisID = 2 order by AnalysisNumber desc); " +
			" if (@Nr is null) begin set @Nr = '0'; end;" +
			" if (@Nr = '9') begin set @Nr = 'A'; end else begin set @Nr = char(ascii(@Nr) + 1); end ; " +
			"INSERT INTO IdentificationUnitAnalysis (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, ResponsibleName, AnalysisDate, Notes) " +
			"VALUES(@ID, @UnitID, 2, @Nr" +
			", N'" + Status.Replace("'", "''") + "', '" + Connection.UserName().Replace("'", "''") + "', convert(nvarchar(10), GETDATE(), 23)" +
			", N'" + Notes.Replace("'", "''") + "') ";
			return Connection.ExecuteSQL(SQL);
		}

		#endregion

		private void linkLabelLinkToBiB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The link label's text, bound to LinkToBIB, is started as a process. Any failure
				// is ignored without a message.
				System.Diagnostics.Process.Start(this.linkLabelLinkToBiB.Text);
			}
			catch (Exception ex) { }
		}

		private void buttonInfo_Click(object sender, EventArgs e)
		{
			// About, export, maintenance and publication dialogs all open modally from their
			// buttons.
			FormAbout F = new FormAbout();
			F.ShowDialog();
		}

		private void buttonSippen_Click(object sender, EventArgs e)
		{
			Export.FormExport F = new Export.FormExport();
			F.ShowDialog();
		}

		private void buttonExportTaxa_Click(object sender, EventArgs e)
		{
			Export.FormExportAnalogListe F = new Export.FormExportAnalogListe();
			F.ShowDialog();
		}

		private void buttonWartung_Click(object sender, EventArgs e)
		{
			Wartung.FormWartung f = new IxreZa.Wartung.FormWartung();
			f.ShowDialog();
		}

		#region Export

		/// <summary>
		/// This holds the table from the last DtMap call and is replaced on each call.
		/// </summary>
		private DataTable _DtMap;

		private System.Data.DataTable DtMap()
		{
			this._DtMap = new System.Data.DataTable();

            string TaxonURIList = "";
            // The list is built as quoted, comma-separated values for the IN clause, so URIs a and
            // b give 'a', 'b'. It relies on a search having set _TaxaURIs.
            foreach (string V in this._TaxaURIs)
            {
                if (TaxonURIList.Length > 0) TaxonURIList += ", ";
                TaxonURIList = TaxonURIList + "'" + V.Replace("'", "''") + "'";
            }
            // AverageYear uses whichever year exists, or the integer mean of both: 2010 and 2014
            // give 2012, and 2010 and 2013 give 2011. TK25_Quad is Location1, "/" and the first
            // character of Location2, and it is NULL when Location2 is empty. The EXISTS clauses
            // keep only the agent with the lowest sequence (the first name of those), the
            // identification with the highest sequence and the analysis with the highest
            // AnalysisNumber, compared as strings.
            string sql = @"SELECT 
DISTINCT 
CAST(CAST(CASE WHEN [A1_E].[CollectionEndYear] IS NULL THEN [A1_E].[CollectionYear] ELSE CASE WHEN [A1_E].[CollectionYear] IS NULL THEN [A1_E].[CollectionEndYear] ELSE ([A1_E].[CollectionYear] + [A1_E].[CollectionEndYear]) / 2 END END AS INT) AS varchar(4)) AS [AverageYear], 
CAST([A1_E].[CollectionYear] AS varchar(4)) AS [CollectionYear], 
CAST([A1_E].[CollectionEndYear] AS varchar(4)) AS [CollectionEndYear], 
[A1_E].[LocalityDescription], 
CASE WHEN LEN([A2_EL].[Location2]) = 0 THEN NULL ELSE [A2_EL].Location1 + '/' + SUBSTRING([A2_EL].[Location2],1,1) END AS [TK25_Quad],
C0_S.CollectionSpecimenID AS [SpecimenID], 
C2_E.ExternalDatasourceName AS [Projekt], 
D1_A.CollectorsName AS [Kartierer], 
E0_U.Notes AS [Bemerkung], 
[E1_IL].[TaxonomicName] AS [letzte_Bestimmung], 
E1_IL.NameURI, 
E2_UA.AnalysisResult AS [letzter_Status]
FROM [CollectionEvent] AS [A1_E] 
INNER JOIN [CollectionEventLocalisation] AS [A2_EL]
ON [A2_EL].[CollectionEventID] = [A1_E].[CollectionEventID] AND [A2_EL].[LocalisationSystemID] = '3'  
INNER JOIN [CollectionSpecimen] AS [C0_S]
ON [C0_S].[CollectionEventID] = [A1_E].[CollectionEventID]
INNER JOIN [CollectionProject] AS [C1_P]
ON [C1_P].[CollectionSpecimenID] = [C0_S].[CollectionSpecimenID]
LEFT OUTER JOIN [CollectionExternalDatasource] AS [C2_E]
ON [C2_E].[ExternalDatasourceID] = [C0_S].[ExternalDatasourceID]                
LEFT OUTER JOIN [CollectionAgent] AS [D1_A] 
ON [D1_A].CollectionSpecimenID = [C0_S].CollectionSpecimenID 
AND 
exists
(select *
from [CollectionAgent] F
where D1_A.CollectionSpecimenID = F.CollectionSpecimenID and F.CollectorsSequence <= D1_A.CollectorsSequence
group by F.CollectionSpecimenID
	having D1_A.CollectorsSequence = min(f.CollectorsSequence) and D1_A.CollectorsName = min(f.CollectorsName)
)
INNER JOIN [IdentificationUnit] AS [E0_U]
ON [E0_U].CollectionSpecimenID = [C0_S].CollectionSpecimenID 
LEFT OUTER JOIN [Identification] AS [E1_IL]
ON [E1_IL].CollectionSpecimenID = [E0_U].CollectionSpecimenID 
AND [E1_IL].IdentificationUnitID = [E0_U].IdentificationUnitID
AND
exists
(select *
from [dbo].[Identification] as L
where E1_IL.CollectionSpecimenID = L.CollectionSpecimenID
and E1_IL.IdentificationUnitID = L.IdentificationUnitID
group by L.CollectionSpecimenID, L.IdentificationUnitID
	having E1_IL.IdentificationSequence = max(L.IdentificationSequence)
)

LEFT OUTER JOIN[IdentificationUnitAnalysis] AS[E2_UA]
ON [E2_UA].[CollectionSpecimenID] = [E0_U].[CollectionSpecimenID]
AND[E2_UA].[IdentificationUnitID] = [E0_U].[IdentificationUnitID]
	AND
		exists
		(select *
from [dbo].[IdentificationUnitAnalysis] as L
where E2_UA.CollectionSpecimenID = L.CollectionSpecimenID and E2_UA.IdentificationUnitID = L.IdentificationUnitID and E2_UA.AnalysisID = L.AnalysisID
group by L.CollectionSpecimenID, L.IdentificationUnitID, L.AnalysisID
	having E2_UA.AnalysisNumber = max(L.AnalysisNumber)
)  

AND [E2_UA].[AnalysisID] = '2'


WHERE [C1_P].[ProjectID] = " + Connection.ProjectID() + 
" AND [E1_IL].[NameURI] IN (" + TaxonURIList + ") ";

            // The TK filter compares Location1 of localisation system 3 with the combo text. An
            // empty combo adds no filter.
            if (this.comboBoxTK.Text != null && this.comboBoxTK.Text.Length > 0)
            {
                sql = sql + " AND [A2_EL].[Location1] = '" + this.comboBoxTK.Text.Replace("'", "''") + "' ";
            }
            if (this.comboBoxStatus.Text != null && this.comboBoxStatus.Text.Length > 0)
            {
                // The 'MISSING' entry of the status filter selects finds without a latest status.
                // Any other non-empty text must match the status exactly.
                if (this.comboBoxStatus.Text == "MISSING")
                {
                    sql = sql + " AND [E2_UA].[AnalysisResult] IS NULL ";
                }
                else
                {
                    sql = sql + " AND [E2_UA].[AnalysisResult] = '" + this.comboBoxStatus.Text.Replace("'", "''") + "' ";
                }
            }
            sql = sql + "ORDER BY [SpecimenID]";

            // The filled table's column order fixes the indices used by
            // buttonSpreadsheetMap_Click.
            Connection.FillTableWithDefaultConnection(sql, 0, this._DtMap);

			return this._DtMap;
        }

		private void buttonSpreadsheetMap_Click(object sender, EventArgs e)
		{
			try
			{
				Karte karte = new Karte();
				int DataSetColumn = -1;
				// These indices follow the SELECT list of DtMap: 0 is AverageYear, 4 is TK25_Quad
				// and 11 is letzter_Status.
				int TK25QuadColumn = 4;
				int StatusColumn = 11;
				int AverageYearColumn = 0;

				karte.Sheet().SetDT(this.DtMap());

				Dictionary<string, string> DicLegend = new Dictionary<string, string>();
				// The keys are DtMap column names, and their labels are shown in the map.
				DicLegend.Add("letzte_Bestimmung", "Letzte Bestimmung des Taxon       ");
				DicLegend.Add("letzter_Status", "Status");
				DicLegend.Add("CollectionYear", "von ");
				DicLegend.Add("CollectionEndYear", "bis ");
				DicLegend.Add("LocalityDescription", "Fundort                      ");
				DicLegend.Add("Kartierer", "Kartierer            ");
				DicLegend.Add("Projekt", "Projekt                           ");
				DicLegend.Add("Bemerkung", "Bemerkung                             ");

				List<WpfSamplingPlotPage.GeoObject> GeoObjects = karte.Map().GeoObjectsFiltered(DataSetColumn, TK25QuadColumn, StatusColumn, AverageYearColumn, karte.Sheet(), true,
					DiversityWorkbench.Spreadsheet.Map.MapType.Symbols, DicLegend);
				// Without any geo objects there is nothing to draw, so the map window is never
				// opened.
				if (GeoObjects.Count == 0)
				{
					MessageBox.Show("No objects for display in a map are defined so far");
					return;
				}
				if (karte.Sheet().GeographyColorColumn.Length == 0
					|| karte.Sheet().GeographyColorTableAlias.Length == 0)
				{
					if (MessageBox.Show("No colors have been defined so far. Do you want to define colors for the symbols?", "Missing colors", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						return;
					}
				}
				if (karte.Sheet().GeographySymbolColumn.Length == 0
					|| karte.Sheet().GeographySymbolTableAlias.Length == 0)
				{
					if (MessageBox.Show("No symbols have been defined so far. Do you want to define symbols shown in the map?", "Missing symbols", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						return;
					}
				}

				// The map window takes the taxon combo text as its caption and is shown modeless
				// with a taskbar entry, so the form stays usable.
				DiversityWorkbench.FormGeography Map = new DiversityWorkbench.FormGeography(GeoObjects, karte.Sheet().GeographyMap, this.comboBoxTaxon.Text, DiversityWorkbench.FormGeography.ViewMode.Map);
				Map.ShowFrame(false);
				Map.ShowInTaskbar = true;
				Map.Show();
			}
			catch (Exception ex)
			{
				// Errors go only to the error log file, without a message to the user.
				DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
			}
		}

		private void buttonMapColor_Click(object sender, EventArgs e)
		{
			try
			{
				Karte karte = new Karte();
				// The symbol and colour dialog works on a fresh Karte's sheet and settings and is
				// disposed once it closes.
				DiversityWorkbench.Spreadsheet.FormMapSymbols Colors = new DiversityWorkbench.Spreadsheet.FormMapSymbols(karte.Sheet(), karte.Setting(), true);
				Colors.ShowDialog();
				Colors.Dispose();
			}
			catch (Exception ex)
			{
				DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
			}
		}

		private void buttonMapLegende_Click(object sender, EventArgs e)
		{
			Karte karte = new Karte();
			// Symbols are sorted before the legend is built, which lists status symbols and year
			// colours.
			karte.SortMapSymbols();
			DiversityWorkbench.Spreadsheet.FormMapLegend Legend = new DiversityWorkbench.Spreadsheet.FormMapLegend("Status", karte.Sheet().MapSymbols(),
					"Jahr", karte.Sheet().MapColors());
			Legend.Show();

		}

		#endregion


        #region Falsche Bestimmung

        private void comboBoxFalscheBestimmungKorrigierenBestimmung_DropDown(object sender, EventArgs e)
        {
            // The correction taxon is searched with the typed text as pattern, like the other
            // taxon combos.
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.DataSource = Connection.Taxa(this.comboBoxFalscheBestimmungKorrigierenBestimmung.Text);
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.DisplayMember = "TaxonName";
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.ValueMember = "NameURI";
        }

        private void comboBoxFalscheBestimmungKorrigierenStatus_DropDown(object sender, EventArgs e)
        {
            // The correction status list uses the same fixed codes as the new-status list and is
            // loaded once.
            if (this.comboBoxFalscheBestimmungKorrigierenStatus.DataSource == null)
            {
                DataTable dt = new DataTable();
				SqlDataAdapter da = new SqlDataAdapter(
                    "SELECT  AnalysisResult, DisplayText FROM AnalysisResult WHERE(AnalysisID = 2) " +
                    "AND AnalysisResult IN('-', '+', '2', '3', '4', '5', '6', '7', '8', '9', '99', 'D', 'E', 'I', 'K', 'U', 'Z') " +
                    "ORDER BY AnalysisResult",
                    Connection.ConnectionString(false, 0));
                da.Fill(dt);
                this.comboBoxFalscheBestimmungKorrigierenStatus.DataSource = dt;
                this.comboBoxFalscheBestimmungKorrigierenStatus.DisplayMember = "DisplayText";
                this.comboBoxFalscheBestimmungKorrigierenStatus.ValueMember = "AnalysisResult";
            }
        }

		private void buttonFalscheBestimmungKorrigierenEintragen_Click(object sender, EventArgs e)
		{
            if (this.comboBoxFalscheBestimmungKorrigierenBestimmung.SelectedItem == null)
            {
                MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
                return;
            }

            if (this.comboBoxFalscheBestimmungKorrigierenStatus.SelectedItem == null)
            {
                MessageBox.Show("Bitte einen Status aus der Liste auswählen");
                return;
            }

            if (this.listBoxTaxa.SelectedItem == null)
            {
                MessageBox.Show("Kein Fund ausgewählt");
                return;
            }

            // The list is reloaded only when the whole correction succeeded. Otherwise it keeps
            // its current state.
            if (FalscheBestimmungKorrigieren(Connection.IdentificationUnitID()))
            {
				Suchen(true);
			}
		}

		private void buttonFalscheBestimmungKorrigierenFuerAusgewaehlte_Click(object sender, EventArgs e)
		{
			if (this.comboBoxFalscheBestimmungKorrigierenBestimmung.SelectedItem == null)
			{
				MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
				return;
			}

			if (this.comboBoxFalscheBestimmungKorrigierenStatus.SelectedItem == null)
			{
				MessageBox.Show("Bitte einen Status aus der Liste auswählen");
				return;
			}

			if (this.listBoxTaxa.DataSource == null
				|| (this.listBoxTaxa.DataSource != null && ((DataTable)this.listBoxTaxa.DataSource).Rows.Count == 0)
				)
			{
				MessageBox.Show("Keine Funde ausgewählt");
				return;
			}
			bool success = true;
            // A failed find does not stop the loop. Every selected find is tried, but a single
            // failure skips the reload.
            foreach (DataRowView r in this.listBoxTaxa.SelectedItems)
            {
				if (!FalscheBestimmungKorrigieren(r["IdentificationUnitID"].ToString()))
				{
					success = false;
				}
            }
            if (success)
			{
				this.Suchen(true);
			}
		}

		/// <summary>
		/// Files the previous identification with status '-', enters the chosen taxon as the new
		/// identification and then the chosen status. True only when all three succeeded.
		/// </summary>
		private bool FalscheBestimmungKorrigieren(string UnitID)
        {
			// The && chain stops at the first failure. If the '-' status fails, nothing more is
			// written. If the identification then fails, the '-' status stays without a new
			// identification.
			return this.NeuerStatus(UnitID, "-", "")
				&& this.NeueBestimmung(UnitID, (DataRowView)this.comboBoxFalscheBestimmungKorrigierenBestimmung.SelectedItem, this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung.Text)
				&& this.NeuerStatus(UnitID, this.comboBoxFalscheBestimmungKorrigierenStatus.Text, this.textBoxAnmerkungStatus.Text);
		}

        #endregion

		private void buttonDatensatzKopieren_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Wollen sie den aktuellen Datensatz kopieren?", "Kopie anlegen", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				int unitID;
				// No selected row or a non-numeric current unit means nothing is selected.
				if (this.listBoxTaxa.SelectedItem != null && Int32.TryParse(Connection.IdentificationUnitID(), out unitID))
				{
					FormKopieren f = new FormKopieren(unitID);
					f.ShowDialog();
				}
				else
					MessageBox.Show("Nichts ausgewählt");
			}
		}

		private void buttonLiteratur_Click(object sender, EventArgs e)
		{
			// The designer starts this button hidden, and nothing here makes it visible.
			Export.FormExportPublikation F = new Export.FormExportPublikation();
			F.ShowDialog();
		}
	}
}
