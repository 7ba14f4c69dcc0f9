/*
 * Lays out the transfer search filters and the new-transfer tab, wiring save-panel buttons to
 * click handlers and giving each read-only product grid its own stateless data helper and table
 * styles.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using ESoftware.Utilerias;
using System.Net.Mail;
using CYVEVIK;
using Pritelor.Api.Database;
using Microsoft.Office.Interop.Excel;
using System.Transactions;


namespace Pritelor.Suite.Erp.Forms
{
		/// <summary>
		/// Summary description for TransactionStdForm.
		/// </summary>
		public partial class TransactionStdForm : Pritelor.Suite.Forms.TemplateForm
		{
		/// <summary>
		/// Only sets properties on existing control fields, so those controls and table styles must
		/// be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart2()
		{
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(460, 4);
			this.separator3.TabIndex = 48;
			this.separator3.TabStop = false;
			// 
			// lblSchCreateDateMin
			// 
			this.lblSchCreateDateMin.AutoSize = true;
			this.lblSchCreateDateMin.Location = new System.Drawing.Point(516, 31);
			this.lblSchCreateDateMin.Name = "lblSchCreateDateMin";
			this.lblSchCreateDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblSchCreateDateMin.TabIndex = 62;
			this.lblSchCreateDateMin.Text = "Fecha Mínima:";
			// 
			// dtpSchCreateDateMax
			// 
			this.dtpSchCreateDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchCreateDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchCreateDateMax.Location = new System.Drawing.Point(616, 53);
			this.dtpSchCreateDateMax.Name = "dtpSchCreateDateMax";
			this.dtpSchCreateDateMax.ShowCheckBox = true;
			this.dtpSchCreateDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpSchCreateDateMax.TabIndex = 8;
			// 
			// cmbSchStatus
			// 
			this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchStatus.Location = new System.Drawing.Point(364, 29);
			this.cmbSchStatus.Name = "cmbSchStatus";
			this.cmbSchStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbSchStatus.TabIndex = 4;            
			// 
			// dtpSchCreateDateMin
			// 
			this.dtpSchCreateDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchCreateDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchCreateDateMin.Location = new System.Drawing.Point(616, 29);
			this.dtpSchCreateDateMin.Name = "dtpSchCreateDateMin";
			this.dtpSchCreateDateMin.ShowCheckBox = true;
			this.dtpSchCreateDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpSchCreateDateMin.TabIndex = 7;
			this.dtpSchCreateDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
			// 
			// lblSchCreateDateMax
			// 
			this.lblSchCreateDateMax.AutoSize = true;
			this.lblSchCreateDateMax.Location = new System.Drawing.Point(516, 55);
			this.lblSchCreateDateMax.Name = "lblSchCreateDateMax";
			this.lblSchCreateDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblSchCreateDateMax.TabIndex = 63;
			this.lblSchCreateDateMax.Text = "Fecha Máxima:";
			// 
			// lblSchStatus
			// 
			this.lblSchStatus.AutoSize = true;
			this.lblSchStatus.Location = new System.Drawing.Point(264, 31);
			this.lblSchStatus.Name = "lblSchStatus";
			this.lblSchStatus.Size = new System.Drawing.Size(45, 13);
			this.lblSchStatus.TabIndex = 54;
			this.lblSchStatus.Text = "Estatus:";
			// 
			// cmbSchSourceWarehouseID
			// 
			this.cmbSchSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchSourceWarehouseID.DropDownWidth = 280;
			this.cmbSchSourceWarehouseID.Location = new System.Drawing.Point(112, 29);
			this.cmbSchSourceWarehouseID.Name = "cmbSchSourceWarehouseID";
			this.cmbSchSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchSourceWarehouseID.TabIndex = 0;
			// 
			// tabPageNewOut
			// 
			this.tabPageNewOut.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNewOut.Controls.Add(this.panelAdmnMain);
			this.tabPageNewOut.Location = new System.Drawing.Point(4, 22);
			this.tabPageNewOut.Name = "tabPageNewOut";
			this.tabPageNewOut.Size = new System.Drawing.Size(784, 505);
			this.tabPageNewOut.TabIndex = 3;
			this.tabPageNewOut.Text = "Nueva";
			// 
			// panelAdmnMain
			// 
			this.panelAdmnMain.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnMain.Controls.Add(this.panelAdmnSave);
			this.panelAdmnMain.Controls.Add(this.panelAdmnHeader);
			this.panelAdmnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdmnMain.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnMain.Name = "panelAdmnMain";
			this.panelAdmnMain.Size = new System.Drawing.Size(784, 505);
			this.panelAdmnMain.TabIndex = 0;
			// 
			// panelAdmnSave
			// 
			this.panelAdmnSave.Controls.Add(this.btnAdmnPrint);
			this.panelAdmnSave.Controls.Add(this.btnAdmnSendMail);
			this.panelAdmnSave.Controls.Add(this.chkBoxAdmnSendMail);
			this.panelAdmnSave.Controls.Add(this.btnAdmnSaveAndExecute);
			this.panelAdmnSave.Controls.Add(this.btnAdmnCancel);
			this.panelAdmnSave.Controls.Add(this.btnAdmnSave);
			this.panelAdmnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelAdmnSave.Location = new System.Drawing.Point(0, 465);
			this.panelAdmnSave.Name = "panelAdmnSave";
			this.panelAdmnSave.Size = new System.Drawing.Size(784, 40);
			this.panelAdmnSave.TabIndex = 4;
			// 
			// btnAdmnPrint
			// 
			this.btnAdmnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnPrint.Location = new System.Drawing.Point(352, 8);
			this.btnAdmnPrint.Name = "btnAdmnPrint";
			this.btnAdmnPrint.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnPrint.TabIndex = 3;
			this.btnAdmnPrint.Text = "Imprimir";
			this.btnAdmnPrint.Click += new System.EventHandler(this.btnAdmnPrint_Click);
			// 
			// btnAdmnSendMail
			// 
			this.btnAdmnSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAdmnSendMail.Location = new System.Drawing.Point(256, 8);
			this.btnAdmnSendMail.Name = "btnAdmnSendMail";
			this.btnAdmnSendMail.Size = new System.Drawing.Size(88, 24);
			this.btnAdmnSendMail.TabIndex = 4;
			this.btnAdmnSendMail.Text = "Enviar Correo";
			this.btnAdmnSendMail.Click += new System.EventHandler(this.btnAdmnSendMail_Click);
			// 
			// chkBoxAdmnSendMail
			// 
			this.chkBoxAdmnSendMail.Enabled = false;
			this.chkBoxAdmnSendMail.Location = new System.Drawing.Point(16, 12);
			this.chkBoxAdmnSendMail.Name = "chkBoxAdmnSendMail";
			this.chkBoxAdmnSendMail.Size = new System.Drawing.Size(152, 16);
			this.chkBoxAdmnSendMail.TabIndex = 5;
			this.chkBoxAdmnSendMail.Text = "Enviar Correo Electrónico";
			// 
			// btnAdmnSaveAndExecute
			// 
			this.btnAdmnSaveAndExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnSaveAndExecute.Location = new System.Drawing.Point(664, 8);
			this.btnAdmnSaveAndExecute.Name = "btnAdmnSaveAndExecute";
			this.btnAdmnSaveAndExecute.Size = new System.Drawing.Size(112, 24);
			this.btnAdmnSaveAndExecute.TabIndex = 0;
			this.btnAdmnSaveAndExecute.Text = "Guardar y Ejecutar";
			this.btnAdmnSaveAndExecute.Click += new System.EventHandler(this.btnAdmnSaveAndExecute_Click);
			// 
			// btnAdmnCancel
			// 
			this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnCancel.Location = new System.Drawing.Point(440, 8);
			this.btnAdmnCancel.Name = "btnAdmnCancel";
			this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCancel.TabIndex = 2;
			this.btnAdmnCancel.Text = "Cancelar";
			this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
			// 
			// btnAdmnSave
			// 
			this.btnAdmnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnSave.Location = new System.Drawing.Point(528, 8);
			this.btnAdmnSave.Name = "btnAdmnSave";
			this.btnAdmnSave.Size = new System.Drawing.Size(128, 24);
			this.btnAdmnSave.TabIndex = 1;
			this.btnAdmnSave.Text = "Guardar Transferencia";
			this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
			// 
			// panelAdmnHeader
			// 
			this.panelAdmnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnHeader.Controls.Add(this.tabControlAdmnOut);
			this.panelAdmnHeader.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnHeader.Name = "panelAdmnHeader";
			this.panelAdmnHeader.Size = new System.Drawing.Size(784, 465);
			this.panelAdmnHeader.TabIndex = 3;
			// 
			// tabControlAdmnOut
			// 
			this.tabControlAdmnOut.Controls.Add(this.tabPageAdmnHeader);
			this.tabControlAdmnOut.Controls.Add(this.tabPageAdmnProductDetail);
			this.tabControlAdmnOut.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlAdmnOut.Location = new System.Drawing.Point(0, 0);
			this.tabControlAdmnOut.Name = "tabControlAdmnOut";
			this.tabControlAdmnOut.SelectedIndex = 0;
			this.tabControlAdmnOut.Size = new System.Drawing.Size(784, 465);
			this.tabControlAdmnOut.TabIndex = 1;
			this.tabControlAdmnOut.SelectedIndexChanged += new System.EventHandler(this.tabControlAdmnOut_SelectedIndexChanged);
			// 
			// tabPageAdmnHeader
			// 
			this.tabPageAdmnHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageAdmnHeader.Controls.Add(this.panelAdmnHeaderBottom);
			this.tabPageAdmnHeader.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdmnHeader.Name = "tabPageAdmnHeader";
			this.tabPageAdmnHeader.Size = new System.Drawing.Size(776, 439);
			this.tabPageAdmnHeader.TabIndex = 0;
			this.tabPageAdmnHeader.Text = "Encabezado";
			// 
			// panelAdmnHeaderBottom
			// 
			this.panelAdmnHeaderBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeaderBottom.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnHeaderBottom.Controls.Add(this.panelAdmnHeaderDet);
			this.panelAdmnHeaderBottom.Controls.Add(this.panelAdmnHeaderTop);
			this.panelAdmnHeaderBottom.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnHeaderBottom.Name = "panelAdmnHeaderBottom";
			this.panelAdmnHeaderBottom.Size = new System.Drawing.Size(776, 460);
			this.panelAdmnHeaderBottom.TabIndex = 2;
			// 
			// panelAdmnHeaderDet
			// 
			this.panelAdmnHeaderDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeaderDet.Controls.Add(this.dgdAdmnProductListTotalsTemp);
			this.panelAdmnHeaderDet.Controls.Add(this.lblAdmnProductListTotalsTemp);
			this.panelAdmnHeaderDet.Controls.Add(this.groupBox6);
			this.panelAdmnHeaderDet.Controls.Add(this.dgdAdmnProductListTemp);
			this.panelAdmnHeaderDet.Controls.Add(this.lblAdmnProductListTemp);
			this.panelAdmnHeaderDet.Controls.Add(this.groupBox7);
			this.panelAdmnHeaderDet.Location = new System.Drawing.Point(0, 174);
			this.panelAdmnHeaderDet.Name = "panelAdmnHeaderDet";
			this.panelAdmnHeaderDet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.panelAdmnHeaderDet.Size = new System.Drawing.Size(776, 270);
			this.panelAdmnHeaderDet.TabIndex = 93;
			// 
			// dgdAdmnProductListTotalsTemp
			// 
			this.dgdAdmnProductListTotalsTemp.AllowExport = true;
			this.dgdAdmnProductListTotalsTemp.AllowImport = false;
			this.dgdAdmnProductListTotalsTemp.AllowNewRow = true;
			this.dgdAdmnProductListTotalsTemp.AllowPrint = false;
			this.dgdAdmnProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductListTotalsTemp.CaptionVisible = false;
			this.dgdAdmnProductListTotalsTemp.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Stateless;
			dataHelper1.Status = Pritelor.Api.Database.Status.Initialized;
			this.dgdAdmnProductListTotalsTemp.DataHelper = dataHelper1;
			this.dgdAdmnProductListTotalsTemp.DataMember = "";
			this.dgdAdmnProductListTotalsTemp.DefaultName = null;
			this.dgdAdmnProductListTotalsTemp.DeleteCommand = null;
			this.dgdAdmnProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductListTotalsTemp.InsertCommand = null;
			this.dgdAdmnProductListTotalsTemp.KeyColumnIndex = 0;
			this.dgdAdmnProductListTotalsTemp.Location = new System.Drawing.Point(16, 222);
			this.dgdAdmnProductListTotalsTemp.Name = "dgdAdmnProductListTotalsTemp";
			this.dgdAdmnProductListTotalsTemp.PrintTemplate = null;
			this.dgdAdmnProductListTotalsTemp.ReadOnly = true;
			this.dgdAdmnProductListTotalsTemp.SingleSelect = false;
			this.dgdAdmnProductListTotalsTemp.Size = new System.Drawing.Size(752, 40);
			this.dgdAdmnProductListTotalsTemp.SqlCommand = null;
			this.dgdAdmnProductListTotalsTemp.TabIndex = 1;
			this.dgdAdmnProductListTotalsTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																																					   this.dataGridTableStyle288,
																																					   this.dataGridTableStyle280,
																																					   this.dataGridTableStyle272,
																																					   this.dataGridTableStyle259,
																																					   this.dataGridTableStyle251,
																																					   this.dataGridTableStyle243,
																																					   this.dataGridTableStyle235,
																																					   this.dataGridTableStyle227,
																																					   this.dataGridTableStyle219,
																																					   this.dataGridTableStyle211,
																																					   this.dataGridTableStyle203,
																																					   this.dataGridTableStyle195,
																																					   this.dataGridTableStyle187,
																																					   this.dataGridTableStyle179,
																																					   this.dataGridTableStyle171,
																																					   this.dataGridTableStyle2,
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
			this.dgdAdmnProductListTotalsTemp.UpdateCommand = null;
			this.dgdAdmnProductListTotalsTemp.UseCheckBoxColumn = false;
			this.dgdAdmnProductListTotalsTemp.VoidEdit = false;
			// 
			// dataGridTableStyle288
			// 
			this.dataGridTableStyle288.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle280
			// 
			this.dataGridTableStyle280.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle280.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle272
			// 
			this.dataGridTableStyle272.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle259
			// 
			this.dataGridTableStyle259.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle259.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle251
			// 
			this.dataGridTableStyle251.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle243
			// 
			this.dataGridTableStyle243.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle243.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle235
			// 
			this.dataGridTableStyle235.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle227
			// 
			this.dataGridTableStyle227.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle227.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle219
			// 
			this.dataGridTableStyle219.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle211
			// 
			this.dataGridTableStyle211.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle203
			// 
			this.dataGridTableStyle203.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle195
			// 
			this.dataGridTableStyle195.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle187
			// 
			this.dataGridTableStyle187.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle179
			// 
			this.dataGridTableStyle179.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle171
			// 
			this.dataGridTableStyle171.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdAdmnProductListTemp
			// 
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
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Stateless;
			dataHelper2.Status = Pritelor.Api.Database.Status.Initialized;
			this.dgdAdmnProductListTemp.DataHelper = dataHelper2;
			this.dgdAdmnProductListTemp.DataMember = "";
			this.dgdAdmnProductListTemp.DefaultName = null;
			this.dgdAdmnProductListTemp.DeleteCommand = null;
			this.dgdAdmnProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductListTemp.InsertCommand = null;
			this.dgdAdmnProductListTemp.KeyColumnIndex = 0;
			this.dgdAdmnProductListTemp.Location = new System.Drawing.Point(16, 24);
			this.dgdAdmnProductListTemp.Name = "dgdAdmnProductListTemp";
			this.dgdAdmnProductListTemp.PrintTemplate = null;
			this.dgdAdmnProductListTemp.ReadOnly = true;
			this.dgdAdmnProductListTemp.SingleSelect = false;
			this.dgdAdmnProductListTemp.Size = new System.Drawing.Size(752, 174);
			this.dgdAdmnProductListTemp.SqlCommand = null;
			this.dgdAdmnProductListTemp.TabIndex = 0;
			this.dgdAdmnProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																																				this.dataGridTableStyle289,
																																				this.dataGridTableStyle284,
																																				this.dataGridTableStyle273,
																																				this.dataGridTableStyle263,
																																				this.dataGridTableStyle252,
																																				this.dataGridTableStyle247,
																																				this.dataGridTableStyle236,
																																				this.dataGridTableStyle231,
																																				this.dataGridTableStyle220,
																																				this.dataGridTableStyle215,
																																				this.dataGridTableStyle204,
																																				this.dataGridTableStyle199,
																																				this.dataGridTableStyle188,
																																				this.dataGridTableStyle182,
																																				this.dataGridTableStyle172,
																																				this.dataGridTableStyle9,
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
			this.dgdAdmnProductListTemp.UpdateCommand = null;
			this.dgdAdmnProductListTemp.UseCheckBoxColumn = false;
			this.dgdAdmnProductListTemp.VoidEdit = false;
			// 
			// dataGridTableStyle289
			// 
			this.dataGridTableStyle289.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle284
			// 
			this.dataGridTableStyle284.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle284.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle273
			// 
			this.dataGridTableStyle273.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle263
			// 
			this.dataGridTableStyle263.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle252
			// 
			this.dataGridTableStyle252.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle247
			// 
			this.dataGridTableStyle247.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle236
			// 
			this.dataGridTableStyle236.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle231
			// 
			this.dataGridTableStyle231.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle220
			// 
			this.dataGridTableStyle220.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle220.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle215
			// 
			this.dataGridTableStyle215.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle204
			// 
			this.dataGridTableStyle204.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle199
			// 
			this.dataGridTableStyle199.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle199.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle188
			// 
			this.dataGridTableStyle188.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle182
			// 
			this.dataGridTableStyle182.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle172
			// 
			this.dataGridTableStyle172.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDetProductDetail
			// 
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
			dataHelper3.BxsqlDocument = null;
			dataHelper3.BxsqlFile = null;
			dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
			dataHelper3.ConnectionUrl = null;
			dataHelper3.Description = null;
			dataHelper3.QueryCommand = "";
			dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Stateless;
			dataHelper3.Status = Pritelor.Api.Database.Status.Initialized;
			this.dgdDetProductDetail.DataHelper = dataHelper3;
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
			this.dgdDetProductDetail.Size = new System.Drawing.Size(750, 308);
			this.dgdDetProductDetail.SqlCommand = null;
			this.dgdDetProductDetail.TabIndex = 61;
			this.dgdDetProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																																				this.dataGridTableStyle290,
																																				this.dataGridTableStyle287,
																																				this.dataGridTableStyle274,
																																				this.dataGridTableStyle266,
																																				this.dataGridTableStyle253,
																																				this.dataGridTableStyle250,
																																				this.dataGridTableStyle237,
																																				this.dataGridTableStyle234,
																																				this.dataGridTableStyle221,
																																				this.dataGridTableStyle218,
																																				this.dataGridTableStyle205,
																																				this.dataGridTableStyle202,
																																				this.dataGridTableStyle189,
																																				this.dataGridTableStyle186,
																																				this.dataGridTableStyle175,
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
			this.dgdDetProductDetail.UpdateCommand = null;
			this.dgdDetProductDetail.UseCheckBoxColumn = false;
			this.dgdDetProductDetail.VoidEdit = false;
			// 
			// dataGridTableStyle290
			// 
			this.dataGridTableStyle290.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle290.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle287
			// 
			this.dataGridTableStyle287.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle274
			// 
			this.dataGridTableStyle274.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle266
			// 
			this.dataGridTableStyle266.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle253
			// 
			this.dataGridTableStyle253.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle253.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle250
			// 
			this.dataGridTableStyle250.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle237
			// 
			this.dataGridTableStyle237.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle237.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle234
			// 
			this.dataGridTableStyle234.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle221
			// 
			this.dataGridTableStyle221.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle221.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle218
			// 
			this.dataGridTableStyle218.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle205
			// 
			this.dataGridTableStyle205.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle205.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle202
			// 
			this.dataGridTableStyle202.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle189
			// 
			this.dataGridTableStyle189.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle186
			// 
			this.dataGridTableStyle186.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle175
			// 
			this.dataGridTableStyle175.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle83
			// 
			this.dataGridTableStyle83.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle85
			// 
			this.dataGridTableStyle85.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle87
			// 
			this.dataGridTableStyle87.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle89
			// 
			this.dataGridTableStyle89.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle91
			// 
			this.dataGridTableStyle91.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle93
			// 
			this.dataGridTableStyle93.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle95
			// 
			this.dataGridTableStyle95.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle97
			// 
			this.dataGridTableStyle97.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle99
			// 
			this.dataGridTableStyle99.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle103
			// 
			this.dataGridTableStyle103.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle105
			// 
			this.dataGridTableStyle105.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle107
			// 
			this.dataGridTableStyle107.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle109
			// 
			this.dataGridTableStyle109.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle111
			// 
			this.dataGridTableStyle111.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle113
			// 
			this.dataGridTableStyle113.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle115
			// 
			this.dataGridTableStyle115.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle117
			// 
			this.dataGridTableStyle117.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle120
			// 
			this.dataGridTableStyle120.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle122
			// 
			this.dataGridTableStyle122.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle129
			// 
			this.dataGridTableStyle129.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle131
			// 
			this.dataGridTableStyle131.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle132
			// 
			this.dataGridTableStyle132.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle133
			// 
			this.dataGridTableStyle133.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle136
			// 
			this.dataGridTableStyle136.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle139
			// 
			this.dataGridTableStyle139.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle144
			// 
			this.dataGridTableStyle144.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle147
			// 
			this.dataGridTableStyle147.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle152
			// 
			this.dataGridTableStyle152.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle155
			// 
			this.dataGridTableStyle155.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle160
			// 
			this.dataGridTableStyle160.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle163
			// 
			this.dataGridTableStyle163.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle166
			// 
			this.dataGridTableStyle166.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle167
			// 
			this.dataGridTableStyle167.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle168
			// 
			this.dataGridTableStyle168.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle169
			// 
			this.dataGridTableStyle169.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblAdmnProductListTotalsTemp
			// 
			this.lblAdmnProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblAdmnProductListTotalsTemp.AutoSize = true;
			this.lblAdmnProductListTotalsTemp.Location = new System.Drawing.Point(16, 203);
			this.lblAdmnProductListTotalsTemp.Name = "lblAdmnProductListTotalsTemp";
			this.lblAdmnProductListTotalsTemp.Size = new System.Drawing.Size(136, 13);
			this.lblAdmnProductListTotalsTemp.TabIndex = 174;
			this.lblAdmnProductListTotalsTemp.Text = "Totales de la Transferencia";
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox6.Location = new System.Drawing.Point(16, 210);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(756, 4);
			this.groupBox6.TabIndex = 175;
			this.groupBox6.TabStop = false;
			// 
			// lblAdmnProductListTemp
			// 
			this.lblAdmnProductListTemp.AutoSize = true;
			this.lblAdmnProductListTemp.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnProductListTemp.Name = "lblAdmnProductListTemp";
			this.lblAdmnProductListTemp.Size = new System.Drawing.Size(107, 13);
			this.lblAdmnProductListTemp.TabIndex = 171;
			this.lblAdmnProductListTemp.Text = "Listado de Productos";
			// 
			// groupBox7
			// 
			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox7.Location = new System.Drawing.Point(12, 12);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(756, 4);
			this.groupBox7.TabIndex = 172;
			this.groupBox7.TabStop = false;
			// 
			// panelAdmnHeaderTop
			// 
			this.panelAdmnHeaderTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnTransportDocNumber);
		}

		}
}
