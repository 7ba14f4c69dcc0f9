using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Pritelor.Suite.Erp.Forms
{
	partial class InventoryCountOpForm
	{
		#region --- InitializeComponent ---
        private void InitializeComponentPart2() {
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            this.dataGridTableStyle250.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle231.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle220.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle220.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle217.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle217.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle205.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle205.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle191.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle180.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle178.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle166.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle152.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle140.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle138.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle124.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle112.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle102.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle96.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle27.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle34.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle36.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle40.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle44.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle46.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmn.AllowExport = true;
            this.dgdAdmn.AllowImport = false;
            this.dgdAdmn.AllowNewRow = true;
            this.dgdAdmn.AllowPrint = false;
            this.dgdAdmn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgdAdmn.CaptionVisible = false;
            this.dgdAdmn.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.DataTable = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Reusable;
            dataHelper1.Status = Pritelor.Api.Database.Status.OK;
            this.dgdAdmn.DataHelper = dataHelper1;
            this.dgdAdmn.DataMember = "";
            this.dgdAdmn.DefaultName = null;
            this.dgdAdmn.DeleteCommand = null;
            this.dgdAdmn.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmn.InsertCommand = null;
            this.dgdAdmn.KeyColumnIndex = 0;
            this.dgdAdmn.Location = new System.Drawing.Point(16, 54);
            this.dgdAdmn.Name = "dgdAdmn";
            this.dgdAdmn.PrintTemplate = null;
            this.dgdAdmn.SingleSelect = false;
            this.dgdAdmn.Size = new System.Drawing.Size(956, 198);
            this.dgdAdmn.SqlCommand = null;
            this.dgdAdmn.TabIndex = 1;
            this.dgdAdmn.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle306,
            this.dataGridTableStyle303,
            this.dataGridTableStyle292,
            this.dataGridTableStyle278,
            this.dataGridTableStyle266,
            this.dataGridTableStyle263,
            this.dataGridTableStyle252,
            this.dataGridTableStyle233,
            this.dataGridTableStyle221,
            this.dataGridTableStyle218,
            this.dataGridTableStyle207,
            this.dataGridTableStyle194,
            this.dataGridTableStyle183,
            this.dataGridTableStyle171,
            this.dataGridTableStyle168,
            this.dataGridTableStyle155,
            this.dataGridTableStyle143,
            this.dataGridTableStyle131,
            this.dataGridTableStyle126,
            this.dataGridTableStyle114,
            this.dataGridTableStyle103,
            this.dataGridTableStyle97,
            this.dataGridTableStyle21,
            this.dataGridTableStyle22,
            this.dataGridTableStyle23,
            this.dataGridTableStyle28,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle31,
            this.dataGridTableStyle32,
            this.dataGridTableStyle94,
            this.dataGridTableStyle72,
            this.dataGridTableStyle37,
            this.dataGridTableStyle88,
            this.dataGridTableStyle42,
            this.dataGridTableStyle75,
            this.dataGridTableStyle66,
            this.dataGridTableStyle57,
            this.dataGridTableStyle46,
            this.dataGridTableStyle48,
            this.dataGridTableStyle49,
            this.dataGridTableStyle50,
            this.dataGridTableStyle53,
            this.dataGridTableStyle54,
            this.dataGridTableStyle56});
            this.dgdAdmn.UpdateCommand = null;
            this.dgdAdmn.UseCheckBoxColumn = false;
            this.dgdAdmn.VoidEdit = false;
            this.dgdAdmn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdAdmn_MouseDown);
            // 
            // dataGridTableStyle306
            // 
            this.dataGridTableStyle306.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle306.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle303
            // 
            this.dataGridTableStyle303.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle303.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle292
            // 
            this.dataGridTableStyle292.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle292.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle278
            // 
            this.dataGridTableStyle278.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle266
            // 
            this.dataGridTableStyle266.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle263
            // 
            this.dataGridTableStyle263.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle252
            // 
            this.dataGridTableStyle252.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle233
            // 
            this.dataGridTableStyle233.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle233.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle221
            // 
            this.dataGridTableStyle221.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle221.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle218
            // 
            this.dataGridTableStyle218.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle207
            // 
            this.dataGridTableStyle207.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle194
            // 
            this.dataGridTableStyle194.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle183
            // 
            this.dataGridTableStyle183.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle171
            // 
            this.dataGridTableStyle171.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle168
            // 
            this.dataGridTableStyle168.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle155
            // 
            this.dataGridTableStyle155.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle143
            // 
            this.dataGridTableStyle143.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle126
            // 
            this.dataGridTableStyle126.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dgdAdmn;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdAdmnFinalInventory;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // cmbLocationID
            // 
            this.cmbLocationID.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbLocationID.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocationID.ItemHeight = 13;
            this.cmbLocationID.Location = new System.Drawing.Point(112, 77);
            this.cmbLocationID.Name = "cmbLocationID";
            this.cmbLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbLocationID.TabIndex = 2;
            // 
            // lblLocationID
            // 
            this.lblLocationID.AutoSize = true;
            this.lblLocationID.Location = new System.Drawing.Point(12, 79);
            this.lblLocationID.Name = "lblLocationID";
            this.lblLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblLocationID.TabIndex = 1248;
            this.lblLocationID.Text = "Localización:";
            // 
            // cmbProductConditionID
            // 
            this.cmbProductConditionID.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbProductConditionID.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductConditionID.ItemHeight = 13;
            this.cmbProductConditionID.Location = new System.Drawing.Point(112, 53);
            this.cmbProductConditionID.Name = "cmbProductConditionID";
            this.cmbProductConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductConditionID.TabIndex = 1;
            // 
            // lblProductCondition
            // 
            this.lblProductCondition.AutoSize = true;
            this.lblProductCondition.Location = new System.Drawing.Point(12, 55);
            this.lblProductCondition.Name = "lblProductCondition";
            this.lblProductCondition.Size = new System.Drawing.Size(75, 13);
            this.lblProductCondition.TabIndex = 1246;
            this.lblProductCondition.Text = "Subinventario:";
            // 
            // cmbWarehouseID
            // 
            this.cmbWarehouseID.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbWarehouseID.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbWarehouseID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWarehouseID.DropDownWidth = 280;
            this.cmbWarehouseID.ItemHeight = 13;
            this.cmbWarehouseID.Location = new System.Drawing.Point(112, 29);
            this.cmbWarehouseID.Name = "cmbWarehouseID";
            this.cmbWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbWarehouseID.TabIndex = 0;
            this.cmbWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouseID_SelectedIndexChanged);
            // 
            // lblAdmnWarehouse
            // 
            this.lblAdmnWarehouse.AutoSize = true;
            this.lblAdmnWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnWarehouse.Name = "lblAdmnWarehouse";
            this.lblAdmnWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblAdmnWarehouse.TabIndex = 1224;
            this.lblAdmnWarehouse.Text = "Almacén:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 1214;
            this.label1.Text = "Datos del Listado";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(492, 4);
            this.groupBox5.TabIndex = 1215;
            this.groupBox5.TabStop = false;
            // 
            // cmbAdmnStatus
            // 
            this.cmbAdmnStatus.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbAdmnStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnStatus.Location = new System.Drawing.Point(364, 53);
            this.cmbAdmnStatus.Name = "cmbAdmnStatus";
            this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnStatus.TabIndex = 4;
            // 
            // lblAdmnStatus
            // 
            this.lblAdmnStatus.AutoSize = true;
            this.lblAdmnStatus.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnStatus.Name = "lblAdmnStatus";
            this.lblAdmnStatus.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnStatus.TabIndex = 1244;
            this.lblAdmnStatus.Text = "Estatus:";
            // 
            // lblAdmnCode
            // 
            this.lblAdmnCode.AutoSize = true;
            this.lblAdmnCode.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnCode.Name = "lblAdmnCode";
            this.lblAdmnCode.Size = new System.Drawing.Size(43, 13);
            this.lblAdmnCode.TabIndex = 1240;
            this.lblAdmnCode.Text = "Código:";
            // 
            // mskTxtAdmnCode
            // 
            this.mskTxtAdmnCode.AllowBlank = true;
            this.mskTxtAdmnCode.AllowQuotes = false;
            this.mskTxtAdmnCode.Enabled = false;
            this.mskTxtAdmnCode.ExpErrorMessage = "";
            this.mskTxtAdmnCode.Expression = "";
            this.mskTxtAdmnCode.ForceValidation = false;
            this.mskTxtAdmnCode.Location = new System.Drawing.Point(364, 29);
            this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.Code;
            this.mskTxtAdmnCode.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCode.Min = 0;
            this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
            this.mskTxtAdmnCode.RangeValidator = false;
            this.mskTxtAdmnCode.ReadOnly = true;
            this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnCode.TabIndex = 3;
            // 
            // lblAdmnDate
            // 
            this.lblAdmnDate.AutoSize = true;
            this.lblAdmnDate.Location = new System.Drawing.Point(264, 79);
            this.lblAdmnDate.Name = "lblAdmnDate";
            this.lblAdmnDate.Size = new System.Drawing.Size(85, 13);
            this.lblAdmnDate.TabIndex = 1242;
            this.lblAdmnDate.Text = "Fecha Creación:";
            // 
            // dtpAdmnDate
            // 
            this.dtpAdmnDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnDate.Enabled = false;
            this.dtpAdmnDate.Format = DateTimePickerFormat.Custom;
            this.dtpAdmnDate.Location = new System.Drawing.Point(364, 77);
            this.dtpAdmnDate.Name = "dtpAdmnDate";
            this.dtpAdmnDate.ShowCheckBox = true;
            this.dtpAdmnDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnDate.TabIndex = 5;
            this.dtpAdmnDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(536, 13);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(232, 4);
            this.groupBox7.TabIndex = 1252;
            this.groupBox7.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cmbAdmnCategoryId);
            this.tabPage1.Controls.Add(this.cmbAdmnBrandId);
            this.tabPage1.Controls.Add(this.lblAdmnCategory);
            this.tabPage1.Controls.Add(this.lblAdmnBrand);
            this.tabPage1.Controls.Add(this.cmbProductStatusID);
            this.tabPage1.Controls.Add(this.lblProductStatus);
            this.tabPage1.Controls.Add(this.mskTxtSerialNumber);
            this.tabPage1.Controls.Add(this.mskTxtProductName);
            this.tabPage1.Controls.Add(this.mskTxtProductCode);
            this.tabPage1.Controls.Add(this.lblSchProductSerialNumber);
            this.tabPage1.Controls.Add(this.lblAdmnProductName);
            this.tabPage1.Controls.Add(this.lblAdmnProductCode);
            this.tabPage1.Controls.Add(this.lblBasicInfo);
            this.tabPage1.Controls.Add(this.separator1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(776, 102);
            this.tabPage1.TabIndex = 0;
            // 
            // cmbAdmnCategoryId
            // 
            this.cmbAdmnCategoryId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbAdmnCategoryId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbAdmnCategoryId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnCategoryId.ItemHeight = 13;
            this.cmbAdmnCategoryId.Location = new System.Drawing.Point(364, 77);
            this.cmbAdmnCategoryId.Name = "cmbAdmnCategoryId";
            this.cmbAdmnCategoryId.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnCategoryId.TabIndex = 1230;
            // 
            // cmbAdmnBrandId
            // 
            this.cmbAdmnBrandId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbAdmnBrandId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbAdmnBrandId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnBrandId.ItemHeight = 13;
            this.cmbAdmnBrandId.Location = new System.Drawing.Point(112, 77);
            this.cmbAdmnBrandId.Name = "cmbAdmnBrandId";
            this.cmbAdmnBrandId.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnBrandId.TabIndex = 1229;
            // 
            // lblAdmnCategory
            // 
            this.lblAdmnCategory.AutoSize = true;
            this.lblAdmnCategory.Location = new System.Drawing.Point(264, 77);
            this.lblAdmnCategory.Name = "lblAdmnCategory";
            this.lblAdmnCategory.Size = new System.Drawing.Size(57, 13);
            this.lblAdmnCategory.TabIndex = 1228;
            this.lblAdmnCategory.Text = "Categoría:";
            // 
            // lblAdmnBrand
            // 
            this.lblAdmnBrand.AutoSize = true;
            this.lblAdmnBrand.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnBrand.Name = "lblAdmnBrand";
            this.lblAdmnBrand.Size = new System.Drawing.Size(40, 13);
            this.lblAdmnBrand.TabIndex = 1227;
            this.lblAdmnBrand.Text = "Marca:";
            // 
            // cmbProductStatusID
            // 
            this.cmbProductStatusID.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbProductStatusID.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductStatusID.ItemHeight = 13;
            this.cmbProductStatusID.Location = new System.Drawing.Point(364, 53);
            this.cmbProductStatusID.Name = "cmbProductStatusID";
            this.cmbProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductStatusID.TabIndex = 3;
            // 
            // lblProductStatus
            // 
            this.lblProductStatus.AutoSize = true;
            this.lblProductStatus.Location = new System.Drawing.Point(264, 55);
            this.lblProductStatus.Name = "lblProductStatus";
            this.lblProductStatus.Size = new System.Drawing.Size(87, 13);
            this.lblProductStatus.TabIndex = 1226;
            this.lblProductStatus.Text = "Estatus del Prod:";
            // 
            // mskTxtSerialNumber
            // 
            this.mskTxtSerialNumber.AllowBlank = true;
            this.mskTxtSerialNumber.AllowQuotes = false;
            this.mskTxtSerialNumber.ExpErrorMessage = "";
            this.mskTxtSerialNumber.Expression = "";
            this.mskTxtSerialNumber.ForceValidation = false;
            this.mskTxtSerialNumber.Location = new System.Drawing.Point(616, 53);
            this.mskTxtSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
            this.mskTxtSerialNumber.Max = 1.7976931348623157E+308;
            this.mskTxtSerialNumber.Min = 0;
            this.mskTxtSerialNumber.Name = "mskTxtSerialNumber";
            this.mskTxtSerialNumber.RangeValidator = false;
            this.mskTxtSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSerialNumber.TabIndex = 4;
            // 
            // mskTxtProductName
            // 
            this.mskTxtProductName.AllowBlank = true;
            this.mskTxtProductName.AllowQuotes = false;
            this.mskTxtProductName.ExpErrorMessage = "";
            this.mskTxtProductName.Expression = "";
            this.mskTxtProductName.ForceValidation = false;
            this.mskTxtProductName.Location = new System.Drawing.Point(364, 29);
            this.mskTxtProductName.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
            this.mskTxtProductName.Max = 1.7976931348623157E+308;
            this.mskTxtProductName.Min = 0;
            this.mskTxtProductName.Name = "mskTxtProductName";
            this.mskTxtProductName.RangeValidator = false;
            this.mskTxtProductName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtProductName.TabIndex = 2;
            // 
            // mskTxtProductCode
            // 
            this.mskTxtProductCode.AllowBlank = true;
            this.mskTxtProductCode.AllowQuotes = false;
            this.mskTxtProductCode.ExpErrorMessage = "";
            this.mskTxtProductCode.Expression = "";
            this.mskTxtProductCode.ForceValidation = false;
            this.mskTxtProductCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
            this.mskTxtProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtProductCode.Min = 0;
            this.mskTxtProductCode.Name = "mskTxtProductCode";
            this.mskTxtProductCode.RangeValidator = false;
            this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductCode.TabIndex = 1;
            this.mskTxtProductCode.Leave += new System.EventHandler(this.mskTxtProductCode_Leave);
            // 
            // lblSchProductSerialNumber
            // 
            this.lblSchProductSerialNumber.AutoSize = true;
            this.lblSchProductSerialNumber.Location = new System.Drawing.Point(516, 55);
            this.lblSchProductSerialNumber.Name = "lblSchProductSerialNumber";
            this.lblSchProductSerialNumber.Size = new System.Drawing.Size(89, 13);
            this.lblSchProductSerialNumber.TabIndex = 1217;
            this.lblSchProductSerialNumber.Text = "Número de Serie:";
            // 
            // lblAdmnProductName
            // 
            this.lblAdmnProductName.AutoSize = true;
            this.lblAdmnProductName.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnProductName.Name = "lblAdmnProductName";
            this.lblAdmnProductName.Size = new System.Drawing.Size(89, 13);
            this.lblAdmnProductName.TabIndex = 1216;
            this.lblAdmnProductName.Text = "Nombre del Prod:";
            // 
            // lblAdmnProductCode
            // 
            this.lblAdmnProductCode.AutoSize = true;
            this.lblAdmnProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnProductCode.Name = "lblAdmnProductCode";
            this.lblAdmnProductCode.Size = new System.Drawing.Size(85, 13);
            this.lblAdmnProductCode.TabIndex = 1215;
            this.lblAdmnProductCode.Text = "Código del Prod:";
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblBasicInfo.TabIndex = 1212;
            this.lblBasicInfo.Text = "Datos Generales";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(12, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(745, 4);
            this.separator1.TabIndex = 1213;
            this.separator1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblExpirationDateMax);
            this.tabPage2.Controls.Add(this.lblIncomingDateMax);
            this.tabPage2.Controls.Add(this.lblExpirationDate);
            this.tabPage2.Controls.Add(this.lblIncomingDateMin);
            this.tabPage2.Controls.Add(this.lblIncomingDate);
            this.tabPage2.Controls.Add(this.mskTxtUnitCostMax); 
            this.tabPage2.Controls.Add(this.mskTxtUnitCostMin);
            this.tabPage2.Controls.Add(this.dtpExpirationDateMax);
            this.tabPage2.Controls.Add(this.dtpIncomingDateMin);
            this.tabPage2.Controls.Add(this.lblUnitCostMax);
            this.tabPage2.Controls.Add(this.lblUnitCost);
            this.tabPage2.Controls.Add(this.lblExpirationDateMin);
            this.tabPage2.Controls.Add(this.dtpExpirationDateMin);
            this.tabPage2.Controls.Add(this.dtpIncomingDateMax);
            this.tabPage2.Controls.Add(this.lblUnitCostMin);
            this.tabPage2.Controls.Add(this.separator5);
            this.tabPage2.Controls.Add(this.separator3);
            this.tabPage2.Controls.Add(this.separator4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(776, 102);
            this.tabPage2.TabIndex = 1;
            // 
            // lblExpirationDateMax
            // 
            this.lblExpirationDateMax.AutoSize = true;
            this.lblExpirationDateMax.Location = new System.Drawing.Point(516, 55);
            this.lblExpirationDateMax.Name = "lblExpirationDateMax";
            this.lblExpirationDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblExpirationDateMax.TabIndex = 1266;
            this.lblExpirationDateMax.Text = "Fecha Máxima:";
            // 
            // lblIncomingDateMax
            // 
            this.lblIncomingDateMax.AutoSize = true;
            this.lblIncomingDateMax.Location = new System.Drawing.Point(264, 55);
            this.lblIncomingDateMax.Name = "lblIncomingDateMax";
            this.lblIncomingDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblIncomingDateMax.TabIndex = 1269;
            this.lblIncomingDateMax.Text = "Fecha Máxima:";
            // 
            // lblExpirationDate
            // 
            this.lblExpirationDate.AutoSize = true;
            this.lblExpirationDate.Location = new System.Drawing.Point(511, 7);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Size = new System.Drawing.Size(106, 13);
            this.lblExpirationDate.TabIndex = 1261;
            this.lblExpirationDate.Text = "Fecha de Caducidad";
            // 
            // lblIncomingDateMin
            // 
            this.lblIncomingDateMin.AutoSize = true;
            this.lblIncomingDateMin.Location = new System.Drawing.Point(264, 31);
            this.lblIncomingDateMin.Name = "lblIncomingDateMin";
            this.lblIncomingDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblIncomingDateMin.TabIndex = 1264;
            this.lblIncomingDateMin.Text = "Fecha Mínima:";
            // 
            // lblIncomingDate
            // 
            this.lblIncomingDate.AutoSize = true;
            this.lblIncomingDate.Location = new System.Drawing.Point(259, 7);
            this.lblIncomingDate.Name = "lblIncomingDate";
            this.lblIncomingDate.Size = new System.Drawing.Size(151, 13);
            this.lblIncomingDate.TabIndex = 1253;
            this.lblIncomingDate.Text = "Fecha de Entrada a Inventario";
            // 
            // mskTxtUnitCostMax
            // 
            this.mskTxtUnitCostMax.AllowBlank = true;
            this.mskTxtUnitCostMax.AllowQuotes = false;
            this.mskTxtUnitCostMax.ExpErrorMessage = "";
            this.mskTxtUnitCostMax.Expression = "";
            this.mskTxtUnitCostMax.ForceValidation = false;
            this.mskTxtUnitCostMax.Location = new System.Drawing.Point(112, 53);
            this.mskTxtUnitCostMax.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtUnitCostMax.Max = 1.7976931348623157E+308;
            this.mskTxtUnitCostMax.Min = 0;
            this.mskTxtUnitCostMax.Name = "mskTxtUnitCostMax";
            this.mskTxtUnitCostMax.RangeValidator = false;
            this.mskTxtUnitCostMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtUnitCostMax.TabIndex = 1;
            // 
            // mskTxtUnitCostMin
            // 
            this.mskTxtUnitCostMin.AllowBlank = true;
            this.mskTxtUnitCostMin.AllowQuotes = false;
            this.mskTxtUnitCostMin.ExpErrorMessage = "";
            this.mskTxtUnitCostMin.Expression = "";
            this.mskTxtUnitCostMin.ForceValidation = false;
            this.mskTxtUnitCostMin.Location = new System.Drawing.Point(112, 29);
            this.mskTxtUnitCostMin.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtUnitCostMin.Max = 1.7976931348623157E+308;
            this.mskTxtUnitCostMin.Min = 0;
            this.mskTxtUnitCostMin.Name = "mskTxtUnitCostMin";
            this.mskTxtUnitCostMin.RangeValidator = false;
            this.mskTxtUnitCostMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtUnitCostMin.TabIndex = 0;
            // 
            // dtpExpirationDateMax
            // 
            this.dtpExpirationDateMax.Checked = false;
            this.dtpExpirationDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpExpirationDateMax.Format = DateTimePickerFormat.Custom;
            this.dtpExpirationDateMax.Location = new System.Drawing.Point(616, 53);
            this.dtpExpirationDateMax.Name = "dtpExpirationDateMax";
            this.dtpExpirationDateMax.ShowCheckBox = true;
            this.dtpExpirationDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpExpirationDateMax.TabIndex = 5;
            this.dtpExpirationDateMax.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 626);
            // 
            // dtpIncomingDateMin
            // 
            this.dtpIncomingDateMin.Checked = false;
            this.dtpIncomingDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpIncomingDateMin.Format = DateTimePickerFormat.Custom;
            this.dtpIncomingDateMin.Location = new System.Drawing.Point(364, 29);
            this.dtpIncomingDateMin.Name = "dtpIncomingDateMin";
            this.dtpIncomingDateMin.ShowCheckBox = true;
            this.dtpIncomingDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpIncomingDateMin.TabIndex = 2;
            this.dtpIncomingDateMin.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 666);
            // 
            // lblUnitCostMax
            // 
            this.lblUnitCostMax.AutoSize = true;
            this.lblUnitCostMax.Location = new System.Drawing.Point(12, 55);
            this.lblUnitCostMax.Name = "lblUnitCostMax";
            this.lblUnitCostMax.Size = new System.Drawing.Size(76, 13);
            this.lblUnitCostMax.TabIndex = 1265;
            this.lblUnitCostMax.Text = "Costo Máximo:";
            // 
            // lblUnitCost
            // 
            this.lblUnitCost.AutoSize = true;
            this.lblUnitCost.Location = new System.Drawing.Point(7, 7);
            this.lblUnitCost.Name = "lblUnitCost";
            this.lblUnitCost.Size = new System.Drawing.Size(89, 13);
            this.lblUnitCost.TabIndex = 1260;
            this.lblUnitCost.Text = "Costo por Unidad";
            // 
            // lblExpirationDateMin
            // 
            this.lblExpirationDateMin.AutoSize = true;
            this.lblExpirationDateMin.Location = new System.Drawing.Point(516, 31);
            this.lblExpirationDateMin.Name = "lblExpirationDateMin";
            this.lblExpirationDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblExpirationDateMin.TabIndex = 1271;
            this.lblExpirationDateMin.Text = "Fecha Mínima:";
            // 
            // dtpExpirationDateMin
            // 
            this.dtpExpirationDateMin.Checked = false;
            this.dtpExpirationDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpExpirationDateMin.Format = DateTimePickerFormat.Custom;
            this.dtpExpirationDateMin.Location = new System.Drawing.Point(616, 29);
            this.dtpExpirationDateMin.Name = "dtpExpirationDateMin";
            this.dtpExpirationDateMin.ShowCheckBox = true;
            this.dtpExpirationDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpExpirationDateMin.TabIndex = 4;
            this.dtpExpirationDateMin.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 746);
            // 
            // dtpIncomingDateMax
            // 
            this.dtpIncomingDateMax.Checked = false;
            this.dtpIncomingDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpIncomingDateMax.Format = DateTimePickerFormat.Custom;
            this.dtpIncomingDateMax.Location = new System.Drawing.Point(364, 53);
            this.dtpIncomingDateMax.Name = "dtpIncomingDateMax";
            this.dtpIncomingDateMax.ShowCheckBox = true;
            this.dtpIncomingDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpIncomingDateMax.TabIndex = 3;
            this.dtpIncomingDateMax.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 766);
            // 
            // lblUnitCostMin
            // 
            this.lblUnitCostMin.AutoSize = true;
            this.lblUnitCostMin.Location = new System.Drawing.Point(12, 31);
            this.lblUnitCostMin.Name = "lblUnitCostMin";
            this.lblUnitCostMin.Size = new System.Drawing.Size(75, 13);
            this.lblUnitCostMin.TabIndex = 1258;
            this.lblUnitCostMin.Text = "Costo Mínimo:";
            // 
            // separator5
            // 
            this.separator5.Location = new System.Drawing.Point(544, 13);
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(224, 4);
            this.separator5.TabIndex = 1262;
            this.separator5.TabStop = false;
            // 
            // separator3
            // 
            this.separator3.Location = new System.Drawing.Point(280, 13);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(224, 4);
            this.separator3.TabIndex = 1254;
            this.separator3.TabStop = false;
            // 
            // separator4
            // 
            this.separator4.Location = new System.Drawing.Point(32, 13);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(224, 4);
            this.separator4.TabIndex = 1263;
            this.separator4.TabStop = false;
            // 
            // dgdAdmnFinalInventoryTotals
            // 
            this.dgdAdmnFinalInventoryTotals.AllowExport = true;
            this.dgdAdmnFinalInventoryTotals.AllowImport = false;
            this.dgdAdmnFinalInventoryTotals.AllowNewRow = true;
            this.dgdAdmnFinalInventoryTotals.AllowPrint = false;
            this.dgdAdmnFinalInventoryTotals.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgdAdmnFinalInventoryTotals.CaptionVisible = false;
            this.dgdAdmnFinalInventoryTotals.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.DataTable = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Reusable;
            dataHelper2.Status = Pritelor.Api.Database.Status.OK;
            this.dgdAdmnFinalInventoryTotals.DataHelper = dataHelper2;
            this.dgdAdmnFinalInventoryTotals.DataMember = "";
            this.dgdAdmnFinalInventoryTotals.DefaultName = null;
            this.dgdAdmnFinalInventoryTotals.DeleteCommand = null;
            this.dgdAdmnFinalInventoryTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmnFinalInventoryTotals.InsertCommand = null;
            this.dgdAdmnFinalInventoryTotals.KeyColumnIndex = 0;
            this.dgdAdmnFinalInventoryTotals.Location = new System.Drawing.Point(16, 271);
            this.dgdAdmnFinalInventoryTotals.Name = "dgdAdmnFinalInventoryTotals";
            this.dgdAdmnFinalInventoryTotals.PrintTemplate = null;
            this.dgdAdmnFinalInventoryTotals.ReadOnly = true;
            this.dgdAdmnFinalInventoryTotals.SingleSelect = false;
            this.dgdAdmnFinalInventoryTotals.Size = new System.Drawing.Size(950, 58);
            this.dgdAdmnFinalInventoryTotals.SqlCommand = null;
            this.dgdAdmnFinalInventoryTotals.TabIndex = 1238;
            this.dgdAdmnFinalInventoryTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle307,
            this.dataGridTableStyle295,
            this.dataGridTableStyle291,
            this.dataGridTableStyle277,
            this.dataGridTableStyle267,
            this.dataGridTableStyle255,
            this.dataGridTableStyle251,
            this.dataGridTableStyle232,
            this.dataGridTableStyle222,
            this.dataGridTableStyle210,
            this.dataGridTableStyle206,
            this.dataGridTableStyle192,
            this.dataGridTableStyle181,
            this.dataGridTableStyle170,
            this.dataGridTableStyle167,
            this.dataGridTableStyle153,
            this.dataGridTableStyle141,
            this.dataGridTableStyle130,
            this.dataGridTableStyle125,
            this.dataGridTableStyle15,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle26,
            this.dataGridTableStyle27,
            this.dataGridTableStyle34,
            this.dataGridTableStyle36,
            this.dataGridTableStyle40,
            this.dataGridTableStyle44,
            this.dataGridTableStyle46,
            this.dataGridTableStyle48,
            this.dataGridTableStyle49,
            this.dataGridTableStyle50,
            this.dataGridTableStyle53,
            this.dataGridTableStyle54,
            this.dataGridTableStyle56,
            this.dataGridTableStyle57,
            this.dataGridTableStyle58,
            this.dataGridTableStyle60});
            this.dgdAdmnFinalInventoryTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle61,
            this.dataGridTableStyle62,
            this.dataGridTableStyle64,
            this.dataGridTableStyle65,
            this.dataGridTableStyle66,
            this.dataGridTableStyle68,
            this.dataGridTableStyle71,
            this.dataGridTableStyle72,
            this.dataGridTableStyle75,
            this.dataGridTableStyle78,
            this.dataGridTableStyle80,
            this.dataGridTableStyle81,
            this.dataGridTableStyle87,
            this.dataGridTableStyle88,
            this.dataGridTableStyle91,
            this.dataGridTableStyle92,
            this.dataGridTableStyle94,
            this.dataGridTableStyle98,
            this.dataGridTableStyle106,
            this.dataGridTableStyle108,
            this.dataGridTableStyle111,
            this.dataGridTableStyle113,
            this.dataGridTableStyle117,
            this.dataGridTableStyle118});
            this.dgdAdmnFinalInventoryTotals.UpdateCommand = null;
            this.dgdAdmnFinalInventoryTotals.UseCheckBoxColumn = false;
            this.dgdAdmnFinalInventoryTotals.VoidEdit = false;
            // 
            // dataGridTableStyle307
            // 
            this.dataGridTableStyle307.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle307.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle295
            // 
            this.dataGridTableStyle295.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle295.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle291
            // 
            this.dataGridTableStyle291.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle277
            // 
            this.dataGridTableStyle277.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle277.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle267
            // 
            this.dataGridTableStyle267.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle267.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle255
            // 
            this.dataGridTableStyle255.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle251
            // 
            this.dataGridTableStyle251.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle232
            // 
            this.dataGridTableStyle232.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle222
            // 
            this.dataGridTableStyle222.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle210
            // 
            this.dataGridTableStyle210.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle206
            // 
            this.dataGridTableStyle206.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle192
            // 
            this.dataGridTableStyle192.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle181
            // 
            this.dataGridTableStyle181.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle170
            // 
            this.dataGridTableStyle170.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle167
            // 
            this.dataGridTableStyle167.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle153
            // 
            this.dataGridTableStyle153.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle141
            // 
            this.dataGridTableStyle141.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle130
            // 
            this.dataGridTableStyle130.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdAdmnFinalInventoryTotals;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetFinalInventoryTotals
            // 
            this.dgdDetFinalInventoryTotals.AllowExport = true;
            this.dgdDetFinalInventoryTotals.AllowImport = false;
            this.dgdDetFinalInventoryTotals.AllowNewRow = true;
            this.dgdDetFinalInventoryTotals.AllowPrint = false;
            this.dgdDetFinalInventoryTotals.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgdDetFinalInventoryTotals.CaptionVisible = false;
            this.dgdDetFinalInventoryTotals.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.DataTable = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Reusable;
            dataHelper3.Status = Pritelor.Api.Database.Status.OK;
            this.dgdDetFinalInventoryTotals.DataHelper = dataHelper3;
            this.dgdDetFinalInventoryTotals.DataMember = "";
            this.dgdDetFinalInventoryTotals.DefaultName = null;
            this.dgdDetFinalInventoryTotals.DeleteCommand = null;
            this.dgdDetFinalInventoryTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetFinalInventoryTotals.InsertCommand = null;
            this.dgdDetFinalInventoryTotals.KeyColumnIndex = 0;
            this.dgdDetFinalInventoryTotals.Location = new System.Drawing.Point(16, 271);
            this.dgdDetFinalInventoryTotals.Name = "dgdDetFinalInventoryTotals";
            this.dgdDetFinalInventoryTotals.PrintTemplate = null;
            this.dgdDetFinalInventoryTotals.ReadOnly = true;
            this.dgdDetFinalInventoryTotals.SingleSelect = false;
            this.dgdDetFinalInventoryTotals.Size = new System.Drawing.Size(948, 58);
            this.dgdDetFinalInventoryTotals.SqlCommand = null;
            this.dgdDetFinalInventoryTotals.TabIndex = 1238;
        }
        #endregion
    }
}
