using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;


namespace Pritelor.Suite.Erp.Forms
{
  public partial class BPartnerStdForm : Pritelor.Suite.Forms.TemplateForm
  {
        #region Designer_Components
        # region Component.Designer.cs
        #region Component.Designer.cs
        /// <summary>
        /// Layout is suspended on every container first, so the dock and size settings below apply
        /// together.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            this.panelPurchaseOrderNew.SuspendLayout();
            this.tabControlNew.SuspendLayout();
            this.tabPageNewHeader.SuspendLayout();
            this.panelNewHeader.SuspendLayout();
            this.panel14.SuspendLayout();
            this.tabCtrlNPProfiles.SuspendLayout();
            this.tabPageNPTCPSupplier.SuspendLayout();
            this.panelNPSCompanies.SuspendLayout();
            this.tabPageNPTCPCustomer.SuspendLayout();
            this.panelNPCCompanies.SuspendLayout();
            this.tabPageNPTCPUser.SuspendLayout();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdNPWrhsPermisions)).BeginInit();
            this.panel25.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panelNPUCompanies.SuspendLayout();
            this.panel23.SuspendLayout();
            this.tabPageNPTCPEmployee.SuspendLayout();
            this.panelNPECompanies.SuspendLayout();
            this.panelNFBPartner.SuspendLayout();
            this.tabPageDetails.SuspendLayout();
            this.panelMore.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelDetails.SuspendLayout();
            this.panelHomeDelivery.SuspendLayout();
            this.panelNewPriceList.SuspendLayout();
            this.gBoxOther.SuspendLayout();
            this.gBoxAditional.SuspendLayout();
            this.gBoxInvoice.SuspendLayout();
            this.panelNewButtons.SuspendLayout();
            this.tabPageEditPurchaseOrder.SuspendLayout();
            this.panelPurchaseOrderEdit.SuspendLayout();
            this.tabControlEdit.SuspendLayout();
            this.tabPageEditHeader.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabCtrlEPProfiles.SuspendLayout();
            this.tabPageEPTCPSupplier.SuspendLayout();
            this.panelEPSCompanies.SuspendLayout();
            this.tabPageEPTCPUser.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEPWrhsPermisions)).BeginInit();
            this.panel29.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panelEPUCompanies.SuspendLayout();
            this.panel28.SuspendLayout();
            this.tabPageEPTCPCustomer.SuspendLayout();
            this.panelEPCCompanies.SuspendLayout();
            this.tabPageEPTCPEmployee.SuspendLayout();
            this.panelEPECompanies.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPageEditDetails.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panelEDetails.SuspendLayout();
            this.panelEditHomeDeliv.SuspendLayout();
            this.panelEditPriceList.SuspendLayout();
            this.gbxOtherNeighborhood.SuspendLayout();
            this.gbxEHDAditionalInfo.SuspendLayout();
            this.gbxEHDInvoiceInfo.SuspendLayout();
            this.panelEditButtons.SuspendLayout();
            this.panelPurchaseOrderDetail.SuspendLayout();
            this.tabControlDetail.SuspendLayout();
            this.tabPageDetailHeader.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabCtrlDPProfiles.SuspendLayout();
            this.tabPageDPTCPCustomer.SuspendLayout();
            this.panelDPCCompanies.SuspendLayout();
            this.tabPageDPTCPUser.SuspendLayout();
            this.panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDPWrhsPermisions)).BeginInit();
            this.panel34.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panelDPUCompanies.SuspendLayout();
            this.panel33.SuspendLayout();
            this.tabPageDPTCPSupplier.SuspendLayout();
            this.panelDPSCompanies.SuspendLayout();
            this.tabPageDPTCPEmployee.SuspendLayout();
            this.panelDPECompanies.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPageDetailDetails.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panelDetailButtons.SuspendLayout();
            this.panelGeneralFilters.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPageFilterSupplier.SuspendLayout();
            this.tabPageFilterUser.SuspendLayout();
            this.tabPageFilterCustomer.SuspendLayout();
            this.tabPageFilterEmployee.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageEditPurchaseOrder);
            this.tabControlContent.Controls.Add(this.tabPageNewPurchaseOrder);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageNewPurchaseOrder, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageEditPurchaseOrder, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageFilterSupplier);
            this.tabControlFilter.Controls.Add(this.tabPageFilterUser);
            this.tabControlFilter.Controls.Add(this.tabPageFilterCustomer);
            this.tabControlFilter.Controls.Add(this.tabPageFilterEmployee);
            this.tabControlFilter.Size = new System.Drawing.Size(768, 158);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterEmployee, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterCustomer, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterUser, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterSupplier, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(760, 132);
            this.tabPageFilterGeneral.Text = "Filtros Básicos";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelGeneralFilters);
            this.panelFilterGeneral.Size = new System.Drawing.Size(760, 132);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(784, 315);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 0;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(784, 158);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 283);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(768, 259);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Text = "Aceptar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelPurchaseOrderDetail);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(504, 8);
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(408, 8);
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(600, 8);
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(696, 8);
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // tabPageNewPurchaseOrder
            // 
            this.tabPageNewPurchaseOrder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNewPurchaseOrder.Controls.Add(this.panelPurchaseOrderNew);
            this.tabPageNewPurchaseOrder.Location = new System.Drawing.Point(4, 22);
            this.tabPageNewPurchaseOrder.Name = "tabPageNewPurchaseOrder";
            this.tabPageNewPurchaseOrder.Size = new System.Drawing.Size(784, 505);
            this.tabPageNewPurchaseOrder.TabIndex = 2;
            this.tabPageNewPurchaseOrder.Text = "Nueva";
            // 
            // panelPurchaseOrderNew
            // 
            this.panelPurchaseOrderNew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPurchaseOrderNew.Controls.Add(this.tabControlNew);
            this.panelPurchaseOrderNew.Controls.Add(this.panelNewButtons);
            this.panelPurchaseOrderNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseOrderNew.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseOrderNew.Name = "panelPurchaseOrderNew";
            this.panelPurchaseOrderNew.Size = new System.Drawing.Size(784, 505);
            this.panelPurchaseOrderNew.TabIndex = 2;
            // 
            // tabControlNew
            // 
            this.tabControlNew.Controls.Add(this.tabPageNewHeader);
            this.tabControlNew.Controls.Add(this.tabPageDetails);
            this.tabControlNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNew.Location = new System.Drawing.Point(0, 0);
            this.tabControlNew.Name = "tabControlNew";
            this.tabControlNew.SelectedIndex = 0;
            this.tabControlNew.Size = new System.Drawing.Size(784, 465);
            this.tabControlNew.TabIndex = 112;
            // 
            // tabPageNewHeader
            // 
            this.tabPageNewHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNewHeader.Controls.Add(this.panelNewHeader);
            this.tabPageNewHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageNewHeader.Name = "tabPageNewHeader";
            this.tabPageNewHeader.Size = new System.Drawing.Size(776, 439);
            this.tabPageNewHeader.TabIndex = 0;
            this.tabPageNewHeader.Text = "Encabezado";
            // 
            // panelNewHeader
            // 
            this.panelNewHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelNewHeader.Controls.Add(this.panel14);
            this.panelNewHeader.Controls.Add(this.panelNFBPartner);
            this.panelNewHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNewHeader.Location = new System.Drawing.Point(0, 0);
            this.panelNewHeader.Name = "panelNewHeader";
            this.panelNewHeader.Size = new System.Drawing.Size(776, 439);
            this.panelNewHeader.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel14.Controls.Add(this.tabCtrlNPProfiles);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 144);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(776, 295);
            this.panel14.TabIndex = 125;
            // 
            // tabCtrlNPProfiles
            // 
            this.tabCtrlNPProfiles.Controls.Add(this.tabPageNPTCPSupplier);
            this.tabCtrlNPProfiles.Controls.Add(this.tabPageNPTCPCustomer);
            this.tabCtrlNPProfiles.Controls.Add(this.tabPageNPTCPUser);
            this.tabCtrlNPProfiles.Controls.Add(this.tabPageNPTCPEmployee);
            this.tabCtrlNPProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlNPProfiles.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlNPProfiles.Name = "tabCtrlNPProfiles";
            this.tabCtrlNPProfiles.SelectedIndex = 0;
            this.tabCtrlNPProfiles.Size = new System.Drawing.Size(776, 295);
            this.tabCtrlNPProfiles.TabIndex = 0;
            // 
            // tabPageNPTCPSupplier
            // 
            this.tabPageNPTCPSupplier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNPTCPSupplier.Controls.Add(this.cmbNPSupplierAccountingAccount);
            this.tabPageNPTCPSupplier.Controls.Add(this.lblNPSupplierAccountingAccount);
            this.tabPageNPTCPSupplier.Controls.Add(this.label151);
            this.tabPageNPTCPSupplier.Controls.Add(this.label150);
            this.tabPageNPTCPSupplier.Controls.Add(this.cmbNSPaymentType);
            this.tabPageNPTCPSupplier.Controls.Add(this.mskTxtNSCreditDays);
            this.tabPageNPTCPSupplier.Controls.Add(this.cmbNSType);
            this.tabPageNPTCPSupplier.Controls.Add(this.label133);
            this.tabPageNPTCPSupplier.Controls.Add(this.label129);
            this.tabPageNPTCPSupplier.Controls.Add(this.mskTxtNSCode);
            this.tabPageNPTCPSupplier.Controls.Add(this.panelNPSCompanies);
            this.tabPageNPTCPSupplier.Controls.Add(this.label142);
            this.tabPageNPTCPSupplier.Controls.Add(this.mskTxtNSDescription);
            this.tabPageNPTCPSupplier.Controls.Add(this.label38);
            this.tabPageNPTCPSupplier.Controls.Add(this.btnNSDetail);
            this.tabPageNPTCPSupplier.Controls.Add(this.mskTxtNSName);
            this.tabPageNPTCPSupplier.Controls.Add(this.label36);
            this.tabPageNPTCPSupplier.Controls.Add(this.chkNPSupActivated);
            this.tabPageNPTCPSupplier.Controls.Add(this.groupBox34);
            this.tabPageNPTCPSupplier.Location = new System.Drawing.Point(4, 22);
            this.tabPageNPTCPSupplier.Name = "tabPageNPTCPSupplier";
            this.tabPageNPTCPSupplier.Size = new System.Drawing.Size(768, 269);
            this.tabPageNPTCPSupplier.TabIndex = 0;
            this.tabPageNPTCPSupplier.Text = "Proveedor";
            // 
            // cmbNPSupplierAccountingAccount
            // 
            this.cmbNPSupplierAccountingAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPSupplierAccountingAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPSupplierAccountingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPSupplierAccountingAccount.Location = new System.Drawing.Point(112, 232);
            this.cmbNPSupplierAccountingAccount.Name = "cmbNPSupplierAccountingAccount";
            this.cmbNPSupplierAccountingAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbNPSupplierAccountingAccount.TabIndex = 233;
            // 
            // lblNPSupplierAccountingAccount
            // 
            this.lblNPSupplierAccountingAccount.AutoSize = true;
            this.lblNPSupplierAccountingAccount.Location = new System.Drawing.Point(12, 235);
            this.lblNPSupplierAccountingAccount.Name = "lblNPSupplierAccountingAccount";
            this.lblNPSupplierAccountingAccount.Size = new System.Drawing.Size(89, 13);
            this.lblNPSupplierAccountingAccount.TabIndex = 232;
            this.lblNPSupplierAccountingAccount.Text = "Cuenta Contable:";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(12, 151);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(74, 13);
            this.label151.TabIndex = 231;
            this.label151.Text = "Tipo de Pago:";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(12, 127);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(84, 13);
            this.label150.TabIndex = 230;
            this.label150.Text = "Días de Crédito:";
            // 
            // cmbNSPaymentType
            // 
            this.cmbNSPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNSPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNSPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSPaymentType.Location = new System.Drawing.Point(112, 149);
            this.cmbNSPaymentType.Name = "cmbNSPaymentType";
            this.cmbNSPaymentType.Size = new System.Drawing.Size(144, 21);
            this.cmbNSPaymentType.TabIndex = 4;
            // 
            // mskTxtNSCreditDays
            // 
            this.mskTxtNSCreditDays.AllowBlank = true;
            this.mskTxtNSCreditDays.AllowQuotes = false;
            this.mskTxtNSCreditDays.ExpErrorMessage = "";
            this.mskTxtNSCreditDays.Expression = "";
            this.mskTxtNSCreditDays.ForceValidation = false;
            this.mskTxtNSCreditDays.Location = new System.Drawing.Point(112, 125);
            this.mskTxtNSCreditDays.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtNSCreditDays.Max = 1.7976931348623157E+308;
            this.mskTxtNSCreditDays.Min = 0;
            this.mskTxtNSCreditDays.Name = "mskTxtNSCreditDays";
            this.mskTxtNSCreditDays.RangeValidator = false;
            this.mskTxtNSCreditDays.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNSCreditDays.TabIndex = 3;
            // 
            // cmbNSType
            // 
            this.cmbNSType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNSType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSType.Location = new System.Drawing.Point(112, 101);
            this.cmbNSType.Name = "cmbNSType";
            this.cmbNSType.Size = new System.Drawing.Size(144, 21);
            this.cmbNSType.TabIndex = 2;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(12, 103);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(98, 13);
            this.label133.TabIndex = 227;
            this.label133.Tag = "Datos Generales";
            this.label133.Text = "Tipo de Proveedor:";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(12, 79);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(43, 13);
            this.label129.TabIndex = 226;
            this.label129.Tag = "Datos Generales";
            this.label129.Text = "Código:";
            // 
            // mskTxtNSCode
            // 
            this.mskTxtNSCode.AllowBlank = true;
            this.mskTxtNSCode.AllowQuotes = false;
            this.mskTxtNSCode.ExpErrorMessage = "";
            this.mskTxtNSCode.Expression = "";
            this.mskTxtNSCode.ForceValidation = false;
            this.mskTxtNSCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtNSCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNSCode.Max = 1.7976931348623157E+308;
            this.mskTxtNSCode.Min = 0;
            this.mskTxtNSCode.Name = "mskTxtNSCode";
            this.mskTxtNSCode.RangeValidator = false;
            this.mskTxtNSCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNSCode.TabIndex = 1;
            // 
            // panelNPSCompanies
            // 
            this.panelNPSCompanies.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelNPSCompanies.Controls.Add(this.label144);
            this.panelNPSCompanies.Controls.Add(this.groupBox39);
            this.panelNPSCompanies.Controls.Add(this.chkLbxNPSCompanies);
            this.panelNPSCompanies.Location = new System.Drawing.Point(261, 0);
            this.panelNPSCompanies.Name = "panelNPSCompanies";
            this.panelNPSCompanies.Size = new System.Drawing.Size(256, 269);
            this.panelNPSCompanies.TabIndex = 224;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(2, 7);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(108, 13);
            this.label144.TabIndex = 224;
            this.label144.Tag = "Datos Generales";
            this.label144.Text = "Empresas Habilitadas";
            // 
            // groupBox39
            // 
            this.groupBox39.Location = new System.Drawing.Point(12, 12);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(234, 4);
            this.groupBox39.TabIndex = 229;
            this.groupBox39.TabStop = false;
            // 
            // chkLbxNPSCompanies
            // 
            this.chkLbxNPSCompanies.AutoCheck = true;
            this.chkLbxNPSCompanies.CheckedValue = "";
            this.chkLbxNPSCompanies.CheckMember = null;
            this.chkLbxNPSCompanies.CheckOnClick = true;
            this.chkLbxNPSCompanies.DataSource = null;
            this.chkLbxNPSCompanies.DisplayMember = null;
            this.chkLbxNPSCompanies.Location = new System.Drawing.Point(8, 29);
            this.chkLbxNPSCompanies.Name = "chkLbxNPSCompanies";
            this.chkLbxNPSCompanies.Size = new System.Drawing.Size(236, 229);
            this.chkLbxNPSCompanies.TabIndex = 225;
            this.chkLbxNPSCompanies.ValueMember = null;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(7, 7);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(86, 13);
            this.label142.TabIndex = 212;
            this.label142.Tag = "Datos Generales";
            this.label142.Text = "Datos Generales";
            // 
            // mskTxtNSDescription
            // 
            this.mskTxtNSDescription.AllowBlank = true;
            this.mskTxtNSDescription.AllowQuotes = false;
            this.mskTxtNSDescription.ExpErrorMessage = "";
            this.mskTxtNSDescription.Expression = "";
            this.mskTxtNSDescription.ForceValidation = false;
            this.mskTxtNSDescription.Location = new System.Drawing.Point(112, 173);
            this.mskTxtNSDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNSDescription.Max = 1.7976931348623157E+308;
            this.mskTxtNSDescription.Min = 0;
            this.mskTxtNSDescription.Multiline = true;
            this.mskTxtNSDescription.Name = "mskTxtNSDescription";
            this.mskTxtNSDescription.RangeValidator = false;
            this.mskTxtNSDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mskTxtNSDescription.Size = new System.Drawing.Size(144, 57);
            this.mskTxtNSDescription.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 175);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(66, 13);
            this.label38.TabIndex = 175;
            this.label38.Text = "Descripción:";
            // 
            // btnNSDetail
            // 
            this.btnNSDetail.Location = new System.Drawing.Point(680, 239);
            this.btnNSDetail.Name = "btnNSDetail";
            this.btnNSDetail.Size = new System.Drawing.Size(80, 25);
            this.btnNSDetail.TabIndex = 173;
            this.btnNSDetail.Text = "Detalle";
            this.btnNSDetail.Visible = false;
            // 
            // mskTxtNSName
            // 
            this.mskTxtNSName.AllowBlank = true;
            this.mskTxtNSName.AllowQuotes = false;
            this.mskTxtNSName.ExpErrorMessage = "";
            this.mskTxtNSName.Expression = "";
            this.mskTxtNSName.ForceValidation = false;
            this.mskTxtNSName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtNSName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNSName.Max = 1.7976931348623157E+308;
            this.mskTxtNSName.Min = 0;
            this.mskTxtNSName.Name = "mskTxtNSName";
            this.mskTxtNSName.RangeValidator = false;
            this.mskTxtNSName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNSName.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 55);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 13);
            this.label36.TabIndex = 174;
            this.label36.Tag = "Datos Generales";
            this.label36.Text = "Nombre:";
            // 
            // chkNPSupActivated
            // 
            this.chkNPSupActivated.AutoSize = true;
            this.chkNPSupActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNPSupActivated.Enabled = false;
            this.chkNPSupActivated.Location = new System.Drawing.Point(184, 29);
            this.chkNPSupActivated.Name = "chkNPSupActivated";
            this.chkNPSupActivated.Size = new System.Drawing.Size(68, 17);
            this.chkNPSupActivated.TabIndex = 171;
            this.chkNPSupActivated.Text = "Activado";
            // 
            // groupBox34
            // 
            this.groupBox34.Location = new System.Drawing.Point(12, 12);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(246, 4);
            this.groupBox34.TabIndex = 213;
            this.groupBox34.TabStop = false;
            // 
            // tabPageNPTCPCustomer
            // 
            this.tabPageNPTCPCustomer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNPTCPCustomer.Controls.Add(this.mskAccNumberAdd);
            this.tabPageNPTCPCustomer.Controls.Add(this.label167);
            this.tabPageNPTCPCustomer.Controls.Add(this.mskPayMethodAdd);
            this.tabPageNPTCPCustomer.Controls.Add(this.label168);
            this.tabPageNPTCPCustomer.Controls.Add(this.lblNewFieldCreditDays);
            this.tabPageNPTCPCustomer.Controls.Add(this.mskNewFieldCreditDays);
            this.tabPageNPTCPCustomer.Controls.Add(this.cmbNPCustomerAccountingAccount);
            this.tabPageNPTCPCustomer.Controls.Add(this.lblNPCustomerAccountingAccount);
            this.tabPageNPTCPCustomer.Controls.Add(this.lblBtnNCDetail);
            this.tabPageNPTCPCustomer.Controls.Add(this.panelNPCCompanies);
            this.tabPageNPTCPCustomer.Controls.Add(this.label145);
            this.tabPageNPTCPCustomer.Controls.Add(this.groupBox36);
            this.tabPageNPTCPCustomer.Controls.Add(this.label8);
            this.tabPageNPTCPCustomer.Controls.Add(this.label17);
            this.tabPageNPTCPCustomer.Controls.Add(this.mskTxtNCName);
            this.tabPageNPTCPCustomer.Controls.Add(this.mskTxtNCDescription);
            this.tabPageNPTCPCustomer.Controls.Add(this.mskTxtNCCode);
            this.tabPageNPTCPCustomer.Controls.Add(this.chkNPCustomerActivated);
            this.tabPageNPTCPCustomer.Controls.Add(this.label20);
            this.tabPageNPTCPCustomer.Location = new System.Drawing.Point(4, 22);
            this.tabPageNPTCPCustomer.Name = "tabPageNPTCPCustomer";
            this.tabPageNPTCPCustomer.Size = new System.Drawing.Size(768, 269);
            this.tabPageNPTCPCustomer.TabIndex = 2;
            this.tabPageNPTCPCustomer.Text = "Cliente";
            // 
            // mskAccNumberAdd
            // 
            this.mskAccNumberAdd.AllowBlank = true;
            this.mskAccNumberAdd.AllowQuotes = false;
            this.mskAccNumberAdd.BackColor = System.Drawing.SystemColors.Window;
            this.mskAccNumberAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskAccNumberAdd.ExpErrorMessage = "";
            this.mskAccNumberAdd.Expression = "";
            this.mskAccNumberAdd.ForceValidation = false;
            this.mskAccNumberAdd.Location = new System.Drawing.Point(592, 35);
            this.mskAccNumberAdd.Masked = Pritelor.Next.Windows.Forms.Mask.AccountNumber;
            this.mskAccNumberAdd.Max = 1.7976931348623157E+308;
            this.mskAccNumberAdd.MaxLength = 128;
            this.mskAccNumberAdd.Min = 0;
            this.mskAccNumberAdd.Name = "mskAccNumberAdd";
            this.mskAccNumberAdd.RangeValidator = false;
            this.mskAccNumberAdd.Size = new System.Drawing.Size(154, 20);
            this.mskAccNumberAdd.TabIndex = 1345;
            this.mskAccNumberAdd.Text = "NO IDENTIFICADO";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(533, 38);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(51, 13);
            this.label167.TabIndex = 1344;
            this.label167.Tag = "Llave";
            this.label167.Text = "Num Cta:";
            // 
            // mskPayMethodAdd
            // 
            this.mskPayMethodAdd.AllowBlank = true;
            this.mskPayMethodAdd.AllowQuotes = false;
            this.mskPayMethodAdd.BackColor = System.Drawing.SystemColors.Window;
            this.mskPayMethodAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskPayMethodAdd.ExpErrorMessage = "";
            this.mskPayMethodAdd.Expression = "";
            this.mskPayMethodAdd.ForceValidation = false;
            this.mskPayMethodAdd.Location = new System.Drawing.Point(592, 12);
            this.mskPayMethodAdd.Masked = Pritelor.Next.Windows.Forms.Mask.AccountNumber;
            this.mskPayMethodAdd.Max = 1.7976931348623157E+308;
            this.mskPayMethodAdd.MaxLength = 128;
            this.mskPayMethodAdd.Min = 0;
            this.mskPayMethodAdd.Name = "mskPayMethodAdd";
            this.mskPayMethodAdd.RangeValidator = false;
            this.mskPayMethodAdd.Size = new System.Drawing.Size(154, 20);
            this.mskPayMethodAdd.TabIndex = 1343;
            this.mskPayMethodAdd.Text = "NO IDENTIFICADO";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(533, 15);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(59, 13);
            this.label168.TabIndex = 1342;
            this.label168.Tag = "Llave";
            this.label168.Text = "Met. Pago:";
            // 
            // lblNewFieldCreditDays
            // 
            this.lblNewFieldCreditDays.AutoSize = true;
            this.lblNewFieldCreditDays.Location = new System.Drawing.Point(12, 207);
            this.lblNewFieldCreditDays.Name = "lblNewFieldCreditDays";
            this.lblNewFieldCreditDays.Size = new System.Drawing.Size(84, 13);
            this.lblNewFieldCreditDays.TabIndex = 254;
            this.lblNewFieldCreditDays.Text = "Días de Crédito:";
            // 
            // mskNewFieldCreditDays
            // 
            this.mskNewFieldCreditDays.AllowBlank = true;
            this.mskNewFieldCreditDays.AllowQuotes = false;
            this.mskNewFieldCreditDays.ExpErrorMessage = "";
            this.mskNewFieldCreditDays.Expression = "";
            this.mskNewFieldCreditDays.ForceValidation = false;
            this.mskNewFieldCreditDays.Location = new System.Drawing.Point(112, 204);
            this.mskNewFieldCreditDays.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskNewFieldCreditDays.Max = 1.7976931348623157E+308;
            this.mskNewFieldCreditDays.Min = 0;
            this.mskNewFieldCreditDays.Name = "mskNewFieldCreditDays";
            this.mskNewFieldCreditDays.RangeValidator = false;
            this.mskNewFieldCreditDays.Size = new System.Drawing.Size(120, 20);
            this.mskNewFieldCreditDays.TabIndex = 253;
            // 
            // cmbNPCustomerAccountingAccount
            // 
            this.cmbNPCustomerAccountingAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPCustomerAccountingAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPCustomerAccountingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPCustomerAccountingAccount.Location = new System.Drawing.Point(112, 176);
            this.cmbNPCustomerAccountingAccount.Name = "cmbNPCustomerAccountingAccount";
            this.cmbNPCustomerAccountingAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbNPCustomerAccountingAccount.TabIndex = 235;
            // 
            // lblNPCustomerAccountingAccount
            // 
            this.lblNPCustomerAccountingAccount.AutoSize = true;
            this.lblNPCustomerAccountingAccount.Location = new System.Drawing.Point(12, 176);
            this.lblNPCustomerAccountingAccount.Name = "lblNPCustomerAccountingAccount";
            this.lblNPCustomerAccountingAccount.Size = new System.Drawing.Size(89, 13);
            this.lblNPCustomerAccountingAccount.TabIndex = 234;
            this.lblNPCustomerAccountingAccount.Text = "Cuenta Contable:";
            // 
            // lblBtnNCDetail
            // 
            this.lblBtnNCDetail.Cancel = false;
            this.lblBtnNCDetail.Control = null;
            this.lblBtnNCDetail.DialogAssemblyClass = "CustomerStdForm";
            this.lblBtnNCDetail.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnNCDetail.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnNCDetail.Location = new System.Drawing.Point(680, -32);
            this.lblBtnNCDetail.Name = "lblBtnNCDetail";
            this.lblBtnNCDetail.ParentForm = this;
            this.lblBtnNCDetail.Size = new System.Drawing.Size(80, 32);
            this.lblBtnNCDetail.TabIndex = 227;
            this.lblBtnNCDetail.Text = "Detalle";
            // 
            // panelNPCCompanies
            // 
            this.panelNPCCompanies.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelNPCCompanies.Controls.Add(this.label146);
            this.panelNPCCompanies.Controls.Add(this.groupBox38);
            this.panelNPCCompanies.Controls.Add(this.chkLbxNPCCompanies);
            this.panelNPCCompanies.Location = new System.Drawing.Point(261, 0);
            this.panelNPCCompanies.Name = "panelNPCCompanies";
            this.panelNPCCompanies.Size = new System.Drawing.Size(256, 269);
            this.panelNPCCompanies.TabIndex = 226;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(2, 7);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(108, 13);
            this.label146.TabIndex = 226;
            this.label146.Tag = "Datos Generales";
            this.label146.Text = "Empresas Habilitadas";
            // 
            // groupBox38
            // 
            this.groupBox38.Location = new System.Drawing.Point(12, 12);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(234, 4);
            this.groupBox38.TabIndex = 228;
            this.groupBox38.TabStop = false;
            // 
            // chkLbxNPCCompanies
            // 
            this.chkLbxNPCCompanies.AutoCheck = true;
            this.chkLbxNPCCompanies.CheckedValue = "";
            this.chkLbxNPCCompanies.CheckMember = null;
            this.chkLbxNPCCompanies.CheckOnClick = true;
            this.chkLbxNPCCompanies.DataSource = null;
            this.chkLbxNPCCompanies.DisplayMember = null;
            this.chkLbxNPCCompanies.Location = new System.Drawing.Point(8, 29);
            this.chkLbxNPCCompanies.Name = "chkLbxNPCCompanies";
            this.chkLbxNPCCompanies.Size = new System.Drawing.Size(236, 229);
            this.chkLbxNPCCompanies.TabIndex = 227;
            this.chkLbxNPCCompanies.ValueMember = null;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(7, 7);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(86, 13);
            this.label145.TabIndex = 214;
            this.label145.Tag = "Datos Generales";
            this.label145.Text = "Datos Generales";
            // 
            // groupBox36
            // 
            this.groupBox36.Location = new System.Drawing.Point(12, 12);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(246, 4);
            this.groupBox36.TabIndex = 215;
            this.groupBox36.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 182;
            this.label8.Tag = "Datos Generales";
            this.label8.Text = "Nombre:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 181;
            this.label17.Tag = "Datos Generales";
            this.label17.Text = "Código:";
            // 
            // mskTxtNCName
            // 
            this.mskTxtNCName.AllowBlank = true;
            this.mskTxtNCName.AllowQuotes = false;
            this.mskTxtNCName.ExpErrorMessage = "";
            this.mskTxtNCName.Expression = "";
            this.mskTxtNCName.ForceValidation = false;
            this.mskTxtNCName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtNCName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNCName.Max = 1.7976931348623157E+308;
            this.mskTxtNCName.Min = 0;
            this.mskTxtNCName.Name = "mskTxtNCName";
            this.mskTxtNCName.RangeValidator = false;
            this.mskTxtNCName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNCName.TabIndex = 180;
            // 
            // mskTxtNCDescription
            // 
            this.mskTxtNCDescription.AllowBlank = true;
            this.mskTxtNCDescription.AllowQuotes = false;
            this.mskTxtNCDescription.ExpErrorMessage = "";
            this.mskTxtNCDescription.Expression = "";
            this.mskTxtNCDescription.ForceValidation = false;
            this.mskTxtNCDescription.Location = new System.Drawing.Point(112, 101);
            this.mskTxtNCDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNCDescription.Max = 1.7976931348623157E+308;
            this.mskTxtNCDescription.Min = 0;
            this.mskTxtNCDescription.Multiline = true;
            this.mskTxtNCDescription.Name = "mskTxtNCDescription";
            this.mskTxtNCDescription.RangeValidator = false;
            this.mskTxtNCDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mskTxtNCDescription.Size = new System.Drawing.Size(144, 72);
            this.mskTxtNCDescription.TabIndex = 179;
            // 
            // mskTxtNCCode
            // 
            this.mskTxtNCCode.AllowBlank = true;
            this.mskTxtNCCode.AllowQuotes = false;
            this.mskTxtNCCode.ExpErrorMessage = "";
            this.mskTxtNCCode.Expression = "";
            this.mskTxtNCCode.ForceValidation = false;
            this.mskTxtNCCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtNCCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNCCode.Max = 1.7976931348623157E+308;
            this.mskTxtNCCode.Min = 0;
            this.mskTxtNCCode.Name = "mskTxtNCCode";
            this.mskTxtNCCode.RangeValidator = false;
            this.mskTxtNCCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNCCode.TabIndex = 177;
            // 
            // chkNPCustomerActivated
            // 
            this.chkNPCustomerActivated.AutoSize = true;
            this.chkNPCustomerActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNPCustomerActivated.Enabled = false;
            this.chkNPCustomerActivated.Location = new System.Drawing.Point(184, 29);
            this.chkNPCustomerActivated.Name = "chkNPCustomerActivated";
            this.chkNPCustomerActivated.Size = new System.Drawing.Size(68, 17);
            this.chkNPCustomerActivated.TabIndex = 176;
            this.chkNPCustomerActivated.Text = "Activado";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 23);
            this.label20.TabIndex = 178;
            this.label20.Text = "Descripción:";
            // 
            // tabPageNPTCPUser
            // 
            this.tabPageNPTCPUser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNPTCPUser.Controls.Add(this.panel24);
            this.tabPageNPTCPUser.Controls.Add(this.panel25);
            this.tabPageNPTCPUser.Controls.Add(this.panel23);
            this.tabPageNPTCPUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageNPTCPUser.Name = "tabPageNPTCPUser";
            this.tabPageNPTCPUser.Size = new System.Drawing.Size(768, 269);
            this.tabPageNPTCPUser.TabIndex = 1;
            this.tabPageNPTCPUser.Text = "Usuario";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel24.Controls.Add(this.label122);
            this.panel24.Controls.Add(this.groupBox19);
            this.panel24.Controls.Add(this.dgdNPWrhsPermisions);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(261, 112);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(507, 157);
            this.panel24.TabIndex = 210;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(2, 7);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(133, 13);
            this.label122.TabIndex = 227;
            this.label122.Tag = "Datos Generales";
            this.label122.Text = "Permisos sobre Almacenes";
            // 
            // groupBox19
            // 
            this.groupBox19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox19.Location = new System.Drawing.Point(12, 12);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(491, 4);
            this.groupBox19.TabIndex = 228;
            this.groupBox19.TabStop = false;
            // 
            // dgdNPWrhsPermisions
            // 
            this.dgdNPWrhsPermisions.AllowExport = true;
            this.dgdNPWrhsPermisions.AllowImport = false;
            this.dgdNPWrhsPermisions.AllowNewRow = true;
            this.dgdNPWrhsPermisions.AllowPrint = false;
            this.dgdNPWrhsPermisions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdNPWrhsPermisions.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdNPWrhsPermisions.CaptionVisible = false;
            this.dgdNPWrhsPermisions.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlCe;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.SequentialAccess;
            dataHelper1.Status = Pritelor.Api.Database.Status.Initialized;
            this.dgdNPWrhsPermisions.DataHelper = dataHelper1;
            this.dgdNPWrhsPermisions.DataMember = "";
            this.dgdNPWrhsPermisions.DefaultName = null;
            this.dgdNPWrhsPermisions.DeleteCommand = null;
            this.dgdNPWrhsPermisions.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdNPWrhsPermisions.InsertCommand = null;
            this.dgdNPWrhsPermisions.KeyColumnIndex = 0;
            this.dgdNPWrhsPermisions.Location = new System.Drawing.Point(8, 26);
            this.dgdNPWrhsPermisions.Name = "dgdNPWrhsPermisions";
            this.dgdNPWrhsPermisions.PrintTemplate = null;
            this.dgdNPWrhsPermisions.ReadOnly = true;
            this.dgdNPWrhsPermisions.SingleSelect = false;
            this.dgdNPWrhsPermisions.Size = new System.Drawing.Size(490, 120);
            this.dgdNPWrhsPermisions.SqlCommand = null;
            this.dgdNPWrhsPermisions.TabIndex = 226;
            this.dgdNPWrhsPermisions.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle215,
            this.dataGridTableStyle212,
            this.dataGridTableStyle209,
            this.dataGridTableStyle206,
            this.dataGridTableStyle203,
            this.dataGridTableStyle200,
            this.dataGridTableStyle196,
            this.dataGridTableStyle193,
            this.dataGridTableStyle190,
            this.dataGridTableStyle185,
            this.dataGridTableStyle182,
            this.dataGridTableStyle179,
            this.dataGridTableStyle176,
            this.dataGridTableStyle173,
            this.dataGridTableStyle170,
            this.dataGridTableStyle166,
            this.dataGridTableStyle163,
            this.dataGridTableStyle56,
            this.dataGridTableStyle35,
            this.dataGridTableStyle27,
            this.dataGridTableStyle24,
            this.dataGridTableStyle21,
            this.dataGridTableStyle158,
            this.dataGridTableStyle155,
            this.dataGridTableStyle149,
            this.dataGridTableStyle146,
            this.dataGridTableStyle143,
            this.dataGridTableStyle140,
            this.dataGridTableStyle137,
            this.dataGridTableStyle133,
            this.dataGridTableStyle129,
            this.dataGridTableStyle126,
            this.dataGridTableStyle123,
            this.dataGridTableStyle120,
            this.dataGridTableStyle117,
            this.dataGridTableStyle114,
            this.dataGridTableStyle111,
            this.dataGridTableStyle108,
            this.dataGridTableStyle105,
            this.dataGridTableStyle102,
            this.dataGridTableStyle99,
            this.dataGridTableStyle95,
            this.dataGridTableStyle88,
            this.dataGridTableStyle89,
            this.dataGridTableStyle84,
            this.dataGridTableStyle81,
            this.dataGridTableStyle77,
            this.dataGridTableStyle74,
            this.dataGridTableStyle70,
            this.dataGridTableStyle66,
            this.dataGridTableStyle63,
            this.dataGridTableStyle59,
            this.dataGridTableStyle48,
            this.dataGridTableStyle40,
            this.dataGridTableStyle33,
            this.dataGridTableStyle28,
            this.dataGridTableStyle9});
            this.dgdNPWrhsPermisions.UpdateCommand = null;
            this.dgdNPWrhsPermisions.UseCheckBoxColumn = false;
            this.dgdNPWrhsPermisions.VoidEdit = false;
            // 
            // dataGridTableStyle215
            // 
            this.dataGridTableStyle215.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle212
            // 
            this.dataGridTableStyle212.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle209
            // 
            this.dataGridTableStyle209.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle206
            // 
            this.dataGridTableStyle206.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle203
            // 
            this.dataGridTableStyle203.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle200
            // 
            this.dataGridTableStyle200.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle196
            // 
            this.dataGridTableStyle196.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle193
            // 
            this.dataGridTableStyle193.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle193.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle190
            // 
            this.dataGridTableStyle190.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle185
            // 
            this.dataGridTableStyle185.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle182
            // 
            this.dataGridTableStyle182.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle179
            // 
            this.dataGridTableStyle179.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle176
            // 
            this.dataGridTableStyle176.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle173
            // 
            this.dataGridTableStyle173.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle170
            // 
            this.dataGridTableStyle170.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle166
            // 
            this.dataGridTableStyle166.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle163
            // 
            this.dataGridTableStyle163.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle158
            // 
            this.dataGridTableStyle158.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle155
            // 
            this.dataGridTableStyle155.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle149
            // 
            this.dataGridTableStyle149.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle146
            // 
            this.dataGridTableStyle146.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle143
            // 
            this.dataGridTableStyle143.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle140
            // 
            this.dataGridTableStyle140.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle137
            // 
            this.dataGridTableStyle137.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle126
            // 
            this.dataGridTableStyle126.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle123
            // 
            this.dataGridTableStyle123.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle120
            // 
            this.dataGridTableStyle120.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdNPWrhsPermisions;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel25.Controls.Add(this.panel27);
            this.panel25.Controls.Add(this.panelNPUCompanies);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(261, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(507, 112);
            this.panel25.TabIndex = 211;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.chkNAllowSeeCost);
            this.panel27.Controls.Add(this.label121);
            this.panel27.Controls.Add(this.groupBox18);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(248, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(259, 112);
            this.panel27.TabIndex = 230;
            // 
            // chkNAllowSeeCost
            // 
            this.chkNAllowSeeCost.AutoSize = true;
            this.chkNAllowSeeCost.Location = new System.Drawing.Point(8, 29);
            this.chkNAllowSeeCost.Name = "chkNAllowSeeCost";
            this.chkNAllowSeeCost.Size = new System.Drawing.Size(147, 17);
            this.chkNAllowSeeCost.TabIndex = 229;
            this.chkNAllowSeeCost.Text = "Ver Costos de Mercancía";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(2, 7);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(115, 13);
            this.label121.TabIndex = 230;
            this.label121.Tag = "Datos Generales";
            this.label121.Text = "Permisos en el Sistema";
            // 
            // groupBox18
            // 
            this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox18.Location = new System.Drawing.Point(8, 12);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(246, 4);
            this.groupBox18.TabIndex = 231;
            this.groupBox18.TabStop = false;
            // 
            // panelNPUCompanies
            // 
            this.panelNPUCompanies.Controls.Add(this.chkLbxNPUCompanies);
            this.panelNPUCompanies.Controls.Add(this.label123);
            this.panelNPUCompanies.Controls.Add(this.groupBox20);
            this.panelNPUCompanies.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNPUCompanies.Location = new System.Drawing.Point(0, 0);
            this.panelNPUCompanies.Name = "panelNPUCompanies";
            this.panelNPUCompanies.Size = new System.Drawing.Size(248, 112);
            this.panelNPUCompanies.TabIndex = 229;
            // 
            // chkLbxNPUCompanies
            // 
            this.chkLbxNPUCompanies.AutoCheck = true;
            this.chkLbxNPUCompanies.CheckedValue = "";
        }

        #endregion
        #endregion
        # endregion
  }
}
