/*
 * Copies one identification unit into new database rows and shows the copy in a read-only form.
 * The copy takes in the unit's collection event, localisations, event properties, specimen,
 * projects, collectors, part, identifications, references and analyses. The int constructor looks
 * up the source specimen and event keys, runs CopyData, then FillFund loads the copy into
 * dataSetFund tables that the designer's binding sources and initForm display. The eight ID fields
 * at the end are the shared state. The Ori fields hold the source keys; the others hold the new
 * keys, which each Copy step writes, later steps read, and every fill query filters on. The
 * new-identification and new-status buttons insert a row for _IdentificationUnitID, then refill
 * only the affected tables and the title.
 */
using DiversityWorkbench;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxreZa
{
    public partial class FormKopieren : Form
    {

        /// <summary>
        /// Fixed text that NeueBestimmung puts at the start of the Notes of every new
        /// identification; notes typed by the user are appended after "; ".
        /// </summary>
        private readonly string BestimmungsNotes = "Bestimmung bearbeitet durch Arbeitsgruppe Musterland Expertenteam zur Vorbereitung der gedruckten Version der Ixreza, 2019";
        /// <summary>
        /// Fixed text that NeuerStatus puts at the start of the Notes of every new status row, with
        /// user notes appended the same way.
        /// </summary>
        private readonly string StatusNotes = "Status bearbeitet durch Arbeitsgruppe Musterland Expertenteam zur Vorbereitung der gedruckten Version der Ixreza, 2019";

        /// <summary>
        /// Shows a dataset filled by the caller and makes no database call. The binding sources
        /// were bound in InitializeComponent to the dataset it created there, so the values shown
        /// from DsFund are the ones initForm copies into the text boxes.
        /// </summary>
        public FormKopieren(DataSetFund DsFund)
        {
            // Must run first, because it creates every control that initForm writes to.
            this.InitializeComponent();
            this.dataSetFund = DsFund;
            this.initForm();
        }

        public FormKopieren(int ID)
        {
            this.InitializeComponent();
            this._OriIdentificationUnitID = ID;
            // Follows the keys unit -> specimen -> event. Each TryParse must give an integer
            // before the next query runs. If a lookup or any copy step fails, FillFund is skipped
            // and the form opens with empty tables.
            if (int.TryParse(Connection.ExecuteScalar("SELECT CollectionSpecimenID FROM IdentificationUnit WHERE IdentificationUnitID = " + this._OriIdentificationUnitID.ToString()), out this._OriCollectionSpecimenID)
                && int.TryParse(Connection.ExecuteScalar("SELECT CollectionEventID FROM CollectionSpecimen WHERE CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString()), out this._OriCollectionEventID)
                && this.CopyData())
                this.FillFund();
            // Runs whether or not the copy succeeded; its Rows.Count checks leave the text boxes
            // untouched when the tables are empty.
            this.initForm();
            // The designer hides the OK/Cancel panel, so only this copy path shows it.
            this.panelDialog.Visible = true;
        }

        private bool CopyData()
        {
            // OK becomes true only when every earlier step and CopyAnalysis itself return true.
            bool OK = false;
            // The steps run in this order because each one needs the new key made by an earlier
            // step. The event ID is needed by locality, property and specimen. The specimen ID is
            // needed by project, agent and unit. The unit ID is needed by part, identification,
            // reference and analysis, and the part ID by analysis. The && chain stops at the first
            // step that returns false, and rows already inserted are left in place.
            if (this.CopyEvent()
                && this.CopyLocality()
                && this.CopyProperty()
                && this.CopySpecimen()
                && this.CopyProject()
                && this.CopyAgent()
                && this.CopyUnit()
                && this.CopyPart()
                && this.CopyIdentification()
                && this.CopyReference())
                OK = this.CopyAnalysis();
            return OK;

        }

        private bool CopyEvent()
        {
            // One batch inserts a copy of the source event's listed columns and then selects
            // SCOPE_IDENTITY(), so the scalar is the new event key. If it does not parse as an
            // integer, this returns false and CopyData stops before anything refers to the new
            // event.
            return int.TryParse(Connection.ExecuteScalar("INSERT INTO CollectionEvent " +
                "(CollectorsEventNumber, CollectionDate, CollectionDay, CollectionMonth, CollectionYear, CollectionDateSupplement, " +
                "CollectionEndDay, CollectionEndMonth, CollectionEndYear, CollectionDateCategory, CollectionTime, CollectionTimeSpan, " +
                "LocalityDescription, HabitatDescription, ReferenceTitle, ReferenceURI, CollectingMethod, Notes, CountryCache, " +
                "DataWithholdingReason, DataWithholdingReasonDate) " +
                "SELECT CollectorsEventNumber, CollectionDate, CollectionDay, CollectionMonth, CollectionYear, CollectionDateSupplement, " +
                "CollectionEndDay, CollectionEndMonth, CollectionEndYear, CollectionDateCategory, CollectionTime, CollectionTimeSpan, " +
                "LocalityDescription, HabitatDescription, ReferenceTitle, ReferenceURI, CollectingMethod, Notes, CountryCache, " +
                "DataWithholdingReason, DataWithholdingReasonDate " +
                "FROM CollectionEvent WHERE CollectionEventID = " + this._OriCollectionEventID.ToString() + "; SELECT SCOPE_IDENTITY() AS[SCOPE_IDENTITY];")
                ,
                out this._CollectionEventID);

        }

        private bool CopyLocality()
        {
            // Copies every localisation row of the source event, however many there are (none is
            // allowed), with the new event ID put in as a literal in place of CollectionEventID.
            // The result is whatever ExecuteSQL reports.
            return Connection.ExecuteSQL("INSERT INTO CollectionEventLocalisation " +
                "(CollectionEventID, LocalisationSystemID, Location1, Location2, " +
                "LocationAccuracy, LocationNotes, " +
                "DeterminationDate, DistanceToLocation, DirectionToLocation, " +
                "ResponsibleName, ResponsibleAgentURI, " +
                "AverageAltitudeCache, AverageLatitudeCache, AverageLongitudeCache, [Geography]) " +
                "SELECT " + _CollectionEventID.ToString() + ", LocalisationSystemID, Location1, Location2, " +
                "LocationAccuracy, LocationNotes, " +
                "DeterminationDate, DistanceToLocation, DirectionToLocation, " +
                "ResponsibleName, ResponsibleAgentURI, " +
                "AverageAltitudeCache, AverageLatitudeCache, AverageLongitudeCache, [Geography] " +
                "FROM CollectionEventLocalisation WHERE (CollectionEventID = " + _OriCollectionEventID.ToString() + ")");
        }

        private bool CopyProperty()
        {
            // Copies every property row of the source event to the new event in the same way as
            // CopyLocality.
            return Connection.ExecuteSQL("INSERT INTO CollectionEventProperty " +
                "(CollectionEventID, PropertyID, DisplayText, PropertyURI, PropertyHierarchyCache, PropertyValue, " +
                "ResponsibleName, ResponsibleAgentURI, Notes, AverageValueCache) " +
                "SELECT " + _CollectionEventID.ToString() + ", PropertyID, DisplayText, PropertyURI, PropertyHierarchyCache, PropertyValue, " +
                "ResponsibleName, ResponsibleAgentURI, Notes, AverageValueCache " +
                "FROM CollectionEventProperty WHERE (CollectionEventID = " + _OriCollectionEventID.ToString() + ")");
        }

        private bool CopySpecimen()
        {
            // Creates the new specimen under the new event, keeping the source's CollectionID.
            // Only the listed columns are copied; ExternalDatasourceID, which FillFund joins to
            // fill textBoxQuelle, is not among them. The new key comes from SCOPE_IDENTITY() as in
            // CopyEvent.
            return int.TryParse(Connection.ExecuteScalar("INSERT INTO CollectionSpecimen " +
                "(CollectionEventID, CollectionID, AccessionDate, AccessionDay, AccessionMonth, " +
                "AccessionYear, AccessionDateSupplement, AccessionDateCategory, " +
                "DepositorsName, DepositorsAgentURI, DepositorsAccessionNumber, LabelTitle, LabelType, " +
                "LabelTranscriptionState, LabelTranscriptionNotes, ExsiccataURI, ExsiccataAbbreviation, OriginalNotes, " +
                "AdditionalNotes, InternalNotes, Problems, DataWithholdingReason) " +
                "SELECT " + this._CollectionEventID.ToString() + ", CollectionID, AccessionDate, AccessionDay, AccessionMonth, " +
                "AccessionYear, AccessionDateSupplement, AccessionDateCategory, DepositorsName, " +
                "DepositorsAgentURI, DepositorsAccessionNumber, LabelTitle, LabelType, LabelTranscriptionState, LabelTranscriptionNotes, " +
                "ExsiccataURI, ExsiccataAbbreviation, OriginalNotes, AdditionalNotes, InternalNotes, Problems, DataWithholdingReason  " +
                "FROM CollectionSpecimen WHERE CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString() + "; SELECT SCOPE_IDENTITY() AS[SCOPE_IDENTITY]; "),
                out this._CollectionSpecimenID);
        }

        private bool CopyProject()
        {
            // Copies every project membership of the source specimen to the new specimen.
            return Connection.ExecuteSQL("INSERT INTO CollectionProject (CollectionSpecimenID, ProjectID) " +
                "SELECT " + this._CollectionSpecimenID.ToString() + ", ProjectID FROM " +
                "CollectionProject WHERE CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString());
        }

        private bool CopyAgent()
        {
            // Copies every collector row, keeping CollectorsSequence, so FillFund lists the
            // collectors of the copy in the source's order.
            return Connection.ExecuteSQL("INSERT INTO CollectionAgent (" +
                " CollectionSpecimenID, CollectorsName, CollectorsAgentURI, CollectorsSequence, CollectorsNumber, Notes, DataWithholdingReason) " +
                "SELECT " + this._CollectionSpecimenID.ToString() + ", CollectorsName, CollectorsAgentURI, CollectorsSequence, CollectorsNumber, Notes, DataWithholdingReason  " +
                "FROM CollectionAgent WHERE CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString());
        }

        private bool CopyUnit()
        {
            // Reads the highest unit ID before the insert so the key returned by the insert can be
            // checked against it.
            string SQL = "SELECT MAX(IdentificationUnitID) FROM IdentificationUnit";
            int IDmax;
            // If MAX cannot be parsed, IDmax stays 0, and the reread below runs only for a
            // negative new ID.
            int.TryParse(Connection.ExecuteScalar(SQL), out IDmax);
            // Copies only the one source unit: both the specimen and the unit ID must match. Any
            // other units on the source specimen are not copied.
            SQL = "INSERT INTO IdentificationUnit (CollectionSpecimenID, LastIdentificationCache, FamilyCache, OrderCache, HierarchyCache, TaxonomicGroup, " +
                  "OnlyObserved, RelationType, ColonisedSubstratePart, LifeStage, Gender, NumberOfUnits, ExsiccataNumber, ExsiccataIdentification, UnitIdentifier, Circumstances, DisplayOrder, Notes)  " +
                  "SELECT " + this._CollectionSpecimenID.ToString() + ", LastIdentificationCache, FamilyCache, OrderCache, HierarchyCache, TaxonomicGroup," +
                  "OnlyObserved, RelationType, ColonisedSubstratePart, LifeStage, Gender, NumberOfUnits, ExsiccataNumber, ExsiccataIdentification, UnitIdentifier, Circumstances,  DisplayOrder, Notes  " +
                  "FROM IdentificationUnit WHERE CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString() + " AND IdentificationUnitID = " +
                  this._OriIdentificationUnitID.ToString() + "; SELECT SCOPE_IDENTITY() AS [SCOPE_IDENTITY];";
            bool OK = int.TryParse(Connection.ExecuteScalar(SQL), out this._IdentificationUnitID);
            // If the returned key is lower than the maximum read before the insert, the current
            // MAX is read and used instead. Example: IDmax 500 and a returned 480 lead to a
            // reread, which then gives at least 500.
            if (this._IdentificationUnitID < IDmax)
            {
                SQL = "SELECT MAX(IdentificationUnitID) FROM IdentificationUnit";
                OK = int.TryParse(Connection.ExecuteScalar(SQL), out this._IdentificationUnitID);
            }
            return OK;
        }

        /// <summary>
        /// Copies the specimen part that holds the original unit to the new specimen, keeps the new
        /// key in _SpecimenPartID and places the new unit in it. A unit in no part has none to copy.
        /// </summary>
        private bool CopyPart()
        {
            // When the unit sits in several parts, ORDER BY picks the lowest SpecimenPartID, and
            // only that part is copied. When there is no row, _OriSpecimenPartID and
            // _SpecimenPartID stay 0 and the copy goes on.
            if (!int.TryParse(Connection.ExecuteScalar("SELECT TOP 1 SpecimenPartID FROM IdentificationUnitInPart " +
                "WHERE CollectionSpecimenID = @OriSpecimenID AND IdentificationUnitID = @OriUnitID ORDER BY SpecimenPartID",
                new SqlParameter("@OriSpecimenID", this._OriCollectionSpecimenID), new SqlParameter("@OriUnitID", this._OriIdentificationUnitID)),
                out this._OriSpecimenPartID))
                return true;
            // Only CollectionID is carried over to the new part. The link from the new unit to the
            // new part is inserted only if the new part key parsed, because && stops at the first
            // false.
            return int.TryParse(Connection.ExecuteScalar("INSERT INTO CollectionSpecimenPart (CollectionSpecimenID, CollectionID) " +
                "SELECT @SpecimenID, CollectionID FROM CollectionSpecimenPart WHERE SpecimenPartID = @OriPartID; SELECT SCOPE_IDENTITY() AS [SCOPE_IDENTITY];",
                new SqlParameter("@SpecimenID", this._CollectionSpecimenID), new SqlParameter("@OriPartID", this._OriSpecimenPartID)),
                out this._SpecimenPartID)
                && Connection.ExecuteSQL("INSERT INTO IdentificationUnitInPart (CollectionSpecimenID, IdentificationUnitID, SpecimenPartID) " +
                "VALUES (@SpecimenID, @UnitID, @PartID)", new SqlParameter("@SpecimenID", this._CollectionSpecimenID),
                new SqlParameter("@UnitID", this._IdentificationUnitID), new SqlParameter("@PartID", this._SpecimenPartID));
        }

        /// <summary>
        /// References tied to no unit are copied as specimen-level references. Those tied to the
        /// original unit are moved onto the new unit. SpecimenPartID is set to NULL, so a copied
        /// reference is tied to no specimen part.
        /// </summary>
        private bool CopyReference()
        {
            // The WHERE clause leaves out references tied to other units of the source specimen.
            // Their IdentificationSequence values are copied unchanged, matching those kept by
            // CopyIdentification.
            return Connection.ExecuteSQL("INSERT INTO CollectionSpecimenReference " +
                    "(CollectionSpecimenID, ReferenceTitle, ReferenceURI, IdentificationUnitID, SpecimenPartID, " +
                    "ReferenceDetails, Notes, ResponsibleName, ResponsibleAgentURI, IdentificationSequence)  " +
                    "SELECT " + this._CollectionSpecimenID.ToString() + ", R.ReferenceTitle, R.ReferenceURI, " +
                    " CASE WHEN R.IdentificationUnitID IS NULL THEN NULL ELSE " + this._IdentificationUnitID.ToString() + " END, NULL, " +
                    "R.ReferenceDetails, R.Notes, R.ResponsibleName, R.ResponsibleAgentURI, R.IdentificationSequence " +
                    " FROM CollectionSpecimenReference AS R " +
                    " WHERE R.CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString() + " AND (R.IdentificationUnitID IS NULL OR R.IdentificationUnitID = " +
                    this._OriIdentificationUnitID.ToString() + ")");
        }

        private bool CopyIdentification()
        {
            // Copies every identification of the source unit with its IdentificationSequence.
            // NeueBestimmung therefore numbers the next identification after the highest copied
            // one.
            return Connection.ExecuteSQL("INSERT INTO Identification " +
                " (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, " +
                "IdentificationDateSupplement, IdentificationDateCategory, VernacularTerm, TermURI, TaxonomicName, NameURI, IdentificationCategory, IdentificationQualifier, TypeStatus, " +
                "TypeNotes, Notes, ResponsibleName, ResponsibleAgentURI)  " +
                "SELECT " + this._CollectionSpecimenID.ToString() + ", " + this._IdentificationUnitID.ToString() + ", IdentificationSequence, IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, " +
                "IdentificationDateSupplement, IdentificationDateCategory, VernacularTerm, TermUri, TaxonomicName, NameURI, IdentificationCategory, IdentificationQualifier, TypeStatus, " +
                "TypeNotes, Notes, ResponsibleName, ResponsibleAgentURI  " +
                "FROM Identification WHERE Identification.CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString() + " AND Identification.IdentificationUnitID = " + this._OriIdentificationUnitID.ToString());
        }

        /// <summary>
        /// An analysis tied to the part that CopyPart copied is tied to the copy; a link to any
        /// other part is left empty.
        /// </summary>
        private bool CopyAnalysis()
        {
            // A CASE without ELSE gives NULL for any other part. When CopyPart found no part,
            // @OriPartID is 0, so only a stored part ID of 0 would match. AnalysisNumber is kept,
            // so NeuerStatus continues the source's numbering.
            return Connection.ExecuteSQL("	INSERT INTO [dbo].[IdentificationUnitAnalysis] ([CollectionSpecimenID],[IdentificationUnitID] " +
            " ,[AnalysisID],[AnalysisNumber],[AnalysisResult],[ExternalAnalysisURI],[ResponsibleName],[ResponsibleAgentURI],[AnalysisDate] " +
            ",[SpecimenPartID],[Notes]) " +
            " SELECT " + this._CollectionSpecimenID.ToString() + ", " + this._IdentificationUnitID.ToString() + " , I.AnalysisID, I.AnalysisNumber, I.AnalysisResult, I.ExternalAnalysisURI, " +
            " I.ResponsibleName, I.ResponsibleAgentURI, I.AnalysisDate , CASE WHEN I.SpecimenPartID = @OriPartID THEN @PartID END, I.Notes " +
            " FROM IdentificationUnitAnalysis I WHERE I.IdentificationUnitID = " + this._OriIdentificationUnitID.ToString() + "AND I.CollectionSpecimenID = " + this._OriCollectionSpecimenID.ToString(),
            new SqlParameter("@OriPartID", this._OriSpecimenPartID), new SqlParameter("@PartID", this._SpecimenPartID));
        }

        private void FillFund()
        {
            // Shows the wait cursor until all display tables are loaded and the title is set.
            this.Cursor = Cursors.WaitCursor;

            // Fund
            Connection.FillTable("SELECT TOP 1 " +
                "CollectionEventID, LocalityDescription, HabitatDescription, " +
                "CASE WHEN CollectionYear IS NULL THEN '-' ELSE CAST(CollectionYear AS varchar) END + '/' + " +
                "CASE WHEN CollectionMonth IS NULL THEN '-' ELSE CAST(CollectionMonth AS varchar) END + '/' + " +
                "CASE WHEN CollectionDay IS NULL THEN '-' ELSE CAST(CollectionDay AS varchar) END AS VON, " +
                "CASE WHEN CollectionEndYear IS NULL THEN '-' ELSE CAST(CollectionEndYear AS varchar) END + '/' +  " +
                "CASE WHEN CollectionEndMonth IS NULL THEN '-' ELSE CAST(CollectionEndMonth AS varchar) END + '/' +  " +
                "CASE WHEN CollectionEndDay IS NULL THEN '-' ELSE CAST(CollectionEndDay AS varchar) END AS BIS, " +
                "CollectorsEventNumber " +
                "FROM CollectionEvent " +
                "WHERE CollectionEventID = " + this._CollectionEventID.ToString(),
                this.dataSetFund.CollectionEvent, false);

            // Locality
            this.FillLocalisation();
            // The localisation row with system ID 19 goes into a separate table whose Location1 is
            // bound to textBoxToponym; initForm also uses it to override the locality text.
            Connection.FillTable("SELECT TOP 1 CollectionEventID, LocalisationSystemID, Location1 " +
                "FROM CollectionEventLocalisation WHERE LocalisationSystemID = 19 AND CollectionEventID = " + this._CollectionEventID.ToString(),
                this.dataSetFund.CollectionEventLocalisationToponym, false);

            // Sammlung  
            Connection.FillTable("SELECT TOP 1 C.CollectionName, U.CollectionSpecimenID, U.IdentificationUnitID, U.SpecimenPartID " +
                "FROM CollectionSpecimenPart AS P INNER JOIN IdentificationUnitInPart AS U ON P.CollectionSpecimenID = U.CollectionSpecimenID " +
                "AND P.SpecimenPartID = U.SpecimenPartID INNER JOIN Collection AS C ON P.CollectionID = C.CollectionID WHERE " +
                "U.IdentificationUnitID = " + this._IdentificationUnitID,
                this.dataSetFund.Collection, false);

            // Bestimmung
            this.FillAnalysis();
            // The two fills clear their own tables first, so they can also be called on their own
            // after a new status or identification.
            this.FillIdentification();

            // Sammler
            Connection.FillTable("SELECT CollectionAgent.CollectionSpecimenID, CollectionAgent.CollectorsName, CollectionAgent.CollectorsSequence " +
                " FROM CollectionAgent INNER JOIN " +
                " IdentificationUnit AS U ON CollectionAgent.CollectionSpecimenID = U.CollectionSpecimenID " +
                " WHERE U.IdentificationUnitID = " + this._IdentificationUnitID + " ORDER BY CollectionAgent.CollectorsSequence",
                this.dataSetFund.CollectionAgent, false);

            // Literaturangabe
            Connection.FillTable("SELECT TOP 1 CollectionSpecimenReference.CollectionSpecimenID, CollectionSpecimenReference.ReferenceID, " +
                "CollectionSpecimenReference.ReferenceTitle, CollectionSpecimenReference.ReferenceURI " +
                " FROM CollectionSpecimenReference INNER JOIN " +
                " IdentificationUnit AS U ON CollectionSpecimenReference.CollectionSpecimenID = U.CollectionSpecimenID " +
                " WHERE U.IdentificationUnitID = " + this._IdentificationUnitID + " ORDER BY CollectionSpecimenReference.ReferenceID",
                this.dataSetFund.CollectionSpecimenReference, false);

            // Quelle -> CollectionSpecimen.ExternalDatasourceID --> CollectionExternalDatasource.ExternalDatasourceName
            Connection.FillTable("SELECT TOP 1 S.ReferenceTitle, E.ExternalDatasourceName, S.CollectionSpecimenID, S.CollectionEventID " +
                "FROM CollectionSpecimen AS S INNER JOIN IdentificationUnit AS U ON S.CollectionSpecimenID = U.CollectionSpecimenID " +
                "LEFT OUTER JOIN CollectionExternalDatasource AS E ON S.ExternalDatasourceID = E.ExternalDatasourceID " +
                "WHERE U.IdentificationUnitID = " + this._IdentificationUnitID,
                this.dataSetFund.CollectionSpecimen, false);

            // Must follow FillIdentification, because it reads the LinkToBIB column of the current
            // LastIdentification row.
            this.SetTitle();

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Loads the analyses with AnalysisID 2 of the copied unit twice. The row with the highest
        /// AnalysisNumber feeds the current-status fields, and the row with the lowest feeds
        /// textBoxStatus1. Example: numbers "1", "2" and "3" give "3" as current and "1" as first.
        /// </summary>
        private void FillAnalysis()
        {
            // Clearing first lets a refill after NeuerStatus replace the rows instead of adding to
            // them.
            this.dataSetFund.IdentificationUnitAnalysis.Clear();
            this.dataSetFund.IdentificationUnitAnalysis1.Clear();
            Connection.FillTable("SELECT TOP 1  CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, Notes  " +
                " FROM IdentificationUnitAnalysis  WHERE(AnalysisID = 2) AND IdentificationUnitID = " + this._IdentificationUnitID.ToString() +
                " ORDER BY AnalysisNumber DESC",
                this.dataSetFund.IdentificationUnitAnalysis, false);

            Connection.FillTable("SELECT TOP 1  CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult  " +
                " FROM IdentificationUnitAnalysis  WHERE(AnalysisID = 2) AND IdentificationUnitID = " + this._IdentificationUnitID.ToString() +
                " ORDER BY AnalysisNumber",
                this.dataSetFund.IdentificationUnitAnalysis1, false);
        }

        private void FillIdentification()
        {
            this.dataSetFund.Identification.Clear();
            this.dataSetFund.LastIdentification.Clear();

            // The first identification is the one with the lowest IdentificationSequence.
            Connection.FillTable("SELECT TOP 1 CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, TaxonomicName, ResponsibleName " +
                " FROM Identification AS I " +
                " WHERE IdentificationUnitID = " + this._IdentificationUnitID.ToString() + " ORDER BY IdentificationSequence",
                this.dataSetFund.Identification, false);

            // Picks the highest-sequence identification whose TaxonomicName equals the unit's
            // LastIdentificationCache; if none matches, the table stays empty. LinkToBIB rewrites
            // one URI prefix so that SetTitle can take the number after the last "=".
            Connection.FillTable("SELECT TOP 1 I.TaxonomicName AS Taxon, I.CollectionSpecimenID, I.IdentificationUnitID, I.IdentificationSequence, U.Notes, I.Notes AS IdentificationNotes, ResponsibleName " +
                ",replace(I.[NameURI], 'http://tnt.diversityworkbench.de/TaxonNames_Plants/', 'http://daten.ixreza.de/de/info_pflanzen.php?taxnr=') AS LinkToBIB " +
                " FROM Identification AS I INNER JOIN " +
                " IdentificationUnit AS U ON I.CollectionSpecimenID = U.CollectionSpecimenID AND I.IdentificationUnitID = U.IdentificationUnitID AND I.TaxonomicName = U.LastIdentificationCache " +
                " WHERE I.IdentificationUnitID = " + this._IdentificationUnitID.ToString() + " ORDER BY IdentificationSequence DESC",
                this.dataSetFund.LastIdentification, false);
        }

        /// <summary>
        /// Loads only the localisation row with system ID 3. It feeds textBoxLocationAccuracy,
        /// textBoxMTB and buttonEditMTB, and is reloaded after an edit there.
        /// </summary>
        private void FillLocalisation()
        {
            this.dataSetFund.CollectionEventLocalisation.Clear();
            Connection.FillTable("SELECT TOP 1 CollectionEventID, LocalisationSystemID, Location1, Location2, LocationAccuracy " +
                "FROM CollectionEventLocalisation WHERE LocalisationSystemID = 3 AND CollectionEventID = " + this._CollectionEventID.ToString(),
                this.dataSetFund.CollectionEventLocalisation, false);
        }

        /// <summary>
        /// Copies values from the first row of each table straight into the text boxes, so the
        /// DataSetFund constructor also shows data. Each step checks Rows.Count, so an empty table
        /// leaves its boxes as they are.
        /// </summary>
        private void initForm()
        {
            if (this.dataSetFund.CollectionEvent.Rows.Count > 0)
            {
                this.textBoxEventNumber.Text = this.dataSetFund.CollectionEvent.Rows[0]["CollectorsEventNumber"].ToString();
                // "Von" and "Bis" find the VON and BIS columns because DataTable column lookup by
                // name ignores case when only one column matches.
                this.textBoxDatumVon.Text = this.dataSetFund.CollectionEvent.Rows[0]["Von"].ToString();
                this.textBoxDatumBis.Text = this.dataSetFund.CollectionEvent.Rows[0]["Bis"].ToString();
                this.textBoxHabitat.Text = this.dataSetFund.CollectionEvent.Rows[0]["HabitatDescription"].ToString();
                this.textBoxLocality.Text = this.dataSetFund.CollectionEvent.Rows[0]["LocalityDescription"].ToString();
            }
            if (this.dataSetFund.CollectionEventLocalisation.Rows.Count > 0)
            {
                this.textBoxLocationAccuracy.Text = this.dataSetFund.CollectionEventLocalisation.Rows[0]["LocationAccuracy"].ToString();
            }
            if (this.dataSetFund.CollectionEventLocalisationToponym.Rows.Count > 0)
            {
                // When a toponym row exists, its Location1 replaces the locality description set
                // above in textBoxLocality.
                this.textBoxLocality.Text = this.dataSetFund.CollectionEventLocalisationToponym.Rows[0]["Location1"].ToString();
            }
            // Filters on system ID 3, because a dataset from the other constructor may hold other
            // localisation rows. Example: Location1 "1234" and Location2 "2" show as "1234 / 2".
            System.Data.DataRow[] R = this.dataSetFund.CollectionEventLocalisation.Select("LocalisationSystemID = 3");
            if (R.Length > 0)
                this.textBoxMTB.Text = R[0]["Location1"].ToString() + " / " + R[0]["Location2"].ToString();
            if (this.dataSetFund.CollectionSpecimen.Rows.Count > 0)
            {
                this.textBoxQuelle.Text = this.dataSetFund.CollectionSpecimen.Rows[0]["ExternalDatasourceName"].ToString();
            }
            if (this.dataSetFund.CollectionSpecimenReference.Rows.Count > 0)
            {
                this.textBoxReference.Text = this.dataSetFund.CollectionSpecimenReference.Rows[0]["ReferenceTitle"].ToString();
            }
            if (this.dataSetFund.LastIdentification.Rows.Count > 0)
            {
                this.textBoxNotes.Text = this.dataSetFund.LastIdentification.Rows[0]["Notes"].ToString();
                this.textBoxIdentificationNotes.Text = this.dataSetFund.LastIdentification.Rows[0]["IdentificationNotes"].ToString();
            }
            if (this.dataSetFund.IdentificationUnitAnalysis.Rows.Count > 0)
            {
                this.textBoxAnmerkAktStatus.Text = this.dataSetFund.IdentificationUnitAnalysis.Rows[0]["Notes"].ToString();
            }
            // Runs last so that the font setting applies to every control, including those filled
            // above.
            this.initFontSize();
        }

        private void FormKopieren_Load(object sender, EventArgs e)
        {
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult gives a modal caller DialogResult.Cancel; rows
            // already copied or entered stay in the database.
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Everything in the copy is saved when it is entered, so OK only closes the dialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Called with no argument, it starts from the form's own controls and recurses into every
        /// child. Each control keeps its font family and style, such as the bold group boxes, and
        /// gets the configured size, with 8 raised to 8.25. An exception for one control is
        /// swallowed, so the rest are still processed.
        /// </summary>
        private void initFontSize(System.Windows.Forms.Control C = null)
        {
            if (C != null)
            {
                try
                {
                    System.Drawing.Font F = C.Font;
                    float size = Properties.Settings.Default.FontSize;
                    if (size == 8F)
                        size = 8.25F;
                    C.Font = new System.Drawing.Font(F.FontFamily, size, F.Style);
                }
                catch (System.Exception)
                {
                }
                // The recursion runs even when setting this control's font threw.
                if (C.Controls != null)
                    foreach (System.Windows.Forms.Control CC in C.Controls)
                    {
                        this.initFontSize(CC);
                    }
            }
            else
            {
                if (this.Controls != null)
                    foreach (System.Windows.Forms.Control CC in this.Controls)
                    {
                        this.initFontSize(CC);
                    }
            }
        }

        private void SetTitle()
        {
            // Builds "Location1/Location2 | status | last taxon" from the system-3 localisation,
            // the identification that matches LastIdentificationCache, and the AnalysisID 2 row
            // whose AnalysisNumber is the highest (the EXISTS/HAVING test). A missing status
            // becomes two spaces and a one-character status gets one trailing space, so the status
            // part is two characters wide.
            string Titel = Connection.ExecuteScalar(
        "SELECT TOP 1 L.Location1 + '/' + L.Location2 + ' | ' +  " +
        "CASE WHEN A.AnalysisResult is null then '  ' else A.AnalysisResult end + case when len(A.AnalysisResult) = 1 then ' ' else '' end + ' | ' +  " +
        "U.LastIdentificationCache AS DisplayText " +
        "FROM IdentificationUnit AS U INNER JOIN " +
        " Identification AS I ON U.CollectionSpecimenID = I.CollectionSpecimenID AND U.IdentificationUnitID = I.IdentificationUnitID " +
           "AND U.LastIdentificationCache = I.TaxonomicName INNER JOIN " +
        " CollectionSpecimen AS S ON U.CollectionSpecimenID = S.CollectionSpecimenID " +
        " INNER JOIN CollectionEventLocalisation AS L ON S.CollectionEventID = L.CollectionEventID " +
        " LEFT OUTER JOIN " +
        " IdentificationUnitAnalysis AS A ON U.CollectionSpecimenID = A.CollectionSpecimenID AND U.IdentificationUnitID = A.IdentificationUnitID " +
        "  AND A.AnalysisID = 2 AND EXISTS (select * from IdentificationUnitAnalysis LA " +
        "  WHERE A.CollectionSpecimenID = LA.CollectionSpecimenID and A.IdentificationUnitID = LA.IdentificationUnitID and A.AnalysisID = LA.AnalysisID " +
        "  GROUP BY LA.CollectionSpecimenID, LA.IdentificationUnitID, LA.AnalysisID having A.AnalysisNumber = MAX(LA.AnalysisNumber))" +
        " WHERE U.IdentificationUnitID = " + this._IdentificationUnitID.ToString() + " and L.LocalisationSystemID = 3");
            // Each "|" becomes two spaces, so "1234/2 | + | X" shows as "1234/2   +   X".
            this.groupBoxDetails.Text = Titel.Replace("|", "  ");
            if (this.lastIdentificationBindingSource.Current != null)
            {
                DataRowView D = (DataRowView)this.lastIdentificationBindingSource.Current;
                if (!D["LinkToBIB"].Equals(DBNull.Value) && D["LinkToBIB"].ToString().Length > 0)
                {
                    string TaxNr = D["LinkToBIB"].ToString();
                    // Keeps the text after the last "=", so "...?taxnr=123" gives "123"; with no
                    // "=", LastIndexOf gives -1 and the whole string is kept.
                    TaxNr = TaxNr.Substring(TaxNr.LastIndexOf("=")+1);
                    this.groupBoxDetails.Text += "  (taxnr: " + TaxNr + ")" ;
                }
            }
        }

        private void buttonNewIdent_Click(object sender, EventArgs e)
        {
            // NeueBestimmung casts SelectedItem to DataRowView, so nothing is inserted until a
            // list entry is chosen.
            if (this.comboBoxNewIdent.SelectedItem == null)
            {
                MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
                return;
            }
            // Inserts for the copied unit, then reloads the identification tables and the title so
            // the new state is shown.
            this.NeueBestimmung(this._IdentificationUnitID.ToString());
            this.FillIdentification();
            this.SetTitle();
        }

        private void comboBoxNewIdent_DropDown(object sender, EventArgs e)
        {
            // Each opening of the list reloads it from Connection.Taxa with the text typed so far.
            // TaxonName and NameURI must exist as columns, because NeueBestimmung reads both from
            // the selected row.
            this.comboBoxNewIdent.DataSource = Connection.Taxa(comboBoxNewIdent.Text);
            this.comboBoxNewIdent.DisplayMember = "TaxonName";
            this.comboBoxNewIdent.ValueMember = "NameURI";
        }

        private void NeueBestimmung(string UnitID)
        {
            DataRowView R = (DataRowView)this.comboBoxNewIdent.SelectedItem;
            string TaxonName = R["TaxonName"].ToString().Replace("'", "''");
            string TaxonURI = R["NameURI"].ToString().Replace("'", "''");

            // Notes become the fixed text, or the fixed text plus "; " and the user's notes when
            // any were typed.
            string Notes = this.BestimmungsNotes.Replace("'", "''");
            if (this.textBoxNewIdentNotes.Text.Length > 0)
                Notes += "; " + this.textBoxNewIdentNotes.Text.Replace("'", "''");
            string Identifier = this.textBoxNewIdentifier.Text;
            Connection.ExecuteSQL("DECLARE @UnitID int; set @UnitID =" + UnitID +
                "; DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); " +
                "DECLARE @Sequence smallint; set @Sequence = (select TOP 1 IdentificationSequence + 1 from Identification U where IdentificationUnitID = @UnitID order by IdentificationSequence desc); " +
                "INSERT INTO Identification (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, " +
                "TaxonomicName, NameURI, IdentificationCategory, Notes, ResponsibleName) " +
                "VALUES(@ID, @UnitID, @Sequence, GETDATE(), DAY(GETDATE()), MONTH(GETDATE()), YEAR(GETDATE()), '" +
                TaxonName + "', '" + TaxonURI + "', 'expert assignment', '" + Notes + "', '" + Identifier.Replace("'", "''") + "') "
                );
        }

        private void buttonStatusNeu_Click(object sender, EventArgs e)
        {
            // Without a selected status nothing is inserted, so an empty list choice never reaches
            // NeuerStatus.
            if (this.comboBoxStatusNeu.SelectedItem == null)
            {
                MessageBox.Show("Bitte einen Status aus der Liste auswählen");
                return;
            }
            this.NeuerStatus(this._IdentificationUnitID.ToString());
            // Only the analysis tables and the title are refreshed, because only
            // IdentificationUnitAnalysis changed.
            this.FillAnalysis();
            this.SetTitle();
        }

        /// <summary>
        /// The next AnalysisNumber comes from the first character of the highest existing number.
        /// With none it is set to '0', then stepped to '1'. A '9' is followed by 'A', and any other
        /// character by the next ASCII character, so '3' becomes '4' and 'A' becomes 'B'. The
        /// stored result is comboBoxStatusNeu.Text, the shown text of the selected entry.
        /// ResponsibleName comes from Connection.UserName(), and the date is written in style 23
        /// (yyyy-mm-dd).
        /// </summary>
        private void NeuerStatus(string UnitID)
        {
            string Notes = this.StatusNotes;
            if (this.textBoxStatusNeuNotes.Text.Length > 0)
                Notes += "; " + this.textBoxStatusNeuNotes.Text;
            Connection.ExecuteSQL("DECLARE @UnitID int; set @UnitID = " + UnitID +
                "; DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); " +
                "DECLARE @Nr varchar(10); set @Nr = (select TOP 1 SUBSTRING(AnalysisNumber, 1, 1) from IdentificationUnitAnalysis where IdentificationUnitID = @UnitID and AnalysisID = 2 order by AnalysisNumber desc);  " +
                "if (@Nr is null) begin set @Nr = '0'; end; " +
                "if (@Nr = '9') begin set @Nr = 'A'; end else begin set @Nr = char(ascii(@Nr) + 1); end ; " +
                "INSERT INTO IdentificationUnitAnalysis (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, ResponsibleName, AnalysisDate, Notes) " +
                "VALUES(@ID, @UnitID, 2, @Nr, N'" + this.comboBoxStatusNeu.Text.Replace("'", "''") + "', '" + Connection.UserName().Replace("'", "''") + "', convert(nvarchar(10), GETDATE(), 23), N'" + Notes.Replace("'", "''") + "') "
                );
        }

        private void comboBoxStatusNeu_DropDown(object sender, EventArgs e)
        {
            // The list is loaded only on the first opening and reused afterwards.
            if (this.comboBoxStatusNeu.DataSource == null)
            {
                DataTable StatTab = new DataTable();
                // Only the listed result codes with AnalysisID 2 are offered; SqlDataAdapter.Fill
                // opens and closes the connection itself.
                SqlDataAdapter A = new SqlDataAdapter("SELECT  AnalysisResult, DisplayText FROM AnalysisResult " +
                    "WHERE(AnalysisID = 2) AND AnalysisResult IN('-', '+', '2', '3', '4', '5', '6', '7', '8', '9', '99', 'D', 'E', 'I', 'K', 'U', 'Z') ORDER BY AnalysisResult", Connection.ConnectionString(false, 0));
                A.Fill(StatTab);
                this.comboBoxStatusNeu.DataSource = StatTab;
                this.comboBoxStatusNeu.DisplayMember = "DisplayText";
                this.comboBoxStatusNeu.ValueMember = "AnalysisResult";
            }
        }

        private void buttonEditMTB_Click(object sender, EventArgs e)
        {
            // Does nothing unless a system-3 row exists and both Location1 and Location2 parse as
            // integers; the edit dialog gets them as TK and Q.
            System.Data.DataRow[] R = this.dataSetFund.CollectionEventLocalisation.Select("LocalisationSystemID = 3");
            int TK;
            int Q;
            if (R.Length > 0 && int.TryParse(R[0]["Location1"].ToString(), out TK) && int.TryParse(R[0]["Location2"].ToString(), out Q))
            {
                FormEditMTB F = new FormEditMTB(TK, Q);
                F.ShowDialog();
                if (F.DialogResult == DialogResult.OK)
                {
                    // Only on OK does it write the dialog's values to the system-3 row of the new
                    // event. The localisation is then reloaded so textBoxMTB shows the values as
                    // stored, for example "5432 / 3".
                    Connection.ExecuteSQL("UPDATE L " +
                        " SET [Location1] = '" + F.TK().ToString() + "' " +
                        " , [Location2] = '" + F.Quadrant().ToString() + "' " +
                        " FROM[dbo].[CollectionEventLocalisation] L " +
                        " WHERE L.CollectionEventID = " + this._CollectionEventID.ToString() + " AND L.LocalisationSystemID = 3");
                    this.FillLocalisation();
                    System.Data.DataRow[] RR = this.dataSetFund.CollectionEventLocalisation.Select("LocalisationSystemID = 3");
                    if (RR.Length > 0)
                        this.textBoxMTB.Text = RR[0]["Location1"].ToString() + " / " + RR[0]["Location2"].ToString();
                }
                // Disposed here because a form shown with ShowDialog is not disposed when it
                // closes.
                F.Dispose();
            }
        }

        /// <summary>
        /// New keys, written in turn by CopyEvent, CopySpecimen and CopyUnit. The fill queries and
        /// the insert buttons read them.
        /// </summary>
        private int _CollectionEventID;
        private int _CollectionSpecimenID;
        private int _IdentificationUnitID;
        /// <summary>
        /// Key of the copied part; stays 0 when the source unit is in no part.
        /// </summary>
        private int _SpecimenPartID;
        /// <summary>
        /// Source keys, set by the int constructor before CopyData runs.
        /// </summary>
        private int _OriCollectionEventID;
        private int _OriCollectionSpecimenID;
        private int _OriIdentificationUnitID;
        /// <summary>
        /// Part of the source unit chosen by CopyPart, 0 when there is none; CopyAnalysis compares
        /// stored part IDs against it.
        /// </summary>
        private int _OriSpecimenPartID;
    }
}
