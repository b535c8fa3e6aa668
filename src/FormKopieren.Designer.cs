namespace IxreZa
{
    partial class FormKopieren
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelDialog;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private DataSetFund dataSetFund;
        private System.Windows.Forms.BindingSource collectionEventBindingSource;
        private DataSetFundTableAdapters.CollectionEventTableAdapter collectionEventTableAdapter;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetails;
        private System.Windows.Forms.Label labelLocality;
        private System.Windows.Forms.TextBox textBoxLocality;
        private System.Windows.Forms.Label labelHabitat;
        private System.Windows.Forms.TextBox textBoxHabitat;
        private System.Windows.Forms.TextBox textBoxDatumBis;
        private System.Windows.Forms.Label labelDatumBis;
        private System.Windows.Forms.Label labelDatum;
        private System.Windows.Forms.TextBox textBoxDatumVon;
        private System.Windows.Forms.Label labelQuelle;
        private System.Windows.Forms.TextBox textBoxQuelle;
        private System.Windows.Forms.Label labelReference;
        private System.Windows.Forms.TextBox textBoxReference;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Label labelSammlung;
        private System.Windows.Forms.TextBox textBoxSammlung;
        private System.Windows.Forms.Label labelIdent1;
        private System.Windows.Forms.TextBox textBoxIdent1;
        private System.Windows.Forms.Label labelLastIdent;
        private System.Windows.Forms.TextBox textBoxLastIdent;
        private System.Windows.Forms.Label labelStatus1;
        private System.Windows.Forms.Label labelLastStatus;
        private System.Windows.Forms.TextBox textBoxStatus1;
        private System.Windows.Forms.TextBox textBoxLastStatus;
        private System.Windows.Forms.TextBox textBoxIdentificationNotes;
        private System.Windows.Forms.Label labelLetzteBestimmung;
        private System.Windows.Forms.TextBox textBoxAnmerkAktStatus;
        private System.Windows.Forms.Label labelAnmerkAktStatus;
        private System.Windows.Forms.TextBox textBoxIdent1Det;
        private System.Windows.Forms.TextBox textBoxLastIdentDet;
        private System.Windows.Forms.Label labelIdent1Responible;
        private System.Windows.Forms.TextBox textBoxUnitID;
        private System.Windows.Forms.LinkLabel linkLabelLinkToBiB;
        private System.Windows.Forms.Label labelCollector;
        private System.Windows.Forms.ListBox listBoxFinder;
        private System.Windows.Forms.Label labelEventNumber;
        private System.Windows.Forms.TextBox textBoxEventNumber;
        private System.Windows.Forms.Label labelLocationAccuracy;
        private System.Windows.Forms.TextBox textBoxLocationAccuracy;
        private System.Windows.Forms.Button buttonSpecimenReference;
        private System.Windows.Forms.Label labelNotes2;
        private System.Windows.Forms.Label labelIdent1_b;
        private System.Windows.Forms.Label labelLastIdent_b;
        private System.Windows.Forms.Label labelToponym;
        private System.Windows.Forms.TextBox textBoxToponym;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerNeue;
        private System.Windows.Forms.GroupBox groupBoxNeueBestimmung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNeueBestimmung;
        private System.Windows.Forms.Button buttonNewIdent;
        private System.Windows.Forms.Label labelNewIdentNotes;
        private System.Windows.Forms.TextBox textBoxNewIdentNotes;
        private System.Windows.Forms.ComboBox comboBoxNewIdent;
        private System.Windows.Forms.Label labelNewIdentifier;
        private System.Windows.Forms.TextBox textBoxNewIdentifier;
        private System.Windows.Forms.GroupBox groupBoxNeuerStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNeuerStatus;
        private System.Windows.Forms.Button buttonStatusNeu;
        private System.Windows.Forms.Label labelStatusNeuNotes;
        private System.Windows.Forms.TextBox textBoxStatusNeuNotes;
        private System.Windows.Forms.ComboBox comboBoxStatusNeu;
        private System.Windows.Forms.BindingSource collectionSpecimenBindingSource;
        private DataSetFundTableAdapters.CollectionSpecimenTableAdapter collectionSpecimenTableAdapter;
        private System.Windows.Forms.BindingSource collectionEventLocalisationToponymBindingSource;
        private DataSetFundTableAdapters.CollectionEventLocalisationToponymTableAdapter collectionEventLocalisationToponymTableAdapter;
        private System.Windows.Forms.BindingSource collectionSpecimenReferenceBindingSource;
        private DataSetFundTableAdapters.CollectionSpecimenReferenceTableAdapter collectionSpecimenReferenceTableAdapter;
        private System.Windows.Forms.BindingSource lastIdentificationBindingSource;
        private DataSetFundTableAdapters.LastIdentificationTableAdapter lastIdentificationTableAdapter;
        private System.Windows.Forms.BindingSource collectionAgentBindingSource;
        private DataSetFundTableAdapters.CollectionAgentTableAdapter collectionAgentTableAdapter;
        private System.Windows.Forms.BindingSource identificationBindingSource;
        private DataSetFundTableAdapters.IdentificationTableAdapter identificationTableAdapter;
        private System.Windows.Forms.BindingSource collectionEventLocalisationBindingSource;
        private DataSetFundTableAdapters.CollectionEventLocalisationTableAdapter collectionEventLocalisationTableAdapter;
        private System.Windows.Forms.BindingSource collectionBindingSource;
        private DataSetFundTableAdapters.CollectionTableAdapter collectionTableAdapter;
        private System.Windows.Forms.BindingSource identificationUnitAnalysis1BindingSource;
        private DataSetFundTableAdapters.IdentificationUnitAnalysis1TableAdapter identificationUnitAnalysis1TableAdapter;
        private System.Windows.Forms.BindingSource identificationUnitAnalysisBindingSource;
        private DataSetFundTableAdapters.IdentificationUnitAnalysisTableAdapter identificationUnitAnalysisTableAdapter;
        private System.Windows.Forms.TextBox textBoxMTB;
        private System.Windows.Forms.Button buttonEditMTB;
        private System.Windows.Forms.Label labelTK;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKopieren));
            this.panelDialog = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.dataSetFund = new IxreZa.DataSetFund();
            this.collectionEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.collectionEventTableAdapter = new IxreZa.DataSetFundTableAdapters.CollectionEventTableAdapter();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.labelLocality = new System.Windows.Forms.Label();
            this.textBoxLocality = new System.Windows.Forms.TextBox();
            this.labelHabitat = new System.Windows.Forms.Label();
            this.textBoxHabitat = new System.Windows.Forms.TextBox();
            this.textBoxDatumBis = new System.Windows.Forms.TextBox();
            this.labelDatumBis = new System.Windows.Forms.Label();
            this.labelDatum = new System.Windows.Forms.Label();
            this.textBoxDatumVon = new System.Windows.Forms.TextBox();
            this.labelQuelle = new System.Windows.Forms.Label();
            this.textBoxQuelle = new System.Windows.Forms.TextBox();
            this.collectionSpecimenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelReference = new System.Windows.Forms.Label();
            this.textBoxReference = new System.Windows.Forms.TextBox();
            this.collectionSpecimenReferenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.lastIdentificationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelSammlung = new System.Windows.Forms.Label();
            this.textBoxSammlung = new System.Windows.Forms.TextBox();
            this.collectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelIdent1 = new System.Windows.Forms.Label();
            this.textBoxIdent1 = new System.Windows.Forms.TextBox();
            this.identificationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelLastIdent = new System.Windows.Forms.Label();
            this.textBoxLastIdent = new System.Windows.Forms.TextBox();
            this.labelStatus1 = new System.Windows.Forms.Label();
            this.labelLastStatus = new System.Windows.Forms.Label();
            this.textBoxStatus1 = new System.Windows.Forms.TextBox();
            this.identificationUnitAnalysis1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxLastStatus = new System.Windows.Forms.TextBox();
            this.identificationUnitAnalysisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxIdentificationNotes = new System.Windows.Forms.TextBox();
            this.labelLetzteBestimmung = new System.Windows.Forms.Label();
            this.textBoxAnmerkAktStatus = new System.Windows.Forms.TextBox();
            this.labelAnmerkAktStatus = new System.Windows.Forms.Label();
            this.textBoxIdent1Det = new System.Windows.Forms.TextBox();
            this.textBoxLastIdentDet = new System.Windows.Forms.TextBox();
            this.labelIdent1Responible = new System.Windows.Forms.Label();
            this.textBoxUnitID = new System.Windows.Forms.TextBox();
            this.linkLabelLinkToBiB = new System.Windows.Forms.LinkLabel();
            this.labelCollector = new System.Windows.Forms.Label();
            this.listBoxFinder = new System.Windows.Forms.ListBox();
            this.collectionAgentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEventNumber = new System.Windows.Forms.Label();
            this.textBoxEventNumber = new System.Windows.Forms.TextBox();
            this.labelLocationAccuracy = new System.Windows.Forms.Label();
            this.textBoxLocationAccuracy = new System.Windows.Forms.TextBox();
            this.collectionEventLocalisationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSpecimenReference = new System.Windows.Forms.Button();
            this.labelNotes2 = new System.Windows.Forms.Label();
            this.labelIdent1_b = new System.Windows.Forms.Label();
            this.labelLastIdent_b = new System.Windows.Forms.Label();
            this.labelToponym = new System.Windows.Forms.Label();
            this.textBoxToponym = new System.Windows.Forms.TextBox();
            this.collectionEventLocalisationToponymBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxMTB = new System.Windows.Forms.TextBox();
            this.buttonEditMTB = new System.Windows.Forms.Button();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerNeue = new System.Windows.Forms.SplitContainer();
            this.groupBoxNeueBestimmung = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelNeueBestimmung = new System.Windows.Forms.TableLayoutPanel();
            this.buttonNewIdent = new System.Windows.Forms.Button();
            this.labelNewIdentNotes = new System.Windows.Forms.Label();
            this.textBoxNewIdentNotes = new System.Windows.Forms.TextBox();
            this.comboBoxNewIdent = new System.Windows.Forms.ComboBox();
            this.labelNewIdentifier = new System.Windows.Forms.Label();
            this.textBoxNewIdentifier = new System.Windows.Forms.TextBox();
            this.groupBoxNeuerStatus = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelNeuerStatus = new System.Windows.Forms.TableLayoutPanel();
            this.buttonStatusNeu = new System.Windows.Forms.Button();
            this.labelStatusNeuNotes = new System.Windows.Forms.Label();
            this.textBoxStatusNeuNotes = new System.Windows.Forms.TextBox();
            this.comboBoxStatusNeu = new System.Windows.Forms.ComboBox();
            this.collectionSpecimenTableAdapter = new IxreZa.DataSetFundTableAdapters.CollectionSpecimenTableAdapter();
            this.collectionEventLocalisationToponymTableAdapter = new IxreZa.DataSetFundTableAdapters.CollectionEventLocalisationToponymTableAdapter();
            this.collectionSpecimenReferenceTableAdapter = new IxreZa.DataSetFundTableAdapters.CollectionSpecimenReferenceTableAdapter();
            this.lastIdentificationTableAdapter = new IxreZa.DataSetFundTableAdapters.LastIdentificationTableAdapter();
            this.collectionAgentTableAdapter = new IxreZa.DataSetFundTableAdapters.CollectionAgentTableAdapter();
            this.identificationTableAdapter = new IxreZa.DataSetFundTableAdapters.IdentificationTableAdapter();
            this.collectionEventLocalisationTableAdapter = new IxreZa.DataSetFundTableAdapters.CollectionEventLocalisationTableAdapter();
            this.collectionTableAdapter = new IxreZa.DataSetFundTableAdapters.CollectionTableAdapter();
            this.identificationUnitAnalysis1TableAdapter = new IxreZa.DataSetFundTableAdapters.IdentificationUnitAnalysis1TableAdapter();
            this.identificationUnitAnalysisTableAdapter = new IxreZa.DataSetFundTableAdapters.IdentificationUnitAnalysisTableAdapter();
            this.labelTK = new System.Windows.Forms.Label();
            this.panelDialog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionEventBindingSource)).BeginInit();
            this.groupBoxDetails.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collectionSpecimenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionSpecimenReferenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastIdentificationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identificationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identificationUnitAnalysis1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identificationUnitAnalysisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionAgentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionEventLocalisationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionEventLocalisationToponymBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerNeue)).BeginInit();
            this.splitContainerNeue.Panel1.SuspendLayout();
            this.splitContainerNeue.Panel2.SuspendLayout();
            this.splitContainerNeue.SuspendLayout();
            this.groupBoxNeueBestimmung.SuspendLayout();
            this.tableLayoutPanelNeueBestimmung.SuspendLayout();
            this.groupBoxNeuerStatus.SuspendLayout();
            this.tableLayoutPanelNeuerStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDialog
            // 
            this.panelDialog.Controls.Add(this.buttonCancel);
            this.panelDialog.Controls.Add(this.buttonOK);
            this.panelDialog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDialog.Location = new System.Drawing.Point(0, 542);
            this.panelDialog.Name = "panelDialog";
            this.panelDialog.Padding = new System.Windows.Forms.Padding(3);
            this.panelDialog.Size = new System.Drawing.Size(800, 28);
            this.panelDialog.TabIndex = 3;
            this.panelDialog.Visible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonCancel.Location = new System.Drawing.Point(3, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 22);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOK.Location = new System.Drawing.Point(722, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 22);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // dataSetFund
            // 
            this.dataSetFund.DataSetName = "DataSetFund";
            this.dataSetFund.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // collectionEventBindingSource
            // 
            this.collectionEventBindingSource.DataMember = "CollectionEvent";
            this.collectionEventBindingSource.DataSource = this.dataSetFund;
            // 
            // collectionEventTableAdapter
            // 
            this.collectionEventTableAdapter.ClearBeforeFill = true;
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.tableLayoutPanelDetails);
            this.groupBoxDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDetails.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDetails.MinimumSize = new System.Drawing.Size(570, 0);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBoxDetails.Size = new System.Drawing.Size(800, 404);
            this.groupBoxDetails.TabIndex = 4;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Fund";
            // 
            // tableLayoutPanelDetails
            // 
            this.tableLayoutPanelDetails.ColumnCount = 9;
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelDetails.Controls.Add(this.labelLocality, 0, 2);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxLocality, 1, 2);
            this.tableLayoutPanelDetails.Controls.Add(this.labelHabitat, 0, 3);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxHabitat, 1, 3);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxDatumBis, 7, 13);
            this.tableLayoutPanelDetails.Controls.Add(this.labelDatumBis, 7, 12);
            this.tableLayoutPanelDetails.Controls.Add(this.labelDatum, 5, 12);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxDatumVon, 5, 13);
            this.tableLayoutPanelDetails.Controls.Add(this.labelQuelle, 0, 5);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxQuelle, 1, 5);
            this.tableLayoutPanelDetails.Controls.Add(this.labelReference, 0, 7);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxReference, 1, 7);
            this.tableLayoutPanelDetails.Controls.Add(this.labelNotes, 0, 10);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxNotes, 1, 10);
            this.tableLayoutPanelDetails.Controls.Add(this.labelSammlung, 5, 15);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxSammlung, 5, 16);
            this.tableLayoutPanelDetails.Controls.Add(this.labelIdent1, 0, 15);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxIdent1, 1, 15);
            this.tableLayoutPanelDetails.Controls.Add(this.labelLastIdent, 0, 17);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxLastIdent, 1, 17);
            this.tableLayoutPanelDetails.Controls.Add(this.labelStatus1, 5, 17);
            this.tableLayoutPanelDetails.Controls.Add(this.labelLastStatus, 7, 17);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxStatus1, 5, 18);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxLastStatus, 7, 18);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxIdentificationNotes, 1, 19);
            this.tableLayoutPanelDetails.Controls.Add(this.labelLetzteBestimmung, 0, 19);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxAnmerkAktStatus, 6, 19);
            this.tableLayoutPanelDetails.Controls.Add(this.labelAnmerkAktStatus, 5, 19);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxIdent1Det, 2, 15);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxLastIdentDet, 2, 17);
            this.tableLayoutPanelDetails.Controls.Add(this.labelIdent1Responible, 2, 14);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxUnitID, 6, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.linkLabelLinkToBiB, 0, 20);
            this.tableLayoutPanelDetails.Controls.Add(this.labelCollector, 3, 10);
            this.tableLayoutPanelDetails.Controls.Add(this.listBoxFinder, 5, 10);
            this.tableLayoutPanelDetails.Controls.Add(this.labelEventNumber, 0, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxEventNumber, 1, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.labelLocationAccuracy, 2, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxLocationAccuracy, 3, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.buttonSpecimenReference, 0, 8);
            this.tableLayoutPanelDetails.Controls.Add(this.labelNotes2, 0, 11);
            this.tableLayoutPanelDetails.Controls.Add(this.labelIdent1_b, 0, 16);
            this.tableLayoutPanelDetails.Controls.Add(this.labelLastIdent_b, 0, 18);
            this.tableLayoutPanelDetails.Controls.Add(this.labelToponym, 0, 4);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxToponym, 1, 4);
            this.tableLayoutPanelDetails.Controls.Add(this.textBoxMTB, 7, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.buttonEditMTB, 8, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.labelTK, 6, 1);
            this.tableLayoutPanelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tableLayoutPanelDetails.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanelDetails.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanelDetails.Name = "tableLayoutPanelDetails";
            this.tableLayoutPanelDetails.RowCount = 21;
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetails.Size = new System.Drawing.Size(794, 388);
            this.tableLayoutPanelDetails.TabIndex = 0;
            // 
            // labelLocality
            // 
            this.labelLocality.AutoSize = true;
            this.labelLocality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocality.Location = new System.Drawing.Point(3, 46);
            this.labelLocality.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelLocality.Name = "labelLocality";
            this.labelLocality.Size = new System.Drawing.Size(54, 13);
            this.labelLocality.TabIndex = 0;
            this.labelLocality.Text = "Fundort:";
            this.labelLocality.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxLocality
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxLocality, 7);
            this.textBoxLocality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionEventBindingSource, "LocalityDescription", true));
            this.textBoxLocality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLocality.Location = new System.Drawing.Point(57, 44);
            this.textBoxLocality.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.textBoxLocality.Multiline = true;
            this.textBoxLocality.Name = "textBoxLocality";
            this.textBoxLocality.ReadOnly = true;
            this.textBoxLocality.Size = new System.Drawing.Size(708, 12);
            this.textBoxLocality.TabIndex = 1;
            // 
            // labelHabitat
            // 
            this.labelHabitat.AutoSize = true;
            this.labelHabitat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHabitat.Location = new System.Drawing.Point(3, 62);
            this.labelHabitat.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelHabitat.Name = "labelHabitat";
            this.labelHabitat.Size = new System.Drawing.Size(54, 11);
            this.labelHabitat.TabIndex = 2;
            this.labelHabitat.Text = "Habitat:";
            this.labelHabitat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxHabitat
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxHabitat, 7);
            this.textBoxHabitat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionEventBindingSource, "HabitatDescription", true));
            this.textBoxHabitat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHabitat.Location = new System.Drawing.Point(57, 60);
            this.textBoxHabitat.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.textBoxHabitat.Multiline = true;
            this.textBoxHabitat.Name = "textBoxHabitat";
            this.textBoxHabitat.ReadOnly = true;
            this.textBoxHabitat.Size = new System.Drawing.Size(708, 13);
            this.textBoxHabitat.TabIndex = 3;
            // 
            // textBoxDatumBis
            // 
            this.textBoxDatumBis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionEventBindingSource, "BIS", true));
            this.textBoxDatumBis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDatumBis.Location = new System.Drawing.Point(649, 192);
            this.textBoxDatumBis.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.textBoxDatumBis.Name = "textBoxDatumBis";
            this.textBoxDatumBis.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxDatumBis, 2);
            this.textBoxDatumBis.Size = new System.Drawing.Size(116, 20);
            this.textBoxDatumBis.TabIndex = 7;
            this.textBoxDatumBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDatumBis
            // 
            this.labelDatumBis.AutoSize = true;
            this.labelDatumBis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelDatumBis.Location = new System.Drawing.Point(649, 178);
            this.labelDatumBis.Name = "labelDatumBis";
            this.labelDatumBis.Size = new System.Drawing.Size(116, 13);
            this.labelDatumBis.TabIndex = 6;
            this.labelDatumBis.Text = "bis";
            this.labelDatumBis.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelDatum
            // 
            this.labelDatum.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan(this.labelDatum, 2);
            this.labelDatum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelDatum.Location = new System.Drawing.Point(533, 178);
            this.labelDatum.Name = "labelDatum";
            this.labelDatum.Size = new System.Drawing.Size(110, 13);
            this.labelDatum.TabIndex = 4;
            this.labelDatum.Text = "Funddatum:";
            this.labelDatum.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxDatumVon
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxDatumVon, 2);
            this.textBoxDatumVon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionEventBindingSource, "VON", true));
            this.textBoxDatumVon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDatumVon.Location = new System.Drawing.Point(533, 192);
            this.textBoxDatumVon.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.textBoxDatumVon.Name = "textBoxDatumVon";
            this.textBoxDatumVon.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxDatumVon, 2);
            this.textBoxDatumVon.Size = new System.Drawing.Size(110, 20);
            this.textBoxDatumVon.TabIndex = 5;
            this.textBoxDatumVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelQuelle
            // 
            this.labelQuelle.AutoSize = true;
            this.labelQuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuelle.Location = new System.Drawing.Point(3, 99);
            this.labelQuelle.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelQuelle.Name = "labelQuelle";
            this.tableLayoutPanelDetails.SetRowSpan(this.labelQuelle, 2);
            this.labelQuelle.Size = new System.Drawing.Size(54, 15);
            this.labelQuelle.TabIndex = 8;
            this.labelQuelle.Text = "Quelle:";
            this.labelQuelle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxQuelle
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxQuelle, 7);
            this.textBoxQuelle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionSpecimenBindingSource, "ExternalDatasourceName", true));
            this.textBoxQuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxQuelle.Location = new System.Drawing.Point(57, 99);
            this.textBoxQuelle.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.textBoxQuelle.Multiline = true;
            this.textBoxQuelle.Name = "textBoxQuelle";
            this.textBoxQuelle.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxQuelle, 2);
            this.textBoxQuelle.Size = new System.Drawing.Size(708, 15);
            this.textBoxQuelle.TabIndex = 9;
            // 
            // collectionSpecimenBindingSource
            // 
            this.collectionSpecimenBindingSource.DataMember = "CollectionSpecimen";
            this.collectionSpecimenBindingSource.DataSource = this.dataSetFund;
            // 
            // labelReference
            // 
            this.labelReference.AutoSize = true;
            this.labelReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReference.Location = new System.Drawing.Point(3, 117);
            this.labelReference.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new System.Drawing.Size(54, 13);
            this.labelReference.TabIndex = 22;
            this.labelReference.Text = "Literatur:";
            this.labelReference.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxReference
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxReference, 7);
            this.textBoxReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionSpecimenReferenceBindingSource, "ReferenceTitle", true));
            this.textBoxReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxReference.Location = new System.Drawing.Point(57, 117);
            this.textBoxReference.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.textBoxReference.Multiline = true;
            this.textBoxReference.Name = "textBoxReference";
            this.textBoxReference.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxReference, 3);
            this.textBoxReference.Size = new System.Drawing.Size(708, 28);
            this.textBoxReference.TabIndex = 23;
            // 
            // collectionSpecimenReferenceBindingSource
            // 
            this.collectionSpecimenReferenceBindingSource.DataMember = "CollectionSpecimenReference";
            this.collectionSpecimenReferenceBindingSource.DataSource = this.dataSetFund;
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNotes.Location = new System.Drawing.Point(3, 151);
            this.labelNotes.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(54, 13);
            this.labelNotes.TabIndex = 18;
            this.labelNotes.Text = "Allgem. ";
            this.labelNotes.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxNotes
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxNotes, 2);
            this.textBoxNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lastIdentificationBindingSource, "Notes", true));
            this.textBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotes.Location = new System.Drawing.Point(57, 151);
            this.textBoxNotes.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxNotes, 4);
            this.textBoxNotes.Size = new System.Drawing.Size(426, 48);
            this.textBoxNotes.TabIndex = 21;
            // 
            // lastIdentificationBindingSource
            // 
            this.lastIdentificationBindingSource.DataMember = "LastIdentification";
            this.lastIdentificationBindingSource.DataSource = this.dataSetFund;
            // 
            // labelSammlung
            // 
            this.labelSammlung.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan(this.labelSammlung, 2);
            this.labelSammlung.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelSammlung.Location = new System.Drawing.Point(533, 218);
            this.labelSammlung.Name = "labelSammlung";
            this.labelSammlung.Size = new System.Drawing.Size(110, 13);
            this.labelSammlung.TabIndex = 24;
            this.labelSammlung.Text = "Sammlung:";
            // 
            // textBoxSammlung
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxSammlung, 3);
            this.textBoxSammlung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionBindingSource, "CollectionName", true));
            this.textBoxSammlung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSammlung.Location = new System.Drawing.Point(533, 232);
            this.textBoxSammlung.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.textBoxSammlung.Name = "textBoxSammlung";
            this.textBoxSammlung.ReadOnly = true;
            this.textBoxSammlung.Size = new System.Drawing.Size(232, 20);
            this.textBoxSammlung.TabIndex = 25;
            this.textBoxSammlung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // collectionBindingSource
            // 
            this.collectionBindingSource.DataMember = "Collection";
            this.collectionBindingSource.DataSource = this.dataSetFund;
            // 
            // labelIdent1
            // 
            this.labelIdent1.AutoSize = true;
            this.labelIdent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdent1.Location = new System.Drawing.Point(3, 218);
            this.labelIdent1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelIdent1.Name = "labelIdent1";
            this.labelIdent1.Size = new System.Drawing.Size(54, 13);
            this.labelIdent1.TabIndex = 12;
            this.labelIdent1.Text = "Erste";
            this.labelIdent1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxIdent1
            // 
            this.textBoxIdent1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.identificationBindingSource, "TaxonomicName", true));
            this.textBoxIdent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIdent1.Location = new System.Drawing.Point(57, 216);
            this.textBoxIdent1.Margin = new System.Windows.Forms.Padding(0, 1, 1, 3);
            this.textBoxIdent1.Multiline = true;
            this.textBoxIdent1.Name = "textBoxIdent1";
            this.textBoxIdent1.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxIdent1, 2);
            this.textBoxIdent1.Size = new System.Drawing.Size(306, 36);
            this.textBoxIdent1.TabIndex = 13;
            // 
            // identificationBindingSource
            // 
            this.identificationBindingSource.DataMember = "Identification";
            this.identificationBindingSource.DataSource = this.dataSetFund;
            // 
            // labelLastIdent
            // 
            this.labelLastIdent.AutoSize = true;
            this.labelLastIdent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLastIdent.Location = new System.Drawing.Point(3, 255);
            this.labelLastIdent.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelLastIdent.Name = "labelLastIdent";
            this.labelLastIdent.Size = new System.Drawing.Size(54, 13);
            this.labelLastIdent.TabIndex = 14;
            this.labelLastIdent.Text = "Letzte";
            this.labelLastIdent.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxLastIdent
            // 
            this.textBoxLastIdent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lastIdentificationBindingSource, "Taxon", true));
            this.textBoxLastIdent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLastIdent.Location = new System.Drawing.Point(57, 256);
            this.textBoxLastIdent.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.textBoxLastIdent.Multiline = true;
            this.textBoxLastIdent.Name = "textBoxLastIdent";
            this.textBoxLastIdent.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxLastIdent, 2);
            this.textBoxLastIdent.Size = new System.Drawing.Size(306, 46);
            this.textBoxLastIdent.TabIndex = 15;
            // 
            // labelStatus1
            // 
            this.labelStatus1.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan(this.labelStatus1, 2);
            this.labelStatus1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelStatus1.Location = new System.Drawing.Point(533, 255);
            this.labelStatus1.Name = "labelStatus1";
            this.labelStatus1.Size = new System.Drawing.Size(110, 13);
            this.labelStatus1.TabIndex = 16;
            this.labelStatus1.Text = "Erster Status";
            // 
            // labelLastStatus
            // 
            this.labelLastStatus.AutoSize = true;
            this.labelLastStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelLastStatus.Location = new System.Drawing.Point(649, 255);
            this.labelLastStatus.Name = "labelLastStatus";
            this.labelLastStatus.Size = new System.Drawing.Size(116, 13);
            this.labelLastStatus.TabIndex = 19;
            this.labelLastStatus.Text = "Aktueller Status";
            // 
            // textBoxStatus1
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxStatus1, 2);
            this.textBoxStatus1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.identificationUnitAnalysis1BindingSource, "AnalysisResult", true));
            this.textBoxStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxStatus1.Location = new System.Drawing.Point(533, 269);
            this.textBoxStatus1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.textBoxStatus1.Name = "textBoxStatus1";
            this.textBoxStatus1.ReadOnly = true;
            this.textBoxStatus1.Size = new System.Drawing.Size(110, 20);
            this.textBoxStatus1.TabIndex = 17;
            this.textBoxStatus1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // identificationUnitAnalysis1BindingSource
            // 
            this.identificationUnitAnalysis1BindingSource.DataMember = "IdentificationUnitAnalysis1";
            this.identificationUnitAnalysis1BindingSource.DataSource = this.dataSetFund;
            // 
            // textBoxLastStatus
            // 
            this.textBoxLastStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.identificationUnitAnalysisBindingSource, "AnalysisResult", true));
            this.textBoxLastStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLastStatus.Location = new System.Drawing.Point(649, 269);
            this.textBoxLastStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.textBoxLastStatus.Name = "textBoxLastStatus";
            this.textBoxLastStatus.ReadOnly = true;
            this.textBoxLastStatus.Size = new System.Drawing.Size(116, 20);
            this.textBoxLastStatus.TabIndex = 20;
            this.textBoxLastStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // identificationUnitAnalysisBindingSource
            // 
            this.identificationUnitAnalysisBindingSource.DataMember = "IdentificationUnitAnalysis";
            this.identificationUnitAnalysisBindingSource.DataSource = this.dataSetFund;
            // 
            // textBoxIdentificationNotes
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxIdentificationNotes, 3);
            this.textBoxIdentificationNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lastIdentificationBindingSource, "IdentificationNotes", true));
            this.textBoxIdentificationNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIdentificationNotes.Location = new System.Drawing.Point(57, 303);
            this.textBoxIdentificationNotes.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.textBoxIdentificationNotes.Multiline = true;
            this.textBoxIdentificationNotes.Name = "textBoxIdentificationNotes";
            this.textBoxIdentificationNotes.ReadOnly = true;
            this.textBoxIdentificationNotes.Size = new System.Drawing.Size(450, 52);
            this.textBoxIdentificationNotes.TabIndex = 36;
            // 
            // labelLetzteBestimmung
            // 
            this.labelLetzteBestimmung.AutoSize = true;
            this.labelLetzteBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLetzteBestimmung.Location = new System.Drawing.Point(3, 305);
            this.labelLetzteBestimmung.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelLetzteBestimmung.Name = "labelLetzteBestimmung";
            this.labelLetzteBestimmung.Size = new System.Drawing.Size(54, 51);
            this.labelLetzteBestimmung.TabIndex = 37;
            this.labelLetzteBestimmung.Text = "Anmerk.:";
            this.labelLetzteBestimmung.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAnmerkAktStatus
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxAnmerkAktStatus, 2);
            this.textBoxAnmerkAktStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.identificationUnitAnalysisBindingSource, "Notes", true));
            this.textBoxAnmerkAktStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAnmerkAktStatus.Location = new System.Drawing.Point(585, 303);
            this.textBoxAnmerkAktStatus.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.textBoxAnmerkAktStatus.Multiline = true;
            this.textBoxAnmerkAktStatus.Name = "textBoxAnmerkAktStatus";
            this.textBoxAnmerkAktStatus.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxAnmerkAktStatus, 2);
            this.textBoxAnmerkAktStatus.Size = new System.Drawing.Size(180, 82);
            this.textBoxAnmerkAktStatus.TabIndex = 38;
            // 
            // labelAnmerkAktStatus
            // 
            this.labelAnmerkAktStatus.AutoSize = true;
            this.labelAnmerkAktStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAnmerkAktStatus.Location = new System.Drawing.Point(533, 305);
            this.labelAnmerkAktStatus.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelAnmerkAktStatus.Name = "labelAnmerkAktStatus";
            this.tableLayoutPanelDetails.SetRowSpan(this.labelAnmerkAktStatus, 2);
            this.labelAnmerkAktStatus.Size = new System.Drawing.Size(52, 83);
            this.labelAnmerkAktStatus.TabIndex = 39;
            this.labelAnmerkAktStatus.Text = "Anmerk. zu aktuellem Status:";
            this.labelAnmerkAktStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxIdent1Det
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxIdent1Det, 2);
            this.textBoxIdent1Det.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.identificationBindingSource, "ResponsibleName", true));
            this.textBoxIdent1Det.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIdent1Det.Location = new System.Drawing.Point(364, 216);
            this.textBoxIdent1Det.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.textBoxIdent1Det.Multiline = true;
            this.textBoxIdent1Det.Name = "textBoxIdent1Det";
            this.textBoxIdent1Det.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxIdent1Det, 2);
            this.textBoxIdent1Det.Size = new System.Drawing.Size(143, 36);
            this.textBoxIdent1Det.TabIndex = 40;
            // 
            // textBoxLastIdentDet
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxLastIdentDet, 2);
            this.textBoxLastIdentDet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lastIdentificationBindingSource, "ResponsibleName", true));
            this.textBoxLastIdentDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLastIdentDet.Location = new System.Drawing.Point(364, 256);
            this.textBoxLastIdentDet.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.textBoxLastIdentDet.Multiline = true;
            this.textBoxLastIdentDet.Name = "textBoxLastIdentDet";
            this.textBoxLastIdentDet.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan(this.textBoxLastIdentDet, 2);
            this.textBoxLastIdentDet.Size = new System.Drawing.Size(143, 46);
            this.textBoxLastIdentDet.TabIndex = 41;
            // 
            // labelIdent1Responible
            // 
            this.labelIdent1Responible.AutoSize = true;
            this.labelIdent1Responible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdent1Responible.Location = new System.Drawing.Point(367, 202);
            this.labelIdent1Responible.Name = "labelIdent1Responible";
            this.labelIdent1Responible.Size = new System.Drawing.Size(116, 13);
            this.labelIdent1Responible.TabIndex = 42;
            this.labelIdent1Responible.Text = "Bestimmer";
            this.labelIdent1Responible.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxUnitID
            // 
            this.textBoxUnitID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxUnitID, 3);
            this.textBoxUnitID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lastIdentificationBindingSource, "IdentificationUnitID", true));
            this.textBoxUnitID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUnitID.ForeColor = System.Drawing.Color.Gray;
            this.textBoxUnitID.Location = new System.Drawing.Point(585, 0);
            this.textBoxUnitID.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.textBoxUnitID.Name = "textBoxUnitID";
            this.textBoxUnitID.ReadOnly = true;
            this.textBoxUnitID.Size = new System.Drawing.Size(206, 13);
            this.textBoxUnitID.TabIndex = 43;
            this.textBoxUnitID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // linkLabelLinkToBiB
            // 
            this.linkLabelLinkToBiB.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan(this.linkLabelLinkToBiB, 3);
            this.linkLabelLinkToBiB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabelLinkToBiB.Location = new System.Drawing.Point(3, 356);
            this.linkLabelLinkToBiB.Name = "linkLabelLinkToBiB";
            this.linkLabelLinkToBiB.Size = new System.Drawing.Size(480, 32);
            this.linkLabelLinkToBiB.TabIndex = 44;
            this.linkLabelLinkToBiB.TabStop = true;
            this.linkLabelLinkToBiB.Text = "Link zum Botanischen Informationsknoten Bayern";
            this.linkLabelLinkToBiB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCollector
            // 
            this.labelCollector.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan(this.labelCollector, 2);
            this.labelCollector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCollector.Location = new System.Drawing.Point(489, 151);
            this.labelCollector.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelCollector.Name = "labelCollector";
            this.labelCollector.Size = new System.Drawing.Size(41, 13);
            this.labelCollector.TabIndex = 10;
            this.labelCollector.Text = "Finder:";
            this.labelCollector.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listBoxFinder
            // 
            this.listBoxFinder.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelDetails.SetColumnSpan(this.listBoxFinder, 3);
            this.listBoxFinder.DataSource = this.collectionAgentBindingSource;
            this.listBoxFinder.DisplayMember = "CollectorsName";
            this.listBoxFinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxFinder.FormattingEnabled = true;
            this.listBoxFinder.IntegralHeight = false;
            this.listBoxFinder.Location = new System.Drawing.Point(533, 148);
            this.listBoxFinder.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.listBoxFinder.Name = "listBoxFinder";
            this.tableLayoutPanelDetails.SetRowSpan(this.listBoxFinder, 2);
            this.listBoxFinder.Size = new System.Drawing.Size(232, 30);
            this.listBoxFinder.TabIndex = 45;
            // 
            // collectionAgentBindingSource
            // 
            this.collectionAgentBindingSource.DataMember = "CollectionAgent";
            this.collectionAgentBindingSource.DataSource = this.dataSetFund;
            // 
            // labelEventNumber
            // 
            this.labelEventNumber.AutoSize = true;
            this.labelEventNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEventNumber.Location = new System.Drawing.Point(0, 20);
            this.labelEventNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelEventNumber.Name = "labelEventNumber";
            this.labelEventNumber.Size = new System.Drawing.Size(57, 20);
            this.labelEventNumber.TabIndex = 46;
            this.labelEventNumber.Text = "Fu.Ort.Nr.";
            this.labelEventNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEventNumber
            // 
            this.textBoxEventNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionEventBindingSource, "CollectorsEventNumber", true));
            this.textBoxEventNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxEventNumber.Location = new System.Drawing.Point(57, 20);
            this.textBoxEventNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.textBoxEventNumber.Name = "textBoxEventNumber";
            this.textBoxEventNumber.ReadOnly = true;
            this.textBoxEventNumber.Size = new System.Drawing.Size(307, 20);
            this.textBoxEventNumber.TabIndex = 47;
            // 
            // labelLocationAccuracy
            // 
            this.labelLocationAccuracy.AutoSize = true;
            this.labelLocationAccuracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocationAccuracy.Location = new System.Drawing.Point(367, 20);
            this.labelLocationAccuracy.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.labelLocationAccuracy.Name = "labelLocationAccuracy";
            this.labelLocationAccuracy.Size = new System.Drawing.Size(119, 20);
            this.labelLocationAccuracy.TabIndex = 48;
            this.labelLocationAccuracy.Text = "Unschärfe:";
            this.labelLocationAccuracy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLocationAccuracy
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxLocationAccuracy, 3);
            this.textBoxLocationAccuracy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionEventLocalisationBindingSource, "LocationAccuracy", true));
            this.textBoxLocationAccuracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLocationAccuracy.Location = new System.Drawing.Point(486, 20);
            this.textBoxLocationAccuracy.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxLocationAccuracy.Name = "textBoxLocationAccuracy";
            this.textBoxLocationAccuracy.ReadOnly = true;
            this.textBoxLocationAccuracy.Size = new System.Drawing.Size(99, 20);
            this.textBoxLocationAccuracy.TabIndex = 49;
            // 
            // collectionEventLocalisationBindingSource
            // 
            this.collectionEventLocalisationBindingSource.DataMember = "CollectionEventLocalisation";
            this.collectionEventLocalisationBindingSource.DataSource = this.dataSetFund;
            // 
            // buttonSpecimenReference
            // 
            this.buttonSpecimenReference.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSpecimenReference.FlatAppearance.BorderSize = 0;
            this.buttonSpecimenReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSpecimenReference.Image = global::IxreZa.Properties.Resources.References;
            this.buttonSpecimenReference.Location = new System.Drawing.Point(36, 130);
            this.buttonSpecimenReference.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.buttonSpecimenReference.Name = "buttonSpecimenReference";
            this.buttonSpecimenReference.Size = new System.Drawing.Size(16, 16);
            this.buttonSpecimenReference.TabIndex = 50;
            this.buttonSpecimenReference.UseVisualStyleBackColor = true;
            // 
            // labelNotes2
            // 
            this.labelNotes2.AutoSize = true;
            this.labelNotes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNotes2.Location = new System.Drawing.Point(3, 164);
            this.labelNotes2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelNotes2.Name = "labelNotes2";
            this.labelNotes2.Size = new System.Drawing.Size(54, 14);
            this.labelNotes2.TabIndex = 51;
            this.labelNotes2.Text = "Anmerk.:";
            this.labelNotes2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelIdent1_b
            // 
            this.labelIdent1_b.AutoSize = true;
            this.labelIdent1_b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdent1_b.Location = new System.Drawing.Point(3, 231);
            this.labelIdent1_b.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelIdent1_b.Name = "labelIdent1_b";
            this.labelIdent1_b.Size = new System.Drawing.Size(54, 24);
            this.labelIdent1_b.TabIndex = 52;
            this.labelIdent1_b.Text = "Bestimm.:";
            this.labelIdent1_b.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLastIdent_b
            // 
            this.labelLastIdent_b.AutoSize = true;
            this.labelLastIdent_b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLastIdent_b.Location = new System.Drawing.Point(3, 268);
            this.labelLastIdent_b.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelLastIdent_b.Name = "labelLastIdent_b";
            this.labelLastIdent_b.Size = new System.Drawing.Size(54, 34);
            this.labelLastIdent_b.TabIndex = 53;
            this.labelLastIdent_b.Text = "Bestimm.:";
            this.labelLastIdent_b.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelToponym
            // 
            this.labelToponym.AutoSize = true;
            this.labelToponym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelToponym.Location = new System.Drawing.Point(3, 73);
            this.labelToponym.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelToponym.Name = "labelToponym";
            this.labelToponym.Size = new System.Drawing.Size(54, 23);
            this.labelToponym.TabIndex = 54;
            this.labelToponym.Text = "Toponym:";
            this.labelToponym.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxToponym
            // 
            this.tableLayoutPanelDetails.SetColumnSpan(this.textBoxToponym, 7);
            this.textBoxToponym.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.collectionEventLocalisationToponymBindingSource, "Location1", true));
            this.textBoxToponym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxToponym.Location = new System.Drawing.Point(57, 76);
            this.textBoxToponym.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.textBoxToponym.Name = "textBoxToponym";
            this.textBoxToponym.ReadOnly = true;
            this.textBoxToponym.Size = new System.Drawing.Size(708, 20);
            this.textBoxToponym.TabIndex = 55;
            // 
            // collectionEventLocalisationToponymBindingSource
            // 
            this.collectionEventLocalisationToponymBindingSource.DataMember = "CollectionEventLocalisationToponym";
            this.collectionEventLocalisationToponymBindingSource.DataSource = this.dataSetFund;
            // 
            // textBoxMTB
            // 
            this.textBoxMTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMTB.Location = new System.Drawing.Point(646, 20);
            this.textBoxMTB.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.textBoxMTB.Name = "textBoxMTB";
            this.textBoxMTB.ReadOnly = true;
            this.textBoxMTB.Size = new System.Drawing.Size(119, 20);
            this.textBoxMTB.TabIndex = 56;
            // 
            // buttonEditMTB
            // 
            this.buttonEditMTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEditMTB.FlatAppearance.BorderSize = 0;
            this.buttonEditMTB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditMTB.Image = global::IxreZa.Properties.Resources.Edit;
            this.buttonEditMTB.Location = new System.Drawing.Point(768, 20);
            this.buttonEditMTB.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEditMTB.Name = "buttonEditMTB";
            this.buttonEditMTB.Size = new System.Drawing.Size(26, 23);
            this.buttonEditMTB.TabIndex = 57;
            this.buttonEditMTB.UseVisualStyleBackColor = true;
            this.buttonEditMTB.Click += new System.EventHandler(this.buttonEditMTB_Click);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.groupBoxDetails);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerNeue);
            this.splitContainerMain.Size = new System.Drawing.Size(800, 542);
            this.splitContainerMain.SplitterDistance = 404;
            this.splitContainerMain.TabIndex = 5;
            // 
            // splitContainerNeue
            // 
            this.splitContainerNeue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerNeue.Location = new System.Drawing.Point(0, 0);
            this.splitContainerNeue.Name = "splitContainerNeue";
            // 
            // splitContainerNeue.Panel1
            // 
            this.splitContainerNeue.Panel1.Controls.Add(this.groupBoxNeueBestimmung);
            // 
            // splitContainerNeue.Panel2
            // 
            this.splitContainerNeue.Panel2.Controls.Add(this.groupBoxNeuerStatus);
            this.splitContainerNeue.Size = new System.Drawing.Size(800, 134);
            this.splitContainerNeue.SplitterDistance = 266;
            this.splitContainerNeue.TabIndex = 0;
            // 
            // groupBoxNeueBestimmung
            // 
            this.groupBoxNeueBestimmung.Controls.Add(this.tableLayoutPanelNeueBestimmung);
            this.groupBoxNeueBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxNeueBestimmung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxNeueBestimmung.Location = new System.Drawing.Point(0, 0);
            this.groupBoxNeueBestimmung.Name = "groupBoxNeueBestimmung";
            this.groupBoxNeueBestimmung.Size = new System.Drawing.Size(266, 134);
            this.groupBoxNeueBestimmung.TabIndex = 3;
            this.groupBoxNeueBestimmung.TabStop = false;
            this.groupBoxNeueBestimmung.Text = "Neue Bestimmung";
            // 
            // tableLayoutPanelNeueBestimmung
            // 
            this.tableLayoutPanelNeueBestimmung.ColumnCount = 3;
            this.tableLayoutPanelNeueBestimmung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelNeueBestimmung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelNeueBestimmung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNeueBestimmung.Controls.Add(this.buttonNewIdent, 0, 3);
            this.tableLayoutPanelNeueBestimmung.Controls.Add(this.labelNewIdentNotes, 0, 2);
            this.tableLayoutPanelNeueBestimmung.Controls.Add(this.textBoxNewIdentNotes, 1, 2);
            this.tableLayoutPanelNeueBestimmung.Controls.Add(this.comboBoxNewIdent, 0, 0);
            this.tableLayoutPanelNeueBestimmung.Controls.Add(this.labelNewIdentifier, 0, 1);
            this.tableLayoutPanelNeueBestimmung.Controls.Add(this.textBoxNewIdentifier, 1, 1);
            this.tableLayoutPanelNeueBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNeueBestimmung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tableLayoutPanelNeueBestimmung.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelNeueBestimmung.Name = "tableLayoutPanelNeueBestimmung";
            this.tableLayoutPanelNeueBestimmung.RowCount = 4;
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNeueBestimmung.Size = new System.Drawing.Size(260, 115);
            this.tableLayoutPanelNeueBestimmung.TabIndex = 0;
            // 
            // buttonNewIdent
            // 
            this.buttonNewIdent.AutoSize = true;
            this.buttonNewIdent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan(this.buttonNewIdent, 2);
            this.buttonNewIdent.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonNewIdent.ForeColor = System.Drawing.Color.Blue;
            this.buttonNewIdent.Location = new System.Drawing.Point(3, 89);
            this.buttonNewIdent.Name = "buttonNewIdent";
            this.buttonNewIdent.Size = new System.Drawing.Size(62, 23);
            this.buttonNewIdent.TabIndex = 29;
            this.buttonNewIdent.Text = "Eintragen";
            this.buttonNewIdent.UseVisualStyleBackColor = true;
            this.buttonNewIdent.Click += new System.EventHandler(this.buttonNewIdent_Click);
            // 
            // labelNewIdentNotes
            // 
            this.labelNewIdentNotes.AutoSize = true;
            this.labelNewIdentNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNewIdentNotes.Location = new System.Drawing.Point(3, 49);
            this.labelNewIdentNotes.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this.labelNewIdentNotes.Name = "labelNewIdentNotes";
            this.labelNewIdentNotes.Size = new System.Drawing.Size(55, 37);
            this.labelNewIdentNotes.TabIndex = 30;
            this.labelNewIdentNotes.Text = "Anmerk.:";
            this.labelNewIdentNotes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNewIdentNotes
            // 
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan(this.textBoxNewIdentNotes, 2);
            this.textBoxNewIdentNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNewIdentNotes.Location = new System.Drawing.Point(58, 46);
            this.textBoxNewIdentNotes.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.textBoxNewIdentNotes.Multiline = true;
            this.textBoxNewIdentNotes.Name = "textBoxNewIdentNotes";
            this.textBoxNewIdentNotes.Size = new System.Drawing.Size(199, 37);
            this.textBoxNewIdentNotes.TabIndex = 28;
            // 
            // comboBoxNewIdent
            // 
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan(this.comboBoxNewIdent, 3);
            this.comboBoxNewIdent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxNewIdent.FormattingEnabled = true;
            this.comboBoxNewIdent.Location = new System.Drawing.Point(3, 3);
            this.comboBoxNewIdent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.comboBoxNewIdent.Name = "comboBoxNewIdent";
            this.comboBoxNewIdent.Size = new System.Drawing.Size(254, 21);
            this.comboBoxNewIdent.TabIndex = 27;
            this.comboBoxNewIdent.DropDown += new System.EventHandler(this.comboBoxNewIdent_DropDown);
            // 
            // labelNewIdentifier
            // 
            this.labelNewIdentifier.AutoSize = true;
            this.labelNewIdentifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNewIdentifier.Location = new System.Drawing.Point(0, 24);
            this.labelNewIdentifier.Margin = new System.Windows.Forms.Padding(0);
            this.labelNewIdentifier.Name = "labelNewIdentifier";
            this.labelNewIdentifier.Size = new System.Drawing.Size(58, 21);
            this.labelNewIdentifier.TabIndex = 32;
            this.labelNewIdentifier.Text = "Bestimmer:";
            this.labelNewIdentifier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNewIdentifier
            // 
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan(this.textBoxNewIdentifier, 2);
            this.textBoxNewIdentifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNewIdentifier.Location = new System.Drawing.Point(58, 25);
            this.textBoxNewIdentifier.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.textBoxNewIdentifier.Name = "textBoxNewIdentifier";
            this.textBoxNewIdentifier.Size = new System.Drawing.Size(199, 20);
            this.textBoxNewIdentifier.TabIndex = 33;
            // 
            // groupBoxNeuerStatus
            // 
            this.groupBoxNeuerStatus.Controls.Add(this.tableLayoutPanelNeuerStatus);
            this.groupBoxNeuerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxNeuerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxNeuerStatus.Location = new System.Drawing.Point(0, 0);
            this.groupBoxNeuerStatus.Name = "groupBoxNeuerStatus";
            this.groupBoxNeuerStatus.Size = new System.Drawing.Size(530, 134);
            this.groupBoxNeuerStatus.TabIndex = 4;
            this.groupBoxNeuerStatus.TabStop = false;
            this.groupBoxNeuerStatus.Text = "Neuer Status";
            // 
            // tableLayoutPanelNeuerStatus
            // 
            this.tableLayoutPanelNeuerStatus.ColumnCount = 3;
            this.tableLayoutPanelNeuerStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelNeuerStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelNeuerStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNeuerStatus.Controls.Add(this.buttonStatusNeu, 0, 2);
            this.tableLayoutPanelNeuerStatus.Controls.Add(this.labelStatusNeuNotes, 0, 1);
            this.tableLayoutPanelNeuerStatus.Controls.Add(this.textBoxStatusNeuNotes, 1, 1);
            this.tableLayoutPanelNeuerStatus.Controls.Add(this.comboBoxStatusNeu, 0, 0);
            this.tableLayoutPanelNeuerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNeuerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tableLayoutPanelNeuerStatus.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelNeuerStatus.Name = "tableLayoutPanelNeuerStatus";
            this.tableLayoutPanelNeuerStatus.RowCount = 3;
            this.tableLayoutPanelNeuerStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNeuerStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNeuerStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNeuerStatus.Size = new System.Drawing.Size(524, 115);
            this.tableLayoutPanelNeuerStatus.TabIndex = 0;
            // 
            // buttonStatusNeu
            // 
            this.buttonStatusNeu.AutoSize = true;
            this.buttonStatusNeu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelNeuerStatus.SetColumnSpan(this.buttonStatusNeu, 2);
            this.buttonStatusNeu.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonStatusNeu.ForeColor = System.Drawing.Color.Blue;
            this.buttonStatusNeu.Location = new System.Drawing.Point(3, 89);
            this.buttonStatusNeu.Name = "buttonStatusNeu";
            this.buttonStatusNeu.Size = new System.Drawing.Size(62, 23);
            this.buttonStatusNeu.TabIndex = 32;
            this.buttonStatusNeu.Text = "Eintragen";
            this.buttonStatusNeu.UseVisualStyleBackColor = true;
            this.buttonStatusNeu.Click += new System.EventHandler(this.buttonStatusNeu_Click);
            // 
            // labelStatusNeuNotes
            // 
            this.labelStatusNeuNotes.AutoSize = true;
            this.labelStatusNeuNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatusNeuNotes.Location = new System.Drawing.Point(3, 28);
            this.labelStatusNeuNotes.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this.labelStatusNeuNotes.Name = "labelStatusNeuNotes";
            this.labelStatusNeuNotes.Size = new System.Drawing.Size(49, 58);
            this.labelStatusNeuNotes.TabIndex = 35;
            this.labelStatusNeuNotes.Text = "Anmerk.:";
            // 
            // textBoxStatusNeuNotes
            // 
            this.tableLayoutPanelNeuerStatus.SetColumnSpan(this.textBoxStatusNeuNotes, 2);
            this.textBoxStatusNeuNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxStatusNeuNotes.Location = new System.Drawing.Point(52, 25);
            this.textBoxStatusNeuNotes.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.textBoxStatusNeuNotes.Multiline = true;
            this.textBoxStatusNeuNotes.Name = "textBoxStatusNeuNotes";
            this.textBoxStatusNeuNotes.Size = new System.Drawing.Size(469, 58);
            this.textBoxStatusNeuNotes.TabIndex = 34;
            // 
            // comboBoxStatusNeu
            // 
            this.tableLayoutPanelNeuerStatus.SetColumnSpan(this.comboBoxStatusNeu, 3);
            this.comboBoxStatusNeu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxStatusNeu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatusNeu.FormattingEnabled = true;
            this.comboBoxStatusNeu.Location = new System.Drawing.Point(3, 3);
            this.comboBoxStatusNeu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.comboBoxStatusNeu.Name = "comboBoxStatusNeu";
            this.comboBoxStatusNeu.Size = new System.Drawing.Size(518, 21);
            this.comboBoxStatusNeu.TabIndex = 33;
            this.comboBoxStatusNeu.DropDown += new System.EventHandler(this.comboBoxStatusNeu_DropDown);
            // 
            // collectionSpecimenTableAdapter
            // 
            this.collectionSpecimenTableAdapter.ClearBeforeFill = true;
            // 
            // collectionEventLocalisationToponymTableAdapter
            // 
            this.collectionEventLocalisationToponymTableAdapter.ClearBeforeFill = true;
            // 
            // collectionSpecimenReferenceTableAdapter
            // 
            this.collectionSpecimenReferenceTableAdapter.ClearBeforeFill = true;
            // 
            // lastIdentificationTableAdapter
            // 
            this.lastIdentificationTableAdapter.ClearBeforeFill = true;
            // 
            // collectionAgentTableAdapter
            // 
            this.collectionAgentTableAdapter.ClearBeforeFill = true;
            // 
            // identificationTableAdapter
            // 
            this.identificationTableAdapter.ClearBeforeFill = true;
            // 
            // collectionEventLocalisationTableAdapter
            // 
            this.collectionEventLocalisationTableAdapter.ClearBeforeFill = true;
            // 
            // collectionTableAdapter
            // 
            this.collectionTableAdapter.ClearBeforeFill = true;
            // 
            // identificationUnitAnalysis1TableAdapter
            // 
            this.identificationUnitAnalysis1TableAdapter.ClearBeforeFill = true;
            // 
            // identificationUnitAnalysisTableAdapter
            // 
            this.identificationUnitAnalysisTableAdapter.ClearBeforeFill = true;
            // 
            // labelTK
            // 
            this.labelTK.AutoSize = true;
            this.labelTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTK.Location = new System.Drawing.Point(588, 20);
            this.labelTK.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelTK.Name = "labelTK";
            this.labelTK.Size = new System.Drawing.Size(58, 23);
            this.labelTK.TabIndex = 58;
            this.labelTK.Text = "TK25/Q.:";
            this.labelTK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormKopieren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 570);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelDialog);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormKopieren";
            this.Text = "Datensatz kopieren oder neuen Datensatz anlegen";
            this.Load += new System.EventHandler(this.FormKopieren_Load);
            this.panelDialog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionEventBindingSource)).EndInit();
            this.groupBoxDetails.ResumeLayout(false);
            this.tableLayoutPanelDetails.ResumeLayout(false);
            this.tableLayoutPanelDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collectionSpecimenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionSpecimenReferenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastIdentificationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identificationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identificationUnitAnalysis1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identificationUnitAnalysisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionAgentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionEventLocalisationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionEventLocalisationToponymBindingSource)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerNeue.Panel1.ResumeLayout(false);
            this.splitContainerNeue.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerNeue)).EndInit();
            this.splitContainerNeue.ResumeLayout(false);
            this.groupBoxNeueBestimmung.ResumeLayout(false);
            this.tableLayoutPanelNeueBestimmung.ResumeLayout(false);
            this.tableLayoutPanelNeueBestimmung.PerformLayout();
            this.groupBoxNeuerStatus.ResumeLayout(false);
            this.tableLayoutPanelNeuerStatus.ResumeLayout(false);
            this.tableLayoutPanelNeuerStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
