using System;
namespace Pritelor.Suite.Erp.Forms
{
	public partial class PurchaseOrderStd2Form : Pritelor.Suite.Forms.TemplateForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseOrderStd2Form));
			this.tabPageNewPurchaseOrder = new System.Windows.Forms.TabPage();
			this.panelPurchaseOrderNew = new System.Windows.Forms.Panel();
			this.tabControlNew = new System.Windows.Forms.TabControl();
			this.tabPageNewHeader = new System.Windows.Forms.TabPage();
			this.panelNewHeader = new System.Windows.Forms.Panel();
			this.lblNPBuilding = new System.Windows.Forms.Label();
			this.cmbNPBuilding = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtNPInvoiceAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPInvoiceAddress = new System.Windows.Forms.Label();
			this.mskTxtNPSendTo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPSendto = new System.Windows.Forms.Label();
			this.mskTxtNPFax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPFax = new System.Windows.Forms.Label();
			this.mskTxtNPIncoterms = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPIncoterms = new System.Windows.Forms.Label();
			this.mskTxtNPPaymentConditions = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblPaymentConditions = new System.Windows.Forms.Label();
			this.mskTxtNPEmail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPEmail = new System.Windows.Forms.Label();
			this.lblGeneralDiscount = new System.Windows.Forms.Label();
			this.btnCapturePO = new System.Windows.Forms.Button();
			this.mskTxtGeneralDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtGenDiscAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblGeneralDiscountAmount = new System.Windows.Forms.Label();
			this.lblNPRepresentative = new System.Windows.Forms.Label();
			this.lblNPTotalLines = new System.Windows.Forms.Label();
			this.mskTxtNPTotalLines = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtNPRepresentative = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPTaxes = new System.Windows.Forms.Label();
			this.mskTxtNPTaxes = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPSubTotal = new System.Windows.Forms.Label();
			this.mskTxtNPSubTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPGrandTotal = new System.Windows.Forms.Label();
			this.mskTxtNPGrandTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbNPCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblNPCurrency = new System.Windows.Forms.Label();
			this.mskTxtNPAnnotation = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbNPSupplier = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBtnNPSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblNPAnnotation = new System.Windows.Forms.Label();
			this.cmbNPFillType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtNPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.dtpNPPromisedDate = new System.Windows.Forms.DateTimePicker();
			this.lblNPOrderedDate = new System.Windows.Forms.Label();
			this.lblNPPromisedDate = new System.Windows.Forms.Label();
			this.lblNPType = new System.Windows.Forms.Label();
			this.lblNPProject = new System.Windows.Forms.Label();
			this.lblNPSeason = new System.Windows.Forms.Label();
			this.lblNPStatus = new System.Windows.Forms.Label();
			this.mskTxtNPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPDestination = new System.Windows.Forms.Label();
			this.lblNPCode = new System.Windows.Forms.Label();
			this.lblNPGeneralData = new System.Windows.Forms.Label();
			this.cmbNPType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpNPOrderedDate = new System.Windows.Forms.DateTimePicker();
			this.cmbNPSeason = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbNPProject = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbNPDestination = new Pritelor.Next.Windows.Forms.ComboBox();
			this.separatorNP = new System.Windows.Forms.GroupBox();
			this.lblFillType = new System.Windows.Forms.Label();
			this.tabPageNewLineList = new System.Windows.Forms.TabPage();
			this.panelNPPOLines = new System.Windows.Forms.Panel();
			this.panelPOLines = new System.Windows.Forms.Panel();
			this.panelGridDisplay = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.dgdNP = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle321 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle319 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle317 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle315 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle312 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle309 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle306 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle303 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle300 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle297 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle292 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle289 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle286 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle282 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle274 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle271 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle268 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle265 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle262 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle259 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle256 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle254 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle251 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle248 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle245 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle242 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle239 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle236 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle233 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle230 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle227 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle224 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle221 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle218 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle215 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle212 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle207 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle204 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle202 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle199 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle196 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle193 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle190 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle187 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle184 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle181 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle178 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle172 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.panelGButtons = new System.Windows.Forms.Panel();
			this.buttonDeleteNonSelected = new System.Windows.Forms.Button();
			this.buttonSelectRows = new System.Windows.Forms.Button();
			this.buttonEPDelete = new System.Windows.Forms.Button();
			this.buttonNPEdit = new System.Windows.Forms.Button();
			this.buttonNPAdd = new System.Windows.Forms.Button();
			this.panelNPLineEdit = new System.Windows.Forms.Panel();
			this.cmbUnits = new Pritelor.Next.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkNPPriceList = new System.Windows.Forms.CheckBox();
			this.mskTxtNPPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbNLPTaxesID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblBtnNPProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtNPProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.buttonNLPCancel = new System.Windows.Forms.Button();
			this.mskTxtNPDiscountPcnt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPDiscountPcnt = new System.Windows.Forms.Label();
			this.lblNPUnitaryPrice = new System.Windows.Forms.Label();
			this.lblNPLineStatus = new System.Windows.Forms.Label();
			this.cmbNPLineStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtNPComment = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPComment = new System.Windows.Forms.Label();
			this.buttonNLPAcept = new System.Windows.Forms.Button();
			this.mskTxtNPRequestedQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPRequestedQty = new System.Windows.Forms.Label();
			this.mskTxtNPProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPLineList = new System.Windows.Forms.Label();
			this.separatorNPLineList = new System.Windows.Forms.GroupBox();
			this.panelNPSeparator = new System.Windows.Forms.Panel();
			this.lblNPProductList = new System.Windows.Forms.Label();
			this.separatorNPLineListDet = new System.Windows.Forms.GroupBox();
			this.panelNewButtons = new System.Windows.Forms.Panel();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.btnNPSolicitar = new System.Windows.Forms.Button();
			this.buttonNPCancel = new System.Windows.Forms.Button();
			this.buttonNPSave = new System.Windows.Forms.Button();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.panelPurchaseOrderDetail = new System.Windows.Forms.Panel();
			this.panelDetailLineList = new System.Windows.Forms.Panel();
			this.lblDPProductList = new System.Windows.Forms.Label();
			this.separatorDPProductList = new System.Windows.Forms.GroupBox();
			this.dgdDP = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle322 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle320 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle318 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle316 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle313 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle310 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle307 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle304 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle301 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle298 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle294 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle291 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle288 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle283 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle276 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle273 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle270 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle267 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle264 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle261 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle258 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle255 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle252 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle249 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle246 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle243 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle240 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle210 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle237 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle234 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle231 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle228 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle225 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle222 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle219 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle216 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle213 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle209 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle206 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle203 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle200 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle197 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle194 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle191 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle188 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle185 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle182 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle179 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle176 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle173 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle170 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle169 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle314 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle311 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle308 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle305 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle302 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle299 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle296 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle293 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle290 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle287 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle284 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle281 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle278 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle275 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle272 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle269 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle266 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle263 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle260 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle257 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle253 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle250 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle247 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle244 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle241 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle238 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle235 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle232 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle229 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle226 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle223 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle220 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle217 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle214 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle211 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle208 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle205 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle201 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle198 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle195 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle192 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle189 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle186 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle183 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle180 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle177 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle174 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle171 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle168 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle165 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle162 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle159 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle156 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle150 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.panelDetailHeader = new System.Windows.Forms.Panel();
			this.mskTxtDetSendTo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.mskTxtDetFax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.mskTxtDetemail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.mskTxtDetIncoterms = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.mskTxtDetPaymentConditions = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblDetDiscounts = new System.Windows.Forms.Label();
			this.mskTxtDGenDiscPct = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSuppliers = new System.Windows.Forms.Label();
			this.mskTxtDPDeliveredDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPInvoicedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPPromisedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPOrderedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPSeason = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPProject = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPCurrency = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPDestination = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDPAnnotation = new System.Windows.Forms.Label();
			this.mskTxtDPAnnotation = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPShipCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDPShipCost = new System.Windows.Forms.Label();
			this.lblDPCurrency = new System.Windows.Forms.Label();
			this.mskTxtDPGrandTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDPGrandTotal = new System.Windows.Forms.Label();
			this.mskTxtDPSubTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDPSubTotal = new System.Windows.Forms.Label();
			this.mskTxtDPTaxes = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDPTaxes = new System.Windows.Forms.Label();
			this.mskTxtDPRepresentative = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPTotalLines = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDPTotalLines = new System.Windows.Forms.Label();
			this.lblDPRepresentative = new System.Windows.Forms.Label();
			this.chkDPSendEmail = new System.Windows.Forms.CheckBox();
			this.lblDPDeliverDate = new System.Windows.Forms.Label();
			this.lblDPInvoicedDate = new System.Windows.Forms.Label();
			this.chkDPIsDelivered = new System.Windows.Forms.CheckBox();
			this.lblDPOrderedDate = new System.Windows.Forms.Label();
			this.lblDPPromisedDate = new System.Windows.Forms.Label();
			this.lblDPType = new System.Windows.Forms.Label();
			this.lblDPProject = new System.Windows.Forms.Label();
			this.lblDPSeason = new System.Windows.Forms.Label();
			this.lblDPStatus = new System.Windows.Forms.Label();
			this.mskTxtDPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPOrderID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDPOrderID = new System.Windows.Forms.Label();
			this.lblDPDestination = new System.Windows.Forms.Label();
			this.lblDPCode = new System.Windows.Forms.Label();
			this.lblDPGeneralData = new System.Windows.Forms.Label();
			this.separatorDP = new System.Windows.Forms.GroupBox();
			this.panelDetailButtons = new System.Windows.Forms.Panel();
			this.btnConfirmed = new System.Windows.Forms.Button();
			this.btnMail = new System.Windows.Forms.Button();
			this.buttonDPPrint = new System.Windows.Forms.Button();
			this.buttonDPAcept = new System.Windows.Forms.Button();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.tabPageDateFilters = new System.Windows.Forms.TabPage();
			this.panelDateFilters = new System.Windows.Forms.Panel();
			this.lblDFrequestedFrom = new System.Windows.Forms.Label();
			this.lblDFInvoicedFrom = new System.Windows.Forms.Label();
			this.lblDFpromisedFrom = new System.Windows.Forms.Label();
			this.dtpDFpromisedTo = new System.Windows.Forms.DateTimePicker();
			this.lblDFpromisedTo = new System.Windows.Forms.Label();
			this.dtpDFpromisedFrom = new System.Windows.Forms.DateTimePicker();
			this.dtpDFInvoicedTo = new System.Windows.Forms.DateTimePicker();
			this.lblDFInvoicedTo = new System.Windows.Forms.Label();
			this.dtpDFInvoicedFrom = new System.Windows.Forms.DateTimePicker();
			this.dtpDFLastModTo = new System.Windows.Forms.DateTimePicker();
			this.lblDFLastModFrom = new System.Windows.Forms.Label();
			this.lblDFLastModTo = new System.Windows.Forms.Label();
			this.dtpDFLastModFrom = new System.Windows.Forms.DateTimePicker();
			this.dtpDFCreatedTo = new System.Windows.Forms.DateTimePicker();
			this.lblDFCreatedFrom = new System.Windows.Forms.Label();
			this.lblDFCreatedTo = new System.Windows.Forms.Label();
			this.dtpDFCreatedFrom = new System.Windows.Forms.DateTimePicker();
			this.dtpDFdeliveredTo = new System.Windows.Forms.DateTimePicker();
			this.lblDFdeliveredFrom = new System.Windows.Forms.Label();
			this.lblDFdeliveredTo = new System.Windows.Forms.Label();
			this.dtpDFdeliveredFrom = new System.Windows.Forms.DateTimePicker();
			this.lblDateFilters = new System.Windows.Forms.Label();
			this.separatorDF = new System.Windows.Forms.GroupBox();
			this.dtpDFrequestedTo = new System.Windows.Forms.DateTimePicker();
			this.lblDFrequestedTo = new System.Windows.Forms.Label();
			this.dtpDFrequestedFrom = new System.Windows.Forms.DateTimePicker();
			this.panelGeneralFilters = new System.Windows.Forms.Panel();
			this.lblBtnBFSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbBFSupplier = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpBFEntryDateTo = new System.Windows.Forms.DateTimePicker();
			this.lblBFEntryDateFrom = new System.Windows.Forms.Label();
			this.lblBFEntryDateTo = new System.Windows.Forms.Label();
			this.lblBFType = new System.Windows.Forms.Label();
			this.lblBFProject = new System.Windows.Forms.Label();
			this.lblBFSeason = new System.Windows.Forms.Label();
			this.lblBFStatus = new System.Windows.Forms.Label();
			this.mskTxtBFCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBFDestination = new System.Windows.Forms.Label();
			this.lblBFCode = new System.Windows.Forms.Label();
			this.lblBFGeneralData = new System.Windows.Forms.Label();
			this.cmbBFStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbBFType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpBFEntryDateFrom = new System.Windows.Forms.DateTimePicker();
			this.cmbBFSeason = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbBFProject = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbBFDestination = new Pritelor.Next.Windows.Forms.ComboBox();
			this.separatorBF = new System.Windows.Forms.GroupBox();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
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
			this.tabPageNewPurchaseOrder.SuspendLayout();
			this.panelPurchaseOrderNew.SuspendLayout();
			this.tabControlNew.SuspendLayout();
			this.tabPageNewHeader.SuspendLayout();
			this.panelNewHeader.SuspendLayout();
			this.tabPageNewLineList.SuspendLayout();
			this.panelNPPOLines.SuspendLayout();
			this.panelPOLines.SuspendLayout();
			this.panelGridDisplay.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdNP)).BeginInit();
			this.panelGButtons.SuspendLayout();
			this.panelNPLineEdit.SuspendLayout();
			this.panelNPSeparator.SuspendLayout();
			this.panelNewButtons.SuspendLayout();
			this.panelPurchaseOrderDetail.SuspendLayout();
			this.panelDetailLineList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDP)).BeginInit();
			this.panelDetailHeader.SuspendLayout();
			this.panelDetailButtons.SuspendLayout();
			this.tabPageDateFilters.SuspendLayout();
			this.panelDateFilters.SuspendLayout();
			this.panelGeneralFilters.SuspendLayout();
			this.SuspendLayout();
			//
			// tabControlContent
			//
			this.tabControlContent.Controls.Add(this.tabPageNewPurchaseOrder);
			this.tabControlContent.Size = new System.Drawing.Size(794, 546);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageNewPurchaseOrder, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
			//
			// tabPageMaster
			//
			this.tabPageMaster.Size = new System.Drawing.Size(786, 520);
			this.tabPageMaster.Text = "Búsqueda";
			//
			// tabPageDetail
			//
			this.tabPageDetail.Size = new System.Drawing.Size(786, 520);
			this.tabPageDetail.Text = "Detalle";
			//
			// panelBottom
			//
			this.panelBottom.Location = new System.Drawing.Point(0, 520);
			this.panelBottom.Size = new System.Drawing.Size(786, 0);
			//
			// tabControlFilter
			//
			this.tabControlFilter.Controls.Add(this.tabPageDateFilters);
			this.tabControlFilter.Size = new System.Drawing.Size(770, 153);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageDateFilters, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
			//
			// tabPageFilterGeneral
			//
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(762, 127);
			this.tabPageFilterGeneral.Text = "Filtros Básicos";
			//
			// panelFilterGeneral
			//
			this.panelFilterGeneral.Controls.Add(this.panelGeneralFilters);
			this.panelFilterGeneral.Size = new System.Drawing.Size(762, 127);
			//
			// panelResultContent
			//
			this.panelResultContent.Size = new System.Drawing.Size(786, 335);
			//
			// buttonClear
			//
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			//
			// buttonSearch
			//
			this.buttonSearch.Location = new System.Drawing.Point(698, 8);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			//
			// panelFilterTop
			//
			this.panelFilterTop.Size = new System.Drawing.Size(786, 153);
			//
			// panelResultContentBottom
			//
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 303);
			this.panelResultContentBottom.Size = new System.Drawing.Size(786, 32);
			//
			// dataGridResult
			//
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(770, 279);
			this.dataGridResult.DoubleClick += new System.EventHandler(this.dataGridResult_DoubleClick);
			//
			// labelResult
			//
			this.labelResult.Size = new System.Drawing.Size(136, 13);
			this.labelResult.Text = "Resultados de la búsqueda";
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
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.Location = new System.Drawing.Point(410, 8);
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Visible = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			//
			// panelDetailContent
			//
			this.panelDetailContent.Controls.Add(this.panelPurchaseOrderDetail);
			this.panelDetailContent.Size = new System.Drawing.Size(786, 520);
			//
			// buttonEdit
			//
			this.buttonEdit.Location = new System.Drawing.Point(506, 8);
			this.buttonEdit.TabIndex = 2;
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			//
			// buttonDelete
			//
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			//
			// buttonAdd
			//
			this.buttonAdd.Location = new System.Drawing.Point(602, 8);
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			//
			// buttonDetail
			//
			this.buttonDetail.Location = new System.Drawing.Point(698, 8);
			this.buttonDetail.TabIndex = 0;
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
			this.tabControlNew.Controls.Add(this.tabPageNewLineList);
			this.tabControlNew.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlNew.Location = new System.Drawing.Point(0, 0);
			this.tabControlNew.Name = "tabControlNew";
			this.tabControlNew.SelectedIndex = 0;
			this.tabControlNew.Size = new System.Drawing.Size(784, 473);
			this.tabControlNew.TabIndex = 0;
			this.tabControlNew.SelectedIndexChanged += new System.EventHandler(this.tabControlNew_SelectedIndexChanged);
			//
			// tabPageNewHeader
			//
			this.tabPageNewHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNewHeader.Controls.Add(this.panelNewHeader);
			this.tabPageNewHeader.Location = new System.Drawing.Point(4, 22);
			this.tabPageNewHeader.Name = "tabPageNewHeader";
			this.tabPageNewHeader.Size = new System.Drawing.Size(776, 447);
			this.tabPageNewHeader.TabIndex = 0;
			this.tabPageNewHeader.Text = "Encabezado";
			//
			// panelNewHeader
			//
			this.panelNewHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelNewHeader.Controls.Add(this.lblNPBuilding);
			this.panelNewHeader.Controls.Add(this.cmbNPBuilding);
			this.panelNewHeader.Controls.Add(this.mskTxtNPInvoiceAddress);
			this.panelNewHeader.Controls.Add(this.lblNPInvoiceAddress);
			this.panelNewHeader.Controls.Add(this.mskTxtNPSendTo);
			this.panelNewHeader.Controls.Add(this.lblNPSendto);
			this.panelNewHeader.Controls.Add(this.mskTxtNPFax);
			this.panelNewHeader.Controls.Add(this.lblNPFax);
			this.panelNewHeader.Controls.Add(this.mskTxtNPIncoterms);
			this.panelNewHeader.Controls.Add(this.lblNPIncoterms);
			this.panelNewHeader.Controls.Add(this.mskTxtNPPaymentConditions);
			this.panelNewHeader.Controls.Add(this.lblPaymentConditions);
			this.panelNewHeader.Controls.Add(this.mskTxtNPEmail);
			this.panelNewHeader.Controls.Add(this.lblNPEmail);
			this.panelNewHeader.Controls.Add(this.lblGeneralDiscount);
			this.panelNewHeader.Controls.Add(this.btnCapturePO);
			this.panelNewHeader.Controls.Add(this.mskTxtGeneralDiscount);
			this.panelNewHeader.Controls.Add(this.mskTxtGenDiscAmt);
			this.panelNewHeader.Controls.Add(this.lblGeneralDiscountAmount);
			this.panelNewHeader.Controls.Add(this.lblNPRepresentative);
			this.panelNewHeader.Controls.Add(this.lblNPTotalLines);
			this.panelNewHeader.Controls.Add(this.mskTxtNPTotalLines);
			this.panelNewHeader.Controls.Add(this.mskTxtNPRepresentative);
			this.panelNewHeader.Controls.Add(this.lblNPTaxes);
			this.panelNewHeader.Controls.Add(this.mskTxtNPTaxes);
			this.panelNewHeader.Controls.Add(this.lblNPSubTotal);
			this.panelNewHeader.Controls.Add(this.mskTxtNPSubTotal);
			this.panelNewHeader.Controls.Add(this.lblNPGrandTotal);
			this.panelNewHeader.Controls.Add(this.mskTxtNPGrandTotal);
			this.panelNewHeader.Controls.Add(this.cmbNPCurrency);
			this.panelNewHeader.Controls.Add(this.lblNPCurrency);
			this.panelNewHeader.Controls.Add(this.mskTxtNPAnnotation);
			this.panelNewHeader.Controls.Add(this.cmbNPSupplier);
			this.panelNewHeader.Controls.Add(this.lblBtnNPSupplier);
			this.panelNewHeader.Controls.Add(this.lblNPAnnotation);
			this.panelNewHeader.Controls.Add(this.cmbNPFillType);
			this.panelNewHeader.Controls.Add(this.mskTxtNPStatus);
			this.panelNewHeader.Controls.Add(this.dtpNPPromisedDate);
			this.panelNewHeader.Controls.Add(this.lblNPOrderedDate);
			this.panelNewHeader.Controls.Add(this.lblNPPromisedDate);
			this.panelNewHeader.Controls.Add(this.lblNPType);
			this.panelNewHeader.Controls.Add(this.lblNPProject);
			this.panelNewHeader.Controls.Add(this.lblNPSeason);
			this.panelNewHeader.Controls.Add(this.lblNPStatus);
			this.panelNewHeader.Controls.Add(this.mskTxtNPCode);
			this.panelNewHeader.Controls.Add(this.lblNPDestination);
			this.panelNewHeader.Controls.Add(this.lblNPCode);
			this.panelNewHeader.Controls.Add(this.lblNPGeneralData);
			this.panelNewHeader.Controls.Add(this.cmbNPType);
			this.panelNewHeader.Controls.Add(this.dtpNPOrderedDate);
			this.panelNewHeader.Controls.Add(this.cmbNPSeason);
			this.panelNewHeader.Controls.Add(this.cmbNPProject);
			this.panelNewHeader.Controls.Add(this.cmbNPDestination);
			this.panelNewHeader.Controls.Add(this.separatorNP);
			this.panelNewHeader.Controls.Add(this.lblFillType);
			this.panelNewHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelNewHeader.Location = new System.Drawing.Point(0, 0);
			this.panelNewHeader.Name = "panelNewHeader";
			this.panelNewHeader.Size = new System.Drawing.Size(776, 447);
			this.panelNewHeader.TabIndex = 0;
			//
			// lblNPBuilding
			//
			this.lblNPBuilding.AutoSize = true;
			this.lblNPBuilding.Location = new System.Drawing.Point(12, 271);
			this.lblNPBuilding.Name = "lblNPBuilding";
			this.lblNPBuilding.Size = new System.Drawing.Size(44, 13);
			this.lblNPBuilding.TabIndex = 261;
			this.lblNPBuilding.Tag = "Datos Generales";
			this.lblNPBuilding.Text = "Edificio:";
			//
			// cmbNPBuilding
			//
			this.cmbNPBuilding.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNPBuilding.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNPBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNPBuilding.DropDownWidth = 240;
			this.cmbNPBuilding.Location = new System.Drawing.Point(112, 269);
			this.cmbNPBuilding.Name = "cmbNPBuilding";
			this.cmbNPBuilding.Size = new System.Drawing.Size(140, 21);
			this.cmbNPBuilding.TabIndex = 11;
			this.cmbNPBuilding.SelectedIndexChanged += new System.EventHandler(this.cmbNPBuilding_SelectedIndexChanged);
			//
			// mskTxtNPInvoiceAddress
			//
			this.mskTxtNPInvoiceAddress.AllowBlank = true;
			this.mskTxtNPInvoiceAddress.AllowQuotes = false;
			this.mskTxtNPInvoiceAddress.ExpErrorMessage = "";
			this.mskTxtNPInvoiceAddress.Expression = "";
			this.mskTxtNPInvoiceAddress.ForceValidation = false;
			this.mskTxtNPInvoiceAddress.Location = new System.Drawing.Point(112, 149);
			this.mskTxtNPInvoiceAddress.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtNPInvoiceAddress.Max = 1.7976931348623157E+308D;
			this.mskTxtNPInvoiceAddress.Min = 0D;
			this.mskTxtNPInvoiceAddress.Name = "mskTxtNPInvoiceAddress";
			this.mskTxtNPInvoiceAddress.RangeValidator = false;
			this.mskTxtNPInvoiceAddress.ReadOnly = true;
			this.mskTxtNPInvoiceAddress.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPInvoiceAddress.TabIndex = 6;
			//
			// lblNPInvoiceAddress
			//
			this.lblNPInvoiceAddress.AutoSize = true;
			this.lblNPInvoiceAddress.Location = new System.Drawing.Point(12, 151);
			this.lblNPInvoiceAddress.Name = "lblNPInvoiceAddress";
			this.lblNPInvoiceAddress.Size = new System.Drawing.Size(99, 13);
			this.lblNPInvoiceAddress.TabIndex = 259;
			this.lblNPInvoiceAddress.Tag = "Datos Generales";
			this.lblNPInvoiceAddress.Text = "Dirección Almacén:";
			//
			// mskTxtNPSendTo
			//
			this.mskTxtNPSendTo.AllowBlank = true;
			this.mskTxtNPSendTo.AllowQuotes = false;
			this.mskTxtNPSendTo.ExpErrorMessage = "";
			this.mskTxtNPSendTo.Expression = "";
			this.mskTxtNPSendTo.ForceValidation = false;
			this.mskTxtNPSendTo.Location = new System.Drawing.Point(112, 293);
			this.mskTxtNPSendTo.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtNPSendTo.Max = 1.7976931348623157E+308D;
			this.mskTxtNPSendTo.Min = 0D;
			this.mskTxtNPSendTo.Name = "mskTxtNPSendTo";
			this.mskTxtNPSendTo.RangeValidator = false;
			this.mskTxtNPSendTo.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPSendTo.TabIndex = 12;
			this.mskTxtNPSendTo.TextChanged += new System.EventHandler(this.mskTxtNPSendTo_TextChanged);
			//
			// lblNPSendto
			//
			this.lblNPSendto.AutoSize = true;
			this.lblNPSendto.Location = new System.Drawing.Point(12, 295);
			this.lblNPSendto.Name = "lblNPSendto";
			this.lblNPSendto.Size = new System.Drawing.Size(49, 13);
			this.lblNPSendto.TabIndex = 257;
			this.lblNPSendto.Tag = "Datos Generales";
			this.lblNPSendto.Text = "Enviar a:";
			//
			// mskTxtNPFax
			//
			this.mskTxtNPFax.AllowBlank = true;
			this.mskTxtNPFax.AllowQuotes = false;
			this.mskTxtNPFax.ExpErrorMessage = "";
			this.mskTxtNPFax.Expression = "";
			this.mskTxtNPFax.ForceValidation = false;
			this.mskTxtNPFax.Location = new System.Drawing.Point(112, 245);
			this.mskTxtNPFax.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtNPFax.Max = 1.7976931348623157E+308D;
			this.mskTxtNPFax.Min = 0D;
			this.mskTxtNPFax.Name = "mskTxtNPFax";
			this.mskTxtNPFax.RangeValidator = false;
			this.mskTxtNPFax.ReadOnly = true;
			this.mskTxtNPFax.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPFax.TabIndex = 10;
			this.mskTxtNPFax.TextChanged += new System.EventHandler(this.mskTxtNPFax_TextChanged);
			//
			// lblNPFax
			//
			this.lblNPFax.AutoSize = true;
			this.lblNPFax.Location = new System.Drawing.Point(12, 247);
			this.lblNPFax.Name = "lblNPFax";
			this.lblNPFax.Size = new System.Drawing.Size(27, 13);
			this.lblNPFax.TabIndex = 255;
			this.lblNPFax.Tag = "Datos Generales";
			this.lblNPFax.Text = "Fax:";
			//
			// mskTxtNPIncoterms
			//
			this.mskTxtNPIncoterms.AllowBlank = true;
			this.mskTxtNPIncoterms.AllowQuotes = false;
			this.mskTxtNPIncoterms.ExpErrorMessage = "";
			this.mskTxtNPIncoterms.Expression = "";
			this.mskTxtNPIncoterms.ForceValidation = false;
			this.mskTxtNPIncoterms.Location = new System.Drawing.Point(364, 125);
			this.mskTxtNPIncoterms.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtNPIncoterms.Max = 1.7976931348623157E+308D;
			this.mskTxtNPIncoterms.Min = 0D;
			this.mskTxtNPIncoterms.Name = "mskTxtNPIncoterms";
			this.mskTxtNPIncoterms.RangeValidator = false;
			this.mskTxtNPIncoterms.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPIncoterms.TabIndex = 16;
			this.mskTxtNPIncoterms.TextChanged += new System.EventHandler(this.mskTxtNPIncoterms_TextChanged);
			//
			// lblNPIncoterms
			//
			this.lblNPIncoterms.AutoSize = true;
			this.lblNPIncoterms.Location = new System.Drawing.Point(264, 127);
			this.lblNPIncoterms.Name = "lblNPIncoterms";
			this.lblNPIncoterms.Size = new System.Drawing.Size(56, 13);
			this.lblNPIncoterms.TabIndex = 251;
			this.lblNPIncoterms.Tag = "Datos Generales";
			this.lblNPIncoterms.Text = "Incoterms:";
			//
			// mskTxtNPPaymentConditions
			//
			this.mskTxtNPPaymentConditions.AllowBlank = true;
			this.mskTxtNPPaymentConditions.AllowQuotes = false;
			this.mskTxtNPPaymentConditions.ExpErrorMessage = "";
			this.mskTxtNPPaymentConditions.Expression = "";
			this.mskTxtNPPaymentConditions.ForceValidation = false;
			this.mskTxtNPPaymentConditions.Location = new System.Drawing.Point(364, 101);
			this.mskTxtNPPaymentConditions.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtNPPaymentConditions.Max = 1.7976931348623157E+308D;
			this.mskTxtNPPaymentConditions.Min = 0D;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
