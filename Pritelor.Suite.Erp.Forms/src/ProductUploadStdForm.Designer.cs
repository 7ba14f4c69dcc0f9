namespace Pritelor.Suite.Erp.Forms
{
  public partial class ProductUploadStdForm
  {
    private void InitializeComponent ()
    {
      this.components = new System.ComponentModel.Container();
      global::Pritelor.Api.Database.DataHelper _dataHelper1 = new global::Pritelor.Api.Database.DataHelper();
	  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductUploadStdForm));
	  global::Pritelor.Api.Database.DataHelper _dataHelper2 = new global::Pritelor.Api.Database.DataHelper();
      global::Pritelor.Api.Database.DataHelper _dataHelper3 = new global::Pritelor.Api.Database.DataHelper();
      global::Pritelor.Api.Database.DataHelper _dataHelper4 = new global::Pritelor.Api.Database.DataHelper();
      global::Pritelor.Api.Database.DataHelper _dataHelper5 = new global::Pritelor.Api.Database.DataHelper();
      this.loadButton = new System.Windows.Forms.Button();
      this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
      this.totalRecordsDataGrid = new Pritelor.Next.Windows.Forms.DataGrid ( this.components );
      this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
      this.addedAccountsDataGrid = new Pritelor.Next.Windows.Forms.DataGrid ( this.components );
      this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
      this.failRecordsDataGrid = new Pritelor.Next.Windows.Forms.DataGrid ( this.components );
      this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
      this.insertRecordsDataGrid = new Pritelor.Next.Windows.Forms.DataGrid ( this.components );
      this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
      this.updateRecordsDataGrid = new Pritelor.Next.Windows.Forms.DataGrid ( this.components );
      this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
      this.clasifyButton = new System.Windows.Forms.Button();
      this.saveButton = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.addLabel = new System.Windows.Forms.Label();
      this.updateLabel = new System.Windows.Forms.Label();
      this.failLabel = new System.Windows.Forms.Label();
      this.CloseButton = new System.Windows.Forms.Button();
      this.loadedLabel = new System.Windows.Forms.Label();
      this.addedAccountsLabel = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.modifiedAccountsLabel = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.cmbProds = new System.Windows.Forms.ComboBox();
      this.pnlLog = new System.Windows.Forms.Panel();
      this.txtLog = new System.Windows.Forms.RichTextBox();
      this.lblName = new System.Windows.Forms.Label();
      this.mskTxtVersionName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.mskTxtArea = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.btnHideLog = new System.Windows.Forms.Button();
      this.cmbProject = new Pritelor.Next.Windows.Forms.ComboBox();
      this.lblProyecto = new System.Windows.Forms.Label();
      this.lblAreaTotal = new System.Windows.Forms.Label();
      this.chckBoxVersion = new System.Windows.Forms.CheckBox();
      this.btnExportProducts = new System.Windows.Forms.Button();
      this.btnExportRecipes = new System.Windows.Forms.Button();
      this.saveFile = new System.Windows.Forms.SaveFileDialog();
      this.btnSupBrands = new System.Windows.Forms.Button();
      ( (System.ComponentModel.ISupportInitialize)( this.totalRecordsDataGrid ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.addedAccountsDataGrid ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.failRecordsDataGrid ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.insertRecordsDataGrid ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.updateRecordsDataGrid ) ).BeginInit();
      this.pnlLog.SuspendLayout();
      this.SuspendLayout();
      // 
      // loadButton
      // 
      this.loadButton.Location = new System.Drawing.Point(835, 9);
      this.loadButton.Name = "loadButton";
      this.loadButton.Size = new System.Drawing.Size(96, 27);
      this.loadButton.TabIndex = 0;
      this.loadButton.Text = "Cargar";
      this.loadButton.Click += new System.EventHandler(this.LoadButton_Click);
      // 
      // dataGridTableStyle4
      // 
      this.dataGridTableStyle4.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // totalRecordsDataGrid
      // 
      this.totalRecordsDataGrid.AllowExport = true;
      this.totalRecordsDataGrid.AllowImport = false;
      this.totalRecordsDataGrid.AllowNewRow = true;
      this.totalRecordsDataGrid.AllowPrint = false;
      this.totalRecordsDataGrid.BackgroundColor = System.Drawing.Color.LightGray;
      this.totalRecordsDataGrid.CaptionVisible = false;
      this.totalRecordsDataGrid.ColumnHashTable = null;
      _dataHelper1.BxsqlDocument = null;
      _dataHelper1.BxsqlFile = null;
      _dataHelper1.ConnectionType = global::Pritelor.Api.Database.ConnectionType.ODBC;
      _dataHelper1.ConnectionUrl = null;
      _dataHelper1.Description = null;
      _dataHelper1.QueryCommand = "";
      _dataHelper1.ResultSetMode = global::Pritelor.Api.Database.ResultSetMode.Values;
      _dataHelper1.Status = global::Pritelor.Api.Database.Status.Ready;
      this.totalRecordsDataGrid.DataHelper = _dataHelper1;
      this.totalRecordsDataGrid.DataMember = "";
      this.totalRecordsDataGrid.DefaultName = null;
      this.totalRecordsDataGrid.DeleteCommand = null;
      this.totalRecordsDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.totalRecordsDataGrid.InsertCommand = null;
      this.totalRecordsDataGrid.KeyColumnIndex = 0;
      this.totalRecordsDataGrid.Location = new System.Drawing.Point(19, 46);
      this.totalRecordsDataGrid.Name = "totalRecordsDataGrid";
      this.totalRecordsDataGrid.PrintTemplate = null;
      this.totalRecordsDataGrid.ReadOnly = true;
      this.totalRecordsDataGrid.RowHeadersVisible = false;
      this.totalRecordsDataGrid.SingleSelect = false;
      this.totalRecordsDataGrid.Size = new System.Drawing.Size(912, 93);
      this.totalRecordsDataGrid.SqlCommand = null;
      this.totalRecordsDataGrid.TabIndex = 1;
      this.totalRecordsDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle142,
            this.dataGridTableStyle137,
            this.dataGridTableStyle132,
            this.dataGridTableStyle127,
            this.dataGridTableStyle122,
            this.dataGridTableStyle117,
            this.dataGridTableStyle112,
            this.dataGridTableStyle107,
            this.dataGridTableStyle102,
            this.dataGridTableStyle97,
            this.dataGridTableStyle92,
            this.dataGridTableStyle87,
            this.dataGridTableStyle82,
            this.dataGridTableStyle77,
            this.dataGridTableStyle72,
            this.dataGridTableStyle67,
            this.dataGridTableStyle62,
            this.dataGridTableStyle57,
            this.dataGridTableStyle52,
            this.dataGridTableStyle47,
            this.dataGridTableStyle42,
            this.dataGridTableStyle37,
            this.dataGridTableStyle32,
            this.dataGridTableStyle27,
            this.dataGridTableStyle23,
            this.dataGridTableStyle19,
            this.dataGridTableStyle15,
            this.dataGridTableStyle11,
            this.dataGridTableStyle7,
            this.dataGridTableStyle4});
      this.totalRecordsDataGrid.UpdateCommand = null;
      this.totalRecordsDataGrid.UseCheckBoxColumn = false;
      this.totalRecordsDataGrid.VoidEdit = false;
      // 
      // dataGridTableStyle142
      // 
      this.dataGridTableStyle142.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle137
      // 
      this.dataGridTableStyle137.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle132
      // 
      this.dataGridTableStyle132.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle127
      // 
      this.dataGridTableStyle127.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle122
      // 
      this.dataGridTableStyle122.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle117
      // 
      this.dataGridTableStyle117.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle112
      // 
      this.dataGridTableStyle112.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle107
      // 
      this.dataGridTableStyle107.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle102
      // 
      this.dataGridTableStyle102.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle97
      // 
      this.dataGridTableStyle97.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle92
      // 
      this.dataGridTableStyle92.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle87
      // 
      this.dataGridTableStyle87.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle82
      // 
      this.dataGridTableStyle82.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle77
      // 
      this.dataGridTableStyle77.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle72
      // 
      this.dataGridTableStyle72.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle67
      // 
      this.dataGridTableStyle67.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle62
      // 
      this.dataGridTableStyle62.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle57
      // 
      this.dataGridTableStyle57.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle52
      // 
      this.dataGridTableStyle52.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle47
      // 
      this.dataGridTableStyle47.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle42
      // 
      this.dataGridTableStyle42.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle37
      // 
      this.dataGridTableStyle37.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle32
      // 
      this.dataGridTableStyle32.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle27
      // 
      this.dataGridTableStyle27.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle23
      // 
      this.dataGridTableStyle23.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle19
      // 
      this.dataGridTableStyle19.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle15
      // 
      this.dataGridTableStyle15.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle11
      // 
      this.dataGridTableStyle11.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle7
      // 
      this.dataGridTableStyle7.DataGrid = this.totalRecordsDataGrid;
      this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle31
      // 
      this.dataGridTableStyle31.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // addedAccountsDataGrid
      // 
      this.addedAccountsDataGrid.AllowExport = true;
      this.addedAccountsDataGrid.AllowImport = false;
      this.addedAccountsDataGrid.AllowNewRow = true;
      this.addedAccountsDataGrid.AllowPrint = false;
      this.addedAccountsDataGrid.BackgroundColor = System.Drawing.Color.LightGray;
      this.addedAccountsDataGrid.CaptionVisible = false;
      this.addedAccountsDataGrid.ColumnHashTable = null;
      _dataHelper2.BxsqlDocument = null;
      _dataHelper2.BxsqlFile = null;
      _dataHelper2.ConnectionType = global::Pritelor.Api.Database.ConnectionType.ODBC;
      _dataHelper2.ConnectionUrl = null;
      _dataHelper2.Description = null;
      _dataHelper2.QueryCommand = "";
      _dataHelper2.ResultSetMode = global::Pritelor.Api.Database.ResultSetMode.Values;
      _dataHelper2.Status = global::Pritelor.Api.Database.Status.Ready;
      this.addedAccountsDataGrid.DataHelper = _dataHelper2;
      this.addedAccountsDataGrid.DataMember = "";
      this.addedAccountsDataGrid.DefaultName = null;
      this.addedAccountsDataGrid.DeleteCommand = null;
      this.addedAccountsDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.addedAccountsDataGrid.InsertCommand = null;
      this.addedAccountsDataGrid.KeyColumnIndex = 0;
      this.addedAccountsDataGrid.Location = new System.Drawing.Point(19, 441);
      this.addedAccountsDataGrid.Name = "addedAccountsDataGrid";
      this.addedAccountsDataGrid.PrintTemplate = null;
      this.addedAccountsDataGrid.ReadOnly = true;
      this.addedAccountsDataGrid.RowHeadersVisible = false;
      this.addedAccountsDataGrid.SingleSelect = false;
      this.addedAccountsDataGrid.Size = new System.Drawing.Size(912, 67);
      this.addedAccountsDataGrid.SqlCommand = null;
      this.addedAccountsDataGrid.TabIndex = 16;
      this.addedAccountsDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle143,
            this.dataGridTableStyle141,
            this.dataGridTableStyle135,
            this.dataGridTableStyle129,
            this.dataGridTableStyle123,
            this.dataGridTableStyle121,
            this.dataGridTableStyle115,
            this.dataGridTableStyle109,
            this.dataGridTableStyle103,
            this.dataGridTableStyle101,
            this.dataGridTableStyle95,
            this.dataGridTableStyle89,
            this.dataGridTableStyle83,
            this.dataGridTableStyle81,
            this.dataGridTableStyle75,
            this.dataGridTableStyle69,
            this.dataGridTableStyle63,
            this.dataGridTableStyle61,
            this.dataGridTableStyle55,
            this.dataGridTableStyle49,
            this.dataGridTableStyle43,
            this.dataGridTableStyle39,
            this.dataGridTableStyle33,
            this.dataGridTableStyle1});
      this.addedAccountsDataGrid.UpdateCommand = null;
      this.addedAccountsDataGrid.UseCheckBoxColumn = false;
      this.addedAccountsDataGrid.VoidEdit = false;
      // 
      // dataGridTableStyle143
      // 
      this.dataGridTableStyle143.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle141
      // 
      this.dataGridTableStyle141.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle135
      // 
      this.dataGridTableStyle135.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle129
      // 
      this.dataGridTableStyle129.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle123
      // 
      this.dataGridTableStyle123.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle121
      // 
      this.dataGridTableStyle121.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle115
      // 
      this.dataGridTableStyle115.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle109
      // 
      this.dataGridTableStyle109.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle103
      // 
      this.dataGridTableStyle103.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle101
      // 
      this.dataGridTableStyle101.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle95
      // 
      this.dataGridTableStyle95.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle89
      // 
      this.dataGridTableStyle89.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle83
      // 
      this.dataGridTableStyle83.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle81
      // 
      this.dataGridTableStyle81.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle75
      // 
      this.dataGridTableStyle75.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle69
      // 
      this.dataGridTableStyle69.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle63
      // 
      this.dataGridTableStyle63.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle61
      // 
      this.dataGridTableStyle61.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle55
      // 
      this.dataGridTableStyle55.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle49
      // 
      this.dataGridTableStyle49.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle43
      // 
      this.dataGridTableStyle43.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle39
      // 
      this.dataGridTableStyle39.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle33
      // 
      this.dataGridTableStyle33.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle1
      // 
      this.dataGridTableStyle1.DataGrid = this.addedAccountsDataGrid;
      this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle2
      // 
      this.dataGridTableStyle2.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle3
      // 
      this.dataGridTableStyle3.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle5
      // 
      this.dataGridTableStyle5.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle9
      // 
      this.dataGridTableStyle9.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle10
      // 
      this.dataGridTableStyle10.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle12
      // 
      this.dataGridTableStyle12.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle17
      // 
      this.dataGridTableStyle17.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle22
      // 
      this.dataGridTableStyle22.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle26
      // 
      this.dataGridTableStyle26.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle28
      // 
      this.dataGridTableStyle28.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // failRecordsDataGrid
      // 
      this.failRecordsDataGrid.AllowExport = true;
      this.failRecordsDataGrid.AllowImport = false;
      this.failRecordsDataGrid.AllowNewRow = true;
      this.failRecordsDataGrid.AllowPrint = false;
      this.failRecordsDataGrid.BackgroundColor = System.Drawing.Color.LightGray;
      this.failRecordsDataGrid.CaptionVisible = false;
      this.failRecordsDataGrid.ColumnHashTable = null;
      _dataHelper3.BxsqlDocument = null;
      _dataHelper3.BxsqlFile = null;
      _dataHelper3.ConnectionType = global::Pritelor.Api.Database.ConnectionType.ODBC;
      _dataHelper3.ConnectionUrl = null;
      _dataHelper3.Description = null;
      _dataHelper3.QueryCommand = "";
      _dataHelper3.ResultSetMode = global::Pritelor.Api.Database.ResultSetMode.Values;
      _dataHelper3.Status = global::Pritelor.Api.Database.Status.Ready;
      this.failRecordsDataGrid.DataHelper = _dataHelper3;
      this.failRecordsDataGrid.DataMember = "";
      this.failRecordsDataGrid.DefaultName = null;
      this.failRecordsDataGrid.DeleteCommand = null;
      this.failRecordsDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.failRecordsDataGrid.InsertCommand = null;
      this.failRecordsDataGrid.KeyColumnIndex = 0;
      this.failRecordsDataGrid.Location = new System.Drawing.Point(19, 542);
      this.failRecordsDataGrid.Name = "failRecordsDataGrid";
      this.failRecordsDataGrid.PrintTemplate = null;
      this.failRecordsDataGrid.ReadOnly = true;
      this.failRecordsDataGrid.RowHeadersVisible = false;
      this.failRecordsDataGrid.SingleSelect = false;
      this.failRecordsDataGrid.Size = new System.Drawing.Size(912, 60);
      this.failRecordsDataGrid.SqlCommand = null;
      this.failRecordsDataGrid.TabIndex = 9;
      this.failRecordsDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle144,
            this.dataGridTableStyle138,
            this.dataGridTableStyle136,
            this.dataGridTableStyle130,
            this.dataGridTableStyle124,
            this.dataGridTableStyle118,
            this.dataGridTableStyle116,
            this.dataGridTableStyle110,
            this.dataGridTableStyle104,
            this.dataGridTableStyle98,
            this.dataGridTableStyle96,
            this.dataGridTableStyle90,
            this.dataGridTableStyle84,
            this.dataGridTableStyle78,
            this.dataGridTableStyle76,
            this.dataGridTableStyle70,
            this.dataGridTableStyle64,
            this.dataGridTableStyle58,
            this.dataGridTableStyle56,
            this.dataGridTableStyle50,
            this.dataGridTableStyle45,
            this.dataGridTableStyle40,
            this.dataGridTableStyle34,
            this.dataGridTableStyle2,
            this.dataGridTableStyle3,
            this.dataGridTableStyle5,
            this.dataGridTableStyle9,
            this.dataGridTableStyle10,
            this.dataGridTableStyle12});
      this.failRecordsDataGrid.UpdateCommand = null;
      this.failRecordsDataGrid.UseCheckBoxColumn = false;
      this.failRecordsDataGrid.VoidEdit = false;
      // 
      // dataGridTableStyle144
      // 
      this.dataGridTableStyle144.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle138
      // 
      this.dataGridTableStyle138.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle136
      // 
      this.dataGridTableStyle136.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle130
      // 
      this.dataGridTableStyle130.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle124
      // 
      this.dataGridTableStyle124.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle118
      // 
      this.dataGridTableStyle118.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle116
      // 
      this.dataGridTableStyle116.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle110
      // 
      this.dataGridTableStyle110.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle104
      // 
      this.dataGridTableStyle104.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle98
      // 
      this.dataGridTableStyle98.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle96
      // 
      this.dataGridTableStyle96.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle90
      // 
      this.dataGridTableStyle90.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle84
      // 
      this.dataGridTableStyle84.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle78
      // 
      this.dataGridTableStyle78.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle76
      // 
      this.dataGridTableStyle76.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle70
      // 
      this.dataGridTableStyle70.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle64
      // 
      this.dataGridTableStyle64.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle58
      // 
      this.dataGridTableStyle58.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle56
      // 
      this.dataGridTableStyle56.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle50
      // 
      this.dataGridTableStyle50.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle45
      // 
      this.dataGridTableStyle45.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle40
      // 
      this.dataGridTableStyle40.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle34
      // 
      this.dataGridTableStyle34.DataGrid = this.failRecordsDataGrid;
      this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // insertRecordsDataGrid
      // 
      this.insertRecordsDataGrid.AllowExport = true;
      this.insertRecordsDataGrid.AllowImport = false;
      this.insertRecordsDataGrid.AllowNewRow = true;
      this.insertRecordsDataGrid.AllowPrint = false;
      this.insertRecordsDataGrid.BackgroundColor = System.Drawing.Color.LightGray;
      this.insertRecordsDataGrid.CaptionVisible = false;
      this.insertRecordsDataGrid.ColumnHashTable = null;
      _dataHelper4.BxsqlDocument = null;
      _dataHelper4.BxsqlFile = null;
      _dataHelper4.ConnectionType = global::Pritelor.Api.Database.ConnectionType.ODBC;
      _dataHelper4.ConnectionUrl = null;
      _dataHelper4.Description = null;
      _dataHelper4.QueryCommand = "";
      _dataHelper4.ResultSetMode = global::Pritelor.Api.Database.ResultSetMode.Values;
      _dataHelper4.Status = global::Pritelor.Api.Database.Status.Ready;
      this.insertRecordsDataGrid.DataHelper = _dataHelper4;
      this.insertRecordsDataGrid.DataMember = "";
      this.insertRecordsDataGrid.DefaultName = null;
      this.insertRecordsDataGrid.DeleteCommand = null;
      this.insertRecordsDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.insertRecordsDataGrid.InsertCommand = null;
      this.insertRecordsDataGrid.KeyColumnIndex = 0;
      this.insertRecordsDataGrid.Location = new System.Drawing.Point(16, 171);
      this.insertRecordsDataGrid.Name = "insertRecordsDataGrid";
      this.insertRecordsDataGrid.PrintTemplate = null;
      this.insertRecordsDataGrid.ReadOnly = true;
      this.insertRecordsDataGrid.RowHeadersVisible = false;
      this.insertRecordsDataGrid.SingleSelect = false;
      this.insertRecordsDataGrid.Size = new System.Drawing.Size(912, 88);
      this.insertRecordsDataGrid.SqlCommand = null;
      this.insertRecordsDataGrid.TabIndex = 3;
      this.insertRecordsDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle145,
            this.dataGridTableStyle139,
            this.dataGridTableStyle133,
            this.dataGridTableStyle131,
            this.dataGridTableStyle125,
            this.dataGridTableStyle119,
            this.dataGridTableStyle113,
            this.dataGridTableStyle111,
            this.dataGridTableStyle105,
            this.dataGridTableStyle99,
            this.dataGridTableStyle93,
            this.dataGridTableStyle91,
            this.dataGridTableStyle85,
            this.dataGridTableStyle79,
            this.dataGridTableStyle73,
            this.dataGridTableStyle71,
            this.dataGridTableStyle65,
            this.dataGridTableStyle59,
            this.dataGridTableStyle53,
            this.dataGridTableStyle51,
            this.dataGridTableStyle44,
            this.dataGridTableStyle38,
            this.dataGridTableStyle36,
            this.dataGridTableStyle30,
            this.dataGridTableStyle25,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle13,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6});
      this.insertRecordsDataGrid.UpdateCommand = null;
      this.insertRecordsDataGrid.UseCheckBoxColumn = false;
      this.insertRecordsDataGrid.VoidEdit = false;
      // 
      // dataGridTableStyle145
      // 
      this.dataGridTableStyle145.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle139
      // 
      this.dataGridTableStyle139.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle133
      // 
      this.dataGridTableStyle133.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle131
      // 
      this.dataGridTableStyle131.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle125
      // 
      this.dataGridTableStyle125.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle119
      // 
      this.dataGridTableStyle119.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle113
      // 
      this.dataGridTableStyle113.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle111
      // 
      this.dataGridTableStyle111.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle105
      // 
      this.dataGridTableStyle105.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle99
      // 
      this.dataGridTableStyle99.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle93
      // 
      this.dataGridTableStyle93.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle91
      // 
      this.dataGridTableStyle91.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle85
      // 
      this.dataGridTableStyle85.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle79
      // 
      this.dataGridTableStyle79.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle73
      // 
      this.dataGridTableStyle73.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle71
      // 
      this.dataGridTableStyle71.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle65
      // 
      this.dataGridTableStyle65.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle59
      // 
      this.dataGridTableStyle59.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle53
      // 
      this.dataGridTableStyle53.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle51
      // 
      this.dataGridTableStyle51.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle44
      // 
      this.dataGridTableStyle44.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle38
      // 
      this.dataGridTableStyle38.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle36
      // 
      this.dataGridTableStyle36.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle30
      // 
      this.dataGridTableStyle30.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle25
      // 
      this.dataGridTableStyle25.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle20
      // 
      this.dataGridTableStyle20.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle18
      // 
      this.dataGridTableStyle18.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle13
      // 
      this.dataGridTableStyle13.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle8
      // 
      this.dataGridTableStyle8.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle6
      // 
      this.dataGridTableStyle6.DataGrid = this.insertRecordsDataGrid;
      this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // updateRecordsDataGrid
      // 
      this.updateRecordsDataGrid.AllowExport = true;
      this.updateRecordsDataGrid.AllowImport = false;
      this.updateRecordsDataGrid.AllowNewRow = true;
      this.updateRecordsDataGrid.AllowPrint = false;
      this.updateRecordsDataGrid.BackgroundColor = System.Drawing.Color.LightGray;
      this.updateRecordsDataGrid.CaptionVisible = false;
      this.updateRecordsDataGrid.ColumnHashTable = null;
      _dataHelper5.BxsqlDocument = null;
      _dataHelper5.BxsqlFile = null;
      _dataHelper5.ConnectionType = global::Pritelor.Api.Database.ConnectionType.ODBC;
      _dataHelper5.ConnectionUrl = null;
      _dataHelper5.Description = null;
      _dataHelper5.QueryCommand = "";
      _dataHelper5.ResultSetMode = global::Pritelor.Api.Database.ResultSetMode.Values;
      _dataHelper5.Status = global::Pritelor.Api.Database.Status.Ready;
      this.updateRecordsDataGrid.DataHelper = _dataHelper5;
      this.updateRecordsDataGrid.DataMember = "";
      this.updateRecordsDataGrid.DefaultName = null;
      this.updateRecordsDataGrid.DeleteCommand = null;
      this.updateRecordsDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.updateRecordsDataGrid.InsertCommand = null;
      this.updateRecordsDataGrid.KeyColumnIndex = 0;
      this.updateRecordsDataGrid.Location = new System.Drawing.Point(19, 293);
      this.updateRecordsDataGrid.Name = "updateRecordsDataGrid";
      this.updateRecordsDataGrid.PrintTemplate = null;
      this.updateRecordsDataGrid.ReadOnly = true;
      this.updateRecordsDataGrid.RowHeadersVisible = false;
      this.updateRecordsDataGrid.SingleSelect = false;
      this.updateRecordsDataGrid.Size = new System.Drawing.Size(912, 93);
      this.updateRecordsDataGrid.SqlCommand = null;
      this.updateRecordsDataGrid.TabIndex = 4;
      this.updateRecordsDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle146,
            this.dataGridTableStyle140,
            this.dataGridTableStyle134,
            this.dataGridTableStyle128,
            this.dataGridTableStyle126,
            this.dataGridTableStyle120,
            this.dataGridTableStyle114,
            this.dataGridTableStyle108,
            this.dataGridTableStyle106,
            this.dataGridTableStyle100,
            this.dataGridTableStyle94,
            this.dataGridTableStyle88,
            this.dataGridTableStyle86,
            this.dataGridTableStyle80,
            this.dataGridTableStyle74,
            this.dataGridTableStyle68,
            this.dataGridTableStyle66,
            this.dataGridTableStyle60,
            this.dataGridTableStyle54,
            this.dataGridTableStyle48,
            this.dataGridTableStyle46,
            this.dataGridTableStyle41,
            this.dataGridTableStyle35,
            this.dataGridTableStyle29,
            this.dataGridTableStyle24,
            this.dataGridTableStyle21,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle17,
            this.dataGridTableStyle22,
            this.dataGridTableStyle26,
            this.dataGridTableStyle28,
            this.dataGridTableStyle31});
      this.updateRecordsDataGrid.UpdateCommand = null;
      this.updateRecordsDataGrid.UseCheckBoxColumn = false;
      this.updateRecordsDataGrid.VoidEdit = false;
      // 
      // dataGridTableStyle146
      // 
      this.dataGridTableStyle146.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle140
      // 
      this.dataGridTableStyle140.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle134
      // 
      this.dataGridTableStyle134.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle128
      // 
      this.dataGridTableStyle128.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle126
      // 
      this.dataGridTableStyle126.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle120
      // 
      this.dataGridTableStyle120.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle114
      // 
      this.dataGridTableStyle114.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle108
      // 
      this.dataGridTableStyle108.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle106
      // 
      this.dataGridTableStyle106.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle100
      // 
      this.dataGridTableStyle100.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle94
      // 
      this.dataGridTableStyle94.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle88
      // 
      this.dataGridTableStyle88.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle86
      // 
      this.dataGridTableStyle86.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle80
      // 
      this.dataGridTableStyle80.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle74
      // 
      this.dataGridTableStyle74.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle68
      // 
      this.dataGridTableStyle68.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle66
      // 
      this.dataGridTableStyle66.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle60
      // 
      this.dataGridTableStyle60.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle54
      // 
      this.dataGridTableStyle54.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle48
      // 
      this.dataGridTableStyle48.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle46
      // 
      this.dataGridTableStyle46.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle41
      // 
      this.dataGridTableStyle41.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle35
      // 
      this.dataGridTableStyle35.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle29
      // 
      this.dataGridTableStyle29.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle24
      // 
      this.dataGridTableStyle24.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle21
      // 
      this.dataGridTableStyle21.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle16
      // 
      this.dataGridTableStyle16.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle14
      // 
      this.dataGridTableStyle14.DataGrid = this.updateRecordsDataGrid;
      this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // clasifyButton
      // 
      this.clasifyButton.Enabled = false;
      this.clasifyButton.Location = new System.Drawing.Point(835, 142);
      this.clasifyButton.Name = "clasifyButton";
      this.clasifyButton.Size = new System.Drawing.Size(96, 26);
      this.clasifyButton.TabIndex = 2;
      this.clasifyButton.Text = "Clasificar";
      this.clasifyButton.Click += new System.EventHandler(this.ClasifyButton_Click);
      // 
      // saveButton
      // 
      this.saveButton.Enabled = false;
      this.saveButton.Location = new System.Drawing.Point(835, 388);
      this.saveButton.Name = "saveButton";
      this.saveButton.Size = new System.Drawing.Size(96, 26);
      this.saveButton.TabIndex = 5;
      this.saveButton.Text = "Guardar";
      this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
      // 
      // label1
      // 
      this.label1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.label1.Location = new System.Drawing.Point(19, 28);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(120, 18);
      this.label1.TabIndex = 6;
      this.label1.Text = "Productos cargados";
      // 
      // label2
      // 
      this.label2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.label2.Location = new System.Drawing.Point(19, 149);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(120, 19);
      this.label2.TabIndex = 7;
      this.label2.Text = "Productos a agregar";
      // 
      // label3
      // 
      this.label3.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.label3.Location = new System.Drawing.Point(19, 270);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(135, 19);
      this.label3.TabIndex = 8;
      this.label3.Text = "Productos a actualizar";
      // 
      // label4
      // 
      this.label4.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.label4.Location = new System.Drawing.Point(19, 520);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(135, 19);
      this.label4.TabIndex = 10;
      this.label4.Text = "Registros fallidos";
      // 
      // addLabel
      // 
      this.addLabel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.addLabel.Location = new System.Drawing.Point(134, 147);
      this.addLabel.Name = "addLabel";
      this.addLabel.Size = new System.Drawing.Size(120, 19);
      this.addLabel.TabIndex = 11;
      // 
      // updateLabel
      // 
      this.updateLabel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.updateLabel.Location = new System.Drawing.Point(144, 271);
      this.updateLabel.Name = "updateLabel";
      this.updateLabel.Size = new System.Drawing.Size(120, 19);
      this.updateLabel.TabIndex = 12;
      // 
      // failLabel
      // 
      this.failLabel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.failLabel.Location = new System.Drawing.Point(156, 520);
      this.failLabel.Name = "failLabel";
      this.failLabel.Size = new System.Drawing.Size(162, 19);
      this.failLabel.TabIndex = 13;
      // 
      // CloseButton
      // 
      this.CloseButton.Location = new System.Drawing.Point(835, 606);
      this.CloseButton.Name = "CloseButton";
      this.CloseButton.Size = new System.Drawing.Size(96, 27);
      this.CloseButton.TabIndex = 14;
      this.CloseButton.Text = "Salir";
      this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
      // 
      // loadedLabel
      // 
      this.loadedLabel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.loadedLabel.Location = new System.Drawing.Point(144, 27);
      this.loadedLabel.Name = "loadedLabel";
      this.loadedLabel.Size = new System.Drawing.Size(120, 19);
      this.loadedLabel.TabIndex = 15;
      // 
      // addedAccountsLabel
      // 
      this.addedAccountsLabel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.addedAccountsLabel.Location = new System.Drawing.Point(408, 423);
      this.addedAccountsLabel.Name = "addedAccountsLabel";
      this.addedAccountsLabel.Size = new System.Drawing.Size(128, 19);
      this.addedAccountsLabel.TabIndex = 18;
      // 
      // label6
      // 
      this.label6.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.label6.Location = new System.Drawing.Point(264, 422);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(135, 19);
      this.label6.TabIndex = 17;
      this.label6.Text = "Productos Agregadas";
      // 
      // modifiedAccountsLabel
      // 
      this.modifiedAccountsLabel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.modifiedAccountsLabel.Location = new System.Drawing.Point(688, 421);
      this.modifiedAccountsLabel.Name = "modifiedAccountsLabel";
      this.modifiedAccountsLabel.Size = new System.Drawing.Size(128, 19);
      this.modifiedAccountsLabel.TabIndex = 20;
      // 
      // label7
      // 
      this.label7.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.label7.Location = new System.Drawing.Point(544, 422);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(135, 19);
      this.label7.TabIndex = 19;
      this.label7.Text = "Productos Modificados";
      // 
      // label8
      // 
      this.label8.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.label8.Location = new System.Drawing.Point(16, 420);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(160, 19);
      this.label8.TabIndex = 21;
      this.label8.Text = "Catalogos Creados";
      // 
      // cmbProds
      // 
      this.cmbProds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbProds.Items.AddRange(new object[] {
            "Cargar Productos",
            "Cargar Recetas"});
      this.cmbProds.Location = new System.Drawing.Point(345, 11);
      this.cmbProds.Name = "cmbProds";
      this.cmbProds.Size = new System.Drawing.Size(192, 21);
      this.cmbProds.TabIndex = 22;
      this.cmbProds.SelectedIndexChanged += new System.EventHandler(this.cmbProds_SelectedIndexChanged);
      // 
      // pnlLog
      // 
      this.pnlLog.Controls.Add(this.txtLog);
      this.pnlLog.Location = new System.Drawing.Point(16, 8);
      this.pnlLog.Name = "pnlLog";
      this.pnlLog.Size = new System.Drawing.Size(920, 594);
      this.pnlLog.TabIndex = 23;
      this.pnlLog.Visible = false;
      // 
      // txtLog
      // 
      this.txtLog.Location = new System.Drawing.Point(8, 6);
      this.txtLog.Name = "txtLog";
      this.txtLog.Size = new System.Drawing.Size(904, 588);
      this.txtLog.TabIndex = 0;
      this.txtLog.Text = "";
      // 
      // lblName
      // 
      this.lblName.AutoSize = true;
      this.lblName.Location = new System.Drawing.Point(558, 391);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(44, 13);
      this.lblName.TabIndex = 13;
      this.lblName.Text = "Nombre";
      // 
      // mskTxtVersionName
      // 
      this.mskTxtVersionName.AllowBlank = true;
      this.mskTxtVersionName.AllowQuotes = false;
      this.mskTxtVersionName.Enabled = false;
      this.mskTxtVersionName.ExpErrorMessage = "";
      this.mskTxtVersionName.Expression = "";
      this.mskTxtVersionName.ForceValidation = false;
      this.mskTxtVersionName.Location = new System.Drawing.Point(612, 390);
      this.mskTxtVersionName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtVersionName.Max = 1.7976931348623157E+308;
      this.mskTxtVersionName.Min = 0;
      this.mskTxtVersionName.Name = "mskTxtVersionName";
      this.mskTxtVersionName.RangeValidator = false;
      this.mskTxtVersionName.Size = new System.Drawing.Size(194, 20);
      this.mskTxtVersionName.TabIndex = 12;
      // 
      // mskTxtArea
      // 
      this.mskTxtArea.AllowBlank = true;
      this.mskTxtArea.AllowQuotes = false;
      this.mskTxtArea.ExpErrorMessage = "";
      this.mskTxtArea.Expression = "";
      this.mskTxtArea.ForceValidation = false;
      this.mskTxtArea.Location = new System.Drawing.Point(698, 10);
      this.mskTxtArea.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtArea.Max = 1.7976931348623157E+308;
      this.mskTxtArea.Min = 0;
      this.mskTxtArea.Name = "mskTxtArea";
      this.mskTxtArea.RangeValidator = false;
      this.mskTxtArea.Size = new System.Drawing.Size(100, 20);
      this.mskTxtArea.TabIndex = 13;
      // 
      // btnHideLog
      // 
      this.btnHideLog.Location = new System.Drawing.Point(722, 606);
      this.btnHideLog.Name = "btnHideLog";
      this.btnHideLog.Size = new System.Drawing.Size(96, 27);
      this.btnHideLog.TabIndex = 24;
      this.btnHideLog.Text = "Esconder Log";
      this.btnHideLog.Click += new System.EventHandler(this.btnHideLog_Click);
      // 
      // cmbProject
      // 
      this.cmbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbProject.FormattingEnabled = true;
      this.cmbProject.Items.AddRange(new object[] {
            "Cargar Productos",
            "Cargar Recetas"});
      this.cmbProject.Location = new System.Drawing.Point(351, 11);
      this.cmbProject.Name = "cmbProject";
      this.cmbProject.Size = new System.Drawing.Size(186, 21);
      this.cmbProject.TabIndex = 1;
      // 
      // lblProyecto
      // 
      this.lblProyecto.AutoSize = true;
      this.lblProyecto.Location = new System.Drawing.Point(285, 15);
      this.lblProyecto.Name = "lblProyecto";
      this.lblProyecto.Size = new System.Drawing.Size(48, 13);
      this.lblProyecto.TabIndex = 12;
      this.lblProyecto.Text = "Empresa";
      // 
      // lblAreaTotal
      // 
      this.lblAreaTotal.AutoSize = true;
      this.lblAreaTotal.Location = new System.Drawing.Point(542, 13);
      this.lblAreaTotal.Name = "lblAreaTotal";
      this.lblAreaTotal.Size = new System.Drawing.Size(154, 13);
      this.lblAreaTotal.TabIndex = 12;
      this.lblAreaTotal.Text = "Área Total de locales cargados";
      // 
      // chckBoxVersion
      // 
      this.chckBoxVersion.AutoSize = true;
      this.chckBoxVersion.Location = new System.Drawing.Point(448, 389);
      this.chckBoxVersion.Name = "chckBoxVersion";
      this.chckBoxVersion.Size = new System.Drawing.Size(101, 17);
      this.chckBoxVersion.TabIndex = 15;
      this.chckBoxVersion.Text = "Guardar versión";
      this.chckBoxVersion.UseVisualStyleBackColor = true;
      this.chckBoxVersion.CheckedChanged += new System.EventHandler(this.chckBoxVersion_CheckedChanged);
      // 
      // btnExportProducts
      // 
      this.btnExportProducts.Location = new System.Drawing.Point(16, 606);
      this.btnExportProducts.Name = "btnExportProducts";
      this.btnExportProducts.Size = new System.Drawing.Size(123, 23);
      this.btnExportProducts.TabIndex = 25;
      this.btnExportProducts.Text = "Exportar Productos";
      this.btnExportProducts.UseVisualStyleBackColor = true;
      this.btnExportProducts.Click += new System.EventHandler(this.btnExportProducts_Click);
      // 
      // btnExportRecipes
      // 
      this.btnExportRecipes.Location = new System.Drawing.Point(147, 606);
      this.btnExportRecipes.Name = "btnExportRecipes";
      this.btnExportRecipes.Size = new System.Drawing.Size(123, 23);
      this.btnExportRecipes.TabIndex = 26;
      this.btnExportRecipes.Text = "Exportar Recetas";
      this.btnExportRecipes.UseVisualStyleBackColor = true;
      this.btnExportRecipes.Click += new System.EventHandler(this.btnExportRecipes_Click);
      // 
      // saveFile
      // 
      this.saveFile.Filter = "csv files (*.csv)|*.csv";
      this.saveFile.Title = "productos.csv";
	  this.saveFile.FileName = "productos.csv";
      // 
      // btnSupBrands
      // 
      this.btnSupBrands.Location = new System.Drawing.Point(276, 606);
      this.btnSupBrands.Name = "btnSupBrands";
      this.btnSupBrands.Size = new System.Drawing.Size(123, 23);
      this.btnSupBrands.TabIndex = 27;
      this.btnSupBrands.Text = "Prov y Marcas";
      this.btnSupBrands.UseVisualStyleBackColor = true;
      this.btnSupBrands.Click += new System.EventHandler(this.btnSupBrands_Click);
      // 
      // ProductUploadStdForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(942, 631);
      this.Controls.Add(this.btnSupBrands);
      this.Controls.Add(this.btnExportRecipes);
      this.Controls.Add(this.btnExportProducts);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.mskTxtVersionName);
      this.Controls.Add(this.chckBoxVersion);
      this.Controls.Add(this.mskTxtArea);
      this.Controls.Add(this.lblAreaTotal);
      this.Controls.Add(this.lblProyecto);
      this.Controls.Add(this.btnHideLog);
      this.Controls.Add(this.cmbProds);
      this.Controls.Add(this.addLabel);
      this.Controls.Add(this.cmbProject);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.modifiedAccountsLabel);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.addedAccountsLabel);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.addedAccountsDataGrid);
      this.Controls.Add(this.loadedLabel);
      this.Controls.Add(this.CloseButton);
      this.Controls.Add(this.failLabel);
      this.Controls.Add(this.updateLabel);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.failRecordsDataGrid);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.saveButton);
      this.Controls.Add(this.updateRecordsDataGrid);
      this.Controls.Add(this.insertRecordsDataGrid);
      this.Controls.Add(this.clasifyButton);
      this.Controls.Add(this.totalRecordsDataGrid);
      this.Controls.Add(this.loadButton);
      this.Controls.Add(this.pnlLog);
      this.MaximumSize = new System.Drawing.Size(958, 670);
      this.MinimumSize = new System.Drawing.Size(958, 670);
      this.Name = "ProductUploadStdForm";
      this.Text = "Carga de Productos y Recetas";
      this.Load += new System.EventHandler(this.ProductUploadStdForm_Load);
      ( (System.ComponentModel.ISupportInitialize)( this.totalRecordsDataGrid ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.addedAccountsDataGrid ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.failRecordsDataGrid ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.insertRecordsDataGrid ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.updateRecordsDataGrid ) ).EndInit();
      this.pnlLog.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
