#region

using System;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms {
    public partial class PromotionsStdForm : TemplateForm {
        #region *** InitializeComponent ***
        private void InitializeComponentPart8()
            {
            DataHelper dataHelper1 = new DataHelper();
            SqlHelper sqlHelper2 = new SqlHelper();
            DataHelper dataHelper2 = new DataHelper();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Datos");
            System.Windows.Forms.DataGridTableStyle[] dataGridTableStyles1;
            System.Windows.Forms.ColumnHeader[] columnHeaders1;
            this.lblPromotionIdSpecialPrice.Text = "ID Promoción";
            this.lblPromotionTypeSpecialPrice.AutoSize = true;
            this.lblPromotionTypeSpecialPrice.Location = new System.Drawing.Point(8, 24);
            this.lblPromotionTypeSpecialPrice.Name = "lblPromotionTypeSpecialPrice";
            this.lblPromotionTypeSpecialPrice.Size = new System.Drawing.Size(96, 13);
            this.lblPromotionTypeSpecialPrice.TabIndex = 0;
            this.lblPromotionTypeSpecialPrice.Text = "Tipo de Promoción";
            this.buttonNPSave.Location = new System.Drawing.Point(716, 569);
            this.buttonNPSave.Name = "buttonNPSave";
            this.buttonNPSave.Size = new System.Drawing.Size(80, 24);
            this.buttonNPSave.TabIndex = 3;
            this.buttonNPSave.Text = "Agregar ";
            this.buttonNPSave.Visible = false;
            this.buttonNPSave.Click += new System.EventHandler(this.buttonNPSave_Click);
            this.buttonNPCancel.Location = new System.Drawing.Point(620, 569);
            this.buttonNPCancel.Name = "buttonNPCancel";
            this.buttonNPCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonNPCancel.TabIndex = 2;
            this.buttonNPCancel.Text = "Cancelar";
            this.buttonNPCancel.Click += new System.EventHandler(this.buttonNPCancel_Click);
            this.buttonNext.Enabled = false;
            this.buttonNext.Location = new System.Drawing.Point(404, 569);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(80, 24);
            this.buttonNext.TabIndex = 83;
            this.buttonNext.Text = "Siguiente";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            this.tbPromAssign.Controls.Add(this.buttonAssign);
            this.tbPromAssign.Controls.Add(this.tabAssignProm);
            this.tbPromAssign.Location = new System.Drawing.Point(4, 22);
            this.tbPromAssign.Name = "tbPromAssign";
            this.tbPromAssign.Size = new System.Drawing.Size(996, 613);
            this.tbPromAssign.TabIndex = 4;
            this.tbPromAssign.Text = "Asignacion_de_Promocioness";
            this.buttonAssign.Location = new System.Drawing.Point(720, 548);
            this.buttonAssign.Name = "buttonAssign";
            this.buttonAssign.Size = new System.Drawing.Size(88, 24);
            this.buttonAssign.TabIndex = 3;
            this.buttonAssign.Text = "Asignar";
            this.buttonAssign.Click += new System.EventHandler(this.buttonAssign_Click);
            this.tabAssignProm.Controls.Add(this.tabPage4);
            this.tabAssignProm.Controls.Add(this.tabPage1);
            this.tabAssignProm.Location = new System.Drawing.Point(6, 8);
            this.tabAssignProm.Name = "tabAssignProm";
            this.tabAssignProm.SelectedIndex = 0;
            this.tabAssignProm.Size = new System.Drawing.Size(806, 538);
            this.tabAssignProm.TabIndex = 2;
            this.tabAssignProm.SelectedIndexChanged += new System.EventHandler(this.tabAssignProm_SelectedIndexChanged);
            this.tabPage4.Controls.Add(this.promotionsSearch);
            this.tabPage4.Controls.Add(this.brandsAssignationVertical);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(798, 512);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Asignación_de_Promociones_a_Sucursaless";
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.DataReader;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.SqlCommand;
            dataHelper1.Status = Pritelor.Api.Database.Status.Haibrido;
            this.promotionsSearch.DataHelper = dataHelper1;
            this.promotionsSearch.Location = new System.Drawing.Point(0, 3);
            this.promotionsSearch.Name = "promotionsSearch";
            this.promotionsSearch.Size = new System.Drawing.Size(398, 413);
            sqlHelper2.DataHelper = dataHelper1;
            this.promotionsSearch.SqlHelper = sqlHelper2;
            this.promotionsSearch.TabIndex = 18;
            this.brandsAssignationVertical.DataHelper = null;
            this.brandsAssignationVertical.DataTableBrands = null;
            this.brandsAssignationVertical.DataTableZones = null;
            this.brandsAssignationVertical.Location = new System.Drawing.Point(401, 7);
            this.brandsAssignationVertical.Name = "brandsAssignationVertical";
            this.brandsAssignationVertical.Size = new System.Drawing.Size(360, 409);
            this.brandsAssignationVertical.SqlHelper = null;
            this.brandsAssignationVertical.TabIndex = 17;
            this.tabPage1.Controls.Add(this.buttonEditPromAssignDetails);
            this.tabPage1.Controls.Add(this.buttonCancelPromAssignDetails);
            this.tabPage1.Controls.Add(this.dgPromBranchDetails);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.lblAssignProm);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(798, 512);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Detalle";
            this.buttonEditPromAssignDetails.Location = new System.Drawing.Point(672, 400);
            this.buttonEditPromAssignDetails.Name = "buttonEditPromAssignDetails";
            this.buttonEditPromAssignDetails.Size = new System.Drawing.Size(72, 24);
            this.buttonEditPromAssignDetails.TabIndex = 4;
            this.buttonEditPromAssignDetails.Text = "Editar";
            this.buttonCancelPromAssignDetails.Location = new System.Drawing.Point(16, 400);
            this.buttonCancelPromAssignDetails.Name = "buttonCancelPromAssignDetails";
            this.buttonCancelPromAssignDetails.Size = new System.Drawing.Size(72, 24);
            this.buttonCancelPromAssignDetails.TabIndex = 3;
            this.buttonCancelPromAssignDetails.Text = "Cancelar";
            this.dgPromBranchDetails.AllowExport = true;
            this.dgPromBranchDetails.AllowImport = false;
            this.dgPromBranchDetails.AllowNewRow = true;
            this.dgPromBranchDetails.AllowPrint = false;
            this.dgPromBranchDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgPromBranchDetails.CaptionVisible = false;
            this.dgPromBranchDetails.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.DataReader;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.SqlCommand;
            dataHelper2.Status = Pritelor.Api.Database.Status.Haibrido;
            this.dgPromBranchDetails.DataHelper = dataHelper2;
            this.dgPromBranchDetails.DataMember = "";
            this.dgPromBranchDetails.DefaultName = null;
            this.dgPromBranchDetails.DeleteCommand = null;
            this.dgPromBranchDetails.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgPromBranchDetails.InsertCommand = null;
            this.dgPromBranchDetails.KeyColumnIndex = 0;
            this.dgPromBranchDetails.Location = new System.Drawing.Point(18, 40);
            this.dgPromBranchDetails.Name = "dgPromBranchDetails";
            this.dgPromBranchDetails.PrintTemplate = null;
            this.dgPromBranchDetails.SingleSelect = false;
            this.dgPromBranchDetails.Size = new System.Drawing.Size(728, 344);
            this.dgPromBranchDetails.SqlCommand = null;
            this.dgPromBranchDetails.TabIndex = 2;
            dataGridTableStyles1 = new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle817,
            this.dataGridTableStyle810,
            this.dataGridTableStyle803,
            this.dataGridTableStyle796,
            this.dataGridTableStyle789,
            this.dataGridTableStyle782,
            this.dataGridTableStyle775,
            this.dataGridTableStyle768,
            this.dataGridTableStyle761,
            this.dataGridTableStyle754,
            this.dataGridTableStyle747,
            this.dataGridTableStyle740,
            this.dataGridTableStyle733,
            this.dataGridTableStyle726,
            this.dataGridTableStyle718,
            this.dataGridTableStyle711,
            this.dataGridTableStyle704,
            this.dataGridTableStyle697,
            this.dataGridTableStyle690,
            this.dataGridTableStyle678,
            this.dataGridTableStyle671,
            this.dataGridTableStyle664,
            this.dataGridTableStyle657,
            this.dataGridTableStyle650,
            this.dataGridTableStyle643,
            this.dataGridTableStyle636,
            this.dataGridTableStyle629,
            this.dataGridTableStyle622,
            this.dataGridTableStyle615,
            this.dataGridTableStyle608,
            this.dataGridTableStyle601,
            this.dataGridTableStyle594,
            this.dataGridTableStyle587,
            this.dataGridTableStyle580,
            this.dataGridTableStyle573,
            this.dataGridTableStyle566,
            this.dataGridTableStyle559,
            this.dataGridTableStyle552,
            this.dataGridTableStyle545,
            this.dataGridTableStyle538,
            this.dataGridTableStyle531,
            this.dataGridTableStyle524,
            this.dataGridTableStyle517,
            this.dataGridTableStyle510,
            this.dataGridTableStyle503,
            this.dataGridTableStyle496,
            this.dataGridTableStyle489,
            this.dataGridTableStyle479,
            this.dataGridTableStyle475,
            this.dataGridTableStyle471,
            this.dataGridTableStyle467,
            this.dataGridTableStyle463,
            this.dataGridTableStyle459,
            this.dataGridTableStyle455,
            this.dataGridTableStyle451,
            this.dataGridTableStyle447,
            this.dataGridTableStyle443,
            this.dataGridTableStyle439,
            this.dataGridTableStyle435,
            this.dataGridTableStyle431,
            this.dataGridTableStyle427,
            this.dataGridTableStyle423,
            this.dataGridTableStyle419,
            this.dataGridTableStyle415,
            this.dataGridTableStyle411,
            this.dataGridTableStyle407,
            this.dataGridTableStyle403,
            this.dataGridTableStyle399,
            this.dataGridTableStyle395,
            this.dataGridTableStyle391,
            this.dataGridTableStyle387,
            this.dataGridTableStyle383,
            this.dataGridTableStyle379,
            this.dataGridTableStyle375,
            this.dataGridTableStyle371,
            this.dataGridTableStyle367,
            this.dataGridTableStyle363,
            this.dataGridTableStyle359,
            this.dataGridTableStyle355,
            this.dataGridTableStyle351,
            this.dataGridTableStyle347,
            this.dataGridTableStyle343,
            this.dataGridTableStyle339,
            this.dataGridTableStyle335,
            this.dataGridTableStyle331,
            this.dataGridTableStyle327,
            this.dataGridTableStyle323,
            this.dataGridTableStyle319,
            this.dataGridTableStyle315,
            this.dataGridTableStyle311,
            this.dataGridTableStyle307,
            this.dataGridTableStyle303,
            this.dataGridTableStyle299,
            this.dataGridTableStyle295,
            this.dataGridTableStyle291,
            this.dataGridTableStyle287,
            this.dataGridTableStyle283,
            this.dataGridTableStyle279,
            this.dataGridTableStyle275,
            this.dataGridTableStyle271,
            this.dataGridTableStyle267,
            this.dataGridTableStyle263,
            this.dataGridTableStyle259,
            this.dataGridTableStyle255,
            this.dataGridTableStyle251,
            this.dataGridTableStyle247,
            this.dataGridTableStyle243,
            this.dataGridTableStyle239,
            this.dataGridTableStyle235,
            this.dataGridTableStyle230,
            this.dataGridTableStyle226,
            this.dataGridTableStyle222,
            this.dataGridTableStyle218,
            this.dataGridTableStyle214,
            this.dataGridTableStyle210,
            this.dataGridTableStyle206,
            this.dataGridTableStyle202,
            this.dataGridTableStyle198,
            this.dataGridTableStyle194,
            this.dataGridTableStyle190,
            this.dataGridTableStyle186,
            this.dataGridTableStyle181,
            this.dataGridTableStyle178,
            this.dataGridTableStyle175,
            this.dataGridTableStyle172,
            this.dataGridTableStyle169,
            this.dataGridTableStyle166,
            this.dataGridTableStyle163,
            this.dataGridTableStyle160,
            this.dataGridTableStyle157,
            this.dataGridTableStyle154,
            this.dataGridTableStyle151,
            this.dataGridTableStyle148,
            this.dataGridTableStyle144,
            this.dataGridTableStyle142,
            this.dataGridTableStyle140,
            this.dataGridTableStyle138,
            this.dataGridTableStyle136,
            this.dataGridTableStyle134,
            this.dataGridTableStyle132,
            this.dataGridTableStyle130,
            this.dataGridTableStyle128,
            this.dataGridTableStyle126,
            this.dataGridTableStyle124,
            this.dataGridTableStyle122,
            this.dataGridTableStyle120,
            this.dataGridTableStyle118,
            this.dataGridTableStyle116,
            this.dataGridTableStyle114,
            this.dataGridTableStyle112,
            this.dataGridTableStyle110,
            this.dataGridTableStyle108,
            this.dataGridTableStyle106,
            this.dataGridTableStyle104,
            this.dataGridTableStyle102,
            this.dataGridTableStyle100,
            this.dataGridTableStyle98,
            this.dataGridTableStyle96,
            this.dataGridTableStyle94,
            this.dataGridTableStyle92,
            this.dataGridTableStyle90,
            this.dataGridTableStyle88,
            this.dataGridTableStyle86,
            this.dataGridTableStyle84,
            this.dataGridTableStyle82,
            this.dataGridTableStyle80,
            this.dataGridTableStyle78,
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
            this.dataGridTableStyle52,
            this.dataGridTableStyle50,
            this.dataGridTableStyle48,
            this.dataGridTableStyle46,
            this.dataGridTableStyle44,
            this.dataGridTableStyle42,
            this.dataGridTableStyle40,
            this.dataGridTableStyle38,
            this.dataGridTableStyle36,
            this.dataGridTableStyle34,
            this.dataGridTableStyle32,
            this.dataGridTableStyle30,
            this.dataGridTableStyle28,
            this.dataGridTableStyle26,
            this.dataGridTableStyle24,
            this.dataGridTableStyle22,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13,
            this.dataGridTableStyle12};
            this.dgPromBranchDetails.TableStyles.AddRange(dataGridTableStyles1);
            this.dgPromBranchDetails.UpdateCommand = null;
            this.dgPromBranchDetails.UseCheckBoxColumn = false;
            this.dgPromBranchDetails.VoidEdit = false;
            this.dataGridTableStyle817.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle817.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle810.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle810.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle803.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle803.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle796.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle796.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle789.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle789.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle782.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle782.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle775.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle775.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle768.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle768.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle761.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle761.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle754.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle754.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle747.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle747.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle740.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle740.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle733.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle733.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle726.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle726.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle718.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle718.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle711.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle711.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle704.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle704.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle697.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle697.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle690.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle690.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle678.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle678.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle671.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle671.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle664.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle664.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle657.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle657.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle650.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle650.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle643.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle643.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle636.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle636.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle629.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle629.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle622.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle622.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle615.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle615.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle608.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle608.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle601.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle601.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle594.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle594.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle587.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle587.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle580.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle580.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle573.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle573.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle566.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle566.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle559.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle559.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle552.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle552.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle545.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle545.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle538.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle538.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle531.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle531.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle524.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle524.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle517.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle517.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle510.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle510.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle503.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle503.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle496.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle496.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle489.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle489.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle479.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle479.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle475.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle475.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle471.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle471.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle467.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle467.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle463.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle463.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle459.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle459.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle455.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle455.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle451.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle451.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle447.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle447.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle443.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle443.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle439.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle439.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle435.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle435.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle431.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle431.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle427.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle427.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle423.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle423.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle419.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle419.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle415.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle415.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle411.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle411.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle407.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle407.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle403.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle403.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle399.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle399.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle395.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle395.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle391.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle391.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle387.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle387.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle383.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle383.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle379.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle379.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle375.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle375.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle371.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle371.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle367.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle367.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle363.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle363.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle359.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle359.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle355.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle355.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle351.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle351.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle347.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle347.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle343.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle343.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle339.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle339.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle335.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle335.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle331.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle331.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle327.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle327.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle323.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle323.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle319.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle319.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle315.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle315.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle311.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle307.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle307.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle303.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle303.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle299.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle295.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle295.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle291.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle287.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle283.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle283.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle279.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle279.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle275.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle275.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle271.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle271.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle267.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle267.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle263.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle259.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle259.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle255.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle251.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle247.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle243.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle243.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle239.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle235.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle230.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle230.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle226.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle222.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle218.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle214.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle210.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle206.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle202.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle198.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle194.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle190.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle186.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle181.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle178.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle175.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle172.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle169.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle166.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle163.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle160.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle157.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle154.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle151.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle148.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle144.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle142.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle140.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle138.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle136.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle134.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle132.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle130.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle128.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle126.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle124.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle122.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle120.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle118.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle116.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle114.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle112.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle110.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle108.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle106.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle104.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle102.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle100.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle98.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle96.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle94.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle92.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle90.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle88.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle86.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle84.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle82.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle80.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle78.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle76.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle74.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle72.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle70.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle68.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle66.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle64.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle62.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle60.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle58.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle56.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle54.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle52.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle50.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle48.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle46.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle44.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle42.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle40.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle38.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle36.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle34.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle32.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle30.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle28.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle26.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle24.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle22.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle20.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.DataGrid = this.dgPromBranchDetails;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox11.Location = new System.Drawing.Point(136, 16);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(616, 8);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.lblAssignProm.AutoSize = true;
            this.lblAssignProm.Location = new System.Drawing.Point(8, 16);
            this.lblAssignProm.Name = "lblAssignProm";
            this.lblAssignProm.Size = new System.Drawing.Size(119, 13);
            this.lblAssignProm.TabIndex = 0;
            this.lblAssignProm.Text = "Promociones asignadas";
            this.tbPnewPromType.Controls.Add(this.buttonBNCancelPromT);
            this.tbPnewPromType.Controls.Add(this.tpnewpromtype);
            this.tbPnewPromType.Controls.Add(this.buttonSavePromType);
            this.tbPnewPromType.Location = new System.Drawing.Point(4, 22);
            this.tbPnewPromType.Name = "tbPnewPromType";
            this.tbPnewPromType.Size = new System.Drawing.Size(784, 505);
            this.tbPnewPromType.TabIndex = 5;
            this.tbPnewPromType.Text = "Nuevo_Tipo_de_Promoción";
            this.buttonBNCancelPromT.Location = new System.Drawing.Point(584, 484);
            this.buttonBNCancelPromT.Name = "buttonBNCancelPromT";
            this.buttonBNCancelPromT.Size = new System.Drawing.Size(80, 24);
            this.buttonBNCancelPromT.TabIndex = 17;
            this.buttonBNCancelPromT.Text = "Cancelar";
            this.buttonBNCancelPromT.Click += new System.EventHandler(this.buttonBNCancelPromT_Click);
            this.tpnewpromtype.Controls.Add(this.tabPbassignTP);
            this.tpnewpromtype.Location = new System.Drawing.Point(0, 0);
            this.tpnewpromtype.Name = "tpnewpromtype";
            this.tpnewpromtype.SelectedIndex = 0;
            this.tpnewpromtype.Size = new System.Drawing.Size(784, 472);
            this.tpnewpromtype.TabIndex = 0;
            this.tabPbassignTP.Controls.Add(this.groupBox18);
            this.tabPbassignTP.Controls.Add(this.groupBox17);
            this.tabPbassignTP.Controls.Add(this.mskTxtPromTypeId);
            this.tabPbassignTP.Controls.Add(this.lblPromotionTypeId);
            this.tabPbassignTP.Controls.Add(this.mskTxtPromotionname);
            this.tabPbassignTP.Controls.Add(this.lblPromotionType);
            this.tabPbassignTP.Location = new System.Drawing.Point(4, 22);
            this.tabPbassignTP.Name = "tabPbassignTP";
            this.tabPbassignTP.Size = new System.Drawing.Size(776, 446);
            this.tabPbassignTP.TabIndex = 0;
            this.tabPbassignTP.Text = "Asignación Campos";
            this.groupBox18.Controls.Add(this.buttonLWorkflow);
            this.groupBox18.Controls.Add(this.lvWorkflow);
            this.groupBox18.Controls.Add(this.buttonRWorkFlow);
            this.groupBox18.Controls.Add(this.cmbWorkflow);
            this.groupBox18.Location = new System.Drawing.Point(20, 240);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(736, 160);
            this.groupBox18.TabIndex = 29;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "WorkFlow";
            this.buttonLWorkflow.Location = new System.Drawing.Point(288, 80);
            this.buttonLWorkflow.Name = "buttonLWorkflow";
            this.buttonLWorkflow.Size = new System.Drawing.Size(96, 24);
            this.buttonLWorkflow.TabIndex = 3;
            this.buttonLWorkflow.Text = "<";
            this.buttonLWorkflow.Click += new System.EventHandler(this.buttonLWorkflow_Click);
            columnHeaders1 = new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2};
            this.lvWorkflow.Columns.AddRange(columnHeaders1);
            this.lvWorkflow.GridLines = true;
            this.lvWorkflow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvWorkflow.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvWorkflow.Location = new System.Drawing.Point(464, 16);
            this.lvWorkflow.MultiSelect = false;
            this.lvWorkflow.Name = "lvWorkflow";
            this.lvWorkflow.Size = new System.Drawing.Size(240, 136);
            this.lvWorkflow.TabIndex = 2;
            this.lvWorkflow.UseCompatibleStateImageBehavior = false;
            this.lvWorkflow.View = System.Windows.Forms.View.Details;
            this.columnHeader2.Text = "Tabs";
            this.columnHeader2.Width = 235;
            this.buttonRWorkFlow.Location = new System.Drawing.Point(288, 40);
            this.buttonRWorkFlow.Name = "buttonRWorkFlow";
            this.buttonRWorkFlow.Size = new System.Drawing.Size(96, 24);
            this.buttonRWorkFlow.TabIndex = 1;
            this.buttonRWorkFlow.Text = ">";
            this.buttonRWorkFlow.Click += new System.EventHandler(this.buttonRWorkFlow_Click);
            this.cmbWorkflow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWorkflow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWorkflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
        #endregion
}
}
