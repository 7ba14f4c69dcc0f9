#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms
{
    public partial class TransactionStdForm : Pritelor.Suite.Forms.TemplateForm
    {
		void InitializeComponentPart4()
		{
			this.dgdAdmnProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																							this.dataGridTableStyle292,
																							this.dataGridTableStyle286,
																							this.dataGridTableStyle276,
																							this.dataGridTableStyle265,
																							this.dataGridTableStyle255,
																							this.dataGridTableStyle249,
																							this.dataGridTableStyle239,
																							this.dataGridTableStyle233,
																							this.dataGridTableStyle223,
																							this.dataGridTableStyle217,
																							this.dataGridTableStyle207,
																							this.dataGridTableStyle201,
																							this.dataGridTableStyle191,
																							this.dataGridTableStyle185,
																							this.dataGridTableStyle174,
																							this.dataGridTableStyle165,
																							this.dataGridTableStyle159,
																							this.dataGridTableStyle157,
																							this.dataGridTableStyle151,
																							this.dataGridTableStyle149,
																							this.dataGridTableStyle143,
																							this.dataGridTableStyle141,
																							this.dataGridTableStyle135,
																							this.dataGridTableStyle130,
																							this.dataGridTableStyle128,
																							this.dataGridTableStyle126,
																							this.dataGridTableStyle124,
																							this.dataGridTableStyle125,
																							this.dataGridTableStyle119,
																							this.dataGridTableStyle121,
																							this.dataGridTableStyle118,
																							this.dataGridTableStyle116,
																							this.dataGridTableStyle114,
																							this.dataGridTableStyle112,
																							this.dataGridTableStyle110,
																							this.dataGridTableStyle108,
																							this.dataGridTableStyle106,
																							this.dataGridTableStyle102,
																							this.dataGridTableStyle100,
																							this.dataGridTableStyle98,
																							this.dataGridTableStyle96,
																							this.dataGridTableStyle92,
																							this.dataGridTableStyle94,
																							this.dataGridTableStyle90,
																							this.dataGridTableStyle88,
																							this.dataGridTableStyle86,
																							this.dataGridTableStyle84,
																							this.dataGridTableStyle78,
																							this.dataGridTableStyle82,
																							this.dataGridTableStyle80,
																							this.dataGridTableStyle76,
																							this.dataGridTableStyle74,
																							this.dataGridTableStyle72,
																							this.dataGridTableStyle70,
																							this.dataGridTableStyle68,
																							this.dataGridTableStyle66,
																							this.dataGridTableStyle64,
																							this.dataGridTableStyle62,
																							this.dataGridTableStyle60,
																							this.dataGridTableStyle58,
																							this.dataGridTableStyle56,
																							this.dataGridTableStyle54,
																							this.dataGridTableStyle50,
																							this.dataGridTableStyle48,
																							this.dataGridTableStyle46,
																							this.dataGridTableStyle44,
																							this.dataGridTableStyle42,
																							this.dataGridTableStyle40,
																							this.dataGridTableStyle95,
																							this.dataGridTableStyle97,
																							this.dataGridTableStyle99,
																							this.dataGridTableStyle103,
																							this.dataGridTableStyle105,
																							this.dataGridTableStyle107,
																							this.dataGridTableStyle109,
																							this.dataGridTableStyle111,
																							this.dataGridTableStyle113,
																							this.dataGridTableStyle115,
																							this.dataGridTableStyle117,
																							this.dataGridTableStyle120,
																							this.dataGridTableStyle122,
																							this.dataGridTableStyle129,
																							this.dataGridTableStyle131,
																							this.dataGridTableStyle132,
																							this.dataGridTableStyle133,
																							this.dataGridTableStyle136,
																							this.dataGridTableStyle139,
																							this.dataGridTableStyle144,
																							this.dataGridTableStyle147,
																							this.dataGridTableStyle152,
																							this.dataGridTableStyle155,
																							this.dataGridTableStyle160,
																							this.dataGridTableStyle163,
																							this.dataGridTableStyle166,
																							this.dataGridTableStyle167,
																							this.dataGridTableStyle168,
																							this.dataGridTableStyle169});
			this.dgdAdmnProductDetail.UpdateCommand = null;
			this.dgdAdmnProductDetail.UseCheckBoxColumn = false;
			this.dgdAdmnProductDetail.VoidEdit = false;
			this.dataGridTableStyle292.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle292.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle286.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle276.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle265.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle265.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle255.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle249.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle239.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle233.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle233.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle223.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle217.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle217.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle207.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle201.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle191.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle185.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle174.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle165.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle159.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle157.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle151.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle149.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle143.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle141.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle135.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle130.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle128.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle126.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle124.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle119.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle78.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBox2.Location = new System.Drawing.Point(24, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(736, 4);
			this.groupBox2.TabIndex = 64;
			this.groupBox2.TabStop = false;
			this.dgdDetProductListTotalsTemp.AllowExport = true;
			this.dgdDetProductListTotalsTemp.AllowImport = false;
			this.dgdDetProductListTotalsTemp.AllowNewRow = true;
			this.dgdDetProductListTotalsTemp.AllowPrint = false;
			this.dgdDetProductListTotalsTemp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dgdDetProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetProductListTotalsTemp.CaptionVisible = false;
			this.dgdDetProductListTotalsTemp.ColumnHashTable = null;
			this.dgdDetProductListTotalsTemp.DataHelper = new Pritelor.Api.Database.DataHelper { BxsqlDocument = null, BxsqlFile = null, ConnectionType = Pritelor.Api.Database.ConnectionType.Network, ConnectionUrl = null, Description = null, QueryCommand = "", ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward, Status = Pritelor.Api.Database.Status.Active };
			this.dgdDetProductListTotalsTemp.DataMember = "";
			this.dgdDetProductListTotalsTemp.DefaultName = null;
			this.dgdDetProductListTotalsTemp.DeleteCommand = null;
			this.dgdDetProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetProductListTotalsTemp.InsertCommand = null;
			this.dgdDetProductListTotalsTemp.KeyColumnIndex = 0;
			this.dgdDetProductListTotalsTemp.Location = new System.Drawing.Point(16, 255);
			this.dgdDetProductListTotalsTemp.Name = "dgdDetProductListTotalsTemp";
			this.dgdDetProductListTotalsTemp.PrintTemplate = null;
			this.dgdDetProductListTotalsTemp.ReadOnly = true;
			this.dgdDetProductListTotalsTemp.SingleSelect = false;
			this.dgdDetProductListTotalsTemp.Size = new System.Drawing.Size(751, 47);
			this.dgdDetProductListTotalsTemp.SqlCommand = null;
			this.dgdDetProductListTotalsTemp.TabIndex = 1;
			this.dgdDetProductListTotalsTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																							this.dataGridTableStyle293,
																							this.dataGridTableStyle281,
																							this.dataGridTableStyle277,
																							this.dataGridTableStyle260,
																							this.dataGridTableStyle256,
																							this.dataGridTableStyle244,
																							this.dataGridTableStyle240,
																							this.dataGridTableStyle228,
																							this.dataGridTableStyle224,
																							this.dataGridTableStyle212,
																							this.dataGridTableStyle208,
																							this.dataGridTableStyle196,
																							this.dataGridTableStyle192,
																							this.dataGridTableStyle180,
																							this.dataGridTableStyle177,
																							this.dataGridTableStyle8,
																							this.dataGridTableStyle10,
																							this.dataGridTableStyle11,
																							this.dataGridTableStyle12,
																							this.dataGridTableStyle13,
																							this.dataGridTableStyle14,
																							this.dataGridTableStyle15,
																							this.dataGridTableStyle16,
																							this.dataGridTableStyle17,
																							this.dataGridTableStyle18,
																							this.dataGridTableStyle19,
																							this.dataGridTableStyle20,
																							this.dataGridTableStyle21,
																							this.dataGridTableStyle22,
																							this.dataGridTableStyle23,
																							this.dataGridTableStyle24,
																							this.dataGridTableStyle25,
																							this.dataGridTableStyle26,
																							this.dataGridTableStyle27,
																							this.dataGridTableStyle28,
																							this.dataGridTableStyle29,
																							this.dataGridTableStyle30,
																							this.dataGridTableStyle31,
																							this.dataGridTableStyle32,
																							this.dataGridTableStyle33,
																							this.dataGridTableStyle34,
																							this.dataGridTableStyle36,
																							this.dataGridTableStyle37,
																							this.dataGridTableStyle38,
																							this.dataGridTableStyle39,
																							this.dataGridTableStyle41,
																							this.dataGridTableStyle43,
																							this.dataGridTableStyle45,
																							this.dataGridTableStyle47,
																							this.dataGridTableStyle49,
																							this.dataGridTableStyle51,
																							this.dataGridTableStyle55,
																							this.dataGridTableStyle57,
																							this.dataGridTableStyle59,
																							this.dataGridTableStyle61,
																							this.dataGridTableStyle63,
																							this.dataGridTableStyle65,
																							this.dataGridTableStyle67,
																							this.dataGridTableStyle69,
																							this.dataGridTableStyle71,
																							this.dataGridTableStyle73,
																							this.dataGridTableStyle75,
																							this.dataGridTableStyle77,
																							this.dataGridTableStyle79,
																							this.dataGridTableStyle81,
																							this.dataGridTableStyle83,
																							this.dataGridTableStyle85,
																							this.dataGridTableStyle87,
																							this.dataGridTableStyle89,
																							this.dataGridTableStyle91,
																							this.dataGridTableStyle93,
																							this.dataGridTableStyle95,
																							this.dataGridTableStyle97,
																							this.dataGridTableStyle99,
																							this.dataGridTableStyle103,
																							this.dataGridTableStyle105,
																							this.dataGridTableStyle107,
																							this.dataGridTableStyle109,
																							this.dataGridTableStyle111,
																							this.dataGridTableStyle113,
																							this.dataGridTableStyle115,
																							this.dataGridTableStyle117,
																							this.dataGridTableStyle120,
																							this.dataGridTableStyle122,
																							this.dataGridTableStyle129,
																							this.dataGridTableStyle131,
																							this.dataGridTableStyle132,
																							this.dataGridTableStyle133,
																							this.dataGridTableStyle136,
																							this.dataGridTableStyle139,
																							this.dataGridTableStyle144,
																							this.dataGridTableStyle147,
																							this.dataGridTableStyle152,
																							this.dataGridTableStyle155,
																							this.dataGridTableStyle160,
																							this.dataGridTableStyle163,
																							this.dataGridTableStyle166,
																							this.dataGridTableStyle167,
																							this.dataGridTableStyle168,
																							this.dataGridTableStyle169});
			this.dgdDetProductListTotalsTemp.UpdateCommand = null;
			this.dgdDetProductListTotalsTemp.UseCheckBoxColumn = false;
			this.dgdDetProductListTotalsTemp.VoidEdit = false;
			this.dataGridTableStyle293.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle293.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle281.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle277.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle277.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle260.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle256.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle244.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle240.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle228.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle224.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle212.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle208.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle196.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle192.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle180.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle177.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetProductListTemp.AllowExport = true;
			this.dgdDetProductListTemp.AllowImport = false;
			this.dgdDetProductListTemp.AllowNewRow = true;
			this.dgdDetProductListTemp.AllowPrint = false;
			this.dgdDetProductListTemp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dgdDetProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetProductListTemp.CaptionVisible = false;
			this.dgdDetProductListTemp.ColumnHashTable = null;
			this.dgdDetProductListTemp.DataHelper = new Pritelor.Api.Database.DataHelper { BxsqlDocument = null, BxsqlFile = null, ConnectionType = Pritelor.Api.Database.ConnectionType.Network, ConnectionUrl = null, Description = null, QueryCommand = "", ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward, Status = Pritelor.Api.Database.Status.Active };
			this.dgdDetProductListTemp.DataMember = "";
			this.dgdDetProductListTemp.DefaultName = null;
			this.dgdDetProductListTemp.DeleteCommand = null;
			this.dgdDetProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetProductListTemp.InsertCommand = null;
			this.dgdDetProductListTemp.KeyColumnIndex = 0;
			this.dgdDetProductListTemp.Location = new System.Drawing.Point(16, 24);
			this.dgdDetProductListTemp.Name = "dgdDetProductListTemp";
			this.dgdDetProductListTemp.PrintTemplate = null;
			this.dgdDetProductListTemp.ReadOnly = true;
			this.dgdDetProductListTemp.SingleSelect = false;
			this.dgdDetProductListTemp.Size = new System.Drawing.Size(751, 206);
			this.dgdDetProductListTemp.SqlCommand = null;
			this.dgdDetProductListTemp.TabIndex = 0;
			this.dgdDetProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																						this.dataGridTableStyle294,
																						this.dataGridTableStyle282,
																						this.dataGridTableStyle278,
																						this.dataGridTableStyle261,
																						this.dataGridTableStyle257,
																						this.dataGridTableStyle245,
																						this.dataGridTableStyle241,
																						this.dataGridTableStyle229,
																						this.dataGridTableStyle225,
																						this.dataGridTableStyle213,
																						this.dataGridTableStyle209,
																						this.dataGridTableStyle197,
																						this.dataGridTableStyle193,
																						this.dataGridTableStyle181,
																						this.dataGridTableStyle178,
																						this.dataGridTableStyle10,
																						this.dataGridTableStyle11,
																						this.dataGridTableStyle12,
																						this.dataGridTableStyle13,
																						this.dataGridTableStyle14,
																						this.dataGridTableStyle15,
																						this.dataGridTableStyle16,
																						this.dataGridTableStyle17,
																						this.dataGridTableStyle18,
																						this.dataGridTableStyle19,
																						this.dataGridTableStyle20,
																						this.dataGridTableStyle21,
																						this.dataGridTableStyle22,
																						this.dataGridTableStyle23,
																						this.dataGridTableStyle24,
																						this.dataGridTableStyle25,
																						this.dataGridTableStyle26,
																						this.dataGridTableStyle27,
																						this.dataGridTableStyle28,
																						this.dataGridTableStyle29,
																						this.dataGridTableStyle30,
																						this.dataGridTableStyle31,
																						this.dataGridTableStyle32,
																						this.dataGridTableStyle33,
																						this.dataGridTableStyle34,
																						this.dataGridTableStyle36,
																						this.dataGridTableStyle37,
																						this.dataGridTableStyle38,
																						this.dataGridTableStyle39,
																						this.dataGridTableStyle41,
																						this.dataGridTableStyle43,
																						this.dataGridTableStyle45,
																						this.dataGridTableStyle47,
																						this.dataGridTableStyle49,
																						this.dataGridTableStyle51,
																						this.dataGridTableStyle55,
																						this.dataGridTableStyle57,
																						this.dataGridTableStyle59,
																						this.dataGridTableStyle61,
																						this.dataGridTableStyle63,
																						this.dataGridTableStyle65,
																						this.dataGridTableStyle67,
																						this.dataGridTableStyle69,
																						this.dataGridTableStyle71,
																						this.dataGridTableStyle73,
																						this.dataGridTableStyle75,
																						this.dataGridTableStyle77,
																						this.dataGridTableStyle79,
																						this.dataGridTableStyle81,
																						this.dataGridTableStyle83,
																						this.dataGridTableStyle85,
																						this.dataGridTableStyle87,
																						this.dataGridTableStyle89,
																						this.dataGridTableStyle91,
																						this.dataGridTableStyle93,
																						this.dataGridTableStyle95,
																						this.dataGridTableStyle97,
																						this.dataGridTableStyle99,
																						this.dataGridTableStyle103,
																						this.dataGridTableStyle105,
																						this.dataGridTableStyle107,
																						this.dataGridTableStyle109,
																						this.dataGridTableStyle111,
																						this.dataGridTableStyle113,
																						this.dataGridTableStyle115,
																						this.dataGridTableStyle117,
																						this.dataGridTableStyle120,
																						this.dataGridTableStyle122,
																						this.dataGridTableStyle129,
																						this.dataGridTableStyle131,
																						this.dataGridTableStyle132,
																						this.dataGridTableStyle133,
																						this.dataGridTableStyle136,
																						this.dataGridTableStyle139,
																						this.dataGridTableStyle144,
																						this.dataGridTableStyle147,
																						this.dataGridTableStyle152,
																						this.dataGridTableStyle155,
																						this.dataGridTableStyle160,
																						this.dataGridTableStyle163,
																						this.dataGridTableStyle166,
																						this.dataGridTableStyle167,
																						this.dataGridTableStyle168,
																						this.dataGridTableStyle169});
			this.dgdDetProductListTemp.UpdateCommand = null;
			this.dgdDetProductListTemp.UseCheckBoxColumn = false;
			this.dgdDetProductListTemp.VoidEdit = false;
			this.dataGridTableStyle294.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle282.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle278.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle261.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle257.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle245.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle245.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle241.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle241.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle229.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle229.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle225.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle225.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle213.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle209.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle197.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle193.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle193.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle181.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle178.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetProductTotal.AllowExport = true;
			this.dgdDetProductTotal.AllowImport = false;
			this.dgdDetProductTotal.AllowNewRow = true;
			this.dgdDetProductTotal.AllowPrint = false;
			this.dgdDetProductTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dgdDetProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetProductTotal.CaptionVisible = false;
			this.dgdDetProductTotal.ColumnHashTable = null;
			this.dgdDetProductTotal.DataHelper = new Pritelor.Api.Database.DataHelper { BxsqlDocument = null, BxsqlFile = null, ConnectionType = Pritelor.Api.Database.ConnectionType.Network, ConnectionUrl = null, Description = null, QueryCommand = "", ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward, Status = Pritelor.Api.Database.Status.Active };
			this.dgdDetProductTotal.DataMember = "";
			this.dgdDetProductTotal.DefaultName = null;
			this.dgdDetProductTotal.DeleteCommand = null;
			this.dgdDetProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetProductTotal.InsertCommand = null;
			this.dgdDetProductTotal.KeyColumnIndex = 0;
			this.dgdDetProductTotal.Location = new System.Drawing.Point(16, 352);
			this.dgdDetProductTotal.Name = "dgdDetProductTotal";
			this.dgdDetProductTotal.PrintTemplate = null;
			this.dgdDetProductTotal.ReadOnly = true;
			this.dgdDetProductTotal.SingleSelect = false;
			this.dgdDetProductTotal.Size = new System.Drawing.Size(750, 64);
			this.dgdDetProductTotal.SqlCommand = null;
			this.dgdDetProductTotal.TabIndex = 127;
			this.dgdDetProductTotal.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																						this.dataGridTableStyle295,
																						this.dataGridTableStyle283,
																						this.dataGridTableStyle279,
																						this.dataGridTableStyle262,
																						this.dataGridTableStyle258,
																						this.dataGridTableStyle246,
																						this.dataGridTableStyle242,
																						this.dataGridTableStyle230,
																						this.dataGridTableStyle226,
																						this.dataGridTableStyle214,
																						this.dataGridTableStyle210,
																						this.dataGridTableStyle198,
																						this.dataGridTableStyle194,
																						this.dataGridTableStyle184,
																						this.dataGridTableStyle176,
																						this.dataGridTableStyle164,
																						this.dataGridTableStyle161,
																						this.dataGridTableStyle156,
																						this.dataGridTableStyle153,
																						this.dataGridTableStyle148,
																						this.dataGridTableStyle145,
																						this.dataGridTableStyle140,
																						this.dataGridTableStyle137,
																						this.dataGridTableStyle3,
																						this.dataGridTableStyle95,
																						this.dataGridTableStyle99,
																						this.dataGridTableStyle103,
																						this.dataGridTableStyle105,
																						this.dataGridTableStyle107,
																						this.dataGridTableStyle109,
																						this.dataGridTableStyle111,
																						this.dataGridTableStyle113,
																						this.dataGridTableStyle115,
																						this.dataGridTableStyle117,
																						this.dataGridTableStyle120,
																						this.dataGridTableStyle122,
																						this.dataGridTableStyle129,
																						this.dataGridTableStyle131,
																						this.dataGridTableStyle132,
																						this.dataGridTableStyle133,
																						this.dataGridTableStyle136,
																						this.dataGridTableStyle139,
																						this.dataGridTableStyle144,
																						this.dataGridTableStyle147,
																						this.dataGridTableStyle152,
																						this.dataGridTableStyle155,
																						this.dataGridTableStyle160,
																						this.dataGridTableStyle163,
																						this.dataGridTableStyle166,
																						this.dataGridTableStyle167,
																						this.dataGridTableStyle168,
																						this.dataGridTableStyle169,
																						this.dataGridTableStyle40,
																						this.dataGridTableStyle42,
																						this.dataGridTableStyle44,
																						this.dataGridTableStyle46,
																						this.dataGridTableStyle48,
																						this.dataGridTableStyle50,
																						this.dataGridTableStyle54,
																						this.dataGridTableStyle56,
																						this.dataGridTableStyle58,
																						this.dataGridTableStyle60,
																						this.dataGridTableStyle62,
																						this.dataGridTableStyle64,
																						this.dataGridTableStyle66,
																						this.dataGridTableStyle68,
																						this.dataGridTableStyle70,
																						this.dataGridTableStyle72,
																						this.dataGridTableStyle74,
																						this.dataGridTableStyle76,
																						this.dataGridTableStyle80,
																						this.dataGridTableStyle82,
																						this.dataGridTableStyle84,
																						this.dataGridTableStyle86,
																						this.dataGridTableStyle88,
																						this.dataGridTableStyle90,
																						this.dataGridTableStyle94,
																						this.dataGridTableStyle96,
																						this.dataGridTableStyle98,
																						this.dataGridTableStyle100,
																						this.dataGridTableStyle102,
																						this.dataGridTableStyle106,
																						this.dataGridTableStyle108,
																						this.dataGridTableStyle110,
																						this.dataGridTableStyle112,
																						this.dataGridTableStyle114,
																						this.dataGridTableStyle116,
																						this.dataGridTableStyle118,
																						this.dataGridTableStyle121,
																						this.dataGridTableStyle125,
																						this.dataGridTableStyle22,
																						this.dataGridTableStyle21,
																						this.dataGridTableStyle20,
																						this.dataGridTableStyle19});
			this.dgdDetProductTotal.UpdateCommand = null;
			this.dgdDetProductTotal.UseCheckBoxColumn = false;
			this.dgdDetProductTotal.VoidEdit = false;
			this.dataGridTableStyle295.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle295.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle283.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle283.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle279.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle279.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle262.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle258.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle246.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle242.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle242.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle230.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle230.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle226.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle214.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle210.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle198.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle194.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle184.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle176.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle164.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle161.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle156.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle153.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle148.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle145.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle140.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle137.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageEditOut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEditOut.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditOut.Name = "tabPageEditOut";
            this.tabPageEditOut.Size = new System.Drawing.Size(784, 505);
            this.tabPageEditOut.TabIndex = 4;
            this.tabPageEditOut.Text = "Editar";
            this.panelDetAccept.Controls.Add(this.btnDetPrint);
            this.panelDetAccept.Controls.Add(this.btnDetSendMail);
            this.panelDetAccept.Controls.Add(this.btnDetAccept);
            this.panelDetAccept.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetAccept.Location = new System.Drawing.Point(0, 465);
            this.panelDetAccept.Name = "panelDetAccept";
            this.panelDetAccept.Size = new System.Drawing.Size(784, 40);
            this.panelDetAccept.TabIndex = 5;
            this.btnDetPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDetPrint.Location = new System.Drawing.Point(608, 8);
            this.btnDetPrint.Name = "btnDetPrint";
            this.btnDetPrint.Size = new System.Drawing.Size(80, 24);
            this.btnDetPrint.TabIndex = 1;
            this.btnDetPrint.Text = "Imprimir";
            this.btnDetPrint.Click += new System.EventHandler(this.btnDetPrint_Click);
            this.btnDetSendMail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDetSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnDetSendMail.Location = new System.Drawing.Point(512, 8);
            this.btnDetSendMail.Name = "btnDetSendMail";
            this.btnDetSendMail.Size = new System.Drawing.Size(88, 24);
            this.btnDetSendMail.TabIndex = 2;
            this.btnDetSendMail.Text = "Enviar Correo";
            this.btnDetSendMail.Click += new System.EventHandler(this.btnDetSendMail_Click);
            this.btnDetAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDetAccept.Location = new System.Drawing.Point(696, 8);
            this.btnDetAccept.Name = "btnDetAccept";
            this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
            this.btnDetAccept.TabIndex = 0;
            this.btnDetAccept.Text = "Aceptar";
            this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
            this.panelDetHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelDetHeader.Controls.Add(this.tabControlDet);
            this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeader.Name = "panelDetHeader";
            this.panelDetHeader.Size = new System.Drawing.Size(880, 458);
            this.panelDetHeader.TabIndex = 6;
            this.tabControlDet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControlDet.Controls.Add(this.tabPageDetHeader);
            this.tabControlDet.Controls.Add(this.tabPageDetProductDetail);
            this.tabControlDet.Location = new System.Drawing.Point(0, 0);
            this.tabControlDet.Name = "tabControlDet";
            this.tabControlDet.SelectedIndex = 0;
            this.tabControlDet.Size = new System.Drawing.Size(782, 458);
            this.tabControlDet.TabIndex = 1;
            this.tabPageDetHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetHeader.Controls.Add(this.panelDetHeaderButtom);
            this.tabPageDetHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetHeader.Name = "tabPageDetHeader";
            this.tabPageDetHeader.Size = new System.Drawing.Size(774, 432);
            this.tabPageDetHeader.TabIndex = 0;
            this.tabPageDetHeader.Text = "Encabezado";
            this.panelDetHeaderButtom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelDetHeaderButtom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderDet);
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderTop);
            this.panelDetHeaderButtom.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderButtom.Name = "panelDetHeaderButtom";
            this.panelDetHeaderButtom.Size = new System.Drawing.Size(774, 478);
            this.panelDetHeaderButtom.TabIndex = 2;
            this.panelDetHeaderDet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox5);
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox4);
            this.panelDetHeaderDet.Location = new System.Drawing.Point(0, 127);
            this.panelDetHeaderDet.Name = "panelDetHeaderDet";
            this.panelDetHeaderDet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.panelDetHeaderDet.Size = new System.Drawing.Size(774, 319);
            this.panelDetHeaderDet.TabIndex = 93;
            this.lblDetProductListTotalsTemp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDetProductListTotalsTemp.AutoSize = true;
            this.lblDetProductListTotalsTemp.Location = new System.Drawing.Point(7, 236);
            this.lblDetProductListTotalsTemp.Name = "lblDetProductListTotalsTemp";
            this.lblDetProductListTotalsTemp.Size = new System.Drawing.Size(136, 13);
            this.lblDetProductListTotalsTemp.TabIndex = 168;
            this.lblDetProductListTotalsTemp.Text = "Totales de la Transferencia";
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox5.Location = new System.Drawing.Point(12, 242);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(756, 4);
            this.groupBox5.TabIndex = 169;
            this.groupBox5.TabStop = false;
            this.lblDetProductListTemp.AutoSize = true;
            this.lblDetProductListTemp.Location = new System.Drawing.Point(7, 7);
            this.lblDetProductListTemp.Name = "lblDetProductListTemp";
            this.lblDetProductListTemp.Size = new System.Drawing.Size(107, 13);
            this.lblDetProductListTemp.TabIndex = 0;
            this.lblDetProductListTemp.Text = "Listado de Productos";
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(756, 4);
            this.groupBox4.TabIndex = 166;
            this.groupBox4.TabStop = false;
            this.panelDetHeaderTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelDetHeaderTop.Controls.Add(this.lblDetTransportDocNumber);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetTransportDocNumber);
            this.panelDetHeaderTop.Controls.Add(this.lblDetTransportID);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetTransportID);
            this.panelDetHeaderTop.Controls.Add(this.maskedTextBox1);
            this.panelDetHeaderTop.Controls.Add(this.lblDetExecuted);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetSourceWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetSourceWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetRemark);
            this.panelDetHeaderTop.Controls.Add(this.lblDetComments);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetBasicInfo);
            this.panelDetHeaderTop.Controls.Add(this.groupBox28);
            this.panelDetHeaderTop.Controls.Add(this.dtpDetPromissedReceptionDate);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetStatus);
            this.panelDetHeaderTop.Controls.Add(this.lblDetPromissedReceptionDate);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetStatus);
            this.panelDetHeaderTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderTop.Name = "panelDetHeaderTop";
            this.panelDetHeaderTop.Size = new System.Drawing.Size(776, 127);
            this.panelDetHeaderTop.TabIndex = 0;
            this.lblDetTransportDocNumber.AutoSize = true;
            this.lblDetTransportDocNumber.Location = new System.Drawing.Point(516, 79);
            this.lblDetTransportDocNumber.Name = "lblDetTransportDocNumber";
            this.lblDetTransportDocNumber.Size = new System.Drawing.Size(89, 13);
            this.lblDetTransportDocNumber.TabIndex = 210;
            this.lblDetTransportDocNumber.Text = "Número de Guía:";
            this.mskTxtDetTransportDocNumber.AllowBlank = true;
            this.mskTxtDetTransportDocNumber.AllowQuotes = false;
            this.mskTxtDetTransportDocNumber.ExpErrorMessage = "";
            this.mskTxtDetTransportDocNumber.Expression = "";
            this.mskTxtDetTransportDocNumber.ForceValidation = false;
            this.mskTxtDetTransportDocNumber.Location = new System.Drawing.Point(616, 77);
            this.mskTxtDetTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetTransportDocNumber.Max = 1.7976931348623157E+308;
            this.mskTxtDetTransportDocNumber.Min = 0;
            this.mskTxtDetTransportDocNumber.Name = "mskTxtDetTransportDocNumber";
            this.mskTxtDetTransportDocNumber.RangeValidator = false;
            this.mskTxtDetTransportDocNumber.ReadOnly = true;
            this.mskTxtDetTransportDocNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetTransportDocNumber.TabIndex = 7;
            this.lblDetTransportID.AutoSize = true;
            this.lblDetTransportID.Location = new System.Drawing.Point(264, 79);
            this.lblDetTransportID.Name = "lblDetTransportID";
            this.lblDetTransportID.Size = new System.Drawing.Size(61, 13);
            this.lblDetTransportID.TabIndex = 208;
            this.lblDetTransportID.Text = "Transporte:";
            this.cmbDetTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetTransportID.Enabled = false;
            this.cmbDetTransportID.ItemHeight = 13;
            this.cmbDetTransportID.Location = new System.Drawing.Point(364, 77);
            this.cmbDetTransportID.Name = "cmbDetTransportID";
            this.cmbDetTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetTransportID.TabIndex = 6;
            this.maskedTextBox1.AllowBlank = true;
            this.maskedTextBox1.AllowQuotes = false;
            this.maskedTextBox1.Enabled = false;
            this.maskedTextBox1.ExpErrorMessage = "";
            this.maskedTextBox1.Expression = "";
            this.maskedTextBox1.ForceValidation = false;
            this.maskedTextBox1.Location = new System.Drawing.Point(112, 101);
            this.maskedTextBox1.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox1.Max = 1.7976931348623157E+308;
            this.maskedTextBox1.Min = 0;
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.RangeValidator = false;
            this.maskedTextBox1.ReadOnly = true;
            this.maskedTextBox1.Size = new System.Drawing.Size(140, 20);
            this.maskedTextBox1.TabIndex = 3;
            this.lblDetExecuted.AutoSize = true;
            this.lblDetExecuted.Location = new System.Drawing.Point(12, 103);
            this.lblDetExecuted.Name = "lblDetExecuted";
            this.lblDetExecuted.Size = new System.Drawing.Size(58, 13);
            this.lblDetExecuted.TabIndex = 196;
		}
	}
}
