namespace Pritelor.Suite.Erp.Forms {
	partial class InventoryCountOpForm {
		public InventoryCountOpForm() {
			InitializeComponent();

			invCountOp = new Pritelor.Suite.Core.Operations.InventoryCountOperation();
			invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
			inOut = new Pritelor.Suite.Core.Documents.InOut();
			inOutLine = new Pritelor.Suite.Core.Documents.InOutLine();
		}

		#region Windows Forms Designer generated code

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryCountOpForm));
            this.tabPageFilterSpecific = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblExchangeRates = new System.Windows.Forms.Label();
            this.dgdExchangeRates = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle304 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle294 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle284 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle274 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle264 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle254 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle244 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle229 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle219 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle209 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle199 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle189 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle179 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle169 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle159 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAdmnTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle305 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle302 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle290 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle276 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle265 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle262 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle250 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle231 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle220 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle217 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle205 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle191 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle180 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle178 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAdmn = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle306 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle303 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle292 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle278 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle266 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle263 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle252 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle233 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle221 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle218 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle207 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle194 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle183 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle171 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle168 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.cmbLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblLocationID = new System.Windows.Forms.Label();
            this.cmbProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProductCondition = new System.Windows.Forms.Label();
            this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnWarehouse = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnStatus = new System.Windows.Forms.Label();
            this.lblAdmnCode = new System.Windows.Forms.Label();
            this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnDate = new System.Windows.Forms.Label();
            this.dtpAdmnDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cmbAdmnCategoryId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnBrandId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnCategory = new System.Windows.Forms.Label();
            this.lblAdmnBrand = new System.Windows.Forms.Label();
            this.cmbProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProductStatus = new System.Windows.Forms.Label();
            this.mskTxtSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchProductSerialNumber = new System.Windows.Forms.Label();
            this.lblAdmnProductName = new System.Windows.Forms.Label();
            this.lblAdmnProductCode = new System.Windows.Forms.Label();
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblExpirationDateMax = new System.Windows.Forms.Label();
            this.lblIncomingDateMax = new System.Windows.Forms.Label();
            this.lblExpirationDate = new System.Windows.Forms.Label();
            this.lblIncomingDateMin = new System.Windows.Forms.Label();
            this.lblIncomingDate = new System.Windows.Forms.Label();
            this.mskTxtUnitCostMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtUnitCostMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtpExpirationDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpIncomingDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblUnitCostMax = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.lblExpirationDateMin = new System.Windows.Forms.Label();
            this.dtpExpirationDateMin = new System.Windows.Forms.DateTimePicker();
            this.dtpIncomingDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblUnitCostMin = new System.Windows.Forms.Label();
            this.separator5 = new System.Windows.Forms.GroupBox();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.dgdAdmnFinalInventoryTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle307 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle295 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle291 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle277 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle267 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle255 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle251 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle232 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle222 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle210 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle206 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle192 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle181 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle170 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetFinalInventoryTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle308 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle297 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle285 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle280 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle268 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle257 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle245 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle235 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle223 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle212 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle200 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle193 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle182 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle172 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAdmnFinalInventory = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle309 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle296 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle293 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle279 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle269 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle256 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle253 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle234 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle224 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle211 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle208 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle195 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle185 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle174 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle165 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetFinalInventory = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle310 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle298 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle286 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle281 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle270 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle258 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle246 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle236 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle225 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle213 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle201 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle196 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle184 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle173 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle156 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetExchangeRates = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle311 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle299 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle287 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle282 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle271 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle259 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle247 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle237 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle226 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle214 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle202 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle197 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle186 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle162 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDet = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle312 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle300 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle288 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle283 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle272 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle260 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle248 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle238 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle227 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle215 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle203 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle198 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle187 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle176 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle313 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle301 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle289 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle275 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle273 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle261 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle249 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle230 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle228 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle216 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle204 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle190 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle188 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle177 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle150 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnProductId = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClean = new System.Windows.Forms.Button();
            this.lblAdmnSearchResults = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSchGeneralData = new System.Windows.Forms.Label();
            this.lblSchProductCode = new System.Windows.Forms.Label();
            this.lblSchBtnProductId = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchProductName = new System.Windows.Forms.Label();
            this.mskTxtSchProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchWarehouseId = new System.Windows.Forms.Label();
            this.lblSchLocationId = new System.Windows.Forms.Label();
            this.lblSchConditionId = new System.Windows.Forms.Label();
            this.lblSchStatusId = new System.Windows.Forms.Label();
            this.lblSchMinDate = new System.Windows.Forms.Label();
            this.lblSchMaxDate = new System.Windows.Forms.Label();
            this.dtpSchMinDate = new System.Windows.Forms.DateTimePicker();
            this.dtpSchMaxDate = new System.Windows.Forms.DateTimePicker();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCompareResults = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAffectInventory = new System.Windows.Forms.Button();
            this.cmbSchWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchLocation = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchCondition = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchReportStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.tabPageDet = new System.Windows.Forms.TabPage();
            this.btnDetAccept = new System.Windows.Forms.Button();
            this.tabControlDetContent = new System.Windows.Forms.TabControl();
            this.tabPageDetCountingList = new System.Windows.Forms.TabPage();
            this.panelDetContent = new System.Windows.Forms.Panel();
            this.lblDetSearchResults = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tabPageDetFinalInventory = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbDetByCategory = new System.Windows.Forms.RadioButton();
            this.rdbDetByProduct = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnDetPrintFinalInv = new System.Windows.Forms.Button();
            this.btnDetPrint = new System.Windows.Forms.Button();
            this.btnDetSendMail = new System.Windows.Forms.Button();
            this.btnDetCancel = new System.Windows.Forms.Button();
            this.tabControlDet = new System.Windows.Forms.TabControl();
            this.tabPage1Det = new System.Windows.Forms.TabPage();
            this.lblDetExchangeRates = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cmbDetLocationId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetLocation = new System.Windows.Forms.Label();
            this.cmbDetConditionId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetCondition = new System.Windows.Forms.Label();
            this.cmbDetWarehouseId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetWarehouse = new System.Windows.Forms.Label();
            this.lblDetReportData = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbDetStatusId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetStatus = new System.Windows.Forms.Label();
            this.lblDetCode = new System.Windows.Forms.Label();
            this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetDate = new System.Windows.Forms.Label();
            this.dtpDetDate = new System.Windows.Forms.DateTimePicker();
            this.lblSchReport = new System.Windows.Forms.Label();
            this.mskTxtSchReportId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchReportCode = new System.Windows.Forms.Label();
            this.mskTxtSchReportCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.chkBoxSendMail = new System.Windows.Forms.CheckBox();
            this.btnRestartCounting = new System.Windows.Forms.Button();
            this.lblAdmnTotals = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panelAdmn = new System.Windows.Forms.Panel();
            this.mskProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskProdCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControlAdmn = new System.Windows.Forms.TabControl();
            this.tabPageAdmnCountingList = new System.Windows.Forms.TabPage();
            this.tabPageAdmnFinalInventory = new System.Windows.Forms.TabPage();
            this.panelAdmnFinalInventory = new System.Windows.Forms.Panel();
            this.btnAdmnPrintFinalInv = new System.Windows.Forms.Button();
            this.rdbAdmnByCategory = new System.Windows.Forms.RadioButton();
            this.rdbAdmnByProduct = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.panelAdmnButtons = new System.Windows.Forms.Panel();
            this.btnDelLine = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.mskQtyCont = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.tabControlContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdExchangeRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmn)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnFinalInventoryTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetFinalInventoryTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnFinalInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetFinalInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetExchangeRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetTotals)).BeginInit();
            this.tabPageDet.SuspendLayout();
            this.tabControlDetContent.SuspendLayout();
            this.tabPageDetCountingList.SuspendLayout();
            this.panelDetContent.SuspendLayout();
            this.tabPageDetFinalInventory.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlDet.SuspendLayout();
            this.tabPage1Det.SuspendLayout();
            this.panelAdmn.SuspendLayout();
            this.tabControlAdmn.SuspendLayout();
            this.tabPageAdmnCountingList.SuspendLayout();
            this.tabPageAdmnFinalInventory.SuspendLayout();
            this.panelAdmnFinalInventory.SuspendLayout();
            this.panelAdmnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageDet);
            this.tabControlContent.Size = new System.Drawing.Size(994, 546);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDet, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(986, 520);
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Size = new System.Drawing.Size(986, 520);
            this.tabPageDetail.Text = "Agregar/Editar";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 520);
            this.panelBottom.Size = new System.Drawing.Size(986, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageFilterSpecific);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterSpecific, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Text = "Búsqueda por Producto";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.mskTxtSchReportCode);
            this.panelFilterGeneral.Controls.Add(this.lblSchReportCode);
            this.panelFilterGeneral.Controls.Add(this.mskTxtSchReportId);
            this.panelFilterGeneral.Controls.Add(this.lblSchReport);
            this.panelFilterGeneral.Controls.Add(this.lblSchMaxDate);
            this.panelFilterGeneral.Controls.Add(this.lblSchMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblSchStatusId);
            this.panelFilterGeneral.Controls.Add(this.lblSchConditionId);
            this.panelFilterGeneral.Controls.Add(this.lblSchLocationId);
            this.panelFilterGeneral.Controls.Add(this.lblSchWarehouseId);
            this.panelFilterGeneral.Controls.Add(this.mskTxtSchProductName);
            this.panelFilterGeneral.Controls.Add(this.lblSchProductName);
            this.panelFilterGeneral.Controls.Add(this.mskTxtSchProductCode);
            this.panelFilterGeneral.Controls.Add(this.mskTxtSchProductID);
            this.panelFilterGeneral.Controls.Add(this.lblSchProductCode);
            this.panelFilterGeneral.Controls.Add(this.lblSchGeneralData);
            this.panelFilterGeneral.Controls.Add(this.cmbSchReportStatus);
            this.panelFilterGeneral.Controls.Add(this.cmbSchCondition);
            this.panelFilterGeneral.Controls.Add(this.cmbSchLocation);
            this.panelFilterGeneral.Controls.Add(this.cmbSchWarehouse);
            this.panelFilterGeneral.Controls.Add(this.dtpSchMaxDate);
            this.panelFilterGeneral.Controls.Add(this.dtpSchMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblSchBtnProductId);
            this.panelFilterGeneral.Controls.Add(this.groupBox3);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(970, 128);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(986, 360);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(898, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(986, 128);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 328);
            this.panelResultContentBottom.Size = new System.Drawing.Size(986, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(970, 304);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelAdmnButtons);
            this.panelDetailContent.Controls.Add(this.tabControlAdmn);
            this.panelDetailContent.Controls.Add(this.tabControl1);
            this.panelDetailContent.Size = new System.Drawing.Size(986, 520);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(706, 8);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(610, 8);
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(802, 8);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(898, 8);
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // tabPageFilterSpecific
            // 
            this.tabPageFilterSpecific.Location = new System.Drawing.Point(4, 22);
            this.tabPageFilterSpecific.Name = "tabPageFilterSpecific";
            this.tabPageFilterSpecific.Size = new System.Drawing.Size(760, 110);
            this.tabPageFilterSpecific.TabIndex = 1;
            this.tabPageFilterSpecific.Text = "Búsqueda por Lote";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 128);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblExchangeRates);
            this.tabPage3.Controls.Add(this.dgdExchangeRates);
            this.tabPage3.Controls.Add(this.cmbLocationID);
            this.tabPage3.Controls.Add(this.lblLocationID);
            this.tabPage3.Controls.Add(this.cmbProductConditionID);
            this.tabPage3.Controls.Add(this.lblProductCondition);
            this.tabPage3.Controls.Add(this.cmbWarehouseID);
            this.tabPage3.Controls.Add(this.lblAdmnWarehouse);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.cmbAdmnStatus);
            this.tabPage3.Controls.Add(this.lblAdmnStatus);
            this.tabPage3.Controls.Add(this.lblAdmnCode);
            this.tabPage3.Controls.Add(this.mskTxtAdmnCode);
            this.tabPage3.Controls.Add(this.lblAdmnDate);
            this.tabPage3.Controls.Add(this.dtpAdmnDate);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(776, 102);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Datos del Listado";
            // 
            // lblExchangeRates
            // 
            this.lblExchangeRates.AutoSize = true;
            this.lblExchangeRates.Location = new System.Drawing.Point(516, 7);
            this.lblExchangeRates.Name = "lblExchangeRates";
            this.lblExchangeRates.Size = new System.Drawing.Size(86, 13);
            this.lblExchangeRates.TabIndex = 1251;
            this.lblExchangeRates.Text = "Tipos de Cambio";
            // 
            // dgdExchangeRates
            // 
            this.dgdExchangeRates.AllowExport = true;
            this.dgdExchangeRates.AllowImport = false;
            this.dgdExchangeRates.AllowNewRow = true;
            this.dgdExchangeRates.AllowPrint = false;
            this.dgdExchangeRates.CaptionVisible = false;
            this.dgdExchangeRates.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.DataTable = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemoryDataTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.NotReady;
            this.dgdExchangeRates.DataHelper = dataHelper1;
            this.dgdExchangeRates.DataMember = "";
            this.dgdExchangeRates.DefaultName = null;
            this.dgdExchangeRates.DeleteCommand = null;
            this.dgdExchangeRates.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdExchangeRates.InsertCommand = null;
            this.dgdExchangeRates.KeyColumnIndex = 0;
            this.dgdExchangeRates.Location = new System.Drawing.Point(520, 28);
            this.dgdExchangeRates.Name = "dgdExchangeRates";
            this.dgdExchangeRates.PrintTemplate = null;
            this.dgdExchangeRates.SingleSelect = false;
            this.dgdExchangeRates.Size = new System.Drawing.Size(248, 70);
            this.dgdExchangeRates.SqlCommand = null;
            this.dgdExchangeRates.TabIndex = 6;
            this.dgdExchangeRates.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle304,
            this.dataGridTableStyle294,
            this.dataGridTableStyle284,
            this.dataGridTableStyle274,
            this.dataGridTableStyle264,
            this.dataGridTableStyle254,
            this.dataGridTableStyle244,
            this.dataGridTableStyle229,
            this.dataGridTableStyle219,
            this.dataGridTableStyle209,
            this.dataGridTableStyle199,
            this.dataGridTableStyle189,
            this.dataGridTableStyle179,
            this.dataGridTableStyle169,
            this.dataGridTableStyle159,
            this.dataGridTableStyle149,
            this.dataGridTableStyle139,
            this.dataGridTableStyle129,
            this.dataGridTableStyle119,
            this.dataGridTableStyle109,
            this.dataGridTableStyle101,
            this.dataGridTableStyle93,
            this.dataGridTableStyle85,
            this.dataGridTableStyle79,
            this.dataGridTableStyle73,
            this.dataGridTableStyle67,
            this.dataGridTableStyle117,
            this.dataGridTableStyle111,
            this.dataGridTableStyle106,
            this.dataGridTableStyle98,
            this.dataGridTableStyle41,
            this.dataGridTableStyle12,
            this.dataGridTableStyle91,
            this.dataGridTableStyle81,
            this.dataGridTableStyle78,
            this.dataGridTableStyle68,
            this.dataGridTableStyle62,
            this.dataGridTableStyle61});
            this.dgdExchangeRates.UpdateCommand = null;
            this.dgdExchangeRates.UseCheckBoxColumn = false;
            this.dgdExchangeRates.VoidEdit = false;
            this.dgdExchangeRates.CurrentCellChanged += new System.EventHandler(this.dgdExchangeRates_CurrentCellChanged);
            this.dgdExchangeRates.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdExchangeRates_MouseDown);
            // 
            // dataGridTableStyle304
            // 
            this.dataGridTableStyle304.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle304.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle294
            // 
            this.dataGridTableStyle294.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle284
            // 
            this.dataGridTableStyle284.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle284.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle274
            // 
            this.dataGridTableStyle274.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle264
            // 
            this.dataGridTableStyle264.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle264.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle254
            // 
            this.dataGridTableStyle254.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle244
            // 
            this.dataGridTableStyle244.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle229
            // 
            this.dataGridTableStyle229.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle229.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle219
            // 
            this.dataGridTableStyle219.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle209
            // 
            this.dataGridTableStyle209.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle199
            // 
            this.dataGridTableStyle199.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle199.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle189
            // 
            this.dataGridTableStyle189.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle179
            // 
            this.dataGridTableStyle179.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle169
            // 
            this.dataGridTableStyle169.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle159
            // 
            this.dataGridTableStyle159.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle149
            // 
            this.dataGridTableStyle149.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle139
            // 
            this.dataGridTableStyle139.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdExchangeRates;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdDetTotals;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdAdmnTotals
            // 
            this.dgdAdmnTotals.AllowExport = true;
            this.dgdAdmnTotals.AllowImport = false;
            this.dgdAdmnTotals.AllowNewRow = true;
            this.dgdAdmnTotals.AllowPrint = false;
            this.dgdAdmnTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdAdmnTotals.CaptionVisible = false;
            this.dgdAdmnTotals.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.DataTable = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemoryDataTable;
            dataHelper2.Status = Pritelor.Api.Database.Status.NotReady;
            this.dgdAdmnTotals.DataHelper = dataHelper2;
            this.dgdAdmnTotals.DataMember = "";
            this.dgdAdmnTotals.DefaultName = null;
            this.dgdAdmnTotals.DeleteCommand = null;
            this.dgdAdmnTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmnTotals.InsertCommand = null;
            this.dgdAdmnTotals.KeyColumnIndex = 0;
            this.dgdAdmnTotals.Location = new System.Drawing.Point(16, 271);
            this.dgdAdmnTotals.Name = "dgdAdmnTotals";
            this.dgdAdmnTotals.PrintTemplate = null;
            this.dgdAdmnTotals.ReadOnly = true;
            this.dgdAdmnTotals.SingleSelect = false;
            this.dgdAdmnTotals.Size = new System.Drawing.Size(956, 58);
            this.dgdAdmnTotals.SqlCommand = null;
            this.dgdAdmnTotals.TabIndex = 1238;
            this.dgdAdmnTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle305,
            this.dataGridTableStyle302,
            this.dataGridTableStyle290,
            this.dataGridTableStyle276,
            this.dataGridTableStyle265,
            this.dataGridTableStyle262,
            this.dataGridTableStyle250,
            this.dataGridTableStyle231,
            this.dataGridTableStyle220,
            this.dataGridTableStyle217,
            this.dataGridTableStyle205,
            this.dataGridTableStyle191,
            this.dataGridTableStyle180,
            this.dataGridTableStyle178,
            this.dataGridTableStyle166,
            this.dataGridTableStyle152,
            this.dataGridTableStyle140,
            this.dataGridTableStyle138,
            this.dataGridTableStyle124,
            this.dataGridTableStyle112,
            this.dataGridTableStyle102,
            this.dataGridTableStyle96,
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
            this.dataGridTableStyle60,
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
            this.dgdAdmnTotals.UpdateCommand = null;
            this.dgdAdmnTotals.UseCheckBoxColumn = false;
            this.dgdAdmnTotals.VoidEdit = false;
            // 
            // dataGridTableStyle305
            // 
            this.dataGridTableStyle305.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle305.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle302
            // 
            this.dataGridTableStyle302.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle290
            // 
            this.dataGridTableStyle290.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle290.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle276
            // 
            this.dataGridTableStyle276.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle265
            // 
            this.dataGridTableStyle265.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle265.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle262
            // 
            this.dataGridTableStyle262.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
