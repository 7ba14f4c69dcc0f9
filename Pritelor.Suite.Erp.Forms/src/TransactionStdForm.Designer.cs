#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next;


using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Decissions;
using System.ServiceModel;
#endregion


namespace Pritelor.Suite.Erp.Forms { 
    public partial class TransactionStdForm : TemplateForm { 
        private void InitializeComponent() { 
            this.components = new System.ComponentModel.Container(); 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionStdForm)); 
            this.tabPageProductInfo = new System.Windows.Forms.TabPage(); 
            this.panelDocumentProductsInt = new System.Windows.Forms.Panel(); 
            this.lblBtnSchProductID = new Pritelor.Next.Windows.Forms.LabelButton(); 
            this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.cmbSchProductCondtionID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.cmbSchProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblSchProductCondtionID = new System.Windows.Forms.Label(); 
            this.lblSchProductStatusID = new System.Windows.Forms.Label(); 
            this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.mskTxtSchProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblSchProductBasicInfo = new System.Windows.Forms.Label(); 
            this.separator5 = new System.Windows.Forms.GroupBox(); 
            this.lblSchProductCode = new System.Windows.Forms.Label(); 
            this.lblSchProductName = new System.Windows.Forms.Label(); 
            this.panelBasicInfoInt = new System.Windows.Forms.Panel(); 
            this.lblSchTransportDocNumber = new System.Windows.Forms.Label(); 
            this.mskTxtSchTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblSchTransport = new System.Windows.Forms.Label(); 
            this.cmbSchTransportID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.rdbSchExecuted2 = new System.Windows.Forms.RadioButton(); 
            this.rdbSchExecuted1 = new System.Windows.Forms.RadioButton(); 
            this.lblSchExecuted = new System.Windows.Forms.Label(); 
            this.lblSchCode = new System.Windows.Forms.Label(); 
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblSchDestinatedWrhsID = new System.Windows.Forms.Label(); 
            this.cmbSchDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblSchSourceWarehouseID = new System.Windows.Forms.Label(); 
            this.lblSchCreateDate = new System.Windows.Forms.Label(); 
            this.separator2 = new System.Windows.Forms.GroupBox(); 
            this.lblSchBasicInfo = new System.Windows.Forms.Label(); 
            this.separator3 = new System.Windows.Forms.GroupBox(); 
            this.lblSchCreateDateMin = new System.Windows.Forms.Label(); 
            this.dtpSchCreateDateMax = new System.Windows.Forms.DateTimePicker(); 
            this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.dtpSchCreateDateMin = new System.Windows.Forms.DateTimePicker(); 
            this.lblSchCreateDateMax = new System.Windows.Forms.Label(); 
            this.lblSchStatus = new System.Windows.Forms.Label(); 
            this.cmbSchSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.tabPageNewOut = new System.Windows.Forms.TabPage(); 
            this.panelAdmnMain = new System.Windows.Forms.Panel(); 
            this.panelAdmnSave = new System.Windows.Forms.Panel(); 
            this.btnAdmnPrint = new System.Windows.Forms.Button(); 
            this.btnAdmnSendMail = new System.Windows.Forms.Button(); 
            this.chkBoxAdmnSendMail = new System.Windows.Forms.CheckBox(); 
            this.btnAdmnSaveAndExecute = new System.Windows.Forms.Button(); 
            this.btnAdmnCancel = new System.Windows.Forms.Button(); 
            this.btnAdmnSave = new System.Windows.Forms.Button(); 
            this.panelAdmnHeader = new System.Windows.Forms.Panel(); 
            this.tabControlAdmnOut = new System.Windows.Forms.TabControl(); 
            this.tabPageAdmnHeader = new System.Windows.Forms.TabPage(); 
            this.panelAdmnHeaderBottom = new System.Windows.Forms.Panel(); 
            this.panelAdmnHeaderDet = new System.Windows.Forms.Panel(); 
            this.dgdAdmnProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle288 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle280 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle272 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle259 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle251 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle243 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle235 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle227 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle219 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle211 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle203 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle195 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle187 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle179 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle171 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dgdAdmnProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle289 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle284 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle273 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle263 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle252 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle247 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle236 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle231 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle220 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle215 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle204 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle199 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle188 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle182 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle172 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dgdDetProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle290 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle287 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle274 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle266 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle253 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle250 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle237 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle234 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle221 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle218 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle205 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle202 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle189 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle186 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle168 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle169 = new System.Windows.Forms.DataGridTableStyle(); 
            this.lblAdmnProductListTotalsTemp = new System.Windows.Forms.Label(); 
            this.groupBox6 = new System.Windows.Forms.GroupBox(); 
            this.lblAdmnProductListTemp = new System.Windows.Forms.Label(); 
            this.groupBox7 = new System.Windows.Forms.GroupBox(); 
            this.panelAdmnHeaderTop = new System.Windows.Forms.Panel(); 
            this.lblAdmnTransportDocNumber = new System.Windows.Forms.Label(); 
            this.mskTxtAdmnTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnTransportID = new System.Windows.Forms.Label(); 
            this.cmbAdmnTransportID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.btnAdmnLoadFromDocument = new System.Windows.Forms.Button(); 
            this.mskTxtAdmnIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnIODocCode = new System.Windows.Forms.Label(); 
            this.mskTxtAdmnExecuted = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnExecuted = new System.Windows.Forms.Label(); 
            this.cmbAdmnDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblAdmnDestinatedWrhsID = new System.Windows.Forms.Label(); 
            this.cmbAdmnSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblAdmnSourceWarehouseID = new System.Windows.Forms.Label(); 
            this.mskTxtAdmnRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnComments = new System.Windows.Forms.Label(); 
            this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnBasicInfo = new System.Windows.Forms.Label(); 
            this.separator84 = new System.Windows.Forms.GroupBox(); 
            this.dtpAdmnPromissedReceptionDate = new System.Windows.Forms.DateTimePicker(); 
            this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblAdmnPromissedReceptionDate = new System.Windows.Forms.Label(); 
            this.lblAdmnCode = new System.Windows.Forms.Label(); 
            this.lblAdmnStatus = new System.Windows.Forms.Label(); 
            this.tabPageAdmnProductDetail = new System.Windows.Forms.TabPage(); 
            this.panelAdmnItems = new System.Windows.Forms.Panel(); 
            this.panelAdmnItemsButtom = new System.Windows.Forms.Panel(); 
            this.mskTxtAdmnBoxCode = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnBoxCode = new System.Windows.Forms.Label(); 
            this.cmbAdmnCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.mskTxtAdmnUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnUnitaryCost = new System.Windows.Forms.Label(); 
            this.cmbAdmnLocationID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblAdmnLocationID = new System.Windows.Forms.Label(); 
            this.cmbAdmnConditionID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblAdmnConditionID = new System.Windows.Forms.Label(); 
            this.cmbAdmnProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblAdmnProductStatusID = new System.Windows.Forms.Label(); 
            this.lblAdmnProductCode = new System.Windows.Forms.Label(); 
            this.lblBtnAdmnProductID = new Pritelor.Next.Windows.Forms.LabelButton(); 
            this.mskTxtAdmnProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.dtpAdmnExpirationDate = new System.Windows.Forms.DateTimePicker(); 
            this.lblAdmnExpirationDate = new System.Windows.Forms.Label(); 
            this.mskTxtAdmnQtyOrdered = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnProductQtyOrdered = new System.Windows.Forms.Label(); 
            this.mskTxtAdmnProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblAdmnLine = new System.Windows.Forms.Label(); 
            this.btnAdmnCancelLine = new System.Windows.Forms.Button(); 
            this.btnAdmnSaveLine = new System.Windows.Forms.Button(); 
            this.groupBox3 = new System.Windows.Forms.GroupBox(); 
            this.btnAdmnCheckStock = new System.Windows.Forms.Button(); 
            this.btnAdmnCleanLineFields = new System.Windows.Forms.Button(); 
            this.panelAdmnItemsTop = new System.Windows.Forms.Panel(); 
            this.lblAdmnProductTotal = new System.Windows.Forms.Label(); 
            this.dgdAdmnProductTotal = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle291 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle285 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle275 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle264 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle254 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle248 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle238 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle232 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle222 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle216 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle206 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle200 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle190 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle183 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle173 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle162 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle150 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle(); 
            this.groupBox23 = new System.Windows.Forms.GroupBox(); 
            this.btnAdmnDeleteLine = new System.Windows.Forms.Button(); 
            this.btnAdmnEditLine = new System.Windows.Forms.Button(); 
            this.btnAdmnAddLine = new System.Windows.Forms.Button(); 
            this.lblAdmnProductDetail = new System.Windows.Forms.Label(); 
            this.dgdAdmnProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle292 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle286 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle276 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle265 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle255 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle249 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle239 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle233 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle223 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle217 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle207 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle201 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle191 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle185 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle174 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle165 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle159 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle(); 
            this.groupBox2 = new System.Windows.Forms.GroupBox(); 
            this.dgdDetProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle293 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle281 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle277 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle260 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle256 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle244 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle240 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle228 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle224 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle212 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle208 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle196 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle192 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle180 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle177 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dgdDetProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle294 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle282 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle278 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle261 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle257 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle245 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle241 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle229 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle225 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle213 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle209 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle197 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle193 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle181 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle178 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dgdDetProductTotal = new Pritelor.Next.Windows.Forms.DataGrid(this.components); 
            this.dataGridTableStyle295 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle283 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle279 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle262 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle258 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle246 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle242 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle230 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle226 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle214 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle210 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle198 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle194 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle184 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle176 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle156 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle(); 
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle(); 
            this.tabPageEditOut = new System.Windows.Forms.TabPage(); 
            this.panelDetAccept = new System.Windows.Forms.Panel(); 
            this.btnDetPrint = new System.Windows.Forms.Button(); 
            this.btnDetSendMail = new System.Windows.Forms.Button(); 
            this.btnDetAccept = new System.Windows.Forms.Button(); 
            this.panelDetHeader = new System.Windows.Forms.Panel(); 
            this.tabControlDet = new System.Windows.Forms.TabControl(); 
            this.tabPageDetHeader = new System.Windows.Forms.TabPage(); 
            this.panelDetHeaderButtom = new System.Windows.Forms.Panel(); 
            this.panelDetHeaderDet = new System.Windows.Forms.Panel(); 
            this.lblDetProductListTotalsTemp = new System.Windows.Forms.Label(); 
            this.groupBox5 = new System.Windows.Forms.GroupBox(); 
            this.lblDetProductListTemp = new System.Windows.Forms.Label(); 
            this.groupBox4 = new System.Windows.Forms.GroupBox(); 
            this.panelDetHeaderTop = new System.Windows.Forms.Panel(); 
            this.lblDetTransportDocNumber = new System.Windows.Forms.Label(); 
            this.mskTxtDetTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblDetTransportID = new System.Windows.Forms.Label(); 
            this.cmbDetTransportID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.maskedTextBox1 = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblDetExecuted = new System.Windows.Forms.Label(); 
            this.cmbDetDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblDetDestinatedWarehouseID = new System.Windows.Forms.Label(); 
            this.cmbDetSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblDetSourceWarehouseID = new System.Windows.Forms.Label(); 
            this.mskTxtDetRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblDetComments = new System.Windows.Forms.Label(); 
            this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox(); 
            this.lblDetBasicInfo = new System.Windows.Forms.Label(); 
            this.groupBox28 = new System.Windows.Forms.GroupBox(); 
            this.dtpDetPromissedReceptionDate = new System.Windows.Forms.DateTimePicker(); 
            this.cmbDetStatus = new Pritelor.Next.Windows.Forms.ComboBox(); 
            this.lblDetPromissedReceptionDate = new System.Windows.Forms.Label(); 
            this.lblDetCode = new System.Windows.Forms.Label(); 
            this.lblDetStatus = new System.Windows.Forms.Label(); 
            this.tabPageDetProductDetail = new System.Windows.Forms.TabPage(); 
            this.panelDetItems = new System.Windows.Forms.Panel(); 
            this.panelDetItemsTop = new System.Windows.Forms.Panel(); 
            this.lblDetProductTotal = new System.Windows.Forms.Label(); 
            this.groupBox22 = new System.Windows.Forms.GroupBox(); 
            this.lblDetProductDetail = new System.Windows.Forms.Label(); 
            this.groupBox30 = new System.Windows.Forms.GroupBox(); 
            this.tabControlContent.SuspendLayout(); 
            this.tabPageDetail.SuspendLayout(); 
            this.tabControlFilter.SuspendLayout(); 
            this.tabPageFilterGeneral.SuspendLayout(); 
            this.panelFilterGeneral.SuspendLayout(); 
            this.panelResultContent.SuspendLayout(); 
            this.panelFilterTop.SuspendLayout(); 
            this.panelResultContentBottom.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit(); 
            this.panelDetailContent.SuspendLayout(); 
            this.tabPageProductInfo.SuspendLayout(); 
            this.panelDocumentProductsInt.SuspendLayout(); 
            this.panelBasicInfoInt.SuspendLayout(); 
            this.tabPageNewOut.SuspendLayout(); 
            this.panelAdmnMain.SuspendLayout(); 
            this.panelAdmnSave.SuspendLayout(); 
            this.panelAdmnHeader.SuspendLayout(); 
            this.tabControlAdmnOut.SuspendLayout(); 
            this.tabPageAdmnHeader.SuspendLayout(); 
            this.panelAdmnHeaderBottom.SuspendLayout(); 
            this.panelAdmnHeaderDet.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTotalsTemp)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTemp)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).BeginInit(); 
            this.panelAdmnHeaderTop.SuspendLayout(); 
            this.tabPageAdmnProductDetail.SuspendLayout(); 
            this.panelAdmnItems.SuspendLayout(); 
            this.panelAdmnItemsButtom.SuspendLayout(); 
            this.panelAdmnItemsTop.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductTotal)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductDetail)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).BeginInit(); 
            this.panelDetAccept.SuspendLayout(); 
            this.panelDetHeader.SuspendLayout(); 
            this.tabControlDet.SuspendLayout(); 
            this.tabPageDetHeader.SuspendLayout(); 
            this.panelDetHeaderButtom.SuspendLayout(); 
            this.panelDetHeaderDet.SuspendLayout(); 
            this.panelDetHeaderTop.SuspendLayout(); 
            this.tabPageDetProductDetail.SuspendLayout(); 
            this.panelDetItems.SuspendLayout(); 
            this.panelDetItemsTop.SuspendLayout(); 
            this.SuspendLayout(); 
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageNewOut); 
            this.tabControlContent.Controls.Add(this.tabPageEditOut); 
            this.tabControlContent.Size = new System.Drawing.Size(800, 525); 
            this.tabControlContent.Controls.SetChildIndex(this.tabPageEditOut, 0); 
            this.tabControlContent.Controls.SetChildIndex(this.tabPageNewOut, 0); 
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
            this.tabPageDetail.Text = "Detalle"; 
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 499); 
            this.panelBottom.Size = new System.Drawing.Size(792, 0); 
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageProductInfo); 
            this.tabControlFilter.Size = new System.Drawing.Size(776, 128); 
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageProductInfo, 0); 
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0); 
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 102); 
            this.tabPageFilterGeneral.Text = "Datos Generales"; 
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt); 
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 102); 
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 339); 
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1; 
            this.buttonClear.Text = "Limpiar"; 
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click); 
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8); 
            this.buttonSearch.TabIndex = 0; 
            this.buttonSearch.Text = "Buscar"; 
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click); 
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(792, 128); 
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 307); 
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32); 
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm"; 
            this.dataGridResult.ReadOnly = true; 
            this.dataGridResult.Size = new System.Drawing.Size(776, 283); 
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13); 
            this.labelResult.Text = "Resultados de la Búsqueda"; 
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 4; 
            this.buttonRefresh.Text = "Refrescar"; 
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click); 
            // 
            // buttonApply
            // 
            this.buttonApply.Text = "Aceptar"; 
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Cancelar"; 
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelDetHeader); 
            this.panelDetailContent.Controls.Add(this.panelDetAccept); 
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(512, 8); 
            this.buttonEdit.TabIndex = 2; 
            this.buttonEdit.Text = "Editar"; 
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click); 
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(416, 8); 
            this.buttonDelete.TabIndex = 3; 
            this.buttonDelete.Text = "Borrar"; 
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click); 
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(608, 8); 
            this.buttonAdd.TabIndex = 1; 
            this.buttonAdd.Text = "Nueva"; 
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click); 
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(704, 8); 
            this.buttonDetail.TabIndex = 0; 
            this.buttonDetail.Text = "Detalle"; 
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click); 
            // 
            // tabPageProductInfo
            // 
            this.tabPageProductInfo.BackColor = System.Drawing.Color.WhiteSmoke; 
            this.tabPageProductInfo.Controls.Add(this.panelDocumentProductsInt); 
            this.tabPageProductInfo.Location = new System.Drawing.Point(4, 22); 
            this.tabPageProductInfo.Name = "tabPageProductInfo"; 
            this.tabPageProductInfo.Size = new System.Drawing.Size(760, 110); 
            this.tabPageProductInfo.TabIndex = 1; 
            this.tabPageProductInfo.Text = "Productos del Documento"; 
            // 
            // panelDocumentProductsInt
            // 
            this.panelDocumentProductsInt.BackColor = System.Drawing.Color.WhiteSmoke; 
            this.panelDocumentProductsInt.Controls.Add(this.lblBtnSchProductID); 
            this.panelDocumentProductsInt.Controls.Add(this.cmbSchProductCondtionID); 
            this.panelDocumentProductsInt.Controls.Add(this.cmbSchProductStatusID); 
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductCondtionID); 
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductStatusID); 
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductCode); 
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductID); 
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductName); 
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductBasicInfo); 
            this.panelDocumentProductsInt.Controls.Add(this.separator5); 
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductCode); 
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductName); 
            this.panelDocumentProductsInt.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.panelDocumentProductsInt.Location = new System.Drawing.Point(0, 0); 
            this.panelDocumentProductsInt.Name = "panelDocumentProductsInt"; 
            this.panelDocumentProductsInt.Size = new System.Drawing.Size(760, 110); 
            this.panelDocumentProductsInt.TabIndex = 1; 
            // 
            // lblBtnSchProductID
            // 
            this.lblBtnSchProductID.Cancel = false; 
            this.lblBtnSchProductID.Control = this.mskTxtSchProductID; 
            this.lblBtnSchProductID.DialogAssemblyClass = "ProductSearchForm"; 
            this.lblBtnSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll"; 
            this.lblBtnSchProductID.DialogAssemblyMethod = "OpenToReturn"; 
            this.lblBtnSchProductID.Location = new System.Drawing.Point(12, 29); 
            this.lblBtnSchProductID.Name = "lblBtnSchProductID"; 
            this.lblBtnSchProductID.ParentForm = this; 
            this.lblBtnSchProductID.Size = new System.Drawing.Size(90, 21); 
            this.lblBtnSchProductID.TabIndex = 0; 
            this.lblBtnSchProductID.Text = "Id Producto"; 
            // 
            // mskTxtSchProductID
            // 
            this.mskTxtSchProductID.AllowBlank = true; 
            this.mskTxtSchProductID.AllowQuotes = false; 
            this.mskTxtSchProductID.ExpErrorMessage = ""; 
            this.mskTxtSchProductID.Expression = ""; 
            this.mskTxtSchProductID.ForceValidation = false; 
            this.mskTxtSchProductID.Location = new System.Drawing.Point(112, 29); 
            this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.CompleteInteger; 
            this.mskTxtSchProductID.Max = 1.7976931348623157E+308D; 
            this.mskTxtSchProductID.Min = 0D; 
            this.mskTxtSchProductID.Name = "mskTxtSchProductID"; 
            this.mskTxtSchProductID.RangeValidator = false; 
            this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20); 
            this.mskTxtSchProductID.TabIndex = 1; 
            this.mskTxtSchProductID.Leave += new System.EventHandler(this.mskTxtSchProductID_Leave); 
            this.mskTxtSchProductID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductID_KeyDown); 
            // 
            // cmbSchProductCondtionID
            // 
            this.cmbSchProductCondtionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend; 
            this.cmbSchProductCondtionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems; 
            this.cmbSchProductCondtionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
            this.cmbSchProductCondtionID.Location = new System.Drawing.Point(616, 53); 
            this.cmbSchProductCondtionID.Name = "cmbSchProductCondtionID"; 
            this.cmbSchProductCondtionID.Size = new System.Drawing.Size(140, 21); 
            this.cmbSchProductCondtionID.TabIndex = 5; 
            // 
            // cmbSchProductStatusID
            // 
            this.cmbSchProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend; 
            this.cmbSchProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems; 
            this.cmbSchProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
            this.cmbSchProductStatusID.Location = new System.Drawing.Point(364, 53); 
            this.cmbSchProductStatusID.Name = "cmbSchProductStatusID"; 
            this.cmbSchProductStatusID.Size = new System.Drawing.Size(140, 21); 
            this.cmbSchProductStatusID.TabIndex = 4; 
            // 
            // lblSchProductCondtionID
            // 
            this.lblSchProductCondtionID.AutoSize = true; 
            this.lblSchProductCondtionID.Location = new System.Drawing.Point(516, 55); 
            this.lblSchProductCondtionID.Name = "lblSchProductCondtionID"; 
            this.lblSchProductCondtionID.Size = new System.Drawing.Size(75, 13); 
            this.lblSchProductCondtionID.TabIndex = 92; 
            this.lblSchProductCondtionID.Text = "Subinventario:"; 
            // 
            // lblSchProductStatusID
            // 
            this.lblSchProductStatusID.AutoSize = true; 
            this.lblSchProductStatusID.Location = new System.Drawing.Point(264, 55); 
            this.lblSchProductStatusID.Name = "lblSchProductStatusID"; 
            this.lblSchProductStatusID.Size = new System.Drawing.Size(45, 13); 
            this.lblSchProductStatusID.TabIndex = 91; 
            this.lblSchProductStatusID.Text = "Estatus:"; 
            // 
            // mskTxtSchProductCode
            // 
            this.mskTxtSchProductCode.AllowBlank = true; 
            this.mskTxtSchProductCode.AllowQuotes = false; 
            this.mskTxtSchProductCode.ExpErrorMessage = ""; 
            this.mskTxtSchProductCode.Expression = ""; 
            this.mskTxtSchProductCode.ForceValidation = false; 
            this.mskTxtSchProductCode.Location = new System.Drawing.Point(112, 53); 
            this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Unmasked; 
            this.mskTxtSchProductCode.Max = 1.7976931348623157E+308D; 
            this.mskTxtSchProductCode.Min = 0D; 
            this.mskTxtSchProductCode.Name = "mskTxtSchProductCode"; 
            this.mskTxtSchProductCode.RangeValidator = false; 
            this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20); 
            this.mskTxtSchProductCode.TabIndex = 2; 
            this.mskTxtSchProductCode.Leave += new System.EventHandler(this.mskTxtSchProductCode_Leave); 
            this.mskTxtSchProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductCode_KeyDown); 
            // 
            // mskTxtSchProductName
            // 
            this.mskTxtSchProductName.AllowBlank = true; 
            this.mskTxtSchProductName.AllowQuotes = false; 
            this.mskTxtSchProductName.ExpErrorMessage = ""; 
            this.mskTxtSchProductName.Expression = ""; 
            this.mskTxtSchProductName.ForceValidation = false; 
            this.mskTxtSchProductName.Location = new System.Drawing.Point(364, 29); 
            this.mskTxtSchProductName.Masked = Pritelor.Next.Windows.Forms.Mask.Unmasked; 
            this.mskTxtSchProductName.Max = 1.7976931348623157E+308D; 
            this.mskTxtSchProductName.Min = 0D; 
            this.mskTxtSchProductName.Name = "mskTxtSchProductName"; 
            this.mskTxtSchProductName.RangeValidator = false; 
            this.mskTxtSchProductName.Size = new System.Drawing.Size(390, 20); 
            this.mskTxtSchProductName.TabIndex = 3; 
            // 
            // lblSchProductBasicInfo
            // 
            this.lblSchProductBasicInfo.AutoSize = true; 
            this.lblSchProductBasicInfo.Location = new System.Drawing.Point(7, 7); 
            this.lblSchProductBasicInfo.Name = "lblSchProductBasicInfo"; 
            this.lblSchProductBasicInfo.Size = new System.Drawing.Size(149, 13); 
            this.lblSchProductBasicInfo.TabIndex = 72; 
            this.lblSchProductBasicInfo.Text = "Datos Generales del Producto"; 
            // 
            // separator5
            // 
            this.separator5.Location = new System.Drawing.Point(12, 12); 
            this.separator5.Name = "separator5"; 
            this.separator5.Size = new System.Drawing.Size(746, 4); 
            this.separator5.TabIndex = 71; 
            this.separator5.TabStop = false; 
            // 
            // lblSchProductCode
            // 
            this.lblSchProductCode.AutoSize = true; 
            this.lblSchProductCode.Location = new System.Drawing.Point(12, 55); 
            this.lblSchProductCode.Name = "lblSchProductCode"; 
            this.lblSchProductCode.Size = new System.Drawing.Size(43, 13); 
            this.lblSchProductCode.TabIndex = 76; 
            this.lblSchProductCode.Text = "Código:"; 
            // 
            // lblSchProductName
            // 
            this.lblSchProductName.AutoSize = true; 
            this.lblSchProductName.Location = new System.Drawing.Point(264, 31); 
            this.lblSchProductName.Name = "lblSchProductName"; 
            this.lblSchProductName.Size = new System.Drawing.Size(47, 13); 
            this.lblSchProductName.TabIndex = 74; 
            this.lblSchProductName.Text = "Nombre:"; 
            // 
            // panelBasicInfoInt
            // 
            this.panelBasicInfoInt.Controls.Add(this.lblSchTransportDocNumber); 
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchTransportDocNumber); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchTransport); 
            this.panelBasicInfoInt.Controls.Add(this.cmbSchTransportID); 
            this.panelBasicInfoInt.Controls.Add(this.rdbSchExecuted2); 
            this.panelBasicInfoInt.Controls.Add(this.rdbSchExecuted1); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchExecuted); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchCode); 
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchCode); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchDestinatedWrhsID); 
            this.panelBasicInfoInt.Controls.Add(this.cmbSchDestinatedWarehouseID); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchSourceWarehouseID); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchCreateDate); 
            this.panelBasicInfoInt.Controls.Add(this.separator2); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchBasicInfo); 
            this.panelBasicInfoInt.Controls.Add(this.separator3); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchCreateDateMin); 
            this.panelBasicInfoInt.Controls.Add(this.dtpSchCreateDateMax); 
            this.panelBasicInfoInt.Controls.Add(this.cmbSchStatus); 
            this.panelBasicInfoInt.Controls.Add(this.dtpSchCreateDateMin); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchCreateDateMax); 
            this.panelBasicInfoInt.Controls.Add(this.lblSchStatus); 
            this.panelBasicInfoInt.Controls.Add(this.cmbSchSourceWarehouseID); 
            this.panelBasicInfoInt.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.panelBasicInfoInt.Location = new System.Drawing.Point(0, 0); 
            this.panelBasicInfoInt.Name = "panelBasicInfoInt"; 
            this.panelBasicInfoInt.Size = new System.Drawing.Size(768, 102); 
            this.panelBasicInfoInt.TabIndex = 49; 
            // 
            // lblSchTransportDocNumber
            // 
            this.lblSchTransportDocNumber.AutoSize = true; 
            this.lblSchTransportDocNumber.Location = new System.Drawing.Point(516, 79); 
            this.lblSchTransportDocNumber.Name = "lblSchTransportDocNumber"; 
            this.lblSchTransportDocNumber.Size = new System.Drawing.Size(89, 13); 
            this.lblSchTransportDocNumber.TabIndex = 208; 
            this.lblSchTransportDocNumber.Text = "Número de Guía:"; 
            // 
            // mskTxtSchTransportDocNumber
            // 
            this.mskTxtSchTransportDocNumber.AllowBlank = true; 
            this.mskTxtSchTransportDocNumber.AllowQuotes = false; 
            this.mskTxtSchTransportDocNumber.ExpErrorMessage = ""; 
            this.mskTxtSchTransportDocNumber.Expression = ""; 
            this.mskTxtSchTransportDocNumber.ForceValidation = false; 
            this.mskTxtSchTransportDocNumber.Location = new System.Drawing.Point(616, 77); 
            this.mskTxtSchTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Unmasked; 
            this.mskTxtSchTransportDocNumber.Max = 1.7976931348623157E+308D; 
            this.mskTxtSchTransportDocNumber.Min = 0D; 
            this.mskTxtSchTransportDocNumber.Name = "mskTxtSchTransportDocNumber"; 
            this.mskTxtSchTransportDocNumber.RangeValidator = false; 
            this.mskTxtSchTransportDocNumber.Size = new System.Drawing.Size(140, 20); 
            this.mskTxtSchTransportDocNumber.TabIndex = 9; 
            // 
            // lblSchTransport
            // 
            this.lblSchTransport.AutoSize = true; 
            this.lblSchTransport.Location = new System.Drawing.Point(264, 79); 
            this.lblSchTransport.Name = "lblSchTransport"; 
            this.lblSchTransport.Size = new System.Drawing.Size(61, 13); 
            this.lblSchTransport.TabIndex = 206; 
            this.lblSchTransport.Text = "Transporte:"; 
            // 
            // cmbSchTransportID
            // 
            this.cmbSchTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend; 
            this.cmbSchTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems; 
            this.cmbSchTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
            this.cmbSchTransportID.Location = new System.Drawing.Point(364, 77); 
            this.cmbSchTransportID.Name = "cmbSchTransportID"; 
            this.cmbSchTransportID.Size = new System.Drawing.Size(140, 21); 
            this.cmbSchTransportID.TabIndex = 6; 
            // 
            // rdbSchExecuted2
            // 
            this.rdbSchExecuted2.AutoSize = true; 
            this.rdbSchExecuted2.Location = new System.Drawing.Point(160, 76); 
            this.rdbSchExecuted2.Name = "rdbSchExecuted2"; 
            this.rdbSchExecuted2.Size = new System.Drawing.Size(39, 17); 
            this.rdbSchExecuted2.TabIndex = 3; 
            this.rdbSchExecuted2.Text = "No"; 
            // 
            // rdbSchExecuted1
            // 
            this.rdbSchExecuted1.AutoSize = true; 
            this.rdbSchExecuted1.Location = new System.Drawing.Point(112, 76); 
            this.rdbSchExecuted1.Name = "rdbSchExecuted1"; 
            this.rdbSchExecuted1.Size = new System.Drawing.Size(34, 17); 
            this.rdbSchExecuted1.TabIndex = 2; 
            this.rdbSchExecuted1.Text = "Si"; 
            // 
            // lblSchExecuted
            // 
            this.lblSchExecuted.AutoSize = true; 
            this.lblSchExecuted.Location = new System.Drawing.Point(16, 79); 
            this.lblSchExecuted.Name = "lblSchExecuted"; 
            this.lblSchExecuted.Size = new System.Drawing.Size(58, 13); 
            this.lblSchExecuted.TabIndex = 197; 
            this.lblSchExecuted.Text = "Ejecutada:"; 
            // 
            // lblSchCode
            // 
            this.lblSchCode.AutoSize = true; 
            this.lblSchCode.Location = new System.Drawing.Point(264, 56); 
            this.lblSchCode.Name = "lblSchCode";
            this.lblSchCode.Size = new System.Drawing.Size(43, 13); 
            this.lblSchCode.TabIndex = 135; 
            this.lblSchCode.Text = "Código:"; 
            // 
            // mskTxtSchCode
            // 
            this.mskTxtSchCode.AllowBlank = true; 
            this.mskTxtSchCode.AllowQuotes = false; 
            this.mskTxtSchCode.ExpErrorMessage = ""; 
            this.mskTxtSchCode.Expression = ""; 
            this.mskTxtSchCode.ForceValidation = false; 
            this.mskTxtSchCode.Location = new System.Drawing.Point(364, 53); 
            this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.Unmasked; 
            this.mskTxtSchCode.Max = 1.7976931348623157E+308D; 
            this.mskTxtSchCode.Min = 0D; 
            this.mskTxtSchCode.Name = "mskTxtSchCode"; 
            this.mskTxtSchCode.RangeValidator = false; 
            this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20); 
            this.mskTxtSchCode.TabIndex = 5; 
            // 
            // lblSchDestinatedWrhsID
            // 
            this.lblSchDestinatedWrhsID.AutoSize = true; 
            this.lblSchDestinatedWrhsID.Location = new System.Drawing.Point(12, 55); 
            this.lblSchDestinatedWrhsID.Name = "lblSchDestinatedWrhsID"; 
            this.lblSchDestinatedWrhsID.Size = new System.Drawing.Size(90, 13); 
            this.lblSchDestinatedWrhsID.TabIndex = 78; 
            this.lblSchDestinatedWrhsID.Text = "Almacén Destino:"; 
            // 
            // cmbSchDestinatedWarehouseID
            // 
            this.cmbSchDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend; 
            this.cmbSchDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems; 
            this.cmbSchDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
            this.cmbSchDestinatedWarehouseID.DropDownWidth = 280; 
            this.cmbSchDestinatedWarehouseID.Location = new System.Drawing.Point(112, 53); 
            this.cmbSchDestinatedWarehouseID.Name = "cmbSchDestinatedWarehouseID"; 
            this.cmbSchDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21); 
            this.cmbSchDestinatedWarehouseID.TabIndex = 1; 
            // 
            // lblSchSourceWarehouseID
            // 
            this.lblSchSourceWarehouseID.AutoSize = true; 
            this.lblSchSourceWarehouseID.Location = new System.Drawing.Point(12, 31); 
            this.lblSchSourceWarehouseID.Name = "lblSchSourceWarehouseID"; 
            this.lblSchSourceWarehouseID.Size = new System.Drawing.Size(85, 13); 
            this.lblSchSourceWarehouseID.TabIndex = 76; 
            this.lblSchSourceWarehouseID.Text = "Almacén Origen:"; 
            // 
            // lblSchCreateDate
            // 
            this.lblSchCreateDate.AutoSize = true; 
            this.lblSchCreateDate.Location = new System.Drawing.Point(511, 7); 
            this.lblSchCreateDate.Name = "lblSchCreateDate"; 
            this.lblSchCreateDate.Size = new System.Drawing.Size(85, 13); 
            this.lblSchCreateDate.TabIndex = 60; 
            this.lblSchCreateDate.Text = "Fecha Esperada"; 
            // 
            // separator2
            // 
            this.separator2.Location = new System.Drawing.Point(558, 12); 
            this.separator2.Name = "separator2"; 
            this.separator2.Size = new System.Drawing.Size(202, 4); 
            this.separator2.TabIndex = 61; 
            this.separator2.TabStop = false; 
            // 
            // lblSchBasicInfo
            // 
            this.lblSchBasicInfo.AutoSize = true; 
            this.lblSchBasicInfo.Location = new System.Drawing.Point(6, 7); 
            this.lblSchBasicInfo.Name = "lblSchBasicInfo"; 
            this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13); 
            this.lblSchBasicInfo.TabIndex = 49; 
            this.lblSchBasicInfo.Text = "Datos Generales"; 
            // 
            // separator3
            // 
            this.separator3.Location = new System.Drawing.Point(44, 12); 
            this.InitializeComponentPart2(); 
            this.InitializeComponentPart3(); 
            this.InitializeComponentPart4(); 
            this.InitializeComponentPart5(); 
        } 
    } 
}
