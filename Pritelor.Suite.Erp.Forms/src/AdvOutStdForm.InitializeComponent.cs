/*
 * Sets up the document search and edit form: it builds the tabs, filters and grids, then creates
 * an empty document, line, inventory operation and two line tables.
 */
namespace Pritelor.Suite.Erp.Forms
{
    partial class AdvOutStdForm
    {
        public AdvOutStdForm()
        {
            InitializeComponent();

            inOut = new Pritelor.Suite.Core.Documents.InOut();
            inOutLine = new Pritelor.Suite.Core.Documents.InOutLine();
            invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
            DataTableLines = new System.Data.DataTable();
            DataTableTotalLines = new System.Data.DataTable();
        }

        /// <summary>
        /// Creates every control, suspends layout, wires the inherited search and detail buttons,
        /// then hands the remaining setup to five follow-up methods in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvOutStdForm));
            this.tabPageProductInfo = new System.Windows.Forms.TabPage();
            this.panelDocumentProductsInt = new System.Windows.Forms.Panel();
            this.cmbSchLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchLocationID = new System.Windows.Forms.Label();
            this.lblBtnSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSchProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchProductCondtionID = new System.Windows.Forms.Label();
            this.lblSchProductStatusID = new System.Windows.Forms.Label();
            this.mskTxtSchSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchExpirationDate = new System.Windows.Forms.Label();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchProductBasicInfo = new System.Windows.Forms.Label();
            this.separator5 = new System.Windows.Forms.GroupBox();
            this.lblSchExpirationDateMin = new System.Windows.Forms.Label();
            this.dtpSchExpirationDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblSchProductCode = new System.Windows.Forms.Label();
            this.lblSchSerialNumber = new System.Windows.Forms.Label();
            this.dtpSchExpirationDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchExpirationDateMax = new System.Windows.Forms.Label();
            this.panelBasicInfoInt = new System.Windows.Forms.Panel();
            this.lblSchProject = new System.Windows.Forms.Label();
            this.cmbSchCustomer = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtSchTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchInvoiceCode = new System.Windows.Forms.Label();
            this.lblSchIODocCode = new System.Windows.Forms.Label();
            this.lblSchSourceWarehouse = new System.Windows.Forms.Label();
            this.lblBtnSchDestinationID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchDestinationID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchBasicInfo = new System.Windows.Forms.Label();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.lblSchPromRecepDateMin = new System.Windows.Forms.Label();
            this.dtpSchPromRecepDateMax = new System.Windows.Forms.DateTimePicker();
            this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchTransport = new System.Windows.Forms.Label();
            this.dtpSchPromRecepDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchPromRecepDateMax = new System.Windows.Forms.Label();
            this.lblSchCode = new System.Windows.Forms.Label();
            this.lblSchStatus = new System.Windows.Forms.Label();
            this.cmbSchTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchDestinatedWarehouseID = new System.Windows.Forms.Label();
            this.cmbSchType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchType = new System.Windows.Forms.Label();
            this.lblSchSalesAgent = new System.Windows.Forms.Label();
            this.cmbSchDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchSalesAgent = new Pritelor.Next.Windows.Forms.ComboBox();
            this.tabPageNewOut = new System.Windows.Forms.TabPage();
            this.panelAdmnMain = new System.Windows.Forms.Panel();
            this.panelAdmnSave = new System.Windows.Forms.Panel();
            this.btnAdmnSendMail = new System.Windows.Forms.Button();
            this.chkBoxAdmnSendMail = new System.Windows.Forms.CheckBox();
            this.btnAdmnPrint = new System.Windows.Forms.Button();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnSave = new System.Windows.Forms.Button();
            this.panelAdmnHeader = new System.Windows.Forms.Panel();
            this.tabControlAdmnOut = new System.Windows.Forms.TabControl();
            this.tabPageAdmnHeader = new System.Windows.Forms.TabPage();
            this.panelAdmnHeaderBottom = new System.Windows.Forms.Panel();
            this.panelAdmnHeaderDet = new System.Windows.Forms.Panel();
            this.lblAdmnProductListTotalsTemp = new System.Windows.Forms.Label();
            this.dgdAdmnProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle479 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle471 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle463 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle454 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle446 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle438 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle430 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle422 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle414 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle406 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle398 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle390 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle382 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle374 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle366 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle353 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle345 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle337 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle329 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle321 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle313 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle305 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle297 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle289 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle281 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle273 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle265 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle256 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle248 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle240 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAdmnProductTotal = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle480 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle475 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle464 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle458 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle447 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle442 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle431 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle426 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle415 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle410 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle399 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle394 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle383 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle378 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle367 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle357 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle346 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle341 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle330 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle325 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle314 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle309 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle298 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle293 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle282 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle277 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle266 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle260 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle249 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle244 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle238 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle236 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle232 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle228 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle224 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle220 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle215 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle212 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle204 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle200 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle196 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle192 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle188 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle184 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle180 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle176 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle172 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle168 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductTotal = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle481 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle478 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle465 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle461 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle448 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle445 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle432 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle429 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle416 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle413 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle400 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle397 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle384 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle381 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle368 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle360 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle347 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle344 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle331 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle328 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle315 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle312 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle299 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle296 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle283 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle280 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle267 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle263 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle250 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle247 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle233 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle237 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle225 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle231 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle217 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle223 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle209 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle216 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle201 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle202 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle193 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle194 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle185 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle186 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle177 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle178 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle169 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle170 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle162 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle208 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle210 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle482 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle477 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle466 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle460 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle449 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle444 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle433 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle428 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle417 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle412 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle401 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle396 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle385 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle380 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle369 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle359 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle348 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle343 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle332 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle327 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle316 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle311 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle300 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle295 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle284 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle279 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle268 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle262 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle251 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle245 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle235 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle229 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle227 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle221 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle219 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle213 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle211 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle205 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle203 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle197 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle195 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle189 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle187 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle181 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle179 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle173 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle171 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle165 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle159 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAdmnProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle483 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle476 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle467 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle459 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle450 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle443 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle434 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle427 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle418 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle411 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle402 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle395 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle386 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle379 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle370 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle358 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle349 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle342 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle333 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle326 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle317 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle310 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle301 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle294 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle285 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle278 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle269 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle261 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle252 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle246 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle239 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle230 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle234 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle222 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle226 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle214 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle218 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle206 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle207 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle198 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle199 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle190 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle191 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle182 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle183 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle174 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle150 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblAdmnProductListTemp = new System.Windows.Forms.Label();
            this.dgdAdmnProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle484 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle474 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle468 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle457 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle451 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle441 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle435 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle425 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle419 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle409 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle403 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle393 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle387 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle377 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle371 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle356 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle350 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle340 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle334 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle324 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle318 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle308 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle302 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle292 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle286 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle276 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle270 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle259 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle253 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle243 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panelAdmnHeaderTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAdmnCustomer = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnProjectID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnProject = new System.Windows.Forms.Label();
            this.mskTxtAdmnRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnComments = new System.Windows.Forms.Label();
            this.lblAdmnTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtAdmnTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnAdmnLoadFromDocument = new System.Windows.Forms.Button();
            this.mskTxtAdmnIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnIODocCode = new System.Windows.Forms.Label();
            this.mskTxtAdmnInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnInvoiceCode = new System.Windows.Forms.Label();
            this.cmbAdmnSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnSourceWarehouseID = new System.Windows.Forms.Label();
            this.lblAdmnType = new System.Windows.Forms.Label();
            this.mskTxtAdmnDestinationID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
            this.separator84 = new System.Windows.Forms.GroupBox();
            this.dtpAdmnPromissedReceptionDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnTransportID = new System.Windows.Forms.Label();
            this.lblAdmnPromissedReceptionDate = new System.Windows.Forms.Label();
            this.lblAdmnCode = new System.Windows.Forms.Label();
            this.lblAdmnStatus = new System.Windows.Forms.Label();
            this.cmbAdmnTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnSalesAgent = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBtnAdmnDestinationID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblAdmnSalesAgent = new System.Windows.Forms.Label();
            this.lblAdmnDestinatedWarehouseID = new System.Windows.Forms.Label();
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
            this.mskTxtAdmnQtyDelivered = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQtyDelivered = new System.Windows.Forms.Label();
            this.cmbAdmnConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnConditionID = new System.Windows.Forms.Label();
            this.btnAdmnCheckStock = new System.Windows.Forms.Button();
            this.rdbAdmnLineAttended2 = new System.Windows.Forms.RadioButton();
            this.rdbAdmnLineAttended1 = new System.Windows.Forms.RadioButton();
            this.lblAdmnLineAtended = new System.Windows.Forms.Label();
            this.btnAdmnCleanLineFields = new System.Windows.Forms.Button();
            this.cmbAdmnProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnProductStatusID = new System.Windows.Forms.Label();
            this.lblAdmnProductCode = new System.Windows.Forms.Label();
            this.lblBtnAdmnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtpAdmnExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.lblAdmnExpirationDate = new System.Windows.Forms.Label();
            this.mskTxtAdmnQtyOrdered = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQtyOrdered = new System.Windows.Forms.Label();
            this.mskTxtAdmnProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnLine = new System.Windows.Forms.Label();
            this.btnAdmnCancelLine = new System.Windows.Forms.Button();
            this.btnAdmnSaveLine = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelAdmnItemsTop = new System.Windows.Forms.Panel();
            this.lblAdmnProductTotal = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.btnAdmnAddSerialToLine = new System.Windows.Forms.Button();
            this.btnAdmnDeleteLine = new System.Windows.Forms.Button();
            this.btnAdmnEditLine = new System.Windows.Forms.Button();
            this.btnAdmnAddLine = new System.Windows.Forms.Button();
            this.lblAdmnProductDetail = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgdDetProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle485 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle472 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle469 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle455 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle452 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle439 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle436 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle423 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle420 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle407 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle404 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle391 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle388 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle375 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle372 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle354 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle351 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle338 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle335 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle322 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle319 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle306 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle303 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle290 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle287 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle274 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle271 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle257 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle254 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle241 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle486 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle473 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle470 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle456 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle453 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle440 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle437 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle424 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle421 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle408 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle405 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle392 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle389 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle376 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle373 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle355 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle352 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle339 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle336 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle323 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle320 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle307 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle304 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle291 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle288 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle275 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle272 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle258 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle255 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle242 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPageEditOut = new System.Windows.Forms.TabPage();
            this.panelDetAccept = new System.Windows.Forms.Panel();
            this.btnDetSendMail = new System.Windows.Forms.Button();
            this.btnDetPrint = new System.Windows.Forms.Button();
            this.btnDetAccept = new System.Windows.Forms.Button();
            this.panelDetHeader = new System.Windows.Forms.Panel();
            this.tabControlDet = new System.Windows.Forms.TabControl();
            this.tabPageDetHeader = new System.Windows.Forms.TabPage();
            this.panelDetHeaderButtom = new System.Windows.Forms.Panel();
            this.panelDetHeaderDet = new System.Windows.Forms.Panel();
            this.lblDetProductListTotalsTemp = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblDetProductListTemp = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panelDetHeaderTop = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDetCustomer = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetProject = new System.Windows.Forms.Label();
            this.cmbDetProjectID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetComments = new System.Windows.Forms.Label();
            this.mskTxtDetRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtDetTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDetIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetDocumentCode = new System.Windows.Forms.Label();
            this.mskTxtDetInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetInvoiceCode = new System.Windows.Forms.Label();
            this.cmbDetSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetSourceWarehouse = new System.Windows.Forms.Label();
            this.lblBtnDetDestinationID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtDetDestinationID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbDetType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetType = new System.Windows.Forms.Label();
            this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetBasicInfo = new System.Windows.Forms.Label();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.dtpDetPromissedReceptionDate = new System.Windows.Forms.DateTimePicker();
            this.cmbDetStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetTransportID = new System.Windows.Forms.Label();
            this.lblDetPromissedReceptionDate = new System.Windows.Forms.Label();
            this.lblDetCode = new System.Windows.Forms.Label();
            this.lblDetStatus = new System.Windows.Forms.Label();
            this.cmbDetTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbDetDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetDestinatedWarehouseID = new System.Windows.Forms.Label();
            this.lblDetSalesAgent = new System.Windows.Forms.Label();
            this.cmbDetSalesAgent = new Pritelor.Next.Windows.Forms.ComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTemp)).BeginInit();
            this.panelAdmnHeaderTop.SuspendLayout();
            this.tabPageAdmnProductDetail.SuspendLayout();
            this.panelAdmnItems.SuspendLayout();
            this.panelAdmnItemsButtom.SuspendLayout();
            this.panelAdmnItemsTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).BeginInit();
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
            this.tabControlContent.Size = new System.Drawing.Size(794, 546);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageEditOut, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageNewOut, 0);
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
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 520);
            this.panelBottom.Size = new System.Drawing.Size(786, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageProductInfo);
            this.tabControlFilter.Size = new System.Drawing.Size(770, 153);
            this.tabControlFilter.SelectedIndexChanged += new System.EventHandler(this.tabControlFilter_SelectedIndexChanged);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageProductInfo, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(762, 127);
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt);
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
            this.buttonEdit.Location = new System.Drawing.Point(506, 8);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(410, 8);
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
            this.panelDocumentProductsInt.Controls.Add(this.cmbSchLocationID);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchLocationID);
            this.panelDocumentProductsInt.Controls.Add(this.lblBtnSchProductID);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
