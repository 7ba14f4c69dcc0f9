/*
 * Configures product grids' table styles and, for two grids, layout and stopped OleDb data
 * helpers.
 */
namespace Pritelor.Suite.Erp.Forms {
    
    
    public partial class AdvOutStdForm : Pritelor.Suite.Forms.TemplateForm {
        private void InitializeComponentPart3() {
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.dgdAdmnProductTotal.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle480,
            this.dataGridTableStyle475,
            this.dataGridTableStyle464,
            this.dataGridTableStyle458,
            this.dataGridTableStyle447,
            this.dataGridTableStyle442,
            this.dataGridTableStyle431,
            this.dataGridTableStyle426,
            this.dataGridTableStyle415,
            this.dataGridTableStyle410,
            this.dataGridTableStyle399,
            this.dataGridTableStyle394,
            this.dataGridTableStyle383,
            this.dataGridTableStyle378,
            this.dataGridTableStyle367,
            this.dataGridTableStyle357,
            this.dataGridTableStyle346,
            this.dataGridTableStyle341,
            this.dataGridTableStyle330,
            this.dataGridTableStyle325,
            this.dataGridTableStyle314,
            this.dataGridTableStyle309,
            this.dataGridTableStyle298,
            this.dataGridTableStyle293,
            this.dataGridTableStyle282,
            this.dataGridTableStyle277,
            this.dataGridTableStyle266,
            this.dataGridTableStyle260,
            this.dataGridTableStyle249,
            this.dataGridTableStyle244,
            this.dataGridTableStyle238,
            this.dataGridTableStyle236,
            this.dataGridTableStyle232,
            this.dataGridTableStyle228,
            this.dataGridTableStyle224,
            this.dataGridTableStyle220,
            this.dataGridTableStyle215,
            this.dataGridTableStyle212,
            this.dataGridTableStyle204,
            this.dataGridTableStyle200,
            this.dataGridTableStyle196,
            this.dataGridTableStyle192,
            this.dataGridTableStyle188,
            this.dataGridTableStyle184,
            this.dataGridTableStyle180,
            this.dataGridTableStyle176,
            this.dataGridTableStyle172,
            this.dataGridTableStyle168,
            this.dataGridTableStyle164,
            this.dataGridTableStyle160,
            this.dataGridTableStyle9,
            this.dataGridTableStyle10,
            this.dataGridTableStyle11,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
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
            this.dataGridTableStyle38,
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
            this.dataGridTableStyle147,
            this.dataGridTableStyle149,
            this.dataGridTableStyle90,
            this.dataGridTableStyle94,
            this.dataGridTableStyle96,
            this.dataGridTableStyle98,
            this.dataGridTableStyle100,
            this.dataGridTableStyle102,
            this.dataGridTableStyle104,
            this.dataGridTableStyle106,
            this.dataGridTableStyle108,
            this.dataGridTableStyle110,
            this.dataGridTableStyle112,
            this.dataGridTableStyle114,
            this.dataGridTableStyle116,
            this.dataGridTableStyle118,
            this.dataGridTableStyle121,
            this.dataGridTableStyle123,
            this.dataGridTableStyle125,
            this.dataGridTableStyle127,
            this.dataGridTableStyle129,
            this.dataGridTableStyle131,
            this.dataGridTableStyle133,
            this.dataGridTableStyle136,
            this.dataGridTableStyle138,
            this.dataGridTableStyle140,
            this.dataGridTableStyle144,
            this.dataGridTableStyle208,
            this.dataGridTableStyle210,
            this.dataGridTableStyle155});
            this.dgdAdmnProductTotal.UpdateCommand = null;
            this.dgdAdmnProductTotal.UseCheckBoxColumn = false;
            this.dgdAdmnProductTotal.VoidEdit = false;
            this.dataGridTableStyle480.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle480.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle475.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle475.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle464.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle464.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle458.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle458.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle447.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle447.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle442.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle442.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle431.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle431.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle426.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle426.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle415.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle415.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle410.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle410.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle399.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle399.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle394.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle394.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle383.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle383.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle378.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle378.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle367.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle367.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle357.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle357.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle346.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle346.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle341.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle341.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle330.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle330.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle325.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle325.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle314.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle314.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle309.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle309.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle298.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle298.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle293.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle293.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle282.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle277.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle277.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle266.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle260.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle249.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle244.DataGrid = this.dgdAdmnProductTotal;
            this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle238.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle236.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle232.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle228.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle224.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle220.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle220.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle215.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle212.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle204.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle200.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle196.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle192.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle188.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle184.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle180.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle176.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle172.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle168.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle164.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle160.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductTotal.AllowExport = true;
            this.dgdDetProductTotal.AllowImport = false;
            this.dgdDetProductTotal.AllowNewRow = true;
            this.dgdDetProductTotal.AllowPrint = false;
            this.dgdDetProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.dgdDetProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductTotal.CaptionVisible = false;
            this.dgdDetProductTotal.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Default;
            dataHelper1.Status = Pritelor.Api.Database.Status.Stopped;
            this.dgdDetProductTotal.DataHelper = dataHelper1;
            this.dgdDetProductTotal.DataMember = "";
            this.dgdDetProductTotal.DefaultName = null;
            this.dgdDetProductTotal.DeleteCommand = null;
            this.dgdDetProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductTotal.InsertCommand = null;
            this.dgdDetProductTotal.KeyColumnIndex = 0;
            this.dgdDetProductTotal.Location = new System.Drawing.Point(16, 377);
            this.dgdDetProductTotal.Name = "dgdDetProductTotal";
            this.dgdDetProductTotal.PrintTemplate = null;
            this.dgdDetProductTotal.ReadOnly = true;
            this.dgdDetProductTotal.SingleSelect = false;
            this.dgdDetProductTotal.Size = new System.Drawing.Size(748, 64);
            this.dgdDetProductTotal.SqlCommand = null;
            this.dgdDetProductTotal.TabIndex = 1;
            this.dgdDetProductTotal.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle481,
            this.dataGridTableStyle478,
            this.dataGridTableStyle465,
            this.dataGridTableStyle461,
            this.dataGridTableStyle448,
            this.dataGridTableStyle445,
            this.dataGridTableStyle432,
            this.dataGridTableStyle429,
            this.dataGridTableStyle416,
            this.dataGridTableStyle413,
            this.dataGridTableStyle400,
            this.dataGridTableStyle397,
            this.dataGridTableStyle384,
            this.dataGridTableStyle381,
            this.dataGridTableStyle368,
            this.dataGridTableStyle360,
            this.dataGridTableStyle347,
            this.dataGridTableStyle344,
            this.dataGridTableStyle331,
            this.dataGridTableStyle328,
            this.dataGridTableStyle315,
            this.dataGridTableStyle312,
            this.dataGridTableStyle299,
            this.dataGridTableStyle296,
            this.dataGridTableStyle283,
            this.dataGridTableStyle280,
            this.dataGridTableStyle267,
            this.dataGridTableStyle263,
            this.dataGridTableStyle250,
            this.dataGridTableStyle247,
            this.dataGridTableStyle233,
            this.dataGridTableStyle237,
            this.dataGridTableStyle225,
            this.dataGridTableStyle231,
            this.dataGridTableStyle217,
            this.dataGridTableStyle223,
            this.dataGridTableStyle209,
            this.dataGridTableStyle216,
            this.dataGridTableStyle201,
            this.dataGridTableStyle202,
            this.dataGridTableStyle193,
            this.dataGridTableStyle194,
            this.dataGridTableStyle185,
            this.dataGridTableStyle186,
            this.dataGridTableStyle177,
            this.dataGridTableStyle178,
            this.dataGridTableStyle169,
            this.dataGridTableStyle170,
            this.dataGridTableStyle161,
            this.dataGridTableStyle162,
            this.dataGridTableStyle3,
            this.dataGridTableStyle10,
            this.dataGridTableStyle11,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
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
            this.dataGridTableStyle38,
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
            this.dataGridTableStyle147,
            this.dataGridTableStyle149,
            this.dataGridTableStyle90,
            this.dataGridTableStyle94,
            this.dataGridTableStyle96,
            this.dataGridTableStyle98,
            this.dataGridTableStyle100,
            this.dataGridTableStyle102,
            this.dataGridTableStyle104,
            this.dataGridTableStyle106,
            this.dataGridTableStyle108,
            this.dataGridTableStyle110,
            this.dataGridTableStyle112,
            this.dataGridTableStyle114,
            this.dataGridTableStyle116,
            this.dataGridTableStyle118,
            this.dataGridTableStyle121,
            this.dataGridTableStyle123,
            this.dataGridTableStyle125,
            this.dataGridTableStyle127,
            this.dataGridTableStyle129,
            this.dataGridTableStyle131,
            this.dataGridTableStyle133,
            this.dataGridTableStyle136,
            this.dataGridTableStyle138,
            this.dataGridTableStyle140,
            this.dataGridTableStyle144,
            this.dataGridTableStyle208,
            this.dataGridTableStyle210,
            this.dataGridTableStyle155});
            this.dgdDetProductTotal.UpdateCommand = null;
            this.dgdDetProductTotal.UseCheckBoxColumn = false;
            this.dgdDetProductTotal.VoidEdit = false;
            this.dataGridTableStyle481.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle481.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle478.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle478.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle465.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle465.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle461.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle461.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle448.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle448.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle445.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle445.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle432.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle432.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle429.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle429.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle416.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle416.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle413.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle413.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle400.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle400.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle397.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle397.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle384.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle384.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle381.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle381.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle368.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle368.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle360.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle360.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle347.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle347.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle344.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle344.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle331.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle331.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle328.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle328.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle315.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle315.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle312.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle312.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle299.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle296.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle296.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle283.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle283.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle280.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle280.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle267.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle267.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle263.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle250.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle247.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle233.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle233.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle237.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle237.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle225.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle225.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle231.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle217.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle217.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle223.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle209.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle216.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle201.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle202.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle193.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle193.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle194.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle185.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle186.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle177.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle178.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle169.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle170.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle161.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle162.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.DataGrid = this.dgdAdmnProductDetail;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle19.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle20.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle21.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle22.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle23.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle24.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle25.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle26.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle27.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle28.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle29.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle30.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle31.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle32.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle33.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle34.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle36.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle38.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle40.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle42.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle44.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle46.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle48.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle50.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle54.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle56.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle58.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle60.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle62.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle64.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle66.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle68.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle70.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle72.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle74.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle76.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle80.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle82.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle84.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle86.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle147.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle149.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle90.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle94.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle96.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle98.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle100.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle102.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle104.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle106.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle108.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle110.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle112.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle114.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle116.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle118.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle121.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle123.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle125.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle127.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle129.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle131.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle133.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle136.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle138.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle140.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle144.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle208.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle210.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle155.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle152.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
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
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Default;
            dataHelper2.Status = Pritelor.Api.Database.Status.Stopped;
            this.dgdDetProductDetail.DataHelper = dataHelper2;
            this.dgdDetProductDetail.DataMember = "";
            this.dgdDetProductDetail.DefaultName = null;
            this.dgdDetProductDetail.DeleteCommand = null;
            this.dgdDetProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductDetail.InsertCommand = null;
            this.dgdDetProductDetail.KeyColumnIndex = 0;
            this.dgdDetProductDetail.Location = new System.Drawing.Point(16, 24);
            this.dgdDetProductDetail.Name = "dgdDetProductDetail";
            this.dgdDetProductDetail.PrintTemplate = null;
            this.dgdDetProductDetail.ReadOnly = true;
            this.dgdDetProductDetail.SingleSelect = false;
            this.dgdDetProductDetail.Size = new System.Drawing.Size(748, 333);
            this.dgdDetProductDetail.SqlCommand = null;
            this.dgdDetProductDetail.TabIndex = 0;
            this.dgdDetProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle482,
            this.dataGridTableStyle477,
            this.dataGridTableStyle466,
            this.dataGridTableStyle460,
            this.dataGridTableStyle449,
            this.dataGridTableStyle444,
            this.dataGridTableStyle433,
            this.dataGridTableStyle428,
            this.dataGridTableStyle417,
            this.dataGridTableStyle412,
            this.dataGridTableStyle401,
            this.dataGridTableStyle396,
            this.dataGridTableStyle385,
            this.dataGridTableStyle380,
            this.dataGridTableStyle369,
            this.dataGridTableStyle359,
            this.dataGridTableStyle348,
            this.dataGridTableStyle343,
            this.dataGridTableStyle332,
            this.dataGridTableStyle327,
            this.dataGridTableStyle316,
            this.dataGridTableStyle311,
            this.dataGridTableStyle300,
            this.dataGridTableStyle295,
            this.dataGridTableStyle284,
            this.dataGridTableStyle279,
            this.dataGridTableStyle268,
            this.dataGridTableStyle262,
            this.dataGridTableStyle251,
            this.dataGridTableStyle245,
            this.dataGridTableStyle235,
            this.dataGridTableStyle229,
            this.dataGridTableStyle227,
            this.dataGridTableStyle221,
            this.dataGridTableStyle219,
            this.dataGridTableStyle213,
            this.dataGridTableStyle211,
            this.dataGridTableStyle205,
            this.dataGridTableStyle203,
            this.dataGridTableStyle197,
            this.dataGridTableStyle195,
            this.dataGridTableStyle189,
            this.dataGridTableStyle187,
            this.dataGridTableStyle181,
            this.dataGridTableStyle179,
            this.dataGridTableStyle173,
            this.dataGridTableStyle171,
            this.dataGridTableStyle165,
            this.dataGridTableStyle163,
            this.dataGridTableStyle158,
            this.dataGridTableStyle159,
            this.dataGridTableStyle151,
            this.dataGridTableStyle153,
            this.dataGridTableStyle152,
            this.dataGridTableStyle155,
            this.dataGridTableStyle210,
            this.dataGridTableStyle208,
            this.dataGridTableStyle144,
            this.dataGridTableStyle135,
            this.dataGridTableStyle140,
            this.dataGridTableStyle138,
            this.dataGridTableStyle136,
            this.dataGridTableStyle133,
            this.dataGridTableStyle131,
            this.dataGridTableStyle129,
            this.dataGridTableStyle127,
            this.dataGridTableStyle122,
            this.dataGridTableStyle119,
            this.dataGridTableStyle117,
            this.dataGridTableStyle115,
            this.dataGridTableStyle113,
            this.dataGridTableStyle111,
            this.dataGridTableStyle109,
            this.dataGridTableStyle107,
            this.dataGridTableStyle105,
            this.dataGridTableStyle103,
            this.dataGridTableStyle101,
            this.dataGridTableStyle99,
            this.dataGridTableStyle97,
            this.dataGridTableStyle95,
            this.dataGridTableStyle93,
            this.dataGridTableStyle92,
            this.dataGridTableStyle89,
            this.dataGridTableStyle87,
            this.dataGridTableStyle85,
            this.dataGridTableStyle79,
            this.dataGridTableStyle83,
            this.dataGridTableStyle81,
            this.dataGridTableStyle77,
            this.dataGridTableStyle75,
            this.dataGridTableStyle73,
            this.dataGridTableStyle71,
            this.dataGridTableStyle69,
            this.dataGridTableStyle67,
            this.dataGridTableStyle65,
            this.dataGridTableStyle63,
            this.dataGridTableStyle61,
            this.dataGridTableStyle59,
            this.dataGridTableStyle57,
            this.dataGridTableStyle55,
            this.dataGridTableStyle51,
            this.dataGridTableStyle49,
            this.dataGridTableStyle47,
            this.dataGridTableStyle45,
            this.dataGridTableStyle43,
            this.dataGridTableStyle41,
            this.dataGridTableStyle2,
            this.dataGridTableStyle10,
            this.dataGridTableStyle11,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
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
            this.dataGridTableStyle38,
            this.dataGridTableStyle40,
            this.dataGridTableStyle42});
            this.dgdDetProductDetail.UpdateCommand = null;
            this.dgdDetProductDetail.UseCheckBoxColumn = false;
            this.dgdDetProductDetail.VoidEdit = false;
            this.dataGridTableStyle482.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle482.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle477.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle477.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle466.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle466.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle460.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle460.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle449.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle449.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle444.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle444.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle433.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle433.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle428.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle428.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle417.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle417.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle412.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle412.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle401.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle401.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle396.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle396.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle385.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle385.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle380.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle380.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle369.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle369.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle359.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle359.HeaderForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
