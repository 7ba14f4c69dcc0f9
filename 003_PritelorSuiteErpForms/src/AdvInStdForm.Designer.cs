#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms
{
	partial class AdvInStdForm
	{
		private void InitializeComponentPart4()
		{
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			this.dataGridTableStyle410.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle410.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle398.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle398.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle394.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle394.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle382.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle382.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle378.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle378.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle366.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle366.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle362.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle362.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle350.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle350.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle346.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle346.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle334.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle334.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle330.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle330.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle318.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle314.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle314.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle302.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle298.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle298.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle286.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle281.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle270.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle270.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle261.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle254.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle251.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle246.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle243.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle243.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle238.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle235.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle230.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle230.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle227.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle227.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle222.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle219.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle214.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle211.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle206.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle203.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle198.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle195.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle190.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle187.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle182.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle179.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle174.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle171.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle166.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle163.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle158.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle155.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle151.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle148.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle48.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle50.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle54.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle56.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle58.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle60.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle62.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle64.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle66.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle68.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle70.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle72.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle74.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle76.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle80.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle82.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle84.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle86.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle147.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle149.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle152.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle153.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle154.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle156.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle159.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle160.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle162.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle164.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle167.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle168.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle170.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle172.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle175.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle176.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle178.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle180.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle183.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle184.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle186.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle188.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle191.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle192.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle194.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle196.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle199.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle199.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle200.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle202.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle204.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle207.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle212.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dgdDetProductDetail.AllowExport = true;
      this.dgdDetProductDetail.AllowImport = false;
      this.dgdDetProductDetail.AllowNewRow = true;
      this.dgdDetProductDetail.AllowPrint = false;
			this.dgdDetProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDetProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetProductDetail.CaptionVisible = false;
			this.dgdDetProductDetail.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.MsSql;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Grid;
			dataHelper1.Status = Pritelor.Api.Database.Status.Testing;
			this.dgdDetProductDetail.DataHelper = dataHelper1;
			this.dgdDetProductDetail.DataMember = "";
			this.dgdDetProductDetail.DefaultName = null;
			this.dgdDetProductDetail.DeleteCommand = null;
			this.dgdDetProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetProductDetail.InsertCommand = null;
			this.dgdDetProductDetail.KeyColumnIndex = 0;
			this.dgdDetProductDetail.Location = new System.Drawing.Point(12, 24);
			this.dgdDetProductDetail.Name = "dgdDetProductDetail";
			this.dgdDetProductDetail.PrintTemplate = null;
			this.dgdDetProductDetail.ReadOnly = true;
			this.dgdDetProductDetail.SingleSelect = false;
			this.dgdDetProductDetail.Size = new System.Drawing.Size(758, 344);
			this.dgdDetProductDetail.SqlCommand = null;
			this.dgdDetProductDetail.TabIndex = 61;
			this.dgdDetProductDetail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle629,
            this.dataGridTableStyle625,
            this.dataGridTableStyle613,
            this.dataGridTableStyle608,
            this.dataGridTableStyle596,
            this.dataGridTableStyle592,
            this.dataGridTableStyle580,
            this.dataGridTableStyle576,
            this.dataGridTableStyle564,
            this.dataGridTableStyle560,
            this.dataGridTableStyle548,
            this.dataGridTableStyle544,
            this.dataGridTableStyle532,
            this.dataGridTableStyle528,
            this.dataGridTableStyle516,
            this.dataGridTableStyle512,
            this.dataGridTableStyle500,
            this.dataGridTableStyle496,
            this.dataGridTableStyle484,
            this.dataGridTableStyle480,
            this.dataGridTableStyle468,
            this.dataGridTableStyle464,
            this.dataGridTableStyle450,
            this.dataGridTableStyle443,
            this.dataGridTableStyle431,
            this.dataGridTableStyle427,
            this.dataGridTableStyle415,
            this.dataGridTableStyle411,
            this.dataGridTableStyle399,
            this.dataGridTableStyle395,
            this.dataGridTableStyle383,
            this.dataGridTableStyle379,
            this.dataGridTableStyle367,
            this.dataGridTableStyle363,
            this.dataGridTableStyle351,
            this.dataGridTableStyle347,
            this.dataGridTableStyle335,
            this.dataGridTableStyle331,
            this.dataGridTableStyle319,
            this.dataGridTableStyle315,
            this.dataGridTableStyle303,
            this.dataGridTableStyle299,
            this.dataGridTableStyle287,
            this.dataGridTableStyle282,
            this.dataGridTableStyle272,
            this.dataGridTableStyle262,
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
            this.dataGridTableStyle81,
            this.dataGridTableStyle83,
            this.dataGridTableStyle85,
            this.dataGridTableStyle87,
            this.dataGridTableStyle88,
            this.dataGridTableStyle89,
            this.dataGridTableStyle90,
            this.dataGridTableStyle91,
            this.dataGridTableStyle92,
            this.dataGridTableStyle93,
            this.dataGridTableStyle94,
            this.dataGridTableStyle95,
            this.dataGridTableStyle96,
            this.dataGridTableStyle97,
            this.dataGridTableStyle98,
            this.dataGridTableStyle99,
            this.dataGridTableStyle100,
            this.dataGridTableStyle101,
            this.dataGridTableStyle102,
            this.dataGridTableStyle103,
            this.dataGridTableStyle104,
            this.dataGridTableStyle105,
            this.dataGridTableStyle106,
            this.dataGridTableStyle107,
            this.dataGridTableStyle108,
            this.dataGridTableStyle109,
            this.dataGridTableStyle110,
            this.dataGridTableStyle111,
            this.dataGridTableStyle112,
            this.dataGridTableStyle113,
            this.dataGridTableStyle114,
            this.dataGridTableStyle115,
            this.dataGridTableStyle116,
            this.dataGridTableStyle117,
            this.dataGridTableStyle118,
            this.dataGridTableStyle119,
            this.dataGridTableStyle121,
            this.dataGridTableStyle122,
            this.dataGridTableStyle123,
            this.dataGridTableStyle124,
            this.dataGridTableStyle125,
            this.dataGridTableStyle126,
            this.dataGridTableStyle127,
            this.dataGridTableStyle128,
            this.dataGridTableStyle129,
            this.dataGridTableStyle130,
            this.dataGridTableStyle131,
            this.dataGridTableStyle132,
            this.dataGridTableStyle133,
            this.dataGridTableStyle134,
            this.dataGridTableStyle136,
            this.dataGridTableStyle137,
            this.dataGridTableStyle138,
            this.dataGridTableStyle139,
            this.dataGridTableStyle140,
            this.dataGridTableStyle141,
            this.dataGridTableStyle142,
            this.dataGridTableStyle143,
            this.dataGridTableStyle144,
            this.dataGridTableStyle145,
            this.dataGridTableStyle208,
            this.dataGridTableStyle210,
            this.dataGridTableStyle212,
            this.dataGridTableStyle215,
            this.dataGridTableStyle216,
            this.dataGridTableStyle218,
            this.dataGridTableStyle220,
            this.dataGridTableStyle223,
            this.dataGridTableStyle224,
            this.dataGridTableStyle226,
            this.dataGridTableStyle228,
            this.dataGridTableStyle231,
            this.dataGridTableStyle232,
            this.dataGridTableStyle234,
            this.dataGridTableStyle236,
            this.dataGridTableStyle239,
            this.dataGridTableStyle240,
            this.dataGridTableStyle242,
            this.dataGridTableStyle244,
            this.dataGridTableStyle247,
            this.dataGridTableStyle248,
            this.dataGridTableStyle250,
            this.dataGridTableStyle252,
            this.dataGridTableStyle255,
            this.dataGridTableStyle256,
            this.dataGridTableStyle257,
            this.dataGridTableStyle258,
            this.dataGridTableStyle260,
            this.dataGridTableStyle263,
            this.dataGridTableStyle265,
            this.dataGridTableStyle266});
			this.dgdDetProductDetail.UpdateCommand = null;
			this.dgdDetProductDetail.UseCheckBoxColumn = false;
			this.dgdDetProductDetail.VoidEdit = false;
      this.dataGridTableStyle629.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle629.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle625.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle625.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle613.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle613.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle608.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle608.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle596.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle596.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle592.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle592.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle580.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle580.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle576.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle576.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle564.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle564.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle560.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle560.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle548.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle548.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle544.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle544.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle532.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle532.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle528.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle528.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle516.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle516.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle512.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle512.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle500.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle500.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle496.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle496.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle484.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle484.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle480.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle480.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle468.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle468.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle464.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle464.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle450.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle450.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle443.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle443.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle431.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle431.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle427.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle427.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle415.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle415.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle411.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle411.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle399.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle399.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle395.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle395.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle383.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle383.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle379.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle379.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle367.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle367.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle363.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle363.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle351.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle351.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle347.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle347.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle335.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle335.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle331.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle331.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle319.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle319.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle315.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle315.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle303.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle303.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle299.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle287.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle282.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle272.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle262.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle41.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle43.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle45.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle47.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle49.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle51.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle55.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle57.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle59.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle61.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle63.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle65.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle67.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle69.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle71.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle73.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle75.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle77.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle81.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle83.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle85.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle87.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle88.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle89.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle90.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle91.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle92.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle93.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle94.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle95.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle96.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle97.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle98.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle99.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle100.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle101.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle102.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle103.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle104.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle105.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle106.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle107.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle108.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle109.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle110.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle111.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle112.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle113.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle114.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle115.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle116.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle117.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle118.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle119.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle121.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle122.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle123.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle124.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle125.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle126.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle127.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle128.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle129.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle130.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle131.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle132.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle133.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle134.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle136.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle137.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle138.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle139.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle140.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle141.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle142.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle143.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle144.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle145.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle208.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle210.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle215.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle216.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle218.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle220.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle220.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle223.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle224.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle226.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle228.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle231.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle232.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle234.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle236.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle239.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle240.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle242.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle242.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle244.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle247.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle248.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle250.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle252.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle255.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle256.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle257.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle258.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle260.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle263.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle265.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle265.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle266.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox6.Location = new System.Drawing.Point(12, 232);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(754, 4);
			this.groupBox6.TabIndex = 132;
			this.groupBox6.TabStop = false;
			this.lblAdmnProductList.AutoSize = true;
			this.lblAdmnProductList.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnProductList.Name = "lblAdmnProductList";
			this.lblAdmnProductList.Size = new System.Drawing.Size(107, 13);
			this.lblAdmnProductList.TabIndex = 128;
			this.lblAdmnProductList.Tag = "Datos Generales";
			this.lblAdmnProductList.Text = "Listado de Productos";
			this.dgdAdmnProductListTemp.AllowExport = true;
			this.dgdAdmnProductListTemp.AllowImport = false;
			this.dgdAdmnProductListTemp.AllowNewRow = true;
			this.dgdAdmnProductListTemp.AllowPrint = false;
			this.dgdAdmnProductListTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductListTemp.CaptionVisible = false;
			this.dgdAdmnProductListTemp.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.MsSql;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Grid;
			dataHelper2.Status = Pritelor.Api.Database.Status.Testing;
			this.dgdAdmnProductListTemp.DataHelper = dataHelper2;
			this.dgdAdmnProductListTemp.DataMember = "";
			this.dgdAdmnProductListTemp.DefaultName = null;
			this.dgdAdmnProductListTemp.DeleteCommand = null;
			this.dgdAdmnProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductListTemp.InsertCommand = null;
			this.dgdAdmnProductListTemp.KeyColumnIndex = 0;
			this.dgdAdmnProductListTemp.Location = new System.Drawing.Point(16, 23);
			this.dgdAdmnProductListTemp.Name = "dgdAdmnProductListTemp";
			this.dgdAdmnProductListTemp.PrintTemplate = null;
			this.dgdAdmnProductListTemp.ReadOnly = true;
			this.dgdAdmnProductListTemp.SingleSelect = false;
			this.dgdAdmnProductListTemp.Size = new System.Drawing.Size(752, 196);
			this.dgdAdmnProductListTemp.SqlCommand = null;
			this.dgdAdmnProductListTemp.TabIndex = 0;
		}
	}
}

#pragma warning restore 1591
