/*
 * Builds the user-profile administration screen on top of the inherited template form. It captions
 * and sizes the template's search, result and detail controls, and adds a "Nuevo" page and an
 * "Editar" page. Each of those pages has a general-data header, a bottom button bar and an inner
 * tab control. That tab control pairs an available-menu tree with a profile-menu tree around add
 * and remove buttons, and holds per-form permission check boxes. The edit page adds a data-grid
 * tab, and the detail page shows the same fields read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Next.Windows;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Erp.Forms {
	/// <summary>
	/// Formulario de Administración de Perfiles de Usuario.
	/// </summary>
	public partial class UserProfilesAdministrator : TemplateForm {
		#region InitializeComponent
		/// <summary>
		/// Every container is suspended before its children are configured and resumed only at the
		/// end, so docking is computed once; the grids are wrapped in BeginInit and EndInit so
		/// their settings apply together. Each SetChildIndex(…, 0) call moves a page to the front,
		/// so the last call wins and the tabs end up ordered Búsqueda, Detalle, Nuevo, Editar.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Menú Principal");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Barra Lateral");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Menú", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Menú Principal");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Barra Lateral");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Menú", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Menú Principal");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Barra Lateral");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Menú", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8});
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Menú Principal");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Barra Lateral");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Menú", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11});
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserProfilesAdministrator));
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Menú Principal");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Barra Lateral");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Menú", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14});
			this.lblName = new System.Windows.Forms.Label();
			this.mskTxtFPID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblID = new System.Windows.Forms.Label();
			this.rdbStatus = new System.Windows.Forms.RadioButton();
			this.rdbStatusActivated = new System.Windows.Forms.RadioButton();
			this.rdbNotAvtivated = new System.Windows.Forms.RadioButton();
			this.tabPageNew = new System.Windows.Forms.TabPage();
			this.tabControlNPProfile = new System.Windows.Forms.TabControl();
			this.tabPageNPProfile = new System.Windows.Forms.TabPage();
			this.panelNPMenuTree = new System.Windows.Forms.Panel();
			this.panel23 = new System.Windows.Forms.Panel();
			this.panel29 = new System.Windows.Forms.Panel();
			this.panel37 = new System.Windows.Forms.Panel();
			this.tvwNPMenu = new Pritelor.Next.Windows.MenuTreeView();
			this.panel38 = new System.Windows.Forms.Panel();
			this.label20 = new System.Windows.Forms.Label();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.panelNPPTPProfileMenu = new System.Windows.Forms.Panel();
			this.tvwNPProfileMenu = new Pritelor.Next.Windows.MenuTreeView();
			this.panel21 = new System.Windows.Forms.Panel();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.btnNPRemoveAll = new System.Windows.Forms.Button();
			this.btnNPRemoveOne = new System.Windows.Forms.Button();
			this.btnNPAddOne = new System.Windows.Forms.Button();
			this.btnNPAddAll = new System.Windows.Forms.Button();
			this.panel28 = new System.Windows.Forms.Panel();
			this.panel26 = new System.Windows.Forms.Panel();
			this.panel24 = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.tabPageNPPermissions = new System.Windows.Forms.TabPage();
			this.panelNPPermissions = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.mskTxtNPAPTPFormName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.chkNPAPTPExport = new System.Windows.Forms.CheckBox();
			this.chkNPAPTPPrint = new System.Windows.Forms.CheckBox();
			this.chkNPAPTPDelete = new System.Windows.Forms.CheckBox();
			this.chkNPAPTPCreate = new System.Windows.Forms.CheckBox();
			this.chkNPAPTPEdit = new System.Windows.Forms.CheckBox();
			this.chkNPAPTPRead = new System.Windows.Forms.CheckBox();
			this.panel18 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.btnNPAPTPAssignToAll = new System.Windows.Forms.Button();
			this.panelNPPATPProfileMenu = new System.Windows.Forms.Panel();
			this.panel16 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.btnNPClean = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.btnNPCancel = new System.Windows.Forms.Button();
			this.panel10 = new System.Windows.Forms.Panel();
			this.btnNPSave = new System.Windows.Forms.Button();
			this.panel22 = new System.Windows.Forms.Panel();
			this.mskTxtNPProfileId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.chkNPActivated = new System.Windows.Forms.CheckBox();
			this.mskTxtNPDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.mskTxtNPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.btnEPAPTPAssignToAll = new System.Windows.Forms.Button();
			this.panel13 = new System.Windows.Forms.Panel();
			this.lblOptions = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.treeView5 = new Pritelor.Next.Windows.MenuTreeView();
			this.panel27 = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.panel25 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.panel20 = new System.Windows.Forms.Panel();
			this.treeView2 = new Pritelor.Next.Windows.MenuTreeView();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tabPageEdit = new System.Windows.Forms.TabPage();
			this.tabControlEPProfile = new System.Windows.Forms.TabControl();
			this.tabPageEPProfile = new System.Windows.Forms.TabPage();
			this.panelEPMenuTree = new System.Windows.Forms.Panel();
			this.panel30 = new System.Windows.Forms.Panel();
			this.panel31 = new System.Windows.Forms.Panel();
			this.panel39 = new System.Windows.Forms.Panel();
			this.tvwEPMenu = new Pritelor.Next.Windows.MenuTreeView();
			this.panel40 = new System.Windows.Forms.Panel();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.panelEPPTPProfileMenu = new System.Windows.Forms.Panel();
			this.tvwEPProfileMenu = new Pritelor.Next.Windows.MenuTreeView();
			this.panel19 = new System.Windows.Forms.Panel();
			this.label24 = new System.Windows.Forms.Label();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.btnEPDefault = new System.Windows.Forms.Button();
			this.btnEPRemoveAll = new System.Windows.Forms.Button();
			this.btnEPRemoveOne = new System.Windows.Forms.Button();
			this.btnEPAddOne = new System.Windows.Forms.Button();
			this.btnEPAddAll = new System.Windows.Forms.Button();
			this.panel32 = new System.Windows.Forms.Panel();
			this.panel33 = new System.Windows.Forms.Panel();
			this.panel34 = new System.Windows.Forms.Panel();
			this.label26 = new System.Windows.Forms.Label();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.tabPageEPPermissions = new System.Windows.Forms.TabPage();
			this.panelEPPermissions = new System.Windows.Forms.Panel();
			this.mskTxtEPAPTPFormName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.chkEPAPTPExport = new System.Windows.Forms.CheckBox();
			this.chkEPAPTPPrint = new System.Windows.Forms.CheckBox();
			this.chkEPAPTPDelete = new System.Windows.Forms.CheckBox();
			this.chkEPAPTPCreate = new System.Windows.Forms.CheckBox();
			this.chkEPAPTPEdit = new System.Windows.Forms.CheckBox();
			this.chkEPAPTPRead = new System.Windows.Forms.CheckBox();
			this.panel42 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.panelEPAPTPProfileMenu = new System.Windows.Forms.Panel();
			this.panel44 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.tabPageEPEspecialPermissions = new System.Windows.Forms.TabPage();
			this.pnlSPResult = new System.Windows.Forms.Panel();
			this.dataGridSPResult = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnEPClean = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnEPCancel = new System.Windows.Forms.Button();
			this.panel5 = new System.Windows.Forms.Panel();
			this.btnEPSave = new System.Windows.Forms.Button();
			this.panel35 = new System.Windows.Forms.Panel();
			this.panel36 = new System.Windows.Forms.Panel();
			this.label27 = new System.Windows.Forms.Label();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.mskTxtEPProfileId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.chkEPActivated = new System.Windows.Forms.CheckBox();
			this.mskTxtEPDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.mskTxtEPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.btnDPOk = new System.Windows.Forms.Button();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tvwDPProfileMenu = new Pritelor.Next.Windows.MenuTreeView();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.panel9 = new System.Windows.Forms.Panel();
			this.chkDPExport = new System.Windows.Forms.CheckBox();
			this.chkDPPrint = new System.Windows.Forms.CheckBox();
			this.chkDPDelete = new System.Windows.Forms.CheckBox();
			this.chkDPCreate = new System.Windows.Forms.CheckBox();
			this.chkDPEdit = new System.Windows.Forms.CheckBox();
			this.chkDPRead = new System.Windows.Forms.CheckBox();
			this.mskTxtDPFormName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.groupBox23 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.mskTxtDPId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.chkDPActivated = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.mskTxtDPDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mskTxtDPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.mskTxtFPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.tabControlContent.SuspendLayout();
			this.tabPageDetail.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.tabPageNew.SuspendLayout();
			this.tabControlNPProfile.SuspendLayout();
			this.tabPageNPProfile.SuspendLayout();
			this.panelNPMenuTree.SuspendLayout();
			this.panel23.SuspendLayout();
			this.panel29.SuspendLayout();
			this.panel37.SuspendLayout();
			this.panel38.SuspendLayout();
			this.panelNPPTPProfileMenu.SuspendLayout();
			this.panel21.SuspendLayout();
			this.panel24.SuspendLayout();
			this.tabPageNPPermissions.SuspendLayout();
			this.panelNPPermissions.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel22.SuspendLayout();
			this.panel13.SuspendLayout();
			this.tabPageEdit.SuspendLayout();
			this.tabControlEPProfile.SuspendLayout();
			this.tabPageEPProfile.SuspendLayout();
			this.panelEPMenuTree.SuspendLayout();
			this.panel30.SuspendLayout();
			this.panel31.SuspendLayout();
			this.panel39.SuspendLayout();
			this.panel40.SuspendLayout();
			this.panelEPPTPProfileMenu.SuspendLayout();
			this.panel19.SuspendLayout();
			this.panel34.SuspendLayout();
			this.tabPageEPPermissions.SuspendLayout();
			this.panelEPPermissions.SuspendLayout();
			this.panel42.SuspendLayout();
			this.panel44.SuspendLayout();
			this.tabPageEPEspecialPermissions.SuspendLayout();
			this.pnlSPResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridSPResult)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel35.SuspendLayout();
			this.panel36.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel9.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.SingleSelect = true;
			this.dataGridResult.Size = new System.Drawing.Size(776, 333);
			this.dataGridResult.CurrentCellChanged += new System.EventHandler(this.dataGridResult_CurrentCellChanged);
			this.dataGridResult.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dataGridResult_Navigate);
			// 
			// tabControlContent
			// 
			this.tabControlContent.Controls.Add(this.tabPageNew);
			this.tabControlContent.Controls.Add(this.tabPageEdit);
			this.tabControlContent.Size = new System.Drawing.Size(800, 525);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageEdit, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageNew, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Size = new System.Drawing.Size(792, 499);
			this.tabPageMaster.Text = "Búsqueda";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Size = new System.Drawing.Size(792, 499);
			this.tabPageDetail.Text = "Detalle";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 499);
			this.panelBottom.Size = new System.Drawing.Size(792, 0);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.mskTxtFPName);
			this.panelFilterGeneral.Controls.Add(this.panel13);
			this.panelFilterGeneral.Controls.Add(this.rdbNotAvtivated);
			this.panelFilterGeneral.Controls.Add(this.rdbStatus);
			this.panelFilterGeneral.Controls.Add(this.lblName);
			this.panelFilterGeneral.Controls.Add(this.mskTxtFPID);
			this.panelFilterGeneral.Controls.Add(this.lblID);
			this.panelFilterGeneral.Controls.Add(this.rdbStatusActivated);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(776, 78);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(792, 389);
			// 
			// buttonClear
			// 
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(704, 8);
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(792, 78);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 357);
			this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(60, 13);
			this.labelResult.Text = "Resultados";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Text = "Recargar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(704, 8);
			this.buttonApply.Text = "Aplicar";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(224, 8);
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panel1);
			this.panelDetailContent.Controls.Add(this.panel9);
			this.panelDetailContent.Controls.Add(this.panel6);
			this.panelDetailContent.Controls.Add(this.panel2);
			this.panelDetailContent.Size = new System.Drawing.Size(792, 499);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(416, 8);
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(320, 8);
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(512, 8);
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(608, 8);
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// lblName
			// 
			this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(320, 40);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(47, 13);
			this.lblName.TabIndex = 116;
			this.lblName.Text = "Nombre:";
			// 
			// mskTxtFPID
			// 
			this.mskTxtFPID.AllowBlank = true;
			this.mskTxtFPID.AllowQuotes = false;
			this.mskTxtFPID.ExpErrorMessage = "";
			this.mskTxtFPID.Expression = "";
			this.mskTxtFPID.ForceValidation = false;
			this.mskTxtFPID.Location = new System.Drawing.Point(96, 40);
			this.mskTxtFPID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtFPID.Max = 1.7976931348623157E+308;
			this.mskTxtFPID.Min = 0;
			this.mskTxtFPID.Name = "mskTxtFPID";
			this.mskTxtFPID.RangeValidator = false;
			this.mskTxtFPID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtFPID.TabIndex = 115;
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(16, 40);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(21, 13);
			this.lblID.TabIndex = 114;
			this.lblID.Text = "ID:";
			// 
			// rdbStatus
			// 
			this.rdbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rdbStatus.Checked = true;
			this.rdbStatus.Location = new System.Drawing.Point(656, 56);
			this.rdbStatus.Name = "rdbStatus";
			this.rdbStatus.Size = new System.Drawing.Size(97, 16);
			this.rdbStatus.TabIndex = 127;
			this.rdbStatus.TabStop = true;
			this.rdbStatus.Text = "Activo/Inactivo";
			// 
			// rdbStatusActivated
			// 
			this.rdbStatusActivated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rdbStatusActivated.Location = new System.Drawing.Point(656, 24);
			this.rdbStatusActivated.Name = "rdbStatusActivated";
			this.rdbStatusActivated.Size = new System.Drawing.Size(57, 16);
			this.rdbStatusActivated.TabIndex = 128;
			this.rdbStatusActivated.Text = "Activo";
			// 
			// rdbNotAvtivated
			// 
			this.rdbNotAvtivated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rdbNotAvtivated.Location = new System.Drawing.Point(656, 40);
			this.rdbNotAvtivated.Name = "rdbNotAvtivated";
			this.rdbNotAvtivated.Size = new System.Drawing.Size(65, 16);
			this.rdbNotAvtivated.TabIndex = 129;
			this.rdbNotAvtivated.Text = "Inactivo";
			// 
			// tabPageNew
			// 
			this.tabPageNew.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNew.Controls.Add(this.tabControlNPProfile);
			this.tabPageNew.Controls.Add(this.panel7);
			this.tabPageNew.Controls.Add(this.panel22);
			this.tabPageNew.Location = new System.Drawing.Point(4, 22);
			this.tabPageNew.Name = "tabPageNew";
			this.tabPageNew.Size = new System.Drawing.Size(792, 499);
			this.tabPageNew.TabIndex = 2;
			this.tabPageNew.Text = "Nuevo";
			// 
			// tabControlNPProfile
			// 
			this.tabControlNPProfile.Controls.Add(this.tabPageNPProfile);
			this.tabControlNPProfile.Controls.Add(this.tabPageNPPermissions);
			this.tabControlNPProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlNPProfile.Location = new System.Drawing.Point(0, 96);
			this.tabControlNPProfile.Name = "tabControlNPProfile";
			this.tabControlNPProfile.SelectedIndex = 0;
			this.tabControlNPProfile.Size = new System.Drawing.Size(792, 371);
			this.tabControlNPProfile.TabIndex = 0;
			this.tabControlNPProfile.SelectedIndexChanged += new System.EventHandler(this.tabControlNPProfile_SelectedIndexChanged);
			// 
			// tabPageNPProfile
			// 
			this.tabPageNPProfile.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNPProfile.Controls.Add(this.panelNPMenuTree);
			this.tabPageNPProfile.Location = new System.Drawing.Point(4, 22);
			this.tabPageNPProfile.Name = "tabPageNPProfile";
			this.tabPageNPProfile.Size = new System.Drawing.Size(784, 345);
			this.tabPageNPProfile.TabIndex = 0;
			this.tabPageNPProfile.Text = "Perfil";
			// 
			// panelNPMenuTree
			// 
			this.panelNPMenuTree.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelNPMenuTree.Controls.Add(this.panel23);
			this.panelNPMenuTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelNPMenuTree.Location = new System.Drawing.Point(0, 0);
			this.panelNPMenuTree.Name = "panelNPMenuTree";
			this.panelNPMenuTree.Size = new System.Drawing.Size(784, 345);
			this.panelNPMenuTree.TabIndex = 0;
			// 
			// panel23
			// 
			this.panel23.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel23.Controls.Add(this.panel29);
			this.panel23.Controls.Add(this.panel28);
			this.panel23.Controls.Add(this.panel26);
			this.panel23.Controls.Add(this.panel24);
			this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel23.Location = new System.Drawing.Point(0, 0);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(784, 345);
			this.panel23.TabIndex = 154;
			// 
			// panel29
			// 
			this.panel29.Controls.Add(this.panel37);
			this.panel29.Controls.Add(this.panelNPPTPProfileMenu);
			this.panel29.Controls.Add(this.btnNPRemoveAll);
			this.panel29.Controls.Add(this.btnNPRemoveOne);
			this.panel29.Controls.Add(this.btnNPAddOne);
			this.panel29.Controls.Add(this.btnNPAddAll);
			this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel29.Location = new System.Drawing.Point(56, 32);
			this.panel29.Name = "panel29";
			this.panel29.Size = new System.Drawing.Size(680, 313);
			this.panel29.TabIndex = 167;
			// 
			// panel37
			// 
			this.panel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.panel37.Controls.Add(this.tvwNPMenu);
			this.panel37.Controls.Add(this.panel38);
			this.panel37.Location = new System.Drawing.Point(0, 0);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(288, 312);
			this.panel37.TabIndex = 175;
			// 
			// tvwNPMenu
			// 
			this.tvwNPMenu.AutoCheck = false;
			this.tvwNPMenu.CheckBoxes = true;
			this.tvwNPMenu.CheckMember = "";
			this.tvwNPMenu.DataSource = null;
			this.tvwNPMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwNPMenu.IdMember = "-2";
			this.tvwNPMenu.LabelMember = "";
			this.tvwNPMenu.LateralMenuNode = null;
			this.tvwNPMenu.Location = new System.Drawing.Point(0, 24);
			this.tvwNPMenu.Name = "tvwNPMenu";
			treeNode1.Name = "";
			treeNode1.Text = "Menú Principal";
			treeNode2.Name = "";
			treeNode2.Text = "Barra Lateral";
			treeNode3.Name = "";
			treeNode3.Text = "Menú";
			this.tvwNPMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
			this.tvwNPMenu.OwnerIdMember = "-2";
			this.tvwNPMenu.PermissionMember = "";
			this.tvwNPMenu.PriorityMember = "0";
			this.tvwNPMenu.RootMenuName = "Menú";
			this.tvwNPMenu.RootMenuNode = null;
			this.tvwNPMenu.Size = new System.Drawing.Size(288, 288);
			this.tvwNPMenu.TabIndex = 166;
			this.tvwNPMenu.TopMenuNode = null;
			this.tvwNPMenu.TypeMember = "0";
			// 
			// panel38
			// 
			this.panel38.Controls.Add(this.label20);
			this.panel38.Controls.Add(this.groupBox13);
			this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel38.Location = new System.Drawing.Point(0, 0);
			this.panel38.Name = "panel38";
			this.panel38.Size = new System.Drawing.Size(288, 24);
			this.panel38.TabIndex = 167;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(0, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(158, 13);
			this.label20.TabIndex = 165;
			this.label20.Text = "Elementos de Menú Disponibles";
			// 
			// groupBox13
			// 
			this.groupBox13.Location = new System.Drawing.Point(128, 0);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(160, 8);
			this.groupBox13.TabIndex = 164;
			this.groupBox13.TabStop = false;
			// 
			// panelNPPTPProfileMenu
			// 
			this.panelNPPTPProfileMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.panelNPPTPProfileMenu.Controls.Add(this.tvwNPProfileMenu);
			this.panelNPPTPProfileMenu.Controls.Add(this.panel21);
			this.panelNPPTPProfileMenu.Location = new System.Drawing.Point(392, 0);
			this.panelNPPTPProfileMenu.Name = "panelNPPTPProfileMenu";
			this.panelNPPTPProfileMenu.Size = new System.Drawing.Size(288, 312);
			this.panelNPPTPProfileMenu.TabIndex = 174;
			// 
			// tvwNPProfileMenu
			// 
			this.tvwNPProfileMenu.AutoCheck = false;
			this.tvwNPProfileMenu.CheckBoxes = true;
			this.tvwNPProfileMenu.CheckMember = "";
			this.tvwNPProfileMenu.DataSource = null;
			this.tvwNPProfileMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwNPProfileMenu.IdMember = "-2";
			this.tvwNPProfileMenu.LabelMember = "";
			this.tvwNPProfileMenu.LateralMenuNode = null;
			this.tvwNPProfileMenu.Location = new System.Drawing.Point(0, 24);
			this.tvwNPProfileMenu.Name = "tvwNPProfileMenu";
			treeNode4.Name = "";
			treeNode4.Text = "Menú Principal";
			treeNode5.Name = "";
			treeNode5.Text = "Barra Lateral";
			treeNode6.Name = "";
			treeNode6.Text = "Menú";
			this.tvwNPProfileMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6});
			this.tvwNPProfileMenu.OwnerIdMember = "-2";
			this.tvwNPProfileMenu.PermissionMember = "";
			this.tvwNPProfileMenu.PriorityMember = "0";
			this.tvwNPProfileMenu.RootMenuName = "Menú";
			this.tvwNPProfileMenu.RootMenuNode = null;
			this.tvwNPProfileMenu.Size = new System.Drawing.Size(288, 288);
			this.tvwNPProfileMenu.TabIndex = 167;
			this.tvwNPProfileMenu.TopMenuNode = null;
			this.tvwNPProfileMenu.TypeMember = "0";
			this.tvwNPProfileMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwNPProfileMenu_AfterSelect);
			// 
			// panel21
			// 
			this.panel21.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel21.Controls.Add(this.label14);
			this.panel21.Controls.Add(this.groupBox10);
			this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel21.Location = new System.Drawing.Point(0, 0);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(288, 24);
			this.panel21.TabIndex = 174;
			// 
			// label14
			// 
			this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(0, 4);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(144, 13);
			this.label14.TabIndex = 173;
			this.label14.Text = "Elementos de Menú del Perfil";
			// 
			// groupBox10
			// 
			this.groupBox10.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.groupBox10.Location = new System.Drawing.Point(112, 4);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(176, 8);
			this.groupBox10.TabIndex = 172;
			this.groupBox10.TabStop = false;
			// 
			// btnNPRemoveAll
			// 
			this.btnNPRemoveAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnNPRemoveAll.Location = new System.Drawing.Point(308, 200);
			this.btnNPRemoveAll.Name = "btnNPRemoveAll";
			this.btnNPRemoveAll.Size = new System.Drawing.Size(64, 24);
			this.btnNPRemoveAll.TabIndex = 171;
			this.btnNPRemoveAll.Text = "<<<";
			this.btnNPRemoveAll.Click += new System.EventHandler(this.btnNPRemoveAll_Click);
			// 
			// btnNPRemoveOne
			// 
			this.btnNPRemoveOne.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnNPRemoveOne.Location = new System.Drawing.Point(308, 160);
			this.btnNPRemoveOne.Name = "btnNPRemoveOne";
			this.btnNPRemoveOne.Size = new System.Drawing.Size(64, 24);
			this.btnNPRemoveOne.TabIndex = 170;
			this.btnNPRemoveOne.Text = "<";
			this.btnNPRemoveOne.Click += new System.EventHandler(this.btnNPRemoveOne_Click);
			// 
			// btnNPAddOne
			// 
			this.btnNPAddOne.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnNPAddOne.Location = new System.Drawing.Point(308, 120);
			this.btnNPAddOne.Name = "btnNPAddOne";
			this.btnNPAddOne.Size = new System.Drawing.Size(64, 24);
			this.btnNPAddOne.TabIndex = 169;
			this.btnNPAddOne.Text = ">";
			this.btnNPAddOne.Click += new System.EventHandler(this.btnNPAddOne_Click);
			// 
			// btnNPAddAll
			// 
			this.btnNPAddAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnNPAddAll.Location = new System.Drawing.Point(308, 80);
			this.btnNPAddAll.Name = "btnNPAddAll";
			this.btnNPAddAll.Size = new System.Drawing.Size(64, 24);
			this.btnNPAddAll.TabIndex = 168;
			this.btnNPAddAll.Text = ">>";
			this.btnNPAddAll.Click += new System.EventHandler(this.btnNPAddAll_Click);
			// 
			// panel28
			// 
			this.panel28.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel28.Location = new System.Drawing.Point(736, 32);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(48, 313);
			this.panel28.TabIndex = 166;
			// 
			// panel26
			// 
			this.panel26.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel26.Location = new System.Drawing.Point(0, 32);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(56, 313);
			this.panel26.TabIndex = 165;
			// 
			// panel24
			// 
			this.panel24.Controls.Add(this.label15);
			this.panel24.Controls.Add(this.groupBox11);
			this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel24.Location = new System.Drawing.Point(0, 0);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(784, 32);
			this.panel24.TabIndex = 164;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(8, 8);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(86, 13);
			this.label15.TabIndex = 157;
			this.label15.Text = "Datos Generales";
			// 
			// groupBox11
			// 
			this.groupBox11.Location = new System.Drawing.Point(104, 8);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(680, 8);
			this.groupBox11.TabIndex = 156;
			this.groupBox11.TabStop = false;
			// 
			// tabPageNPPermissions
			// 
			this.tabPageNPPermissions.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNPPermissions.Controls.Add(this.panelNPPermissions);
			this.tabPageNPPermissions.Location = new System.Drawing.Point(4, 22);
			this.tabPageNPPermissions.Name = "tabPageNPPermissions";
			this.tabPageNPPermissions.Size = new System.Drawing.Size(784, 345);
			this.tabPageNPPermissions.TabIndex = 1;
			this.tabPageNPPermissions.Text = "Asignación de Permisos";
			// 
			// panelNPPermissions
			// 
			this.panelNPPermissions.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelNPPermissions.Controls.Add(this.panel14);
			this.panelNPPermissions.Controls.Add(this.panelNPPATPProfileMenu);
			this.panelNPPermissions.Controls.Add(this.panel16);
			this.panelNPPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelNPPermissions.Location = new System.Drawing.Point(0, 0);
			this.panelNPPermissions.Name = "panelNPPermissions";
			this.panelNPPermissions.Size = new System.Drawing.Size(784, 345);
			this.panelNPPermissions.TabIndex = 0;
			// 
			// panel14
			// 
			this.panel14.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel14.Controls.Add(this.mskTxtNPAPTPFormName);
			this.panel14.Controls.Add(this.label7);
			this.panel14.Controls.Add(this.chkNPAPTPExport);
			this.panel14.Controls.Add(this.chkNPAPTPPrint);
			this.panel14.Controls.Add(this.chkNPAPTPDelete);
			this.panel14.Controls.Add(this.chkNPAPTPCreate);
			this.panel14.Controls.Add(this.chkNPAPTPEdit);
			this.panel14.Controls.Add(this.chkNPAPTPRead);
			this.panel14.Controls.Add(this.panel18);
			this.panel14.Controls.Add(this.btnNPAPTPAssignToAll);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel14.Location = new System.Drawing.Point(328, 24);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(456, 321);
			this.panel14.TabIndex = 167;
			// 
			// mskTxtNPAPTPFormName
			// 
			this.mskTxtNPAPTPFormName.AllowBlank = true;
			this.mskTxtNPAPTPFormName.AllowQuotes = false;
			this.mskTxtNPAPTPFormName.Enabled = false;
			this.mskTxtNPAPTPFormName.ExpErrorMessage = "";
			this.mskTxtNPAPTPFormName.Expression = "";
			this.mskTxtNPAPTPFormName.ForceValidation = false;
			this.mskTxtNPAPTPFormName.Location = new System.Drawing.Point(120, 48);
			this.mskTxtNPAPTPFormName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtNPAPTPFormName.Max = 1.7976931348623157E+308;
			this.mskTxtNPAPTPFormName.Min = 0;
			this.mskTxtNPAPTPFormName.Name = "mskTxtNPAPTPFormName";
			this.mskTxtNPAPTPFormName.RangeValidator = false;
			this.mskTxtNPAPTPFormName.ReadOnly = true;
			this.mskTxtNPAPTPFormName.Size = new System.Drawing.Size(232, 20);
			this.mskTxtNPAPTPFormName.TabIndex = 191;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(40, 48);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 32);
			this.label7.TabIndex = 190;
			this.label7.Text = "Nombre de la forma:";
			// 
			// chkNPAPTPExport
			// 
			this.chkNPAPTPExport.Location = new System.Drawing.Point(256, 136);
			this.chkNPAPTPExport.Name = "chkNPAPTPExport";
			this.chkNPAPTPExport.Size = new System.Drawing.Size(120, 24);
			this.chkNPAPTPExport.TabIndex = 188;
			this.chkNPAPTPExport.Text = "Exportar";
			// 
			// chkNPAPTPPrint
			// 
			this.chkNPAPTPPrint.Location = new System.Drawing.Point(256, 104);
			this.chkNPAPTPPrint.Name = "chkNPAPTPPrint";
			this.chkNPAPTPPrint.Size = new System.Drawing.Size(120, 24);
			this.chkNPAPTPPrint.TabIndex = 187;
			this.chkNPAPTPPrint.Text = "Impresión";
			// 
			// chkNPAPTPDelete
			// 
			this.chkNPAPTPDelete.Location = new System.Drawing.Point(56, 200);
			this.chkNPAPTPDelete.Name = "chkNPAPTPDelete";
			this.chkNPAPTPDelete.Size = new System.Drawing.Size(120, 24);
			this.chkNPAPTPDelete.TabIndex = 186;
			this.chkNPAPTPDelete.Text = "Eliminación";
			// 
			// chkNPAPTPCreate
			// 
			this.chkNPAPTPCreate.Location = new System.Drawing.Point(56, 168);
			this.chkNPAPTPCreate.Name = "chkNPAPTPCreate";
			this.chkNPAPTPCreate.Size = new System.Drawing.Size(120, 24);
			this.chkNPAPTPCreate.TabIndex = 185;
			this.chkNPAPTPCreate.Text = "Creación";
			// 
			// chkNPAPTPEdit
			// 
			this.chkNPAPTPEdit.Location = new System.Drawing.Point(56, 136);
			this.chkNPAPTPEdit.Name = "chkNPAPTPEdit";
			this.chkNPAPTPEdit.Size = new System.Drawing.Size(120, 24);
			this.chkNPAPTPEdit.TabIndex = 184;
			this.chkNPAPTPEdit.Text = "Edición";
			// 
			// chkNPAPTPRead
			// 
			this.chkNPAPTPRead.Location = new System.Drawing.Point(56, 104);
			this.chkNPAPTPRead.Name = "chkNPAPTPRead";
			this.chkNPAPTPRead.Size = new System.Drawing.Size(120, 24);
			this.chkNPAPTPRead.TabIndex = 183;
			this.chkNPAPTPRead.Text = "Lectura";
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.label10);
			this.panel18.Controls.Add(this.groupBox16);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel18.Location = new System.Drawing.Point(0, 0);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(456, 24);
			this.panel18.TabIndex = 182;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(107, 13);
			this.label10.TabIndex = 166;
			this.label10.Text = "Permisos de la Forma";
			// 
			// groupBox16
			// 
			this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox16.Location = new System.Drawing.Point(64, 8);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(384, 8);
			this.groupBox16.TabIndex = 165;
			this.groupBox16.TabStop = false;
			// 
			// btnNPAPTPAssignToAll
			// 
			this.btnNPAPTPAssignToAll.Location = new System.Drawing.Point(72, 264);
			this.btnNPAPTPAssignToAll.Name = "btnNPAPTPAssignToAll";
			this.btnNPAPTPAssignToAll.Size = new System.Drawing.Size(224, 24);
			this.btnNPAPTPAssignToAll.TabIndex = 189;
			this.btnNPAPTPAssignToAll.Text = "Asignar Permisos a Todas las Formas";
			this.btnNPAPTPAssignToAll.Click += new System.EventHandler(this.btnNPAPTPAssignToAll_Click);
			// 
			// panelNPPATPProfileMenu
			// 
			this.panelNPPATPProfileMenu.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelNPPATPProfileMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelNPPATPProfileMenu.Location = new System.Drawing.Point(0, 24);
			this.panelNPPATPProfileMenu.Name = "panelNPPATPProfileMenu";
			this.panelNPPATPProfileMenu.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.panelNPPATPProfileMenu.Size = new System.Drawing.Size(784, 321);
			this.panelNPPATPProfileMenu.TabIndex = 166;
			// 
			// panel16
			// 
			this.panel16.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel16.Controls.Add(this.label8);
			this.panel16.Controls.Add(this.groupBox14);
			this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel16.Location = new System.Drawing.Point(0, 0);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(784, 24);
			this.panel16.TabIndex = 168;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(167, 13);
			this.label8.TabIndex = 166;
			this.label8.Text = "Asignación Detallada de Permisos";
			// 
			// groupBox14
			// 
			this.groupBox14.Location = new System.Drawing.Point(136, 8);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(640, 8);
			this.groupBox14.TabIndex = 165;
			this.groupBox14.TabStop = false;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel7.Controls.Add(this.btnNPClean);
			this.panel7.Controls.Add(this.panel8);
			this.panel7.Controls.Add(this.btnNPCancel);
			this.panel7.Controls.Add(this.panel10);
			this.panel7.Controls.Add(this.btnNPSave);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel7.Location = new System.Drawing.Point(0, 467);
			this.panel7.Name = "panel7";
			this.panel7.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
			this.panel7.Size = new System.Drawing.Size(792, 32);
			this.panel7.TabIndex = 5;
			// 
			// btnNPClean
			// 
			this.btnNPClean.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnNPClean.Location = new System.Drawing.Point(8, 8);
			this.btnNPClean.Name = "btnNPClean";
			this.btnNPClean.Size = new System.Drawing.Size(80, 24);
			this.btnNPClean.TabIndex = 8;
			this.btnNPClean.Text = "Limpiar";
			this.btnNPClean.Click += new System.EventHandler(this.btnNPClean_Click);
			// 
			// panel8
			// 
			this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel8.Location = new System.Drawing.Point(592, 8);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(16, 24);
			this.panel8.TabIndex = 7;
			// 
			// btnNPCancel
			// 
			this.btnNPCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNPCancel.Location = new System.Drawing.Point(608, 8);
			this.btnNPCancel.Name = "btnNPCancel";
			this.btnNPCancel.Size = new System.Drawing.Size(80, 24);
			this.btnNPCancel.TabIndex = 6;
			this.btnNPCancel.Text = "Cancelar";
			this.btnNPCancel.Click += new System.EventHandler(this.btnNPCancel_Click);
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel10.Location = new System.Drawing.Point(688, 8);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(16, 24);
			this.panel10.TabIndex = 3;
			// 
			// btnNPSave
			// 
			this.btnNPSave.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNPSave.Location = new System.Drawing.Point(704, 8);
			this.btnNPSave.Name = "btnNPSave";
			this.btnNPSave.Size = new System.Drawing.Size(80, 24);
			this.btnNPSave.TabIndex = 2;
			this.btnNPSave.Text = "Aceptar";
			this.btnNPSave.Click += new System.EventHandler(this.btnNPSave_Click);
			// 
			// panel22
			// 
			this.panel22.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel22.Controls.Add(this.mskTxtNPProfileId);
			this.panel22.Controls.Add(this.label16);
			this.panel22.Controls.Add(this.chkNPActivated);
			this.panel22.Controls.Add(this.mskTxtNPDescription);
			this.panel22.Controls.Add(this.label17);
			this.panel22.Controls.Add(this.mskTxtNPName);
			this.panel22.Controls.Add(this.label18);
			this.panel22.Controls.Add(this.label19);
			this.panel22.Controls.Add(this.groupBox12);
			this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel22.Location = new System.Drawing.Point(0, 0);
			this.panel22.Name = "panel22";
			this.panel22.Size = new System.Drawing.Size(792, 96);
			this.panel22.TabIndex = 154;
			// 
			// mskTxtNPProfileId
			// 
			this.mskTxtNPProfileId.AllowBlank = true;
			this.mskTxtNPProfileId.AllowQuotes = false;
			this.mskTxtNPProfileId.Enabled = false;
			this.mskTxtNPProfileId.ExpErrorMessage = "";
			this.mskTxtNPProfileId.Expression = "";
			this.mskTxtNPProfileId.ForceValidation = false;
			this.mskTxtNPProfileId.Location = new System.Drawing.Point(96, 40);
			this.mskTxtNPProfileId.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtNPProfileId.Max = 1.7976931348623157E+308;
			this.mskTxtNPProfileId.Min = 0;
			this.mskTxtNPProfileId.Name = "mskTxtNPProfileId";
			this.mskTxtNPProfileId.RangeValidator = false;
			this.mskTxtNPProfileId.ReadOnly = true;
			this.mskTxtNPProfileId.Size = new System.Drawing.Size(168, 20);
			this.mskTxtNPProfileId.TabIndex = 150;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(24, 40);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(21, 13);
			this.label16.TabIndex = 149;
			this.label16.Text = "ID:";
			// 
			// chkNPActivated
			// 
			this.chkNPActivated.Checked = true;
			this.chkNPActivated.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNPActivated.Location = new System.Drawing.Point(664, 40);
			this.chkNPActivated.Name = "chkNPActivated";
			this.chkNPActivated.Size = new System.Drawing.Size(64, 24);
			this.chkNPActivated.TabIndex = 148;
			this.chkNPActivated.Text = "Activo";
			// 
			// mskTxtNPDescription
			// 
			this.mskTxtNPDescription.AllowBlank = false;
			this.mskTxtNPDescription.AllowQuotes = false;
			this.mskTxtNPDescription.ExpErrorMessage = "";
			this.mskTxtNPDescription.Expression = "";
			this.mskTxtNPDescription.ForceValidation = false;
			this.mskTxtNPDescription.Location = new System.Drawing.Point(384, 40);
			this.mskTxtNPDescription.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtNPDescription.Max = 1.7976931348623157E+308;
			this.mskTxtNPDescription.Min = 0;
			this.mskTxtNPDescription.Multiline = true;
			this.mskTxtNPDescription.Name = "mskTxtNPDescription";
			this.mskTxtNPDescription.RangeValidator = false;
			this.mskTxtNPDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtNPDescription.Size = new System.Drawing.Size(200, 48);
			this.mskTxtNPDescription.TabIndex = 147;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(312, 40);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(66, 13);
			this.label17.TabIndex = 146;
			this.label17.Text = "Descripción:";
			// 
			// mskTxtNPName
			// 
			this.mskTxtNPName.AllowBlank = true;
			this.mskTxtNPName.AllowQuotes = false;
			this.mskTxtNPName.ExpErrorMessage = "";
			this.mskTxtNPName.Expression = "";
			this.mskTxtNPName.ForceValidation = false;
			this.mskTxtNPName.Location = new System.Drawing.Point(96, 64);
			this.mskTxtNPName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtNPName.Max = 1.7976931348623157E+308;
			this.mskTxtNPName.Min = 0;
			this.mskTxtNPName.Name = "mskTxtNPName";
			this.mskTxtNPName.RangeValidator = false;
			this.mskTxtNPName.Size = new System.Drawing.Size(168, 20);
			this.mskTxtNPName.TabIndex = 145;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(24, 64);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(47, 13);
			this.label18.TabIndex = 144;
			this.label18.Text = "Nombre:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(8, 8);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(86, 13);
			this.label19.TabIndex = 143;
			this.label19.Text = "Datos Generales";
			// 
			// groupBox12
			// 
			this.groupBox12.Location = new System.Drawing.Point(104, 8);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(680, 8);
			this.groupBox12.TabIndex = 142;
			this.groupBox12.TabStop = false;
			// 
			// btnEPAPTPAssignToAll
			// 
			this.btnEPAPTPAssignToAll.Location = new System.Drawing.Point(400, 288);
			this.btnEPAPTPAssignToAll.Name = "btnEPAPTPAssignToAll";
			this.btnEPAPTPAssignToAll.Size = new System.Drawing.Size(224, 24);
			this.btnEPAPTPAssignToAll.TabIndex = 180;
			this.btnEPAPTPAssignToAll.Text = "Asignar Permisos a Todas las Formas";
			this.btnEPAPTPAssignToAll.Click += new System.EventHandler(this.btnEPAPTPAssignToAll_Click);
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.lblOptions);
			this.panel13.Controls.Add(this.groupBox2);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.Location = new System.Drawing.Point(0, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(776, 24);
			this.panel13.TabIndex = 130;
			// 
			// lblOptions
			// 
			this.lblOptions.AutoSize = true;
			this.lblOptions.Location = new System.Drawing.Point(8, 4);
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Size = new System.Drawing.Size(78, 13);
			this.lblOptions.TabIndex = 126;
			this.lblOptions.Text = "Características";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Location = new System.Drawing.Point(80, 9);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(696, 8);
			this.groupBox2.TabIndex = 127;
			this.groupBox2.TabStop = false;
			// 
			// treeView5
			// 
			this.treeView5.AutoCheck = false;
			this.treeView5.CheckBoxes = true;
			this.treeView5.CheckMember = "";
			this.treeView5.DataSource = null;
			this.treeView5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView5.IdMember = "-2";
			this.treeView5.LabelMember = "";
			this.treeView5.LateralMenuNode = null;
			this.treeView5.LineColor = System.Drawing.Color.Empty;
			this.treeView5.Location = new System.Drawing.Point(0, 0);
			this.treeView5.Name = "treeView5";
			this.treeView5.OwnerIdMember = "-2";
			this.treeView5.PermissionMember = "";
			this.treeView5.PriorityMember = "0";
			this.treeView5.RootMenuName = "Menú";
			this.treeView5.RootMenuNode = null;
			this.treeView5.Size = new System.Drawing.Size(272, 315);
			this.treeView5.TabIndex = 146;
			this.treeView5.TopMenuNode = null;
			this.treeView5.TypeMember = "0";
			// 
			// panel27
			// 
			this.panel27.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel27.Location = new System.Drawing.Point(112, 24);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(272, 315);
			this.panel27.TabIndex = 149;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(0, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(0, 16);
			this.label13.TabIndex = 153;
			// 
			// groupBox9
			// 
			this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox9.Location = new System.Drawing.Point(112, 0);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(160, 8);
			this.groupBox9.TabIndex = 152;
			this.groupBox9.TabStop = false;
			// 
			// panel25
			// 
			this.panel25.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel25.Location = new System.Drawing.Point(112, 0);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(272, 24);
			this.panel25.TabIndex = 148;
			// 
			// button1
			// 
			this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button1.Location = new System.Drawing.Point(24, 200);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(64, 24);
			this.button1.TabIndex = 153;
			this.button1.Text = "<<";
			// 
			// button5
			// 
			this.button5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button5.Location = new System.Drawing.Point(24, 160);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(64, 24);
			this.button5.TabIndex = 152;
			this.button5.Text = "<";
			// 
			// button6
			// 
			this.button6.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button6.Location = new System.Drawing.Point(24, 120);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(64, 24);
			this.button6.TabIndex = 151;
			this.button6.Text = ">";
			// 
			// button7
			// 
			this.button7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button7.Location = new System.Drawing.Point(24, 80);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(64, 24);
			this.button7.TabIndex = 150;
			this.button7.Text = ">>";
			// 
			// panel20
			// 
			this.panel20.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel20.Location = new System.Drawing.Point(0, 0);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(112, 339);
			this.panel20.TabIndex = 147;
			// 
			// treeView2
			// 
			this.treeView2.AutoCheck = false;
			this.treeView2.CheckBoxes = true;
			this.treeView2.CheckMember = "";
			this.treeView2.DataSource = null;
			this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView2.IdMember = "-2";
			this.treeView2.LabelMember = "";
			this.treeView2.LateralMenuNode = null;
			this.treeView2.LineColor = System.Drawing.Color.Empty;
			this.treeView2.Location = new System.Drawing.Point(0, 0);
			this.treeView2.Name = "treeView2";
			this.treeView2.OwnerIdMember = "-2";
			this.treeView2.PermissionMember = "";
			this.treeView2.PriorityMember = "0";
			this.treeView2.RootMenuName = "Menú";
			this.treeView2.RootMenuNode = null;
			this.treeView2.Size = new System.Drawing.Size(264, 315);
			this.treeView2.TabIndex = 150;
			this.treeView2.TopMenuNode = null;
			this.treeView2.TypeMember = "0";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(0, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(0, 16);
			this.label12.TabIndex = 134;
			// 
			// groupBox8
			// 
			this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox8.Location = new System.Drawing.Point(136, 0);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(128, 8);
			this.groupBox8.TabIndex = 133;
			this.groupBox8.TabStop = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 8);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(0, 16);
			this.label11.TabIndex = 136;
			// 
			// groupBox7
			// 
			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox7.Location = new System.Drawing.Point(184, 8);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(600, 8);
			this.groupBox7.TabIndex = 135;
			this.groupBox7.TabStop = false;
			// 
			// tabPageEdit
			// 
			this.tabPageEdit.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageEdit.Controls.Add(this.tabControlEPProfile);
			this.tabPageEdit.Controls.Add(this.panel3);
			this.tabPageEdit.Controls.Add(this.panel35);
			this.tabPageEdit.Location = new System.Drawing.Point(4, 22);
			this.tabPageEdit.Name = "tabPageEdit";
			this.tabPageEdit.Size = new System.Drawing.Size(792, 499);
			this.tabPageEdit.TabIndex = 3;
			this.tabPageEdit.Text = "Editar";
			// 
			// tabControlEPProfile
			// 
			this.tabControlEPProfile.Controls.Add(this.tabPageEPProfile);
			this.tabControlEPProfile.Controls.Add(this.tabPageEPPermissions);
			this.tabControlEPProfile.Controls.Add(this.tabPageEPEspecialPermissions);
			this.tabControlEPProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlEPProfile.Location = new System.Drawing.Point(0, 96);
			this.tabControlEPProfile.Name = "tabControlEPProfile";
			this.tabControlEPProfile.SelectedIndex = 0;
			this.tabControlEPProfile.Size = new System.Drawing.Size(792, 371);
			this.tabControlEPProfile.TabIndex = 0;
			this.tabControlEPProfile.SelectedIndexChanged += new System.EventHandler(this.tabControlEPProfile_SelectedIndexChanged);
			// 
			// tabPageEPProfile
			// 
			this.tabPageEPProfile.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageEPProfile.Controls.Add(this.panelEPMenuTree);
			this.tabPageEPProfile.Location = new System.Drawing.Point(4, 22);
			this.tabPageEPProfile.Name = "tabPageEPProfile";
			this.tabPageEPProfile.Size = new System.Drawing.Size(784, 345);
			this.tabPageEPProfile.TabIndex = 0;
			this.tabPageEPProfile.Text = "Perfil";
			// 
			// panelEPMenuTree
			// 
			this.panelEPMenuTree.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelEPMenuTree.Controls.Add(this.panel30);
			this.panelEPMenuTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEPMenuTree.Location = new System.Drawing.Point(0, 0);
			this.panelEPMenuTree.Name = "panelEPMenuTree";
			this.panelEPMenuTree.Size = new System.Drawing.Size(784, 345);
			this.panelEPMenuTree.TabIndex = 0;
			// 
			// panel30
			// 
			this.panel30.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel30.Controls.Add(this.panel31);
			this.panel30.Controls.Add(this.panel32);
			this.panel30.Controls.Add(this.panel33);
			this.panel30.Controls.Add(this.panel34);
			this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel30.Location = new System.Drawing.Point(0, 0);
			this.panel30.Name = "panel30";
			this.panel30.Size = new System.Drawing.Size(784, 345);
			this.panel30.TabIndex = 147;
			// 
			// panel31
			// 
			this.panel31.Controls.Add(this.panel39);
			this.panel31.Controls.Add(this.panelEPPTPProfileMenu);
			this.panel31.Controls.Add(this.btnEPDefault);
			this.panel31.Controls.Add(this.btnEPRemoveAll);
			this.panel31.Controls.Add(this.btnEPRemoveOne);
			this.panel31.Controls.Add(this.btnEPAddOne);
			this.panel31.Controls.Add(this.btnEPAddAll);
			this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel31.Location = new System.Drawing.Point(56, 32);
			this.panel31.Name = "panel31";
			this.panel31.Size = new System.Drawing.Size(680, 313);
			this.panel31.TabIndex = 152;
			// 
			// panel39
			// 
			this.panel39.Controls.Add(this.tvwEPMenu);
			this.panel39.Controls.Add(this.panel40);
			this.panel39.Location = new System.Drawing.Point(0, 0);
			this.panel39.Name = "panel39";
			this.panel39.Size = new System.Drawing.Size(288, 280);
			this.panel39.TabIndex = 166;
			// 
			// tvwEPMenu
			// 
			this.tvwEPMenu.AutoCheck = false;
			this.tvwEPMenu.CheckBoxes = true;
			this.tvwEPMenu.CheckMember = "";
			this.tvwEPMenu.DataSource = null;
			this.tvwEPMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwEPMenu.IdMember = "-2";
			this.tvwEPMenu.LabelMember = "";
			this.tvwEPMenu.LateralMenuNode = null;
			this.tvwEPMenu.Location = new System.Drawing.Point(0, 32);
			this.tvwEPMenu.Name = "tvwEPMenu";
			treeNode7.Name = "";
			treeNode7.Text = "Menú Principal";
			treeNode8.Name = "";
			treeNode8.Text = "Barra Lateral";
			treeNode9.Name = "";
			treeNode9.Text = "Menú";
			this.tvwEPMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode9});
			this.tvwEPMenu.OwnerIdMember = "-2";
			this.tvwEPMenu.PermissionMember = "";
			this.tvwEPMenu.PriorityMember = "0";
			this.tvwEPMenu.RootMenuName = "Menú";
			this.tvwEPMenu.RootMenuNode = null;
			this.tvwEPMenu.Size = new System.Drawing.Size(288, 248);
			this.tvwEPMenu.TabIndex = 154;
			this.tvwEPMenu.TopMenuNode = null;
			this.tvwEPMenu.TypeMember = "0";
			// 
			// panel40
			// 
			this.panel40.Controls.Add(this.label25);
			this.panel40.Controls.Add(this.groupBox18);
			this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel40.Location = new System.Drawing.Point(0, 0);
			this.panel40.Name = "panel40";
			this.panel40.Size = new System.Drawing.Size(288, 32);
			this.panel40.TabIndex = 154;
			// 
			// label25
			// 
			this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(0, 8);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(158, 13);
			this.label25.TabIndex = 153;
			this.label25.Text = "Elementos de Menú Disponibles";
			// 
			// groupBox18
			// 
			this.groupBox18.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupBox18.Location = new System.Drawing.Point(136, 8);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(152, 8);
			this.groupBox18.TabIndex = 152;
			this.groupBox18.TabStop = false;
			// 
			// panelEPPTPProfileMenu
			// 
			this.panelEPPTPProfileMenu.Controls.Add(this.tvwEPProfileMenu);
			this.panelEPPTPProfileMenu.Controls.Add(this.panel19);
			this.panelEPPTPProfileMenu.Location = new System.Drawing.Point(392, 0);
			this.panelEPPTPProfileMenu.Name = "panelEPPTPProfileMenu";
			this.panelEPPTPProfileMenu.Size = new System.Drawing.Size(288, 280);
			this.panelEPPTPProfileMenu.TabIndex = 165;
			// 
			// tvwEPProfileMenu
			// 
			this.tvwEPProfileMenu.AutoCheck = false;
			this.tvwEPProfileMenu.CheckBoxes = true;
			this.tvwEPProfileMenu.CheckMember = "";
			this.tvwEPProfileMenu.DataSource = null;
			this.tvwEPProfileMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwEPProfileMenu.IdMember = "-2";
			this.tvwEPProfileMenu.LabelMember = "";
			this.tvwEPProfileMenu.LateralMenuNode = null;
			this.tvwEPProfileMenu.Location = new System.Drawing.Point(0, 32);
			this.tvwEPProfileMenu.Name = "tvwEPProfileMenu";
			treeNode10.Name = "";
			treeNode10.Text = "Menú Principal";
			treeNode11.Name = "";
			treeNode11.Text = "Barra Lateral";
			treeNode12.Name = "";
			treeNode12.Text = "Menú";
			this.tvwEPProfileMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12});
			this.tvwEPProfileMenu.OwnerIdMember = "-2";
			this.tvwEPProfileMenu.PermissionMember = "";
			this.tvwEPProfileMenu.PriorityMember = "0";
			this.tvwEPProfileMenu.RootMenuName = "Menú";
			this.tvwEPProfileMenu.RootMenuNode = null;
			this.tvwEPProfileMenu.Size = new System.Drawing.Size(288, 248);
			this.tvwEPProfileMenu.TabIndex = 155;
			this.tvwEPProfileMenu.TopMenuNode = null;
			this.tvwEPProfileMenu.TypeMember = "0";
			this.tvwEPProfileMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwEPProfileMenu_AfterSelect);
			// 
			// panel19
			// 
			this.panel19.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel19.Controls.Add(this.label24);
			this.panel19.Controls.Add(this.groupBox17);
			this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel19.Location = new System.Drawing.Point(0, 0);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(288, 32);
			this.panel19.TabIndex = 162;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(0, 8);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(144, 13);
			this.label24.TabIndex = 161;
			this.label24.Text = "Elementos de Menú del Perfil";
			// 
			// groupBox17
			// 
			this.groupBox17.Location = new System.Drawing.Point(112, 8);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(176, 8);
			this.groupBox17.TabIndex = 160;
			this.groupBox17.TabStop = false;
			// 
			// btnEPDefault
			// 
			this.btnEPDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEPDefault.Location = new System.Drawing.Point(416, 288);
			this.btnEPDefault.Name = "btnEPDefault";
			this.btnEPDefault.Size = new System.Drawing.Size(240, 24);
			this.btnEPDefault.TabIndex = 164;
			this.btnEPDefault.Text = "Restaurar Valores Predeterminados de Perfil";
			this.btnEPDefault.Click += new System.EventHandler(this.btnEPDefault_Click);
			// 
			// btnEPRemoveAll
			// 
			this.btnEPRemoveAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEPRemoveAll.Location = new System.Drawing.Point(308, 200);
			this.btnEPRemoveAll.Name = "btnEPRemoveAll";
			this.btnEPRemoveAll.Size = new System.Drawing.Size(64, 24);
			this.btnEPRemoveAll.TabIndex = 159;
			this.btnEPRemoveAll.Text = "<<<";
			this.btnEPRemoveAll.Click += new System.EventHandler(this.btnEPRemoveAll_Click);
			// 
			// btnEPRemoveOne
			// 
			this.btnEPRemoveOne.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEPRemoveOne.Location = new System.Drawing.Point(308, 160);
			this.btnEPRemoveOne.Name = "btnEPRemoveOne";
			this.btnEPRemoveOne.Size = new System.Drawing.Size(64, 24);
			this.btnEPRemoveOne.TabIndex = 158;
			this.btnEPRemoveOne.Text = "<";
			this.btnEPRemoveOne.Click += new System.EventHandler(this.btnEPRemoveOne_Click);
			// 
			// btnEPAddOne
			// 
			this.btnEPAddOne.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEPAddOne.Location = new System.Drawing.Point(308, 120);
			this.btnEPAddOne.Name = "btnEPAddOne";
			this.btnEPAddOne.Size = new System.Drawing.Size(64, 24);
			this.btnEPAddOne.TabIndex = 157;
			this.btnEPAddOne.Text = ">";
			this.btnEPAddOne.Click += new System.EventHandler(this.btnEPAddOne_Click);
			// 
			// btnEPAddAll
			// 
			this.btnEPAddAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEPAddAll.Location = new System.Drawing.Point(308, 80);
			this.btnEPAddAll.Name = "btnEPAddAll";
			this.btnEPAddAll.Size = new System.Drawing.Size(64, 24);
			this.btnEPAddAll.TabIndex = 156;
			this.btnEPAddAll.Text = ">>";
			this.btnEPAddAll.Click += new System.EventHandler(this.btnEPAddAll_Click);
			// 
			// panel32
			// 
			this.panel32.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel32.Location = new System.Drawing.Point(736, 32);
			this.panel32.Name = "panel32";
			this.panel32.Size = new System.Drawing.Size(48, 313);
			this.panel32.TabIndex = 151;
			// 
			// panel33
			// 
			this.panel33.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel33.Location = new System.Drawing.Point(0, 32);
			this.panel33.Name = "panel33";
			this.panel33.Size = new System.Drawing.Size(56, 313);
			this.panel33.TabIndex = 150;
			// 
			// panel34
			// 
			this.panel34.Controls.Add(this.label26);
			this.panel34.Controls.Add(this.groupBox19);
			this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel34.Location = new System.Drawing.Point(0, 0);
			this.panel34.Name = "panel34";
			this.panel34.Size = new System.Drawing.Size(784, 32);
			this.panel34.TabIndex = 143;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(8, 8);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(86, 13);
			this.label26.TabIndex = 145;
			this.label26.Text = "Datos Generales";
			// 
			// groupBox19
			// 
			this.groupBox19.Location = new System.Drawing.Point(104, 8);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(680, 8);
			this.groupBox19.TabIndex = 144;
			this.groupBox19.TabStop = false;
			// 
			// tabPageEPPermissions
			// 
			this.tabPageEPPermissions.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageEPPermissions.Controls.Add(this.panelEPPermissions);
			this.tabPageEPPermissions.Location = new System.Drawing.Point(4, 22);
			this.tabPageEPPermissions.Name = "tabPageEPPermissions";
			this.tabPageEPPermissions.Size = new System.Drawing.Size(784, 345);
			this.tabPageEPPermissions.TabIndex = 1;
			this.tabPageEPPermissions.Text = "Asignación de Permisos";
			// 
			// panelEPPermissions
			// 
			this.panelEPPermissions.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelEPPermissions.Controls.Add(this.mskTxtEPAPTPFormName);
			this.panelEPPermissions.Controls.Add(this.label22);
			this.panelEPPermissions.Controls.Add(this.button2);
			this.panelEPPermissions.Controls.Add(this.chkEPAPTPExport);
			this.panelEPPermissions.Controls.Add(this.chkEPAPTPPrint);
			this.panelEPPermissions.Controls.Add(this.chkEPAPTPDelete);
			this.panelEPPermissions.Controls.Add(this.chkEPAPTPCreate);
			this.panelEPPermissions.Controls.Add(this.chkEPAPTPEdit);
			this.panelEPPermissions.Controls.Add(this.chkEPAPTPRead);
			this.panelEPPermissions.Controls.Add(this.panel42);
			this.panelEPPermissions.Controls.Add(this.panelEPAPTPProfileMenu);
			this.panelEPPermissions.Controls.Add(this.panel44);
			this.panelEPPermissions.Controls.Add(this.btnEPAPTPAssignToAll);
			this.panelEPPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEPPermissions.Location = new System.Drawing.Point(0, 0);
			this.panelEPPermissions.Name = "panelEPPermissions";
			this.panelEPPermissions.Size = new System.Drawing.Size(784, 345);
			this.panelEPPermissions.TabIndex = 1;
			// 
			// mskTxtEPAPTPFormName
			// 
			this.mskTxtEPAPTPFormName.AllowBlank = true;
			this.mskTxtEPAPTPFormName.AllowQuotes = false;
			this.mskTxtEPAPTPFormName.Enabled = false;
			this.mskTxtEPAPTPFormName.ExpErrorMessage = "";
			this.mskTxtEPAPTPFormName.Expression = "";
			this.mskTxtEPAPTPFormName.ForceValidation = false;
			this.mskTxtEPAPTPFormName.Location = new System.Drawing.Point(448, 72);
			this.mskTxtEPAPTPFormName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtEPAPTPFormName.Max = 1.7976931348623157E+308;
			this.mskTxtEPAPTPFormName.Min = 0;
			this.mskTxtEPAPTPFormName.Name = "mskTxtEPAPTPFormName";
			this.mskTxtEPAPTPFormName.RangeValidator = false;
			this.mskTxtEPAPTPFormName.ReadOnly = true;
			this.mskTxtEPAPTPFormName.Size = new System.Drawing.Size(232, 20);
			this.mskTxtEPAPTPFormName.TabIndex = 193;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(368, 72);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(64, 32);
			this.label22.TabIndex = 192;
			this.label22.Text = "Nombre de la forma:";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(312, 408);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(224, 24);
			this.button2.TabIndex = 181;
			this.button2.Text = "Asignar Permisos a Todas las Formas";
			// 
			// chkEPAPTPExport
			// 
			this.chkEPAPTPExport.Location = new System.Drawing.Point(584, 160);
			this.chkEPAPTPExport.Name = "chkEPAPTPExport";
			this.chkEPAPTPExport.Size = new System.Drawing.Size(120, 24);
			this.chkEPAPTPExport.TabIndex = 175;
			this.chkEPAPTPExport.Text = "Exportar";
			// 
			// chkEPAPTPPrint
			// 
			this.chkEPAPTPPrint.Location = new System.Drawing.Point(584, 128);
			this.chkEPAPTPPrint.Name = "chkEPAPTPPrint";
			this.chkEPAPTPPrint.Size = new System.Drawing.Size(120, 24);
			this.chkEPAPTPPrint.TabIndex = 174;
			this.chkEPAPTPPrint.Text = "Impresión";
			// 
			// chkEPAPTPDelete
			// 
			this.chkEPAPTPDelete.Location = new System.Drawing.Point(384, 224);
			this.chkEPAPTPDelete.Name = "chkEPAPTPDelete";
			this.chkEPAPTPDelete.Size = new System.Drawing.Size(120, 24);
			this.chkEPAPTPDelete.TabIndex = 173;
			this.chkEPAPTPDelete.Text = "Eliminación";
			// 
			// chkEPAPTPCreate
			// 
			this.chkEPAPTPCreate.Location = new System.Drawing.Point(384, 192);
			this.chkEPAPTPCreate.Name = "chkEPAPTPCreate";
			this.chkEPAPTPCreate.Size = new System.Drawing.Size(120, 24);
			this.chkEPAPTPCreate.TabIndex = 172;
			this.chkEPAPTPCreate.Text = "Creación";
			// 
			// chkEPAPTPEdit
			// 
			this.chkEPAPTPEdit.Location = new System.Drawing.Point(384, 160);
			this.chkEPAPTPEdit.Name = "chkEPAPTPEdit";
			this.chkEPAPTPEdit.Size = new System.Drawing.Size(120, 24);
			this.chkEPAPTPEdit.TabIndex = 171;
			this.chkEPAPTPEdit.Text = "Edición";
			// 
			// chkEPAPTPRead
			// 
			this.chkEPAPTPRead.Location = new System.Drawing.Point(384, 128);
			this.chkEPAPTPRead.Name = "chkEPAPTPRead";
			this.chkEPAPTPRead.Size = new System.Drawing.Size(120, 24);
			this.chkEPAPTPRead.TabIndex = 170;
			this.chkEPAPTPRead.Text = "Lectura";
			// 
			// panel42
			// 
			this.panel42.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel42.Controls.Add(this.label9);
			this.panel42.Controls.Add(this.groupBox15);
			this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel42.Location = new System.Drawing.Point(328, 24);
			this.panel42.Name = "panel42";
			this.panel42.Size = new System.Drawing.Size(456, 24);
			this.panel42.TabIndex = 169;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(107, 13);
			this.label9.TabIndex = 166;
			this.label9.Text = "Permisos de la Forma";
			// 
			// groupBox15
			// 
			this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox15.Location = new System.Drawing.Point(64, 8);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(384, 8);
			this.groupBox15.TabIndex = 165;
			this.groupBox15.TabStop = false;
			// 
			// panelEPAPTPProfileMenu
			// 
			this.panelEPAPTPProfileMenu.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelEPAPTPProfileMenu.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelEPAPTPProfileMenu.Location = new System.Drawing.Point(0, 24);
			this.panelEPAPTPProfileMenu.Name = "panelEPAPTPProfileMenu";
			this.panelEPAPTPProfileMenu.Padding = new System.Windows.Forms.Padding(8);
			this.panelEPAPTPProfileMenu.Size = new System.Drawing.Size(328, 321);
			this.panelEPAPTPProfileMenu.TabIndex = 166;
			this.panelEPAPTPProfileMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.panelEPAPTPProfileMenu_Paint);
			// 
			// panel44
			// 
			this.panel44.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel44.Controls.Add(this.label21);
			this.panel44.Controls.Add(this.groupBox21);
			this.panel44.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel44.Location = new System.Drawing.Point(0, 0);
			this.panel44.Name = "panel44";
			this.panel44.Size = new System.Drawing.Size(784, 24);
			this.panel44.TabIndex = 165;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(8, 8);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(167, 13);
			this.label21.TabIndex = 166;
			this.label21.Text = "Asignación Detallada de Permisos";
			// 
			// groupBox21
			// 
			this.groupBox21.Location = new System.Drawing.Point(136, 8);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(640, 8);
			this.groupBox21.TabIndex = 165;
			this.groupBox21.TabStop = false;
			// 
			// tabPageEPEspecialPermissions
			// 
			this.tabPageEPEspecialPermissions.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageEPEspecialPermissions.Controls.Add(this.pnlSPResult);
			this.tabPageEPEspecialPermissions.Location = new System.Drawing.Point(4, 22);
			this.tabPageEPEspecialPermissions.Name = "tabPageEPEspecialPermissions";
			this.tabPageEPEspecialPermissions.Size = new System.Drawing.Size(784, 345);
			this.tabPageEPEspecialPermissions.TabIndex = 2;
			this.tabPageEPEspecialPermissions.Text = "Permisos Especiales";
			// 
			// pnlSPResult
			// 
			this.pnlSPResult.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlSPResult.Controls.Add(this.dataGridSPResult);
			this.pnlSPResult.Controls.Add(this.btnSave);
			this.pnlSPResult.Controls.Add(this.btnClear);
			this.pnlSPResult.Location = new System.Drawing.Point(-40, -64);
			this.pnlSPResult.Name = "pnlSPResult";
			this.pnlSPResult.Size = new System.Drawing.Size(840, 424);
			this.pnlSPResult.TabIndex = 2;
			// 
			// dataGridSPResult
			// 
			this.dataGridSPResult.AllowExport = true;
			this.dataGridSPResult.AllowImport = false;
			this.dataGridSPResult.AllowNewRow = true;
			this.dataGridSPResult.AllowPrint = false;
			this.dataGridSPResult.CaptionVisible = false;
			this.dataGridSPResult.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlConnection;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.FirstColumnFirstRow;
			dataHelper1.Status = Pritelor.Api.Database.Status.Available;
			this.dataGridSPResult.DataHelper = dataHelper1;
			this.dataGridSPResult.DataMember = "";
			this.dataGridSPResult.DefaultName = null;
			this.dataGridSPResult.DeleteCommand = null;
			this.dataGridSPResult.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridSPResult.InsertCommand = null;
			this.dataGridSPResult.KeyColumnIndex = 0;
			this.dataGridSPResult.Location = new System.Drawing.Point(48, 72);
			this.dataGridSPResult.Name = "dataGridSPResult";
			this.dataGridSPResult.PrintTemplate = null;
			this.dataGridSPResult.SingleSelect = false;
			this.dataGridSPResult.Size = new System.Drawing.Size(768, 288);
			this.dataGridSPResult.SqlCommand = null;
			this.dataGridSPResult.TabIndex = 2;
			this.dataGridSPResult.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13});
			this.dataGridSPResult.UpdateCommand = null;
			this.dataGridSPResult.UseCheckBoxColumn = false;
			this.dataGridSPResult.VoidEdit = false;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dataGridSPResult;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dataGridSPResult;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dataGridSPResult;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dataGridSPResult;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dataGridSPResult;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(736, 368);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 24);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(640, 368);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(80, 24);
			this.btnClear.TabIndex = 0;
			this.btnClear.Text = "Reestablecer";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.Controls.Add(this.btnEPClean);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.btnEPCancel);
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Controls.Add(this.btnEPSave);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 467);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
			this.panel3.Size = new System.Drawing.Size(792, 32);
			this.panel3.TabIndex = 146;
			// 
			// btnEPClean
			// 
			this.btnEPClean.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnEPClean.Location = new System.Drawing.Point(8, 8);
			this.btnEPClean.Name = "btnEPClean";
			this.btnEPClean.Size = new System.Drawing.Size(80, 24);
			this.btnEPClean.TabIndex = 8;
			this.btnEPClean.Text = "Limpiar";
			this.btnEPClean.Click += new System.EventHandler(this.btnEPClean_Click);
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(592, 8);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(16, 24);
			this.panel4.TabIndex = 7;
			// 
			// btnEPCancel
			// 
			this.btnEPCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnEPCancel.Location = new System.Drawing.Point(608, 8);
			this.btnEPCancel.Name = "btnEPCancel";
			this.btnEPCancel.Size = new System.Drawing.Size(80, 24);
			this.btnEPCancel.TabIndex = 6;
			this.btnEPCancel.Text = "Cancelar";
			this.btnEPCancel.Click += new System.EventHandler(this.btnEPCancel_Click);
			// 
			// panel5
			// 
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(688, 8);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(16, 24);
			this.panel5.TabIndex = 3;
			// 
			// btnEPSave
			// 
			this.btnEPSave.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnEPSave.Location = new System.Drawing.Point(704, 8);
			this.btnEPSave.Name = "btnEPSave";
			this.btnEPSave.Size = new System.Drawing.Size(80, 24);
			this.btnEPSave.TabIndex = 2;
			this.btnEPSave.Text = "Aceptar";
			this.btnEPSave.Click += new System.EventHandler(this.btnEPSave_Click);
			// 
			// panel35
			// 
			this.panel35.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel35.Controls.Add(this.panel36);
			this.panel35.Controls.Add(this.mskTxtEPProfileId);
			this.panel35.Controls.Add(this.label28);
			this.panel35.Controls.Add(this.chkEPActivated);
			this.panel35.Controls.Add(this.mskTxtEPDescription);
			this.panel35.Controls.Add(this.label29);
			this.panel35.Controls.Add(this.mskTxtEPName);
			this.panel35.Controls.Add(this.label30);
			this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel35.Location = new System.Drawing.Point(0, 0);
			this.panel35.Name = "panel35";
			this.panel35.Size = new System.Drawing.Size(792, 96);
			this.panel35.TabIndex = 147;
			// 
			// panel36
			// 
			this.panel36.Controls.Add(this.label27);
			this.panel36.Controls.Add(this.groupBox20);
			this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel36.Location = new System.Drawing.Point(0, 0);
			this.panel36.Name = "panel36";
			this.panel36.Size = new System.Drawing.Size(792, 32);
			this.panel36.TabIndex = 130;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(8, 8);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(86, 13);
			this.label27.TabIndex = 124;
			this.label27.Text = "Datos Generales";
			// 
			// groupBox20
			// 
			this.groupBox20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox20.Location = new System.Drawing.Point(104, 8);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(680, 8);
			this.groupBox20.TabIndex = 123;
			this.groupBox20.TabStop = false;
			// 
			// mskTxtEPProfileId
			// 
			this.mskTxtEPProfileId.AllowBlank = true;
			this.mskTxtEPProfileId.AllowQuotes = false;
			this.mskTxtEPProfileId.Enabled = false;
			this.mskTxtEPProfileId.ExpErrorMessage = "";
			this.mskTxtEPProfileId.Expression = "";
			this.mskTxtEPProfileId.ForceValidation = false;
			this.mskTxtEPProfileId.Location = new System.Drawing.Point(96, 40);
			this.mskTxtEPProfileId.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtEPProfileId.Max = 1.7976931348623157E+308;
			this.mskTxtEPProfileId.Min = 0;
			this.mskTxtEPProfileId.Name = "mskTxtEPProfileId";
			this.mskTxtEPProfileId.RangeValidator = false;
			this.mskTxtEPProfileId.ReadOnly = true;
			this.mskTxtEPProfileId.Size = new System.Drawing.Size(168, 20);
			this.mskTxtEPProfileId.TabIndex = 129;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(24, 40);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(21, 13);
			this.label28.TabIndex = 128;
			this.label28.Text = "ID:";
			// 
			// chkEPActivated
			// 
			this.chkEPActivated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkEPActivated.Location = new System.Drawing.Point(672, 40);
			this.chkEPActivated.Name = "chkEPActivated";
			this.chkEPActivated.Size = new System.Drawing.Size(64, 24);
			this.chkEPActivated.TabIndex = 127;
			this.chkEPActivated.Text = "Activo";
			// 
			// mskTxtEPDescription
			// 
			this.mskTxtEPDescription.AllowBlank = false;
			this.mskTxtEPDescription.AllowQuotes = false;
			this.mskTxtEPDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.mskTxtEPDescription.ExpErrorMessage = "";
			this.mskTxtEPDescription.Expression = "";
			this.mskTxtEPDescription.ForceValidation = false;
			this.mskTxtEPDescription.Location = new System.Drawing.Point(388, 40);
			this.mskTxtEPDescription.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtEPDescription.Max = 1.7976931348623157E+308;
			this.mskTxtEPDescription.Min = 0;
			this.mskTxtEPDescription.Multiline = true;
			this.mskTxtEPDescription.Name = "mskTxtEPDescription";
			this.mskTxtEPDescription.RangeValidator = false;
			this.mskTxtEPDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtEPDescription.Size = new System.Drawing.Size(200, 48);
			this.mskTxtEPDescription.TabIndex = 126;
			// 
			// label29
			// 
			this.label29.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(316, 40);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(66, 13);
			this.label29.TabIndex = 125;
			this.label29.Text = "Descripción:";
			// 
			// mskTxtEPName
			// 
			this.mskTxtEPName.AllowBlank = true;
			this.mskTxtEPName.AllowQuotes = false;
			this.mskTxtEPName.ExpErrorMessage = "";
			this.mskTxtEPName.Expression = "";
			this.mskTxtEPName.ForceValidation = false;
			this.mskTxtEPName.Location = new System.Drawing.Point(96, 64);
			this.mskTxtEPName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtEPName.Max = 1.7976931348623157E+308;
			this.mskTxtEPName.Min = 0;
			this.mskTxtEPName.Name = "mskTxtEPName";
			this.mskTxtEPName.RangeValidator = false;
			this.mskTxtEPName.Size = new System.Drawing.Size(168, 20);
			this.mskTxtEPName.TabIndex = 124;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(24, 64);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(47, 13);
			this.label30.TabIndex = 123;
			this.label30.Text = "Nombre:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel11);
			this.panel2.Controls.Add(this.btnDPOk);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 467);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
			this.panel2.Size = new System.Drawing.Size(792, 32);
			this.panel2.TabIndex = 145;
			// 
			// panel11
			// 
			this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel11.Location = new System.Drawing.Point(688, 8);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(16, 24);
			this.panel11.TabIndex = 7;
			// 
			// btnDPOk
			// 
			this.btnDPOk.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDPOk.Location = new System.Drawing.Point(704, 8);
			this.btnDPOk.Name = "btnDPOk";
			this.btnDPOk.Size = new System.Drawing.Size(80, 24);
			this.btnDPOk.TabIndex = 6;
			this.btnDPOk.Text = "Aceptar";
			this.btnDPOk.Click += new System.EventHandler(this.btnDPOk_Click);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label6);
			this.panel6.Controls.Add(this.groupBox6);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(792, 24);
			this.panel6.TabIndex = 146;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 4);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 13);
			this.label6.TabIndex = 110;
			this.label6.Text = "Detalle";
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox6.Location = new System.Drawing.Point(24, 4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(760, 8);
			this.groupBox6.TabIndex = 109;
			this.groupBox6.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tvwDPProfileMenu);
			this.panel1.Controls.Add(this.panel12);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.panel1.Size = new System.Drawing.Size(296, 443);
			this.panel1.TabIndex = 152;
			// 
			// tvwDPProfileMenu
			// 
			this.tvwDPProfileMenu.AutoCheck = false;
			this.tvwDPProfileMenu.CheckBoxes = true;
			this.tvwDPProfileMenu.CheckMember = "";
			this.tvwDPProfileMenu.DataSource = null;
			this.tvwDPProfileMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwDPProfileMenu.IdMember = "-2";
			this.tvwDPProfileMenu.LabelMember = "";
			this.tvwDPProfileMenu.LateralMenuNode = null;
			this.tvwDPProfileMenu.Location = new System.Drawing.Point(24, 16);
			this.tvwDPProfileMenu.Name = "tvwDPProfileMenu";
			treeNode13.Name = "";
			treeNode13.Text = "Menú Principal";
			treeNode14.Name = "";
			treeNode14.Text = "Barra Lateral";
			treeNode15.Name = "";
			treeNode15.Text = "Menú";
			this.tvwDPProfileMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode15});
			this.tvwDPProfileMenu.OwnerIdMember = "-2";
			this.tvwDPProfileMenu.PermissionMember = "";
			this.tvwDPProfileMenu.PriorityMember = "0";
			this.tvwDPProfileMenu.RootMenuName = "Menú";
			this.tvwDPProfileMenu.RootMenuNode = null;
			this.tvwDPProfileMenu.Size = new System.Drawing.Size(272, 427);
			this.tvwDPProfileMenu.TabIndex = 114;
			this.tvwDPProfileMenu.TopMenuNode = null;
			this.tvwDPProfileMenu.TypeMember = "0";
			this.tvwDPProfileMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwDPProfileMenu_AfterSelect);
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.label5);
			this.panel12.Controls.Add(this.groupBox5);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Location = new System.Drawing.Point(24, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(272, 16);
			this.panel12.TabIndex = 115;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 108;
			this.label5.Text = "Menú";
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Location = new System.Drawing.Point(32, 0);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(240, 8);
			this.groupBox5.TabIndex = 107;
			this.groupBox5.TabStop = false;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.chkDPExport);
			this.panel9.Controls.Add(this.chkDPPrint);
			this.panel9.Controls.Add(this.chkDPDelete);
			this.panel9.Controls.Add(this.chkDPCreate);
			this.panel9.Controls.Add(this.chkDPEdit);
			this.panel9.Controls.Add(this.chkDPRead);
			this.panel9.Controls.Add(this.mskTxtDPFormName);
			this.panel9.Controls.Add(this.label31);
			this.panel9.Controls.Add(this.label23);
			this.panel9.Controls.Add(this.groupBox23);
			this.panel9.Controls.Add(this.label3);
			this.panel9.Controls.Add(this.mskTxtDPId);
			this.panel9.Controls.Add(this.label4);
			this.panel9.Controls.Add(this.chkDPActivated);
			this.panel9.Controls.Add(this.groupBox4);
			this.panel9.Controls.Add(this.mskTxtDPDescription);
			this.panel9.Controls.Add(this.label1);
			this.panel9.Controls.Add(this.mskTxtDPName);
			this.panel9.Controls.Add(this.label2);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel9.Location = new System.Drawing.Point(296, 24);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(496, 443);
			this.panel9.TabIndex = 151;
			// 
			// chkDPExport
			// 
			this.chkDPExport.Enabled = false;
			this.chkDPExport.Location = new System.Drawing.Point(168, 296);
			this.chkDPExport.Name = "chkDPExport";
			this.chkDPExport.Size = new System.Drawing.Size(120, 24);
			this.chkDPExport.TabIndex = 181;
			this.chkDPExport.Text = "Exportar";
			// 
			// chkDPPrint
			// 
			this.chkDPPrint.Enabled = false;
			this.chkDPPrint.Location = new System.Drawing.Point(168, 264);
			this.chkDPPrint.Name = "chkDPPrint";
			this.chkDPPrint.Size = new System.Drawing.Size(120, 24);
			this.chkDPPrint.TabIndex = 180;
			this.chkDPPrint.Text = "Impresión";
			// 
			// chkDPDelete
			// 
			this.chkDPDelete.Enabled = false;
			this.chkDPDelete.Location = new System.Drawing.Point(32, 360);
			this.chkDPDelete.Name = "chkDPDelete";
			this.chkDPDelete.Size = new System.Drawing.Size(120, 24);
			this.chkDPDelete.TabIndex = 179;
			this.chkDPDelete.Text = "Eliminación";
			// 
			// chkDPCreate
			// 
			this.chkDPCreate.Enabled = false;
			this.chkDPCreate.Location = new System.Drawing.Point(32, 328);
			this.chkDPCreate.Name = "chkDPCreate";
			this.chkDPCreate.Size = new System.Drawing.Size(120, 24);
			this.chkDPCreate.TabIndex = 178;
			this.chkDPCreate.Text = "Creación";
			// 
			// chkDPEdit
			// 
			this.chkDPEdit.Enabled = false;
			this.chkDPEdit.Location = new System.Drawing.Point(32, 296);
			this.chkDPEdit.Name = "chkDPEdit";
			this.chkDPEdit.Size = new System.Drawing.Size(120, 24);
			this.chkDPEdit.TabIndex = 177;
			this.chkDPEdit.Text = "Edición";
			// 
			// chkDPRead
			// 
			this.chkDPRead.Enabled = false;
			this.chkDPRead.Location = new System.Drawing.Point(32, 264);
			this.chkDPRead.Name = "chkDPRead";
			this.chkDPRead.Size = new System.Drawing.Size(120, 24);
			this.chkDPRead.TabIndex = 176;
			this.chkDPRead.Text = "Lectura";
			// 
			// mskTxtDPFormName
			// 
			this.mskTxtDPFormName.AllowBlank = true;
			this.mskTxtDPFormName.AllowQuotes = false;
			this.mskTxtDPFormName.Enabled = false;
			this.mskTxtDPFormName.ExpErrorMessage = "";
			this.mskTxtDPFormName.Expression = "";
			this.mskTxtDPFormName.ForceValidation = false;
			this.mskTxtDPFormName.Location = new System.Drawing.Point(96, 216);
			this.mskTxtDPFormName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtDPFormName.Max = 1.7976931348623157E+308;
			this.mskTxtDPFormName.Min = 0;
			this.mskTxtDPFormName.Name = "mskTxtDPFormName";
			this.mskTxtDPFormName.RangeValidator = false;
			this.mskTxtDPFormName.ReadOnly = true;
			this.mskTxtDPFormName.Size = new System.Drawing.Size(168, 20);
			this.mskTxtDPFormName.TabIndex = 126;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(24, 216);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(47, 13);
			this.label31.TabIndex = 125;
			this.label31.Text = "Nombre:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(8, 176);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(107, 13);
			this.label23.TabIndex = 123;
			this.label23.Text = "Permisos de la Forma";
			// 
			// groupBox23
			// 
			this.groupBox23.Location = new System.Drawing.Point(48, 176);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(440, 8);
			this.groupBox23.TabIndex = 124;
			this.groupBox23.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 13);
			this.label3.TabIndex = 114;
			this.label3.Text = "Datos Generales";
			// 
			// mskTxtDPId
			// 
			this.mskTxtDPId.AllowBlank = true;
			this.mskTxtDPId.AllowQuotes = false;
			this.mskTxtDPId.Enabled = false;
			this.mskTxtDPId.ExpErrorMessage = "";
			this.mskTxtDPId.Expression = "";
			this.mskTxtDPId.ForceValidation = false;
			this.mskTxtDPId.Location = new System.Drawing.Point(96, 52);
			this.mskTxtDPId.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtDPId.Max = 1.7976931348623157E+308;
			this.mskTxtDPId.Min = 0;
			this.mskTxtDPId.Name = "mskTxtDPId";
			this.mskTxtDPId.RangeValidator = false;
			this.mskTxtDPId.ReadOnly = true;
			this.mskTxtDPId.Size = new System.Drawing.Size(168, 20);
			this.mskTxtDPId.TabIndex = 122;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(24, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(21, 13);
			this.label4.TabIndex = 121;
			this.label4.Text = "ID:";
			// 
			// chkDPActivated
			// 
			this.chkDPActivated.AutoCheck = false;
			this.chkDPActivated.Enabled = false;
			this.chkDPActivated.Location = new System.Drawing.Point(352, 48);
			this.chkDPActivated.Name = "chkDPActivated";
			this.chkDPActivated.Size = new System.Drawing.Size(64, 24);
			this.chkDPActivated.TabIndex = 120;
			this.chkDPActivated.Text = "Activo";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(48, 28);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(440, 8);
			this.groupBox4.TabIndex = 119;
			this.groupBox4.TabStop = false;
			// 
			// mskTxtDPDescription
			// 
			this.mskTxtDPDescription.AllowBlank = false;
			this.mskTxtDPDescription.AllowQuotes = false;
			this.mskTxtDPDescription.Enabled = false;
			this.mskTxtDPDescription.ExpErrorMessage = "";
			this.mskTxtDPDescription.Expression = "";
			this.mskTxtDPDescription.ForceValidation = false;
			this.mskTxtDPDescription.Location = new System.Drawing.Point(96, 100);
			this.mskTxtDPDescription.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtDPDescription.Max = 1.7976931348623157E+308;
			this.mskTxtDPDescription.Min = 0;
			this.mskTxtDPDescription.Multiline = true;
			this.mskTxtDPDescription.Name = "mskTxtDPDescription";
			this.mskTxtDPDescription.RangeValidator = false;
			this.mskTxtDPDescription.ReadOnly = true;
			this.mskTxtDPDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtDPDescription.Size = new System.Drawing.Size(168, 56);
			this.mskTxtDPDescription.TabIndex = 118;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 100);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 117;
			this.label1.Text = "Descripción:";
			// 
			// mskTxtDPName
			// 
			this.mskTxtDPName.AllowBlank = true;
			this.mskTxtDPName.AllowQuotes = false;
			this.mskTxtDPName.Enabled = false;
			this.mskTxtDPName.ExpErrorMessage = "";
			this.mskTxtDPName.Expression = "";
			this.mskTxtDPName.ForceValidation = false;
			this.mskTxtDPName.Location = new System.Drawing.Point(96, 76);
			this.mskTxtDPName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtDPName.Max = 1.7976931348623157E+308;
			this.mskTxtDPName.Min = 0;
			this.mskTxtDPName.Name = "mskTxtDPName";
			this.mskTxtDPName.RangeValidator = false;
			this.mskTxtDPName.ReadOnly = true;
			this.mskTxtDPName.Size = new System.Drawing.Size(168, 20);
			this.mskTxtDPName.TabIndex = 116;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(24, 76);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 115;
			this.label2.Text = "Nombre:";
			// 
			// mskTxtFPName
			// 
			this.mskTxtFPName.AllowBlank = true;
			this.mskTxtFPName.AllowQuotes = false;
			this.mskTxtFPName.ExpErrorMessage = "";
			this.mskTxtFPName.Expression = "";
			this.mskTxtFPName.ForceValidation = false;
			this.mskTxtFPName.Location = new System.Drawing.Point(392, 40);
			this.mskTxtFPName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtFPName.Max = 1.7976931348623157E+308;
			this.mskTxtFPName.Min = 0;
			this.mskTxtFPName.Name = "mskTxtFPName";
			this.mskTxtFPName.RangeValidator = false;
			this.mskTxtFPName.Size = new System.Drawing.Size(136, 20);
			this.mskTxtFPName.TabIndex = 131;
			// 
			// UserProfilesAdministrator
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightFilter = 110;
			this.Name = "UserProfilesAdministrator";
			this.ShowMultipleFilter = false;
			this.Text = "Perfiles de Usuario";
			this.Load += new System.EventHandler(this.UserProfilesAdministrator_Load);
			this.tabControlContent.ResumeLayout(false);
			this.tabPageDetail.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.tabPageNew.ResumeLayout(false);
			this.tabControlNPProfile.ResumeLayout(false);
			this.tabPageNPProfile.ResumeLayout(false);
			this.panelNPMenuTree.ResumeLayout(false);
			this.panel23.ResumeLayout(false);
			this.panel29.ResumeLayout(false);
			this.panel37.ResumeLayout(false);
			this.panel38.ResumeLayout(false);
			this.panel38.PerformLayout();
			this.panelNPPTPProfileMenu.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel21.PerformLayout();
			this.panel24.ResumeLayout(false);
			this.panel24.PerformLayout();
			this.tabPageNPPermissions.ResumeLayout(false);
			this.panelNPPermissions.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.panel18.PerformLayout();
			this.panel16.ResumeLayout(false);
			this.panel16.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel22.ResumeLayout(false);
			this.panel22.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.tabPageEdit.ResumeLayout(false);
			this.tabControlEPProfile.ResumeLayout(false);
			this.tabPageEPProfile.ResumeLayout(false);
			this.panelEPMenuTree.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.panel31.ResumeLayout(false);
			this.panel39.ResumeLayout(false);
			this.panel40.ResumeLayout(false);
			this.panel40.PerformLayout();
			this.panelEPPTPProfileMenu.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.panel19.PerformLayout();
			this.panel34.ResumeLayout(false);
			this.panel34.PerformLayout();
			this.tabPageEPPermissions.ResumeLayout(false);
			this.panelEPPermissions.ResumeLayout(false);
			this.panelEPPermissions.PerformLayout();
			this.panel42.ResumeLayout(false);
			this.panel42.PerformLayout();
			this.panel44.ResumeLayout(false);
			this.panel44.PerformLayout();
			this.tabPageEPEspecialPermissions.ResumeLayout(false);
			this.pnlSPResult.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridSPResult)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel35.ResumeLayout(false);
			this.panel35.PerformLayout();
			this.panel36.ResumeLayout(false);
			this.panel36.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Fields
		private TabPage tabPageNew;
		private TabControl tabControlNPProfile;
		private TabPage tabPageNPProfile;
		private Panel panelNPMenuTree;
		private Panel panel16;
		private Label label8;
		/// <summary>
		/// Unlike tvwNPMenu, this tree raises tvwNPProfileMenu_AfterSelect when a node is selected.
		/// </summary>
		private MenuTreeView tvwNPProfileMenu;
		private TabPage tabPageNPPermissions;
		private Panel panelNPPermissions;
		private Panel panel18;
		private Label label10;
		/// <summary>
		/// Right-docked children are placed in reverse order of addition. Inside 792 pixels minus 8
		/// padding per side, btnNPSave takes 704–784, panel10 takes 688–704, btnNPCancel 608–688
		/// and panel8 592–608, while btnNPClean docks left at 8.
		/// </summary>
		private Panel panel7;
		private Button btnNPClean;
		private Panel panel8;
		private Button btnNPCancel;
		private Panel panel10;
		private Button btnNPSave;
		private Panel panel22;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPProfileId;
		private Label label16;
		private CheckBox chkNPActivated;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPDescription;
		private Label label17;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPName;
		private Label label18;
		private Label label19;
		private GroupBox groupBox12;
		private Panel panel13;
		private Label lblOptions;
		private GroupBox groupBox2;
		private MenuTreeView treeView5;
		private Panel panel27;
		private Label label13;
		private GroupBox groupBox9;
		private Panel panel25;
		private Button button1;
		private Button button5;
		private Button button6;
		private Button button7;
		private Panel panel20;
		private MenuTreeView treeView2;
		private Label label12;
		private GroupBox groupBox8;
		private Label label11;
		private GroupBox groupBox7;
		private TabPage tabPageEdit;
		private TabControl tabControlEPProfile;
		private TabPage tabPageEPProfile;
		private Panel panelEPMenuTree;
		private Panel panel30;
		private Panel panel31;
		private Button btnEPRemoveAll;
		private Button btnEPRemoveOne;
		private Button btnEPAddOne;
		private Button btnEPAddAll;
		private Panel panel32;
		private Panel panel33;
		private Panel panel34;
		private Label label26;
		private GroupBox groupBox19;
		private TabPage tabPageEPPermissions;
		private Panel panelEPPermissions;
		private Panel panel42;
		private Label label9;
		private GroupBox groupBox15;
		private Panel panelEPAPTPProfileMenu;
		private Panel panel44;
		private Label label21;
		private GroupBox groupBox21;
		private Panel panel3;
		private Button btnEPClean;
		private Panel panel4;
		private Button btnEPCancel;
		private Panel panel5;
		private Button btnEPSave;
		private Panel panel35;
		private Panel panel36;
		private Label label27;
		private GroupBox groupBox20;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPProfileId;
		private Label label28;
		private CheckBox chkEPActivated;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPDescription;
		private Label label29;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPName;
		private Label label30;
		private Panel panel2;
		private Panel panel11;
		private Button btnDPOk;
		private Panel panel6;
		private Label label6;
		private GroupBox groupBox6;
		private Panel panel1;
		private MenuTreeView tvwDPProfileMenu;
		private Panel panel12;
		private Label label5;
		private GroupBox groupBox5;
		private Panel panel9;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPFormName;
		private Label label31;
		private Label label23;
		private GroupBox groupBox23;
		private Label label3;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPId;
		private Label label4;
		/// <summary>
		/// Disabled and with AutoCheck off, so clicking never changes it.
		/// </summary>
		private CheckBox chkDPActivated;
		private GroupBox groupBox4;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDescription;
		private Label label1;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPName;
		private Label label2;
		/// <summary>
		/// Name filter with a free-text mask; the ID filter beside it uses the integer mask, and
		/// both allow blanks.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtFPName;
		private Panel panel14;
		private CheckBox chkNPAPTPRead;
		private CheckBox chkNPAPTPExport;
		private CheckBox chkNPAPTPPrint;
		private CheckBox chkNPAPTPDelete;
		private CheckBox chkNPAPTPCreate;
		private CheckBox chkNPAPTPEdit;
		private Button btnNPAPTPAssignToAll;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPAPTPFormName;
		private Label label7;
		private Panel panel21;
		private Label label14;
		private GroupBox groupBox10;
		private Button btnNPRemoveAll;
		private Button btnNPRemoveOne;
		private Button btnNPAddOne;
		private Button btnNPAddAll;
		private Panel panel26;
		private Panel panel24;
		private Label label15;
		private GroupBox groupBox11;
		private Panel panelNPPATPProfileMenu;
		private GroupBox groupBox14;
		private Panel panelEPPTPProfileMenu;
		private MenuTreeView tvwEPProfileMenu;
		private Panel panel19;
		private Label label24;
		private GroupBox groupBox17;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPAPTPFormName;
		private Label label22;
		private Button button2;
		private CheckBox chkEPAPTPExport;
		private CheckBox chkEPAPTPPrint;
		private CheckBox chkEPAPTPDelete;
		private CheckBox chkEPAPTPCreate;
		private CheckBox chkEPAPTPEdit;
		private CheckBox chkEPAPTPRead;
		private Button btnEPAPTPAssignToAll;
		private Button btnEPDefault;
		private TabPage tabPageEPEspecialPermissions;
		private Panel pnlSPResult;
		/// <summary>
		/// Placed at (48,72) inside pnlSPResult, which itself sits at (−40,−64), so the grid shows
		/// at (8,8) in its tab page. It allows new rows and export but not import or printing.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dataGridSPResult;
		private DataGridTableStyle dataGridTableStyle22;
		private DataGridTableStyle dataGridTableStyle21;
		private DataGridTableStyle dataGridTableStyle15;
		private DataGridTableStyle dataGridTableStyle14;
		private DataGridTableStyle dataGridTableStyle13;
		private Button btnSave;
		private Button btnClear;
		private Panel panel37;
		/// <summary>
		/// Each menu tree gets its own seed nodes (Menú with Menú Principal and Barra Lateral)
		/// because a TreeNode can belong to only one TreeView at a time.
		/// </summary>
		private MenuTreeView tvwNPMenu;
		private Panel panel38;
		private Label label20;
		private GroupBox groupBox13;
		private Panel panel39;
		private MenuTreeView tvwEPMenu;
		private Panel panel40;
		private Label label25;
		private GroupBox groupBox18;
		private Panel panel28;
		private Panel panelNPPTPProfileMenu;
		/// <summary>
		/// Added first to panel23, so it is docked last and fills what the top, left and right
		/// panels leave: 784−56−48 = 680 wide and 345−32 = 313 high.
		/// </summary>
		private Panel panel29;
		#endregion
	}
}
