/*
 * Runs the consolidated-purchase screen on top of TemplateForm, with three working areas: a search
 * tab, a detail tab and an add/edit tab. The search tab filters purchases by code, supplier, type,
 * status and date, then fills the result grid. The detail tab shows one purchase's header, its
 * applied purchase orders and its derived expenses, and can print or e-mail the purchase. The
 * add/edit tab saves a new purchase header and hands its values to the pOtoPurchases component so
 * orders can be attached. The mode methods remove tab pages and add back only the one they need,
 * so at most one working tab sits next to the search tab. Every query goes through the form's
 * shared DataHelper, so each result must be read or bound before the next query runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Net;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;
using Pritelor.Suite.Erp.Forms.Compras.Flujo;
using Pritelor.Suite.Erp.Forms.Compras.Components;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Descripción breve de PurchaseStdForm.
	/// </summary>
	public class PurchaseStdForm : TemplateForm
	{
		/// <summary>
		/// This and the other table-style fields are created in InitializeComponent. Each is
		/// attached to either dgdDPExpenses or dgdDPPurchaseOrders and sets only that grid and its
		/// header text colour.
		/// </summary>
		private DataGridTableStyle dataGridTableStyle247;
		private DataGridTableStyle dataGridTableStyle254;
		private DataGridTableStyle dataGridTableStyle261;
		private DataGridTableStyle dataGridTableStyle268;
		private DataGridTableStyle dataGridTableStyle275;
		private DataGridTableStyle dataGridTableStyle282;
		private DataGridTableStyle dataGridTableStyle303;
		private DataGridTableStyle dataGridTableStyle29;
		private DataGridTableStyle dataGridTableStyle44;
		private DataGridTableStyle dataGridTableStyle64;
		private DataGridTableStyle dataGridTableStyle20;
		private DataGridTableStyle dataGridTableStyle25;
		private DataGridTableStyle dataGridTableStyle32;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Runs the purchase search and insert. Its DataHelper is pointed at the form's shared
		/// helper, so its results are read back from this.DataHelper.
		/// </summary>
		private PurchaseOperation purchaseOperation;
		/// <summary>
		/// Reused criteria table for the edit lookup and the header insert. PurchaseEdition and
		/// SavePurchase clear it before each use.
		/// </summary>
		private Hashtable purchases;
		/// <summary>
		/// Holds the table from the last successful search and is bound to dataGridResult. Each
		/// search replaces it with the shared helper's current table.
		/// </summary>
		private DataTable dtPurchase;
		/// <summary>
		/// Report used for printing. printPurchase replaces it with a new instance on each print.
		/// </summary>
		private Report report;
		private Panel panelHeader;
		private GroupBox groupBox2;
		private DateTimePicker dtpNPFechaCompraDe;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPSupAccount;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPSupplier;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPCodigo;
		private LabelButton lbtnNPSupplier;
		private Panel panelSaveCancel;
		private Panel panelBExpenses;
		private Panel panelWorkArea;
		private LabelButton lblBtnNPExpenses;
		private System.Windows.Forms.Button btnNPSave;
		private System.Windows.Forms.Button btnNPCancel;
		private DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.TabPage tabPageNew;
		private DataGridTableStyle dataGridTableStyle50;
		private DataGridTableStyle dataGridTableStyle53;
		private DataGridTableStyle dataGridTableStyle65;
		private DataGridTableStyle dataGridTableStyle71;
		private Panel panel4;
		private Panel panel9;
		private DataGridTableStyle dataGridTableStyle10;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDPPurchaseOrders;
		private DataGridTableStyle dataGridTableStyle67;
		private DataGridTableStyle dataGridTableStyle60;
		private DataGridTableStyle dataGridTableStyle52;
		private DataGridTableStyle dataGridTableStyle46;
		private DataGridTableStyle dataGridTableStyle38;
		private DataGridTableStyle dataGridTableStyle31;
		private DataGridTableStyle dataGridTableStyle24;
		private DataGridTableStyle dataGridTableStyle16;
		private DataGridTableStyle dataGridTableStyle58;
		private DataGridTableStyle dataGridTableStyle43;
		private DataGridTableStyle dataGridTableStyle23;
		private DataGridTableStyle dataGridTableStyle302;
		private DataGridTableStyle dataGridTableStyle281;
		private DataGridTableStyle dataGridTableStyle274;
		private DataGridTableStyle dataGridTableStyle267;
		private DataGridTableStyle dataGridTableStyle260;
		private DataGridTableStyle dataGridTableStyle253;
		private DataGridTableStyle dataGridTableStyle246;
		private DataGridTableStyle dataGridTableStyle239;
		private DataGridTableStyle dataGridTableStyle231;
		private DataGridTableStyle dataGridTableStyle224;
		private DataGridTableStyle dataGridTableStyle217;
		private DataGridTableStyle dataGridTableStyle210;
		private DataGridTableStyle dataGridTableStyle203;
		private DataGridTableStyle dataGridTableStyle195;
		private DataGridTableStyle dataGridTableStyle188;
		private DataGridTableStyle dataGridTableStyle181;
		private DataGridTableStyle dataGridTableStyle174;
		private DataGridTableStyle dataGridTableStyle167;
		private DataGridTableStyle dataGridTableStyle160;
		private DataGridTableStyle dataGridTableStyle153;
		private DataGridTableStyle dataGridTableStyle146;
		private DataGridTableStyle dataGridTableStyle139;
		private DataGridTableStyle dataGridTableStyle132;
		private DataGridTableStyle dataGridTableStyle125;
		private DataGridTableStyle dataGridTableStyle118;
		private DataGridTableStyle dataGridTableStyle111;
		private DataGridTableStyle dataGridTableStyle104;
		private DataGridTableStyle dataGridTableStyle97;
		private DataGridTableStyle dataGridTableStyle90;
		private DataGridTableStyle dataGridTableStyle83;
		private DataGridTableStyle dataGridTableStyle76;
		private DataGridTableStyle dataGridTableStyle69;
		private DataGridTableStyle dataGridTableStyle62;
		private DataGridTableStyle dataGridTableStyle55;
		private DataGridTableStyle dataGridTableStyle48;
		private DataGridTableStyle dataGridTableStyle41;
		private DataGridTableStyle dataGridTableStyle34;
		private DataGridTableStyle dataGridTableStyle27;
		private DataGridTableStyle dataGridTableStyle18;
		private Panel panel8;
		private GroupBox groupBox7;
		private Panel panel2;
		private DataGridTableStyle dataGridTableStyle14;
		private DataGridTableStyle dataGridTableStyle15;
		private DataGridTableStyle dataGridTableStyle17;
		private DataGridTableStyle dataGridTableStyle21;
		private DataGridTableStyle dataGridTableStyle22;
		private DataGridTableStyle dataGridTableStyle26;
		private DataGridTableStyle dataGridTableStyle30;
		private DataGridTableStyle dataGridTableStyle33;
		private DataGridTableStyle dataGridTableStyle36;
		private DataGridTableStyle dataGridTableStyle37;
		private DataGridTableStyle dataGridTableStyle40;
		private DataGridTableStyle dataGridTableStyle45;
		private DataGridTableStyle dataGridTableStyle47;
		private DataGridTableStyle dataGridTableStyle51;
		private DataGridTableStyle dataGridTableStyle154;
		private DataGridTableStyle dataGridTableStyle161;
		private DataGridTableStyle dataGridTableStyle168;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPFromDate;
		private DataGridTableStyle dataGridTableStyle175;
		private DataGridTableStyle dataGridTableStyle182;
		private DataGridTableStyle dataGridTableStyle189;
		private DataGridTableStyle dataGridTableStyle196;
		private DataGridTableStyle dataGridTableStyle204;
		private DataGridTableStyle dataGridTableStyle211;
		private DataGridTableStyle dataGridTableStyle218;
		private GroupBox groupBox6;
		private DataGridTableStyle dataGridTableStyle225;
		private GroupBox groupBox9;
		private DataGridTableStyle dataGridTableStyle232;
		private DataGridTableStyle dataGridTableStyle240;
		private DataGridTableStyle dataGridTableStyle126;
		private DataGridTableStyle dataGridTableStyle133;
		private DataGridTableStyle dataGridTableStyle140;
		private Label lblInitialDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSupAccount;
		private System.Windows.Forms.Button btnDPAceptar;
		private DataGridTableStyle dataGridTableStyle147;
		private DataGridTableStyle dataGridTableStyle112;
		private DataGridTableStyle dataGridTableStyle119;
		private DataGridTableStyle dataGridTableStyle84;
		private DataGridTableStyle dataGridTableStyle91;
		private DataGridTableStyle dataGridTableStyle98;
		private DataGridTableStyle dataGridTableStyle105;
		private GroupBox separatorBF;
		private Panel panel1;
		private Panel panel5;
		private Panel panel6;
		private Panel panel12;
		private Panel panel15;
		private DataGridTableStyle dataGridTableStyle12;
		private Panel panel18;
		private DataGridTableStyle dataGridTableStyle19;
		private DataGridTableStyle dataGridTableStyle28;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFCodigo;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFSupplier;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFSupAccount;
		private DateTimePicker dtpBFFechaCompraDe;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPStatus;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSupplier;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPCodigo;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPIdCompra;
		private LabelButton lbtnBFSupplier;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDPExpenses;
		private DataGridTableStyle dataGridTableStyle35;
		private DataGridTableStyle dataGridTableStyle42;
		private DataGridTableStyle dataGridTableStyle49;
		private DataGridTableStyle dataGridTableStyle56;
		private DataGridTableStyle dataGridTableStyle63;
		private DataGridTableStyle dataGridTableStyle70;
		private DataGridTableStyle dataGridTableStyle77;
		/// <summary>
		/// ID of the purchase shown in the add/edit tab. SavePurchase sets it from the sequence,
		/// PurchaseEdition sets it from the selected row and the lookup, and ClearNew empties it.
		/// lblBtnNPExpenses passes it to the expenses dialog.
		/// </summary>
		private string purchase_id;
		private DataGridTableStyle dataGridTableStyle54;
		private DataGridTableStyle dataGridTableStyle57;
		private string purchase_code;
		private DataGridTableStyle dataGridTableStyle59;
		private DataGridTableStyle dataGridTableStyle61;
		private DataGridTableStyle dataGridTableStyle66;
		private DataGridTableStyle dataGridTableStyle68;
		private DataGridTableStyle dataGridTableStyle72;
		private DataGridTableStyle dataGridTableStyle73;
		private DataGridTableStyle dataGridTableStyle74;
		/// <summary>
		/// Order-attachment component in the add/edit tab. The form pushes the header values,
		/// working mode and purchase ID into its properties before it calls loadTables.
		/// </summary>
		private POtoPurchases pOtoPurchases;
		private DataGridTableStyle dataGridTableStyle75;
		private DataGridTableStyle dataGridTableStyle78;
		private DataGridTableStyle dataGridTableStyle79;
		private DataGridTableStyle dataGridTableStyle80;
		private DataGridTableStyle dataGridTableStyle81;
		private DataGridTableStyle dataGridTableStyle82;
		private DataGridTableStyle dataGridTableStyle85;
		private DataGridTableStyle dataGridTableStyle86;
		private DataGridTableStyle dataGridTableStyle87;
		private DataGridTableStyle dataGridTableStyle88;
		private DataGridTableStyle dataGridTableStyle89;
		private DataGridTableStyle dataGridTableStyle92;
		private DataGridTableStyle dataGridTableStyle93;
		private Label lblCode;
		private Label lblGeneralData;
		private Label lblStatus;
		private Label lblType;
		private Label lblSupplierAccount;
		private Label lblPurchaseDate;
		private Label lblDetGeneralInfo;
		private Label lblDetSupplier;
		private Label lblDetAccount;
		private Label lblDetType;
		private Label lblDetStatus;
		private Label lblDetCode;
		private Label lblDetID;
		private DataGridTableStyle dataGridTableStyle95;
		private Label lblDetExpenses;
		private Label lblNPGeneralInfo;
		private Label lblNPDate;
		private Label lblNPSupplier;
		private Label lblNPType;
		private Label lblNPStatus;
		private Label lblNPCode;
		private DataGridTableStyle dataGridTableStyle96;
		private Label lblDetPO;
		private DataGridTableStyle dataGridTableStyle99;
		private DataGridTableStyle dataGridTableStyle100;
		private System.Windows.Forms.Button btnPrint;
		private DataGridTableStyle dataGridTableStyle101;
		private DataGridTableStyle dataGridTableStyle102;
		private System.Windows.Forms.Button btnMail;
		private DataGridTableStyle dataGridTableStyle103;
		private DataGridTableStyle dataGridTableStyle106;
		private DataGridTableStyle dataGridTableStyle107;
		private DataGridTableStyle dataGridTableStyle108;
		private DataGridTableStyle dataGridTableStyle109;
		private DataGridTableStyle dataGridTableStyle120;
		private DataGridTableStyle dataGridTableStyle121;
		private DataGridTableStyle dataGridTableStyle122;
		private DataGridTableStyle dataGridTableStyle123;
		private DataGridTableStyle dataGridTableStyle124;
		private DataGridTableStyle dataGridTableStyle127;
		private DataGridTableStyle dataGridTableStyle110;
		/// <summary>
		/// Constructor por omisión.
		/// </summary>
		public PurchaseStdForm()
		{
			// InitializeComponent must run first: it creates the controls and sets the designer
			// values that the lines below override.
			InitializeComponent();
			
			// The operation shares the form's DataHelper, so its searches fill the same DataTable
			// that the grids bind to.
			this.purchaseOperation = new PurchaseOperation();
			// purchases is reused for every lookup and insert on this form, so each user clears it
			// first.
			this.purchases         = new Hashtable();

			this.dtPurchase        = new DataTable();
			this.report            = new Report();

			this.purchaseOperation.DataHelper = this.DataHelper;
      
			// Zero heights collapse the template's bottom, detail and top regions, leaving only
			// the filter region, which is sized below.
			HeightBottom = 0;
			HeightDetail = 0;
			// These heights are fixed here, although InitializeComponent already set HeightFilter
			// to 135 on its own.
			HeightFilter = 186;
			HeightTop    = 0;
      
			// ShowMultipleFilter is set to true here, which overrides the false value
			// InitializeComponent gave it.
			ShowFilter           = true;
			ShowDataGridResult   = true;
			ShowMultipleContent = true;
			ShowMultipleFilter  = true;

			// fullMode removes the Add and Detail tabs, so the form opens with only the search
			// tab.
			fullMode();

			// Centers the form on its parent once the layout values above are set.
			this.CenterToParent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds both grids, since they were constructed with this.components.
			// Disposing the container releases them before base.Dispose handles the rest of the
			// form.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper expensesDataHelper = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper workAreaDataHelper = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseStdForm));
			Pritelor.Api.Database.SqlHelper workAreaSqlHelper = new Pritelor.Api.Database.SqlHelper();
			Pritelor.Api.Database.DataHelper ordersDataHelper = new Pritelor.Api.Database.DataHelper();
			this.lblCode = new System.Windows.Forms.Label();
			this.lbtnBFSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbBFSupplier = new Pritelor.Next.Windows.Forms.ComboBox();
			this.separatorBF = new System.Windows.Forms.GroupBox();
			this.lblGeneralData = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.lblSupplierAccount = new System.Windows.Forms.Label();
			this.lblPurchaseDate = new System.Windows.Forms.Label();
			this.mskTxtBFCodigo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbBFStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbBFType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbBFSupAccount = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpBFFechaCompraDe = new System.Windows.Forms.DateTimePicker();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblDetGeneralInfo = new System.Windows.Forms.Label();
			this.mskTxtDPFromDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPSupAccount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetSupplier = new System.Windows.Forms.Label();
			this.mskTxtDPCodigo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDPIdCompra = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblInitialDate = new System.Windows.Forms.Label();
			this.lblDetAccount = new System.Windows.Forms.Label();
			this.lblDetType = new System.Windows.Forms.Label();
			this.lblDetStatus = new System.Windows.Forms.Label();
			this.lblDetCode = new System.Windows.Forms.Label();
			this.lblDetID = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel15 = new System.Windows.Forms.Panel();
			this.dgdDPExpenses = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle303 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle282 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle275 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle268 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle261 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle254 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle247 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle240 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle232 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle225 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle218 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle211 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle204 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle196 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle189 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle182 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle168 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.panel12 = new System.Windows.Forms.Panel();
			this.panel18 = new System.Windows.Forms.Panel();
			this.lblDetExpenses = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.btnMail = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnDPAceptar = new System.Windows.Forms.Button();
			this.tabPageNew = new System.Windows.Forms.TabPage();
			this.panelWorkArea = new System.Windows.Forms.Panel();
			this.pOtoPurchases = new Pritelor.Suite.Erp.Forms.Compras.Components.POtoPurchases();
			this.panelBExpenses = new System.Windows.Forms.Panel();
			this.lblBtnNPExpenses = new Pritelor.Next.Windows.Forms.LabelButton();
			this.panelSaveCancel = new System.Windows.Forms.Panel();
			this.btnNPCancel = new System.Windows.Forms.Button();
			this.panelHeader = new System.Windows.Forms.Panel();
			this.lblNPGeneralInfo = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dtpNPFechaCompraDe = new System.Windows.Forms.DateTimePicker();
			this.cmbNPSupAccount = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbNPType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbNPStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbNPSupplier = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtNPCodigo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNPDate = new System.Windows.Forms.Label();
			this.lblNPSupplier = new System.Windows.Forms.Label();
			this.lblNPType = new System.Windows.Forms.Label();
			this.lblNPStatus = new System.Windows.Forms.Label();
			this.lbtnNPSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblNPCode = new System.Windows.Forms.Label();
			this.btnNPSave = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.dgdDPPurchaseOrders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle302 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle281 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle274 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle267 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle260 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle253 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle246 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle239 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle231 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle224 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle217 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle210 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle203 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle195 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle188 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle181 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle174 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblDetPO = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tabControlContent.SuspendLayout();
			this.tabPageDetail.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDPExpenses)).BeginInit();
			this.panel12.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel6.SuspendLayout();
			this.tabPageNew.SuspendLayout();
			this.panelWorkArea.SuspendLayout();
			this.panelBExpenses.SuspendLayout();
			this.panelSaveCancel.SuspendLayout();
			this.panelHeader.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDPPurchaseOrders)).BeginInit();
			this.panel8.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Controls.Add(this.tabPageNew);
			this.tabControlContent.Dock = System.Windows.Forms.DockStyle.None;
			this.tabControlContent.Size = new System.Drawing.Size(826, 551);
			this.tabControlContent.SelectedIndexChanged += new System.EventHandler(this.tabControlContent_SelectedIndexChanged);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageNew, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Size = new System.Drawing.Size(818, 525);
			this.tabPageMaster.Text = "Búsqueda";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Size = new System.Drawing.Size(818, 525);
			this.tabPageDetail.Text = "Detalle";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 525);
			this.panelBottom.Size = new System.Drawing.Size(818, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Size = new System.Drawing.Size(802, 136);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(794, 110);
			this.tabPageFilterGeneral.Text = "Filtros Básicos";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.dtpBFFechaCompraDe);
			this.panelFilterGeneral.Controls.Add(this.mskTxtBFCodigo);
			this.panelFilterGeneral.Controls.Add(this.cmbBFSupAccount);
			this.panelFilterGeneral.Controls.Add(this.cmbBFType);
			this.panelFilterGeneral.Controls.Add(this.cmbBFStatus);
			this.panelFilterGeneral.Controls.Add(this.cmbBFSupplier);
			this.panelFilterGeneral.Controls.Add(this.lblPurchaseDate);
			this.panelFilterGeneral.Controls.Add(this.lblSupplierAccount);
			this.panelFilterGeneral.Controls.Add(this.lblType);
			this.panelFilterGeneral.Controls.Add(this.lblStatus);
			this.panelFilterGeneral.Controls.Add(this.lblGeneralData);
			this.panelFilterGeneral.Controls.Add(this.separatorBF);
			this.panelFilterGeneral.Controls.Add(this.lbtnBFSupplier);
			this.panelFilterGeneral.Controls.Add(this.lblCode);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(802, 103);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(818, 390);
			// 
			// buttonClear
			// 
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(730, 8);
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(818, 103);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 358);
			this.panelResultContentBottom.Size = new System.Drawing.Size(818, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(802, 334);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(140, 13);
			this.labelResult.Text = "Resultados de la  Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Text = "Refrescar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(730, 8);
			this.buttonApply.Text = "Aceptar";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(250, 8);
			this.buttonCancel.Text = "Cancel";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panel6);
			this.panelDetailContent.Controls.Add(this.panel5);
			this.panelDetailContent.Controls.Add(this.panel2);
			this.panelDetailContent.Controls.Add(this.panel1);
			this.panelDetailContent.Padding = new System.Windows.Forms.Padding(5);
			this.panelDetailContent.Size = new System.Drawing.Size(818, 525);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(538, 8);
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(346, 8);
			this.buttonDelete.Text = "Borrar";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(634, 8);
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(730, 8);
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(12, 31);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(44, 16);
			this.lblCode.TabIndex = 1;
			this.lblCode.Text = "Código:";
			// 
			// lbtnBFSupplier
			// 
			this.lbtnBFSupplier.Cancel = false;
			this.lbtnBFSupplier.Control = this.cmbBFSupplier;
			this.lbtnBFSupplier.DialogAssemblyClass = "SupplierSearchForm";
			this.lbtnBFSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lbtnBFSupplier.DialogAssemblyMethod = "OpenToReturn";
			this.lbtnBFSupplier.Location = new System.Drawing.Point(12, 53);
			this.lbtnBFSupplier.Name = "lbtnBFSupplier";
			this.lbtnBFSupplier.ParentForm = this;
			this.lbtnBFSupplier.Size = new System.Drawing.Size(76, 20);
			this.lbtnBFSupplier.TabIndex = 2;
			this.lbtnBFSupplier.Text = "Proveedor";
			// 
			// cmbBFSupplier
			// 
			this.cmbBFSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBFSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBFSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBFSupplier.DropDownWidth = 240;
			this.cmbBFSupplier.Location = new System.Drawing.Point(112, 53);
			this.cmbBFSupplier.Name = "cmbBFSupplier";
			this.cmbBFSupplier.Size = new System.Drawing.Size(140, 21);
			this.cmbBFSupplier.TabIndex = 93;
			this.cmbBFSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbBFSupplier_SelectedIndexChanged);
			// 
			// separatorBF
			// 
			this.separatorBF.Location = new System.Drawing.Point(62, 12);
			this.separatorBF.Name = "separatorBF";
			this.separatorBF.Size = new System.Drawing.Size(730, 3);
			this.separatorBF.TabIndex = 84;
			this.separatorBF.TabStop = false;
			// 
			// lblGeneralData
			// 
			this.lblGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblGeneralData.Name = "lblGeneralData";
			this.lblGeneralData.Size = new System.Drawing.Size(90, 16);
			this.lblGeneralData.TabIndex = 85;
			this.lblGeneralData.Text = "Datos Generales";
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(264, 31);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(46, 16);
			this.lblStatus.TabIndex = 86;
			this.lblStatus.Text = "Estatus:";
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(264, 55);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(33, 16);
			this.lblType.TabIndex = 87;
			this.lblType.Text = "Tipo:";
			// 
			// lblSupplierAccount
			// 
			this.lblSupplierAccount.Location = new System.Drawing.Point(12, 79);
			this.lblSupplierAccount.Name = "lblSupplierAccount";
			this.lblSupplierAccount.Size = new System.Drawing.Size(114, 16);
			this.lblSupplierAccount.TabIndex = 88;
			this.lblSupplierAccount.Text = "Cuenta Proveedor:";
			this.lblSupplierAccount.Visible = false;
			// 
			// lblPurchaseDate
			// 
			this.lblPurchaseDate.Location = new System.Drawing.Point(516, 31);
			this.lblPurchaseDate.Name = "lblPurchaseDate";
			this.lblPurchaseDate.Size = new System.Drawing.Size(114, 16);
			this.lblPurchaseDate.TabIndex = 89;
			this.lblPurchaseDate.Text = "Fecha de compra:";
			// 
			// mskTxtBFCodigo
			// 
			this.mskTxtBFCodigo.AllowBlank = true;
			this.mskTxtBFCodigo.AllowQuotes = false;
			this.mskTxtBFCodigo.ExpErrorMessage = "";
			this.mskTxtBFCodigo.Expression = "";
			this.mskTxtBFCodigo.ForceValidation = false;
			this.mskTxtBFCodigo.Location = new System.Drawing.Point(112, 29);
			this.mskTxtBFCodigo.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBFCodigo.Max = 1.7976931348623157E+308;
			this.mskTxtBFCodigo.Min = 0;
			this.mskTxtBFCodigo.Name = "mskTxtBFCodigo";
			this.mskTxtBFCodigo.RangeValidator = false;
			this.mskTxtBFCodigo.Size = new System.Drawing.Size(140, 20);
			this.mskTxtBFCodigo.TabIndex = 92;
			// 
			// cmbBFStatus
			// 
			this.cmbBFStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBFStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBFStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBFStatus.Location = new System.Drawing.Point(364, 29);
			this.cmbBFStatus.Name = "cmbBFStatus";
			this.cmbBFStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbBFStatus.TabIndex = 94;
			// 
			// cmbBFType
			// 
			this.cmbBFType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBFType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBFType.Location = new System.Drawing.Point(364, 53);
			this.cmbBFType.Name = "cmbBFType";
			this.cmbBFType.Size = new System.Drawing.Size(140, 21);
			this.cmbBFType.TabIndex = 95;
			// 
			// cmbBFSupAccount
			// 
			this.cmbBFSupAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBFSupAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBFSupAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBFSupAccount.DropDownWidth = 240;
			this.cmbBFSupAccount.Location = new System.Drawing.Point(112, 79);
			this.cmbBFSupAccount.Name = "cmbBFSupAccount";
			this.cmbBFSupAccount.Size = new System.Drawing.Size(140, 21);
			this.cmbBFSupAccount.TabIndex = 96;
			this.cmbBFSupAccount.Visible = false;
			// 
			// dtpBFFechaCompraDe
			// 
			this.dtpBFFechaCompraDe.Checked = false;
			this.dtpBFFechaCompraDe.CustomFormat = "dd/MMM/yyyy";
			this.dtpBFFechaCompraDe.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBFFechaCompraDe.Location = new System.Drawing.Point(616, 29);
			this.dtpBFFechaCompraDe.Name = "dtpBFFechaCompraDe";
			this.dtpBFFechaCompraDe.ShowCheckBox = true;
			this.dtpBFFechaCompraDe.Size = new System.Drawing.Size(140, 20);
			this.dtpBFFechaCompraDe.TabIndex = 97;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblDetGeneralInfo);
			this.panel1.Controls.Add(this.mskTxtDPFromDate);
			this.panel1.Controls.Add(this.mskTxtDPSupAccount);
			this.panel1.Controls.Add(this.mskTxtDPType);
			this.panel1.Controls.Add(this.mskTxtDPStatus);
			this.panel1.Controls.Add(this.mskTxtDPSupplier);
			this.panel1.Controls.Add(this.lblDetSupplier);
			this.panel1.Controls.Add(this.mskTxtDPCodigo);
			this.panel1.Controls.Add(this.mskTxtDPIdCompra);
			this.panel1.Controls.Add(this.lblInitialDate);
			this.panel1.Controls.Add(this.lblDetAccount);
			this.panel1.Controls.Add(this.lblDetType);
			this.panel1.Controls.Add(this.lblDetStatus);
			this.panel1.Controls.Add(this.lblDetCode);
			this.panel1.Controls.Add(this.lblDetID);
			this.panel1.Controls.Add(this.groupBox6);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(5, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(808, 103);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// lblDetGeneralInfo
			// 
			this.lblDetGeneralInfo.Location = new System.Drawing.Point(7, 7);
			this.lblDetGeneralInfo.Name = "lblDetGeneralInfo";
			this.lblDetGeneralInfo.Size = new System.Drawing.Size(92, 14);
			this.lblDetGeneralInfo.TabIndex = 109;
			this.lblDetGeneralInfo.Text = "Datos Generales";
			// 
			// mskTxtDPFromDate
			// 
			this.mskTxtDPFromDate.AllowBlank = true;
			this.mskTxtDPFromDate.AllowQuotes = false;
			this.mskTxtDPFromDate.ExpErrorMessage = "";
			this.mskTxtDPFromDate.Expression = "";
			this.mskTxtDPFromDate.ForceValidation = false;
			this.mskTxtDPFromDate.Location = new System.Drawing.Point(616, 29);
			this.mskTxtDPFromDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDPFromDate.Max = 1.7976931348623157E+308;
			this.mskTxtDPFromDate.Min = 0;
			this.mskTxtDPFromDate.Name = "mskTxtDPFromDate";
			this.mskTxtDPFromDate.RangeValidator = false;
			this.mskTxtDPFromDate.ReadOnly = true;
			this.mskTxtDPFromDate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPFromDate.TabIndex = 107;
			// 
			// mskTxtDPSupAccount
			// 
			this.mskTxtDPSupAccount.AllowBlank = true;
			this.mskTxtDPSupAccount.AllowQuotes = false;
			this.mskTxtDPSupAccount.ExpErrorMessage = "";
			this.mskTxtDPSupAccount.Expression = "";
			this.mskTxtDPSupAccount.ForceValidation = false;
			this.mskTxtDPSupAccount.Location = new System.Drawing.Point(364, 77);
			this.mskTxtDPSupAccount.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDPSupAccount.Max = 1.7976931348623157E+308;
			this.mskTxtDPSupAccount.Min = 0;
			this.mskTxtDPSupAccount.Name = "mskTxtDPSupAccount";
			this.mskTxtDPSupAccount.RangeValidator = false;
			this.mskTxtDPSupAccount.ReadOnly = true;
			this.mskTxtDPSupAccount.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPSupAccount.TabIndex = 104;
			this.mskTxtDPSupAccount.Visible = false;
			// 
			// mskTxtDPType
			// 
			this.mskTxtDPType.AllowBlank = true;
			this.mskTxtDPType.AllowQuotes = false;
			this.mskTxtDPType.ExpErrorMessage = "";
			this.mskTxtDPType.Expression = "";
			this.mskTxtDPType.ForceValidation = false;
			this.mskTxtDPType.Location = new System.Drawing.Point(364, 53);
			this.mskTxtDPType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDPType.Max = 1.7976931348623157E+308;
			this.mskTxtDPType.Min = 0;
			this.mskTxtDPType.Name = "mskTxtDPType";
			this.mskTxtDPType.RangeValidator = false;
			this.mskTxtDPType.ReadOnly = true;
			this.mskTxtDPType.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPType.TabIndex = 103;
			// 
			// mskTxtDPStatus
			// 
			this.mskTxtDPStatus.AllowBlank = true;
			this.mskTxtDPStatus.AllowQuotes = false;
			this.mskTxtDPStatus.ExpErrorMessage = "";
			this.mskTxtDPStatus.Expression = "";
			this.mskTxtDPStatus.ForceValidation = false;
			this.mskTxtDPStatus.Location = new System.Drawing.Point(364, 31);
			this.mskTxtDPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDPStatus.Max = 1.7976931348623157E+308;
			this.mskTxtDPStatus.Min = 0;
			this.mskTxtDPStatus.Name = "mskTxtDPStatus";
			this.mskTxtDPStatus.RangeValidator = false;
			this.mskTxtDPStatus.ReadOnly = true;
			this.mskTxtDPStatus.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPStatus.TabIndex = 102;
			// 
			// mskTxtDPSupplier
			// 
			this.mskTxtDPSupplier.AllowBlank = true;
			this.mskTxtDPSupplier.AllowQuotes = false;
			this.mskTxtDPSupplier.ExpErrorMessage = "";
			this.mskTxtDPSupplier.Expression = "";
			this.mskTxtDPSupplier.ForceValidation = false;
			this.mskTxtDPSupplier.Location = new System.Drawing.Point(112, 77);
			this.mskTxtDPSupplier.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDPSupplier.Max = 1.7976931348623157E+308;
			this.mskTxtDPSupplier.Min = 0;
			this.mskTxtDPSupplier.Name = "mskTxtDPSupplier";
			this.mskTxtDPSupplier.RangeValidator = false;
			this.mskTxtDPSupplier.ReadOnly = true;
			this.mskTxtDPSupplier.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPSupplier.TabIndex = 101;
			// 
			// lblDetSupplier
			// 
			this.lblDetSupplier.Location = new System.Drawing.Point(12, 79);
			this.lblDetSupplier.Name = "lblDetSupplier";
			this.lblDetSupplier.Size = new System.Drawing.Size(60, 16);
			this.lblDetSupplier.TabIndex = 100;
			this.lblDetSupplier.Text = "Proveedor:";
			// 
			// mskTxtDPCodigo
			// 
			this.mskTxtDPCodigo.AllowBlank = true;
			this.mskTxtDPCodigo.AllowQuotes = false;
			this.mskTxtDPCodigo.ExpErrorMessage = "";
			this.mskTxtDPCodigo.Expression = "";
			this.mskTxtDPCodigo.ForceValidation = false;
			this.mskTxtDPCodigo.Location = new System.Drawing.Point(112, 53);
			this.mskTxtDPCodigo.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDPCodigo.Max = 1.7976931348623157E+308;
			this.mskTxtDPCodigo.Min = 0;
			this.mskTxtDPCodigo.Name = "mskTxtDPCodigo";
			this.mskTxtDPCodigo.RangeValidator = false;
			this.mskTxtDPCodigo.ReadOnly = true;
			this.mskTxtDPCodigo.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPCodigo.TabIndex = 99;
			// 
			// mskTxtDPIdCompra
			// 
			this.mskTxtDPIdCompra.AllowBlank = true;
			this.mskTxtDPIdCompra.AllowQuotes = false;
			this.mskTxtDPIdCompra.ExpErrorMessage = "";
			this.mskTxtDPIdCompra.Expression = "";
			this.mskTxtDPIdCompra.ForceValidation = false;
			this.mskTxtDPIdCompra.Location = new System.Drawing.Point(112, 29);
			this.mskTxtDPIdCompra.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDPIdCompra.Max = 1.7976931348623157E+308;
			this.mskTxtDPIdCompra.Min = 0;
			this.mskTxtDPIdCompra.Name = "mskTxtDPIdCompra";
			this.mskTxtDPIdCompra.RangeValidator = false;
			this.mskTxtDPIdCompra.ReadOnly = true;
			this.mskTxtDPIdCompra.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPIdCompra.TabIndex = 98;
			// 
			// lblInitialDate
			// 
			this.lblInitialDate.Location = new System.Drawing.Point(516, 31);
			this.lblInitialDate.Name = "lblInitialDate";
			this.lblInitialDate.Size = new System.Drawing.Size(96, 16);
			this.lblInitialDate.TabIndex = 96;
			this.lblInitialDate.Text = "Fecha de compra:";
			// 
			// lblDetAccount
			// 
			this.lblDetAccount.Location = new System.Drawing.Point(264, 79);
			this.lblDetAccount.Name = "lblDetAccount";
			this.lblDetAccount.Size = new System.Drawing.Size(118, 16);
			this.lblDetAccount.TabIndex = 95;
			this.lblDetAccount.Text = "Cuenta Proveedor:";
			this.lblDetAccount.Visible = false;
			// 
			// lblDetType
			// 
			this.lblDetType.Location = new System.Drawing.Point(264, 55);
			this.lblDetType.Name = "lblDetType";
			this.lblDetType.Size = new System.Drawing.Size(33, 16);
			this.lblDetType.TabIndex = 94;
			this.lblDetType.Text = "Tipo:";
			// 
			// lblDetStatus
			// 
			this.lblDetStatus.Location = new System.Drawing.Point(264, 31);
			this.lblDetStatus.Name = "lblDetStatus";
			this.lblDetStatus.Size = new System.Drawing.Size(42, 16);
			this.lblDetStatus.TabIndex = 93;
			this.lblDetStatus.Text = "Estatus:";
			// 
			// lblDetCode
			// 
			this.lblDetCode.Location = new System.Drawing.Point(12, 55);
			this.lblDetCode.Name = "lblDetCode";
			this.lblDetCode.Size = new System.Drawing.Size(44, 16);
			this.lblDetCode.TabIndex = 92;
			this.lblDetCode.Text = "Código:";
			// 
			// lblDetID
			// 
			this.lblDetID.Location = new System.Drawing.Point(12, 31);
			this.lblDetID.Name = "lblDetID";
			this.lblDetID.Size = new System.Drawing.Size(22, 16);
			this.lblDetID.TabIndex = 91;
			this.lblDetID.Text = "ID:";
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(86, 12);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(712, 3);
			this.groupBox6.TabIndex = 110;
			this.groupBox6.TabStop = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.panel15);
			this.panel5.Controls.Add(this.panel12);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(5, 332);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(808, 188);
			this.panel5.TabIndex = 2;
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.dgdDPExpenses);
			this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel15.Location = new System.Drawing.Point(0, 25);
			this.panel15.Name = "panel15";
			this.panel15.Padding = new System.Windows.Forms.Padding(5);
			this.panel15.Size = new System.Drawing.Size(808, 163);
			this.panel15.TabIndex = 3;
			// 
			// dgdDPExpenses
			// 
			this.dgdDPExpenses.AllowExport = true;
			this.dgdDPExpenses.AllowImport = false;
			this.dgdDPExpenses.AllowNewRow = true;
			this.dgdDPExpenses.AllowPrint = false;
			this.dgdDPExpenses.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDPExpenses.CaptionVisible = false;
			this.dgdDPExpenses.ColumnHashTable = null;
			expensesDataHelper.BxsqlDocument = null;
			expensesDataHelper.BxsqlFile = null;
			expensesDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.Direct;
			expensesDataHelper.ConnectionUrl = null;
			expensesDataHelper.Description = null;
			expensesDataHelper.QueryCommand = "";
			expensesDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Offline;
			expensesDataHelper.Status = Pritelor.Api.Database.Status.Enabled;
			this.dgdDPExpenses.DataHelper = expensesDataHelper;
			this.dgdDPExpenses.DataMember = "";
			this.dgdDPExpenses.DefaultName = null;
			this.dgdDPExpenses.DeleteCommand = null;
			this.dgdDPExpenses.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgdDPExpenses.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDPExpenses.InsertCommand = null;
			this.dgdDPExpenses.KeyColumnIndex = 0;
			this.dgdDPExpenses.Location = new System.Drawing.Point(5, 5);
			this.dgdDPExpenses.Name = "dgdDPExpenses";
			this.dgdDPExpenses.PrintTemplate = null;
			this.dgdDPExpenses.SingleSelect = false;
			this.dgdDPExpenses.Size = new System.Drawing.Size(798, 153);
			this.dgdDPExpenses.SqlCommand = null;
			this.dgdDPExpenses.TabIndex = 0;
			this.dgdDPExpenses.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle124,
            this.dataGridTableStyle122,
            this.dataGridTableStyle120,
            this.dataGridTableStyle109,
            this.dataGridTableStyle107,
            this.dataGridTableStyle103,
            this.dataGridTableStyle101,
            this.dataGridTableStyle99,
            this.dataGridTableStyle95,
            this.dataGridTableStyle92,
            this.dataGridTableStyle88,
            this.dataGridTableStyle86,
            this.dataGridTableStyle82,
            this.dataGridTableStyle80,
            this.dataGridTableStyle78,
            this.dataGridTableStyle74,
            this.dataGridTableStyle72,
            this.dataGridTableStyle66,
            this.dataGridTableStyle59,
            this.dataGridTableStyle54,
            this.dataGridTableStyle47,
            this.dataGridTableStyle40,
            this.dataGridTableStyle36,
            this.dataGridTableStyle30,
            this.dataGridTableStyle22,
            this.dataGridTableStyle17,
            this.dataGridTableStyle14,
            this.dataGridTableStyle71,
            this.dataGridTableStyle65,
            this.dataGridTableStyle53,
            this.dataGridTableStyle50,
            this.dataGridTableStyle39,
            this.dataGridTableStyle32,
            this.dataGridTableStyle25,
            this.dataGridTableStyle20,
            this.dataGridTableStyle64,
            this.dataGridTableStyle44,
            this.dataGridTableStyle29,
            this.dataGridTableStyle303,
            this.dataGridTableStyle282,
            this.dataGridTableStyle275,
            this.dataGridTableStyle268,
            this.dataGridTableStyle261,
            this.dataGridTableStyle254,
            this.dataGridTableStyle247,
            this.dataGridTableStyle240,
            this.dataGridTableStyle232,
            this.dataGridTableStyle225,
            this.dataGridTableStyle218,
            this.dataGridTableStyle211,
            this.dataGridTableStyle204,
            this.dataGridTableStyle196,
            this.dataGridTableStyle189,
            this.dataGridTableStyle182,
            this.dataGridTableStyle175,
            this.dataGridTableStyle168,
            this.dataGridTableStyle161,
            this.dataGridTableStyle154,
            this.dataGridTableStyle147,
            this.dataGridTableStyle140,
            this.dataGridTableStyle133,
            this.dataGridTableStyle126,
            this.dataGridTableStyle119,
            this.dataGridTableStyle112,
            this.dataGridTableStyle105,
            this.dataGridTableStyle98,
            this.dataGridTableStyle91,
            this.dataGridTableStyle84,
            this.dataGridTableStyle77,
            this.dataGridTableStyle70,
            this.dataGridTableStyle63,
            this.dataGridTableStyle56,
            this.dataGridTableStyle49,
            this.dataGridTableStyle42,
            this.dataGridTableStyle35,
            this.dataGridTableStyle28,
            this.dataGridTableStyle19,
            this.dataGridTableStyle12});
			this.dgdDPExpenses.UpdateCommand = null;
			this.dgdDPExpenses.UseCheckBoxColumn = false;
			this.dgdDPExpenses.VoidEdit = false;
			// 
			// dataGridTableStyle124
			// 
			this.dataGridTableStyle124.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle122
			// 
			this.dataGridTableStyle122.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle120
			// 
			this.dataGridTableStyle120.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle109
			// 
			this.dataGridTableStyle109.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle107
			// 
			this.dataGridTableStyle107.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle103
			// 
			this.dataGridTableStyle103.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle101
			// 
			this.dataGridTableStyle101.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle99
			// 
			this.dataGridTableStyle99.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle95
			// 
			this.dataGridTableStyle95.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle92
			// 
			this.dataGridTableStyle92.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle88
			// 
			this.dataGridTableStyle88.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle86
			// 
			this.dataGridTableStyle86.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle82
			// 
			this.dataGridTableStyle82.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle80
			// 
			this.dataGridTableStyle80.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle78
			// 
			this.dataGridTableStyle78.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle74
			// 
			this.dataGridTableStyle74.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle72
			// 
			this.dataGridTableStyle72.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle53
			// 
			this.dataGridTableStyle53.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle64
			// 
			this.dataGridTableStyle64.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle44
			// 
			this.dataGridTableStyle44.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle303
			// 
			this.dataGridTableStyle303.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle303.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle282
			// 
			this.dataGridTableStyle282.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle275
			// 
			this.dataGridTableStyle275.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle275.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle268
			// 
			this.dataGridTableStyle268.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle268.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle261
			// 
			this.dataGridTableStyle261.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle254
			// 
			this.dataGridTableStyle254.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle247
			// 
			this.dataGridTableStyle247.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle240
			// 
			this.dataGridTableStyle240.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle232
			// 
			this.dataGridTableStyle232.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle225
			// 
			this.dataGridTableStyle225.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle225.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle218
			// 
			this.dataGridTableStyle218.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle211
			// 
			this.dataGridTableStyle211.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle204
			// 
			this.dataGridTableStyle204.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle196
			// 
			this.dataGridTableStyle196.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle189
			// 
			this.dataGridTableStyle189.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle182
			// 
			this.dataGridTableStyle182.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle175
			// 
			this.dataGridTableStyle175.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle168
			// 
			this.dataGridTableStyle168.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle161
			// 
			this.dataGridTableStyle161.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle154
			// 
			this.dataGridTableStyle154.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle147
			// 
			this.dataGridTableStyle147.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle140
			// 
			this.dataGridTableStyle140.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle133
			// 
			this.dataGridTableStyle133.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle126
			// 
			this.dataGridTableStyle126.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle119
			// 
			this.dataGridTableStyle119.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle112
			// 
			this.dataGridTableStyle112.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle105
			// 
			this.dataGridTableStyle105.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle98
			// 
			this.dataGridTableStyle98.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle91
			// 
			this.dataGridTableStyle91.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle84
			// 
			this.dataGridTableStyle84.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdDPExpenses;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.panel18);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Location = new System.Drawing.Point(0, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(808, 25);
			this.panel12.TabIndex = 0;
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.lblDetExpenses);
			this.panel18.Controls.Add(this.groupBox9);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel18.Location = new System.Drawing.Point(0, 0);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(808, 25);
			this.panel18.TabIndex = 2;
			// 
			// lblDetExpenses
			// 
			this.lblDetExpenses.AutoSize = true;
			this.lblDetExpenses.Location = new System.Drawing.Point(7, 7);
			this.lblDetExpenses.Name = "lblDetExpenses";
			this.lblDetExpenses.Size = new System.Drawing.Size(143, 13);
			this.lblDetExpenses.TabIndex = 0;
			this.lblDetExpenses.Text = "Gastos derivados de Compra";
			// 
			// groupBox9
			// 
			this.groupBox9.Location = new System.Drawing.Point(126, 14);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(676, 2);
			this.groupBox9.TabIndex = 112;
			this.groupBox9.TabStop = false;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.btnMail);
			this.panel6.Controls.Add(this.btnPrint);
			this.panel6.Controls.Add(this.btnDPAceptar);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel6.Location = new System.Drawing.Point(5, 496);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(808, 24);
			this.panel6.TabIndex = 3;
			// 
			// btnMail
			// 
			this.btnMail.Location = new System.Drawing.Point(454, 2);
			this.btnMail.Name = "btnMail";
			this.btnMail.Size = new System.Drawing.Size(170, 20);
			this.btnMail.TabIndex = 2;
			this.btnMail.Text = "Notificar por Correo Electrónico";
			this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(638, 2);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 20);
			this.btnPrint.TabIndex = 1;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnDPAceptar
			// 
			this.btnDPAceptar.Location = new System.Drawing.Point(726, 2);
			this.btnDPAceptar.Name = "btnDPAceptar";
			this.btnDPAceptar.Size = new System.Drawing.Size(75, 20);
			this.btnDPAceptar.TabIndex = 0;
			this.btnDPAceptar.Text = "Aceptar";
			this.btnDPAceptar.Click += new System.EventHandler(this.btnDPAceptar_Click);
			// 
			// tabPageNew
			// 
			this.tabPageNew.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNew.Controls.Add(this.panelWorkArea);
			this.tabPageNew.Controls.Add(this.panelBExpenses);
			this.tabPageNew.Controls.Add(this.panelSaveCancel);
			this.tabPageNew.Controls.Add(this.panelHeader);
			this.tabPageNew.Location = new System.Drawing.Point(4, 22);
			this.tabPageNew.Name = "tabPageNew";
			this.tabPageNew.Size = new System.Drawing.Size(818, 525);
			this.tabPageNew.TabIndex = 4;
			this.tabPageNew.Text = "Agregar";
			// 
			// panelWorkArea
			// 
			this.panelWorkArea.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelWorkArea.Controls.Add(this.pOtoPurchases);
			this.panelWorkArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelWorkArea.Location = new System.Drawing.Point(0, 112);
			this.panelWorkArea.Name = "panelWorkArea";
			this.panelWorkArea.Size = new System.Drawing.Size(818, 363);
			this.panelWorkArea.TabIndex = 3;
			// 
			// pOtoPurchases
			// 
			this.pOtoPurchases.BPartner_ID = null;
			this.pOtoPurchases.CurrentWorkingMode = null;
			workAreaDataHelper.BxsqlDocument = null;
			workAreaDataHelper.BxsqlFile = null;
			workAreaDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.Direct;
			workAreaDataHelper.ConnectionUrl = null;
			workAreaDataHelper.Description = null;
			workAreaDataHelper.QueryCommand = "";
			workAreaDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Offline;
			workAreaDataHelper.Status = Pritelor.Api.Database.Status.Enabled;
			this.pOtoPurchases.DataHelper = workAreaDataHelper;
			this.pOtoPurchases.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pOtoPurchases.Location = new System.Drawing.Point(0, 0);
			this.pOtoPurchases.Name = "pOtoPurchases";
			this.pOtoPurchases.POStatus = null;
			this.pOtoPurchases.POType = null;
			this.pOtoPurchases.purchaseDate = null;
			this.pOtoPurchases.purchaseID = null;
			this.pOtoPurchases.PurchaseLocalCode = null;
			this.pOtoPurchases.Size = new System.Drawing.Size(818, 363);
			workAreaSqlHelper.DataHelper = null;
			this.pOtoPurchases.SqlHelper = workAreaSqlHelper;
			this.pOtoPurchases.SupplierAccount = null;
			this.pOtoPurchases.SupplierID = null;
			this.pOtoPurchases.TabIndex = 0;
			this.pOtoPurchases.Load += new System.EventHandler(this.pOtoPurchases1_Load);
			// 
			// panelBExpenses
			// 
			this.panelBExpenses.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelBExpenses.Controls.Add(this.lblBtnNPExpenses);
			this.panelBExpenses.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBExpenses.Location = new System.Drawing.Point(0, 475);
			this.panelBExpenses.Name = "panelBExpenses";
			this.panelBExpenses.Size = new System.Drawing.Size(818, 25);
			this.panelBExpenses.TabIndex = 2;
			// 
			// lblBtnNPExpenses
			// 
			this.lblBtnNPExpenses.Cancel = false;
			this.lblBtnNPExpenses.Control = null;
			this.lblBtnNPExpenses.DialogAssemblyClass = "ExpensesStdForm";
			this.lblBtnNPExpenses.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnNPExpenses.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnNPExpenses.Location = new System.Drawing.Point(704, 1);
			this.lblBtnNPExpenses.Name = "lblBtnNPExpenses";
			this.lblBtnNPExpenses.ParentForm = this;
			this.lblBtnNPExpenses.Size = new System.Drawing.Size(106, 23);
			this.lblBtnNPExpenses.TabIndex = 1;
			this.lblBtnNPExpenses.Text = "Gastos Derivados";
			this.lblBtnNPExpenses.Click += new System.EventHandler(this.lblBtnNPExpenses_Click);
			// 
			// panelSaveCancel
			// 
			this.panelSaveCancel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelSaveCancel.Controls.Add(this.btnNPCancel);
			this.panelSaveCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelSaveCancel.Location = new System.Drawing.Point(0, 500);
			this.panelSaveCancel.Name = "panelSaveCancel";
			this.panelSaveCancel.Size = new System.Drawing.Size(818, 25);
			this.panelSaveCancel.TabIndex = 1;
			// 
			// btnNPCancel
			// 
			this.btnNPCancel.Location = new System.Drawing.Point(740, 1);
			this.btnNPCancel.Name = "btnNPCancel";
			this.btnNPCancel.Size = new System.Drawing.Size(69, 23);
			this.btnNPCancel.TabIndex = 4;
			this.btnNPCancel.Text = "Cerrar";
			this.btnNPCancel.Click += new System.EventHandler(this.btnNPCancel_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelHeader.Controls.Add(this.lblNPGeneralInfo);
			this.panelHeader.Controls.Add(this.groupBox2);
			this.panelHeader.Controls.Add(this.dtpNPFechaCompraDe);
			this.panelHeader.Controls.Add(this.cmbNPSupAccount);
			this.panelHeader.Controls.Add(this.cmbNPType);
			this.panelHeader.Controls.Add(this.cmbNPStatus);
			this.panelHeader.Controls.Add(this.cmbNPSupplier);
			this.panelHeader.Controls.Add(this.mskTxtNPCodigo);
			this.panelHeader.Controls.Add(this.lblNPDate);
			this.panelHeader.Controls.Add(this.lblNPSupplier);
			this.panelHeader.Controls.Add(this.lblNPType);
			this.panelHeader.Controls.Add(this.lblNPStatus);
			this.panelHeader.Controls.Add(this.lbtnNPSupplier);
			this.panelHeader.Controls.Add(this.lblNPCode);
			this.panelHeader.Controls.Add(this.btnNPSave);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(818, 112);
			this.panelHeader.TabIndex = 0;
			// 
			// lblNPGeneralInfo
			// 
			this.lblNPGeneralInfo.Location = new System.Drawing.Point(7, 7);
			this.lblNPGeneralInfo.Name = "lblNPGeneralInfo";
			this.lblNPGeneralInfo.Size = new System.Drawing.Size(92, 16);
			this.lblNPGeneralInfo.TabIndex = 148;
			this.lblNPGeneralInfo.Text = "Datos Generales";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(72, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(732, 2);
			this.groupBox2.TabIndex = 147;
			this.groupBox2.TabStop = false;
			// 
			// dtpNPFechaCompraDe
			// 
			this.dtpNPFechaCompraDe.CustomFormat = "dd/MMM/yyyy";
			this.dtpNPFechaCompraDe.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpNPFechaCompraDe.Location = new System.Drawing.Point(616, 29);
			this.dtpNPFechaCompraDe.Name = "dtpNPFechaCompraDe";
			this.dtpNPFechaCompraDe.Size = new System.Drawing.Size(140, 20);
			this.dtpNPFechaCompraDe.TabIndex = 146;
			// 
			// cmbNPSupAccount
			// 
			this.cmbNPSupAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNPSupAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNPSupAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNPSupAccount.DropDownWidth = 240;
			this.cmbNPSupAccount.Location = new System.Drawing.Point(112, 77);
			this.cmbNPSupAccount.Name = "cmbNPSupAccount";
			this.cmbNPSupAccount.Size = new System.Drawing.Size(140, 21);
			this.cmbNPSupAccount.TabIndex = 145;
			this.cmbNPSupAccount.Visible = false;
			this.cmbNPSupAccount.SelectedIndexChanged += new System.EventHandler(this.cmbNPSupAccount_SelectedIndexChanged);
			// 
			// cmbNPType
			// 
			this.cmbNPType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNPType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNPType.Location = new System.Drawing.Point(364, 53);
			this.cmbNPType.Name = "cmbNPType";
			this.cmbNPType.Size = new System.Drawing.Size(140, 21);
			this.cmbNPType.TabIndex = 144;
			this.cmbNPType.SelectedIndexChanged += new System.EventHandler(this.cmbNPType_SelectedIndexChanged);
			// 
			// cmbNPStatus
			// 
			this.cmbNPStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNPStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNPStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNPStatus.Location = new System.Drawing.Point(364, 29);
			this.cmbNPStatus.Name = "cmbNPStatus";
			this.cmbNPStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbNPStatus.TabIndex = 143;
			this.cmbNPStatus.SelectedIndexChanged += new System.EventHandler(this.cmbNPStatus_SelectedIndexChanged);
			// 
			// cmbNPSupplier
			// 
			this.cmbNPSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNPSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNPSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNPSupplier.DropDownWidth = 240;
			this.cmbNPSupplier.Location = new System.Drawing.Point(112, 53);
			this.cmbNPSupplier.Name = "cmbNPSupplier";
			this.cmbNPSupplier.Size = new System.Drawing.Size(140, 21);
			this.cmbNPSupplier.TabIndex = 142;
			this.cmbNPSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbNPSupplier_SelectedIndexChanged);
			// 
			// mskTxtNPCodigo
			// 
			this.mskTxtNPCodigo.AllowBlank = true;
			this.mskTxtNPCodigo.AllowQuotes = false;
			this.mskTxtNPCodigo.ExpErrorMessage = "";
			this.mskTxtNPCodigo.Expression = "";
			this.mskTxtNPCodigo.ForceValidation = false;
			this.mskTxtNPCodigo.Location = new System.Drawing.Point(112, 29);
			this.mskTxtNPCodigo.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtNPCodigo.Max = 1.7976931348623157E+308;
			this.mskTxtNPCodigo.Min = 0;
			this.mskTxtNPCodigo.Name = "mskTxtNPCodigo";
			this.mskTxtNPCodigo.RangeValidator = false;
			this.mskTxtNPCodigo.ReadOnly = true;
			this.mskTxtNPCodigo.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPCodigo.TabIndex = 141;
			// 
			// lblNPDate
			// 
			this.lblNPDate.Location = new System.Drawing.Point(516, 31);
			this.lblNPDate.Name = "lblNPDate";
			this.lblNPDate.Size = new System.Drawing.Size(96, 16);
			this.lblNPDate.TabIndex = 139;
			this.lblNPDate.Text = "Fecha de Compra:";
			// 
			// lblNPSupplier
			// 
			this.lblNPSupplier.Location = new System.Drawing.Point(10, 79);
			this.lblNPSupplier.Name = "lblNPSupplier";
			this.lblNPSupplier.Size = new System.Drawing.Size(114, 16);
			this.lblNPSupplier.TabIndex = 138;
			this.lblNPSupplier.Text = "Cuenta Proveedor:";
			this.lblNPSupplier.Visible = false;
			// 
			// lblNPType
			// 
			this.lblNPType.Location = new System.Drawing.Point(264, 55);
			this.lblNPType.Name = "lblNPType";
			this.lblNPType.Size = new System.Drawing.Size(33, 16);
			this.lblNPType.TabIndex = 137;
			this.lblNPType.Text = "Tipo:";
			// 
			// lblNPStatus
			// 
			this.lblNPStatus.Location = new System.Drawing.Point(264, 31);
			this.lblNPStatus.Name = "lblNPStatus";
			this.lblNPStatus.Size = new System.Drawing.Size(42, 16);
			this.lblNPStatus.TabIndex = 136;
			this.lblNPStatus.Text = "Estatus:";
			// 
			// lbtnNPSupplier
			// 
			this.lbtnNPSupplier.Cancel = false;
			this.lbtnNPSupplier.Control = this.cmbNPSupplier;
			this.lbtnNPSupplier.DialogAssemblyClass = "SupplierSearchForm";
			this.lbtnNPSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lbtnNPSupplier.DialogAssemblyMethod = "OpenToReturn";
			this.lbtnNPSupplier.Location = new System.Drawing.Point(12, 53);
			this.lbtnNPSupplier.Name = "lbtnNPSupplier";
			this.lbtnNPSupplier.ParentForm = this;
			this.lbtnNPSupplier.Size = new System.Drawing.Size(77, 20);
			this.lbtnNPSupplier.TabIndex = 135;
			this.lbtnNPSupplier.Text = "Proveedor";
			// 
			// lblNPCode
			// 
			this.lblNPCode.Location = new System.Drawing.Point(12, 31);
			this.lblNPCode.Name = "lblNPCode";
			this.lblNPCode.Size = new System.Drawing.Size(44, 16);
			this.lblNPCode.TabIndex = 134;
			this.lblNPCode.Text = "Código:";
			// 
			// btnNPSave
			// 
			this.btnNPSave.Location = new System.Drawing.Point(700, 84);
			this.btnNPSave.Name = "btnNPSave";
			this.btnNPSave.Size = new System.Drawing.Size(110, 23);
			this.btnNPSave.TabIndex = 5;
			this.btnNPSave.Text = "Generar Compra";
			this.btnNPSave.Click += new System.EventHandler(this.btnNPSave_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel9);
			this.panel4.Controls.Add(this.panel8);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(802, 218);
			this.panel4.TabIndex = 1;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.dgdDPPurchaseOrders);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(0, 32);
			this.panel9.Name = "panel9";
			this.panel9.Padding = new System.Windows.Forms.Padding(5);
			this.panel9.Size = new System.Drawing.Size(802, 186);
			this.panel9.TabIndex = 1;
			// 
			// dgdDPPurchaseOrders
			// 
			this.dgdDPPurchaseOrders.AllowExport = true;
			this.dgdDPPurchaseOrders.AllowImport = false;
			this.dgdDPPurchaseOrders.AllowNewRow = true;
			this.dgdDPPurchaseOrders.AllowPrint = false;
			this.dgdDPPurchaseOrders.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDPPurchaseOrders.CaptionVisible = false;
			this.dgdDPPurchaseOrders.ColumnHashTable = null;
			ordersDataHelper.BxsqlDocument = null;
			ordersDataHelper.BxsqlFile = null;
			ordersDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.Direct;
			ordersDataHelper.ConnectionUrl = null;
			ordersDataHelper.Description = null;
			ordersDataHelper.QueryCommand = "";
			ordersDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Offline;
			ordersDataHelper.Status = Pritelor.Api.Database.Status.Enabled;
			this.dgdDPPurchaseOrders.DataHelper = ordersDataHelper;
			this.dgdDPPurchaseOrders.DataMember = "";
			this.dgdDPPurchaseOrders.DefaultName = null;
			this.dgdDPPurchaseOrders.DeleteCommand = null;
			this.dgdDPPurchaseOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgdDPPurchaseOrders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDPPurchaseOrders.InsertCommand = null;
			this.dgdDPPurchaseOrders.KeyColumnIndex = 0;
			this.dgdDPPurchaseOrders.Location = new System.Drawing.Point(5, 5);
			this.dgdDPPurchaseOrders.Name = "dgdDPPurchaseOrders";
			this.dgdDPPurchaseOrders.PrintTemplate = null;
			this.dgdDPPurchaseOrders.ReadOnly = true;
			this.dgdDPPurchaseOrders.SingleSelect = false;
			this.dgdDPPurchaseOrders.Size = new System.Drawing.Size(792, 176);
			this.dgdDPPurchaseOrders.SqlCommand = null;
			this.dgdDPPurchaseOrders.TabIndex = 0;
			this.dgdDPPurchaseOrders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle127,
            this.dataGridTableStyle123,
            this.dataGridTableStyle121,
            this.dataGridTableStyle110,
            this.dataGridTableStyle108,
            this.dataGridTableStyle106,
            this.dataGridTableStyle102,
            this.dataGridTableStyle100,
            this.dataGridTableStyle96,
            this.dataGridTableStyle93,
            this.dataGridTableStyle89,
            this.dataGridTableStyle87,
            this.dataGridTableStyle85,
            this.dataGridTableStyle81,
            this.dataGridTableStyle79,
            this.dataGridTableStyle75,
            this.dataGridTableStyle73,
            this.dataGridTableStyle68,
            this.dataGridTableStyle61,
            this.dataGridTableStyle57,
            this.dataGridTableStyle51,
            this.dataGridTableStyle45,
            this.dataGridTableStyle37,
            this.dataGridTableStyle33,
            this.dataGridTableStyle26,
            this.dataGridTableStyle21,
            this.dataGridTableStyle15,
            this.dataGridTableStyle67,
            this.dataGridTableStyle60,
            this.dataGridTableStyle52,
            this.dataGridTableStyle46,
            this.dataGridTableStyle38,
            this.dataGridTableStyle31,
            this.dataGridTableStyle24,
            this.dataGridTableStyle16,
            this.dataGridTableStyle58,
            this.dataGridTableStyle43,
            this.dataGridTableStyle23,
            this.dataGridTableStyle302,
            this.dataGridTableStyle281,
            this.dataGridTableStyle274,
            this.dataGridTableStyle267,
            this.dataGridTableStyle260,
            this.dataGridTableStyle253,
            this.dataGridTableStyle246,
            this.dataGridTableStyle239,
            this.dataGridTableStyle231,
            this.dataGridTableStyle224,
            this.dataGridTableStyle217,
            this.dataGridTableStyle210,
            this.dataGridTableStyle203,
            this.dataGridTableStyle195,
            this.dataGridTableStyle188,
            this.dataGridTableStyle181,
            this.dataGridTableStyle174,
            this.dataGridTableStyle167,
            this.dataGridTableStyle160,
            this.dataGridTableStyle153,
            this.dataGridTableStyle146,
            this.dataGridTableStyle139,
            this.dataGridTableStyle132,
            this.dataGridTableStyle125,
            this.dataGridTableStyle118,
            this.dataGridTableStyle111,
            this.dataGridTableStyle104,
            this.dataGridTableStyle97,
            this.dataGridTableStyle90,
            this.dataGridTableStyle83,
            this.dataGridTableStyle76,
            this.dataGridTableStyle69,
            this.dataGridTableStyle62,
            this.dataGridTableStyle55,
            this.dataGridTableStyle48,
            this.dataGridTableStyle41,
            this.dataGridTableStyle34,
            this.dataGridTableStyle27,
            this.dataGridTableStyle18,
            this.dataGridTableStyle10});
			this.dgdDPPurchaseOrders.UpdateCommand = null;
			this.dgdDPPurchaseOrders.UseCheckBoxColumn = false;
			this.dgdDPPurchaseOrders.VoidEdit = false;
			this.dgdDPPurchaseOrders.DoubleClick += new System.EventHandler(this.dgdDPPurchaseOrders_DoubleClick);
			this.dgdDPPurchaseOrders.Click += new System.EventHandler(this.dgdDPPurchaseOrders_Click);
			// 
			// dataGridTableStyle127
			// 
			this.dataGridTableStyle127.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle123
			// 
			this.dataGridTableStyle123.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle121
			// 
			this.dataGridTableStyle121.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle110
			// 
			this.dataGridTableStyle110.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle108
			// 
			this.dataGridTableStyle108.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle106
			// 
			this.dataGridTableStyle106.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle102
			// 
			this.dataGridTableStyle102.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle100
			// 
			this.dataGridTableStyle100.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle96
			// 
			this.dataGridTableStyle96.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle93
			// 
			this.dataGridTableStyle93.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle89
			// 
			this.dataGridTableStyle89.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle87
			// 
			this.dataGridTableStyle87.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle85
			// 
			this.dataGridTableStyle85.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle68
			// 
			this.dataGridTableStyle68.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle58
			// 
			this.dataGridTableStyle58.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle302
			// 
			this.dataGridTableStyle302.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle281
			// 
			this.dataGridTableStyle281.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle274
			// 
			this.dataGridTableStyle274.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle267
			// 
			this.dataGridTableStyle267.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle267.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle260
			// 
			this.dataGridTableStyle260.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle253
			// 
			this.dataGridTableStyle253.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle253.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle246
			// 
			this.dataGridTableStyle246.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle239
			// 
			this.dataGridTableStyle239.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle231
			// 
			this.dataGridTableStyle231.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle224
			// 
			this.dataGridTableStyle224.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle217
			// 
			this.dataGridTableStyle217.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle217.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle210
			// 
			this.dataGridTableStyle210.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle203
			// 
			this.dataGridTableStyle203.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle195
			// 
			this.dataGridTableStyle195.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle188
			// 
			this.dataGridTableStyle188.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle181
			// 
			this.dataGridTableStyle181.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle174
			// 
			this.dataGridTableStyle174.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle167
			// 
			this.dataGridTableStyle167.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle160
			// 
			this.dataGridTableStyle160.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle153
			// 
			this.dataGridTableStyle153.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle146
			// 
			this.dataGridTableStyle146.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle139
			// 
			this.dataGridTableStyle139.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle132
			// 
			this.dataGridTableStyle132.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle125
			// 
			this.dataGridTableStyle125.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle118
			// 
			this.dataGridTableStyle118.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle111
			// 
			this.dataGridTableStyle111.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle104
			// 
			this.dataGridTableStyle104.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle97
			// 
			this.dataGridTableStyle97.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle90
			// 
			this.dataGridTableStyle90.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle83
			// 
			this.dataGridTableStyle83.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle62
			// 
			this.dataGridTableStyle62.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdDPPurchaseOrders;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.lblDetPO);
			this.panel8.Controls.Add(this.groupBox7);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(802, 32);
			this.panel8.TabIndex = 0;
			// 
			// lblDetPO
			// 
			this.lblDetPO.AutoSize = true;
			this.lblDetPO.Location = new System.Drawing.Point(7, 7);
			this.lblDetPO.Name = "lblDetPO";
			this.lblDetPO.Size = new System.Drawing.Size(101, 13);
			this.lblDetPO.TabIndex = 0;
			this.lblDetPO.Text = "Ordenes de Compra";
			// 
			// groupBox7
			// 
			this.groupBox7.Location = new System.Drawing.Point(42, 12);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(750, 3);
			this.groupBox7.TabIndex = 111;
			this.groupBox7.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(5, 108);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(3);
			this.panel2.Size = new System.Drawing.Size(808, 224);
			this.panel2.TabIndex = 1;
			// 
			// PurchaseStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(826, 573);
			this.HeightFilter = 135;
			this.Name = "PurchaseStdForm";
			this.Share = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowMultipleFilter = false;
			this.Text = "Compra Consolidada";
			this.Load += new System.EventHandler(this.PurchaseStdForm_Load);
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
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDPExpenses)).EndInit();
			this.panel12.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.panel18.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.tabPageNew.ResumeLayout(false);
			this.panelWorkArea.ResumeLayout(false);
			this.panelBExpenses.ResumeLayout(false);
			this.panelSaveCancel.ResumeLayout(false);
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDPPurchaseOrders)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reshapes the expenses grid after buttonDetail_Click has bound it and called
		/// SetColumnNames. The "is_import" text column becomes a check-box column, and the type,
		/// currency and joined-name columns are dropped from the view.
		/// </summary>
		private void SetDGDPExpensesTableStyle()
		{
			//Habilitar la columna de es importacion
			DataGridBoolColumn colEsImp = new DataGridBoolColumn();
			colEsImp.Width = -1;
			colEsImp.HeaderText = "Es Importación";
			colEsImp.MappingName = "is_import";
			colEsImp.FalseValue = "0";
			colEsImp.TrueValue = "1";
			// A DBNull in "is_import" is drawn as the null state rather than as checked or
			// unchecked.
			colEsImp.NullValue = DBNull.Value;
			// The same swap is used for "is_import": remove the text column and insert a bool
			// column at its old index, with "1" for true and "0" for false.
			int colEsImpIndex = dgdDPExpenses.TableStyles[0].GridColumnStyles.IndexOf(dgdDPExpenses.TableStyles[0].GridColumnStyles["is_import"]);
			dgdDPExpenses.TableStyles[0].GridColumnStyles.Remove(dgdDPExpenses.TableStyles[0].GridColumnStyles["is_import"]);
			// InsertColumnAt places the bool column at the index captured before the removal, so
			// the column keeps its place in the grid.
			dgdDPExpenses.InsertColumnAt(colEsImp, colEsImpIndex);              

			//Esconder las columnas del tipo\impuesto
			dgdDPExpenses.TableStyles[0].GridColumnStyles.Remove(dgdDPExpenses.TableStyles[0].GridColumnStyles["type"]);
			dgdDPExpenses.TableStyles[0].GridColumnStyles.Remove(dgdDPExpenses.TableStyles[0].GridColumnStyles["currency_id"]);
			dgdDPExpenses.TableStyles[0].GridColumnStyles.Remove(dgdDPExpenses.TableStyles[0].GridColumnStyles["name1"]);
			dgdDPExpenses.TableStyles[0].GridColumnStyles.Remove(dgdDPExpenses.TableStyles[0].GridColumnStyles["name2"]);
			dgdDPExpenses.TableStyles[0].GridColumnStyles.Remove(dgdDPExpenses.TableStyles[0].GridColumnStyles["type1"]);
			dgdDPExpenses.TableStyles[0].GridColumnStyles.Remove(dgdDPExpenses.TableStyles[0].GridColumnStyles["currency_id1"]);
		}

		private void ClosePurchaseOrders()
		{
		}

		/// <summary>
		/// Lock or unlock the new-purchase header as a group, including the save button. The code
		/// box is read-only and is never part of this group.
		/// </summary>
		private void HandleNPHeader(bool enableHeader)
		{
			// cmbNPSupAccount is hidden by the designer but is still toggled here with the rest.
			// PurchaseEdition and SavePurchase call this with false to lock the header;
			// NewPurchase and btnNPCancel_Click call it with true.
			this.cmbNPSupplier.Enabled     = enableHeader;
			this.cmbNPSupAccount.Enabled   = enableHeader;
			this.cmbNPStatus.Enabled       = enableHeader;
			this.cmbNPType.Enabled         = enableHeader;
			this.dtpNPFechaCompraDe.Enabled = enableHeader;
			this.lbtnNPSupplier.Enabled    = enableHeader;
			this.btnNPSave.Enabled         = enableHeader;
		}

		/// <summary>
		/// Reset the basic filters to the placeholder row. The date is reset to now but left
		/// unchecked, so it does not filter.
		/// </summary>
		private void ClearFilter() 
		{
			this.mskTxtBFCodigo.Text     = string.Empty;
			// Index 0 is the first row SqlHelper.ComboBox loads into each list, so this needs
			// PurchaseStdForm_Load to have filled the combos first.
			this.cmbBFStatus.SelectedIndex    = 0;
			this.cmbBFSupAccount.SelectedIndex = 0;
			// Resetting the supplier fires cmbBFSupplier_SelectedIndexChanged, which reloads
			// cmbBFSupAccount for "-1". That replaces the account list the line before reset.
			this.cmbBFSupplier.SelectedIndex   = 0;
			this.cmbBFType.SelectedIndex       = 0;
			this.dtpBFFechaCompraDe.Value      = DateTime.Now;
			this.dtpBFFechaCompraDe.Checked    = false;
		}

		/// <summary>
		/// Escapa las comillas simples de un valor que se incluye en una consulta.
		/// </summary>
		private static string EscapeSql(object value)
		{
			// Quotes are doubled so a value cannot close the SQL literal: "O'Brien" becomes
			// "O''Brien". A null value becomes an empty string.
			return Convert.ToString(value).Replace("'", "''");
		}

		private void SearchPurchases()
		{
			try
			{
				// A fresh table is built on every call, so criteria from an earlier search never
				// carry over.
				Hashtable searchCriteria = new Hashtable();

				// Criteria are only built when the basic filter tab is active. On any other tab
				// nothing is searched and the grid keeps its last result.
				if(this.tabControlFilter.SelectedTab.Equals(this.tabPageFilterGeneral)) 
				{
					// The code filter is wrapped as UPPER('%text%'), so it matches the text
					// anywhere in the code. An empty box matches every purchase.
					searchCriteria.Add("@purchase_code@","UPPER('%" + EscapeSql(this.mskTxtBFCodigo.Text) + "%')","False");
					
					// "-1" is the placeholder value loaded into each combo box. It maps to an
					// empty criterion, which leaves that field unfiltered.
					if(this.cmbBFSupAccount.SelectedValue.ToString() != "-1") 
					{
						// A combo with no selection has a null SelectedValue. Calling ToString on
						// it throws, and the outer catch then ends the search silently.
						searchCriteria.Add("@supplier_account_id@",this.cmbBFSupAccount.SelectedValue.ToString(),"False");
					} else
					{
						searchCriteria.Add("@supplier_account_id@","","False");
					}

					if(this.cmbBFSupplier.SelectedValue.ToString() != "-1") 
					{
						searchCriteria.Add("@bpartner_id@",this.cmbBFSupplier.SelectedValue.ToString(),"False");
					}else 
					{
						searchCriteria.Add("@bpartner_id@","","False");
					}

					if(this.cmbBFType.SelectedValue.ToString() != "-1")  
					{
						searchCriteria.Add("@type@",this.cmbBFType.SelectedValue.ToString(),"False");
					}else 
					{
						searchCriteria.Add("@type@","","False");
					}

					if(this.cmbBFStatus.SelectedValue.ToString() != "-1") 
					{
						searchCriteria.Add("@status@",this.cmbBFStatus.SelectedValue.ToString(),"False");
					}else 
					{
						searchCriteria.Add("@status@","","False");
					}

					if(this.dtpBFFechaCompraDe.Checked) 
					{
						// The date is sent as "MM/dd/yyyy 00:00:00", the start of the chosen day.
						// An unchecked picker sends an empty value and leaves the date unfiltered.
						searchCriteria.Add("@purchase_start_date@",
										   this.dtpBFFechaCompraDe.Value.ToString("MM/dd/yyyy ") + "00:00:00",
										   "True");
					} else 
					{
						searchCriteria.Add("@purchase_start_date@","","True");
					}

					// The operation's DataHelper is reassigned before every search because the
					// same DataHelper is handed to other operations in this form.
					this.purchaseOperation.DataHelper = this.DataHelper;

					// SearchPurchase reports success as a bool and leaves its rows in
					// this.DataHelper, which is why the binding below reads from that helper.
					if(this.purchaseOperation.SearchPurchase(searchCriteria)) 
					{	
						this.dtPurchase = this.DataHelper.DataTable;
						// The result grid is made view-only: no blank row for new entries, and
						// VoidEdit is set before binding.
						this.dataGridResult.AllowNewRow = false;
						this.dataGridResult.VoidEdit = true;
						this.dataGridResult.DataSource  = this.dtPurchase;
						// The helper's column table is handed over so SetColumnNames and
						// SetColumnSizes can build the grid's column styles for this result.
						this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
						this.dataGridResult.SetColumnNames();
						this.dataGridResult.SetColumnSizes();
						// Selecting the first row gives the Edit and Detail buttons a current row
						// to work with right after a search.
						this.dataGridResult.Select(0);
						// The styling must run after SetColumnNames, because it edits the column
						// styles that call produced in TableStyles[0].
						SetDataGridTableStyle();
					}
				}
			} catch(Exception ex) 
			{
				// The exception text is produced and dropped; nothing is logged or shown.
				ex.ToString();
			}
		}
		
		/// <summary>
		/// Colocar los strings en las columnas que sean Boleanas
		/// </summary>
		private void SetDataGridTableStyle()
		{
			// Habilitar la columna es completada
			DataGridBoolColumn colCompletada = new DataGridBoolColumn();
			colCompletada.Width = -1;
			colCompletada.HeaderText = "Completada";
			colCompletada.MappingName = "is_completed";
			colCompletada.FalseValue = "0";
			colCompletada.TrueValue  = "1";
			colCompletada.NullValue  = DBNull.Value;
			// The new bool column is inserted at the old column's index so "is_completed" keeps
			// its position in the grid. It reads "1" as true, "0" as false, and DBNull as empty.
			int indexColumnIsCompleted = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["is_completed"]);
			this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["is_completed"]);
			this.dataGridResult.InsertColumnAt(colCompletada,indexColumnIsCompleted);

			//Esconder Columnas
			this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["bpartner_id"]);
			// The ID columns hidden here stay in dtPurchase; only their column styles are removed
			// from the view.
			this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["supplier_account_id"]);
			this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["pch_type_id"]);
			this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["pch_status_id"]);
		}

		/// <summary>
		/// Loads the selected search row into the edit tab. It reads local_code from the current
		/// row, switches to edit mode, looks the purchase up again by that code, and fills the
		/// header combos and date. It then locks the header and loads the purchase's applied orders
		/// into pOtoPurchases. A row with an empty local code only shows a warning.
		/// </summary>
		private void PurchaseEdition()
		{
			int rowID = this.dataGridResult.GetCurrentRowId("purchase_id");
			// If the cell is null, ToString throws. buttonEdit_Click catches that, shows its error
			// and returns to search mode.
			string purchaseLocalCode = this.dataGridResult.GetCurrentCellValue("local_code").ToString();

			if(!purchaseLocalCode.Equals(""))
			{
				// EditMode calls ClearNew, which empties purchase_id. That is why purchase_id is
				// set again after the mode switch and once more from the query row.
				EditMode();
				this.purchase_id = this.dataGridResult.GetCurrentCellValue("purchase_id").ToString();
				this.purchases.Clear();
				// The local code is flagged "True", marking it as a text value in the query, as
				// with other text fields on this form.
				this.purchases.Add("@local_code@",purchaseLocalCode,"True");

				if(this.purchaseOperation.SearchPurchase(this.purchases))
				{					
					// Only the first row of the lookup is used; with no rows, nothing below runs
					// and the edit tab stays cleared.
					if(this.DataHelper.Next())
					{
						this.purchase_id = this.DataHelper.FieldValue("purchase_id").ToString();
						
						// The date is converted only when it is not DBNull; otherwise the picker
						// is just unchecked and keeps its current value.
						if(!(this.DataHelper.FieldValue("purchase_start_date") is DBNull)) 
						{
							this.dtpNPFechaCompraDe.Checked = true;
							this.dtpNPFechaCompraDe.Text    = Convert.ToDateTime(this.DataHelper.FieldValue("purchase_start_date")).ToString("dd/MMM/yyyy");
						} else 
						{
							this.dtpNPFechaCompraDe.Checked = false;
						}
						
						this.mskTxtNPCodigo.Text           = this.DataHelper.FieldValue("code").ToString();
						// Setting these values fires the combos' SelectedIndexChanged handlers,
						// which copy each value into pOtoPurchases and rerun
						// ValidateNewPurchaseFields("add").
						this.cmbNPStatus.SelectedValue    =  this.DataHelper.FieldValue("pch_status_id").ToString();
						this.cmbNPType.SelectedValue      =  this.DataHelper.FieldValue("pch_type_id").ToString();
						this.cmbNPSupplier.SelectedValue  =  this.DataHelper.FieldValue("bpartner_id").ToString();
						// The account is set after the supplier because the supplier change
						// reloads cmbNPSupAccount. Setting the account first would be lost when
						// that list is replaced.
						this.cmbNPSupAccount.SelectedValue = this.DataHelper.FieldValue("supplier_account_id").ToString();

						//Manejar elementos del encabezado
						HandleNPHeader(false);
					
						//Carga de ordenes de compras ya existentes para una sola compra (para editarlas tambien)
						POrderOperation pOrderOperation;
						Hashtable getPOSOperation;

						try
						{
							pOrderOperation = new POrderOperation();
							getPOSOperation = new Hashtable();
							pOrderOperation.DataHelper = this.DataHelper;

							//Filtro de seleccion de ordenes de compras para un determinado purchase_id
							getPOSOperation.Add("@purchase_local_code@", purchaseLocalCode, "True");
							
							// SelectAppliedPOS reports success as a bool. On false, pOtoPurchases
							// is not reconfigured and keeps its previous mode and tables.
							if(pOrderOperation.SelectAppliedPOS(getPOSOperation)) 
							{
								// pOtoPurchases gets the local code, ID and header values before
								// loadTables, because those tables are loaded for this purchase.
								pOtoPurchases.PurchaseLocalCode = purchaseLocalCode;
								pOtoPurchases.BtnSearchPO.Enabled = true;

								//Parametros para insercion y actualizacion de ordenes\compras
								pOtoPurchases.CurrentWorkingMode = "edit";
								pOtoPurchases.purchaseID			 = this.purchase_id;
								pOtoPurchases.SupplierAccount    = this.cmbNPSupAccount.SelectedValue.ToString();
								pOtoPurchases.POType             = this.cmbNPType.SelectedValue.ToString();
								pOtoPurchases.POStatus           = this.cmbNPStatus.SelectedValue.ToString();
								pOtoPurchases.SupplierID         = this.cmbNPSupplier.SelectedValue.ToString();

								//Llamado de tablas
								pOtoPurchases.DataHelper         = this.DataHelper;
								// loadTables runs after every property above is set, because it
								// loads the tables for this purchase and mode.
								pOtoPurchases.loadTables();
								
								//Visualizacion del workspace 
								pOtoPurchases.ViewHeader(false);
								pOtoPurchases.ViewFooter(true);

								//Seteo de validaciones para el guardado
								ValidateNewPurchaseFields("edit");
								
								HandleNPHeader(false);
							}
						} catch(Exception ex)
						{
							// A failure while loading the orders is discarded; the header fields
							// filled above stay as they are.
							ex.ToString();
						}						
					}
				}
			} else
			{
				// Reached when the selected row's local code is empty.
				string msg = "Favor de seleccionar una compra.";
				MessageBox.Show(msg,"Aviso",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Generar una nueva compra\egreso
		/// </summary>
		private void NewPurchase()
		{
			// NewMode already clears the header. ClearNew is called again below after
			// HandleNPHeader has re-enabled the fields.
			NewMode();
			// HandleNPHeader(true) also enables the save button; the next lines turn saving back
			// off until validation allows it.
			HandleNPHeader(true);

			this.cmbNPSupplier.Enabled = true;
			// Saving stays disabled until the supplier, status and type combos all move off the
			// placeholder.
			this.btnNPSave.Enabled = false;

			ClearNew();
			// "add" tells pOtoPurchases that no purchase ID exists yet; SavePurchase later
			// supplies one.
			this.pOtoPurchases.CurrentWorkingMode = "add";
			// Order search is disabled until the header is saved and has a purchase ID;
			// SavePurchase enables it again.
			this.pOtoPurchases.BtnSearchPO.Enabled = false;

			// Add mode shows the component's header and hides its footer.
			this.pOtoPurchases.ViewHeader(true);
			this.pOtoPurchases.ViewFooter(false);
			
			// loadTables works through the form's shared DataHelper, so it is assigned first.
			this.pOtoPurchases.DataHelper = this.DataHelper;
			this.pOtoPurchases.loadTables();
			// The center buttons stay off until SavePurchase succeeds and enables them.
			this.pOtoPurchases.EnableCenterButtons(false);
		}

		/// <summary>
		/// Resets the add/edit header. Setting each combo back to "-1" fires its change handler,
		/// which reruns validation. The date picker and account combo are not touched here.
		/// </summary>
		private void ClearNew() 
		{
			this.mskTxtNPCodigo.Text             = string.Empty;
			// Emptying purchase_id means the expenses button passes an empty ID until a header is
			// saved or loaded.
			this.purchase_id         = string.Empty;
			this.cmbNPStatus.SelectedValue       = "-1";
			this.cmbNPSupplier.SelectedValue     = "-1";
			this.cmbNPType.SelectedValue         = "-1";
		}

		private void NewMode() 
		{
			// The header is cleared before the tabs are rebuilt, so the Add tab never appears with
			// values from a previous purchase.
			ClearNew();
			this.fullMode();
			this.tabPageNew.Text = "Agregar";
			// The tab is added back after fullMode removed it; selecting it before it is in the
			// control would have no effect.
			this.tabControlContent.Controls.Add(this.tabPageNew);
			this.tabControlContent.SelectedTab = this.tabPageNew;
		}

		private void fullMode() 
		{
			// fullMode removes the Add/Edit and Detail tabs and returns to the search tab. Every
			// other mode calls it first, then adds back only the tab it needs.
			this.noneMode();
			// The detail panel is disabled on every return to search mode; only DetailMode enables
			// it again.
			this.panelDetailContent.Enabled = false;
			// tabPageMaster is never removed by noneMode, so it is always there to select.
			this.tabControlContent.SelectedTab = this.tabPageMaster;
		}

		private void noneMode() 
		{
			// Removing a page that is not in the collection has no effect, so this can run
			// whatever tabs are currently shown.
			this.tabControlContent.Controls.Remove(this.tabPageNew);
			this.tabControlContent.Controls.Remove(this.tabPageDetail);
		}

		private void ClearDetail() 
		{
			// Empties every read-only detail box so values from the previously shown purchase do
			// not remain.
			this.mskTxtDPCodigo.Text	     = string.Empty;
			this.mskTxtDPFromDate.Text		 = string.Empty;
			this.mskTxtDPIdCompra.Text       = string.Empty;
			this.mskTxtDPStatus.Text         = string.Empty;
			this.mskTxtDPSupAccount.Text     = string.Empty;
			this.mskTxtDPSupplier.Text       = string.Empty;
			this.mskTxtDPType.Text           = string.Empty;

			// Unbinding both grids clears their rows until buttonDetail_Click binds new results.
			this.dgdDPExpenses.DataSource = null;
			this.dgdDPPurchaseOrders.DataSource = null;
		}

		private void ClearEdit() {}

		private void EditMode() 
		{
			// Same tab rebuild as NewMode, but the page is titled "Edición" and the header is
			// cleared after the tab is added.
			this.fullMode();
			this.tabPageNew.Text = "Edición";
			this.tabControlContent.Controls.Add(this.tabPageNew);
			this.tabControlContent.SelectedTab = this.tabPageNew;
			ClearNew();
		}

		private void DetailMode() 
		{
			this.fullMode();
			this.tabControlContent.Controls.Add(this.tabPageDetail);
			// fullMode disabled the detail panel, so it is enabled again here before the tab is
			// shown.
			this.panelDetailContent.Enabled = true;
			this.tabControlContent.SelectedTab = this.tabPageDetail;
			ClearDetail();
		}

		/// <summary>
		/// Enables the save button only when the supplier, status and type combos have all left
		/// index 0. For example, supplier at index 3, status at 1 and type at 0 leaves saving
		/// disabled. Any mode string other than "add" or "edit" leaves the button as it is.
		/// </summary>
		private void ValidateNewPurchaseFields(string currentmode)
		{
			if(currentmode == "add") 
			{
				// Index 0 is the "-1" placeholder, so any combo left on it keeps saving disabled.
				// In add mode the supplier account is not checked.
				if(this.cmbNPSupplier.SelectedIndex == 0 || this.cmbNPStatus.SelectedIndex == 0 || this.cmbNPType.SelectedIndex == 0)
				{
					this.btnNPSave.Enabled = false;
				}else
				{
					this.btnNPSave.Enabled = true;
				}
			}

			if(currentmode == "edit")
			{
				// In edit mode saving also requires pOtoPurchases to report at least one attached
				// purchase order.
				if(this.cmbNPSupplier.SelectedIndex == 0 || this.cmbNPStatus.SelectedIndex == 0 || this.cmbNPType.SelectedIndex == 0 || !this.pOtoPurchases.hasPOrders())
				{
					this.btnNPSave.Enabled = false;
				}else
				{
					this.btnNPSave.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Guardar el encabezado de la Compra
		/// Se ejecuta cuando se genera para guardar el encabezado de la compra y las
		/// opciones de gastos derivados se activen.
		/// </summary>
		private void SavePurchase()
		{
			this.purchases.Clear();
			// The new ID is taken from the "sq_purchase" sequence and reused below for the ID,
			// both codes and the local ID.
			this.purchase_id = this.SqlHelper.NextValue("sq_purchase").ToString();
			// The display code takes the form "PU-<yyMMdd>-<id>"; sequence value 42 gives
			// "PU-<today as yyMMdd>-42". The ID comes from "sq_purchase" before the confirmation
			// prompt, so answering No still uses up a sequence value.
			this.purchase_code = "PU-" + DateTime.Now.ToString("yyMMdd") + "-" + this.purchase_id;
					
			// Throughout this form the third argument is "True" for text and date values and
			// "False" for numeric IDs.
			this.purchases.Add("@purchase_id@",		    this.purchase_id,									 "False");
			// "@code@" carries the display code built just above.
			this.purchases.Add("@code@",		        this.purchase_code,									 "True");
			this.purchases.Add("@bpartner_id@",		    this.cmbNPSupplier.SelectedValue.ToString(),    	 "False");
			this.purchases.Add("@status@",			    this.cmbNPStatus.SelectedValue.ToString(),   		 "False");
			this.purchases.Add("@type@",			    this.cmbNPType.SelectedValue.ToString(),	  		 "False");
			// The start date is always taken from the picker value here, even when the picker is
			// unchecked.
			this.purchases.Add("@purchase_start_date@", this.dtpNPFechaCompraDe.Value.ToString("yyyy/MM/dd"),    "True");
			this.purchases.Add("@is_checked@",		    "0",										   		 "True");
			// The closed flag is the letter "O", not the digit zero that the checked and completed
			// flags use.
			this.purchases.Add("@is_closed@",	        "O",									   	 		 "True");
			this.purchases.Add("@is_completed@",	    "0",							 					 "True");
			// The session's business-partner ID is recorded as creator, updater and purchaser of
			// the header.
			this.purchases.Add("@created_by@",		    this.AppSession.BpartnerId,							 "False");
			this.purchases.Add("@updated_by@",		    this.AppSession.BpartnerId,							 "False");
			this.purchases.Add("@person_who_purchase_id@",this.AppSession.BpartnerId,					 "False");
			// The local ID is the same sequence value as the purchase ID.
			this.purchases.Add("@local_id@",		    this.purchase_id.ToString(),						 "False");
			// The local code adds the terminal ID from the session environment. With terminal 3
			// and sequence value 42 it reads "PU-3-<yyMMdd>-42", which stays distinct across
			// terminals that share a sequence value.
			this.purchases.Add("@local_code@",		    "PU-" + this.AppSession.EnvVariables["terminalID"].ToString() + "-" + 
													    DateTime.Now.ToString("yyMMdd") + "-" + this.purchase_id.ToString(), 
																														 "True");
			// The pOtoPurchases local code is built from the same pieces as "@local_code@" above.
			// Orders attached later are keyed by this code, so both must produce the same string.
			this.pOtoPurchases.PurchaseLocalCode     = "PU-" + this.AppSession.EnvVariables["terminalID"].ToString() + "-" + DateTime.Now.ToString("yyMMdd") + "-" + this.purchase_id.ToString();
			// The sync date is set to one year past DateTime.MinValue and formatted "yyyy/MM/dd",
			// as a fixed placeholder value instead of today.
			this.purchases.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd"), "True");
						
			// The operation is repointed at the shared helper right before the insert, as
			// SearchPurchases does before each search.
			this.purchaseOperation.DataHelper = this.DataHelper;

			if(MessageBox.Show("Se guardará el encabezado de la compra\nen la base de datos.\n¿Desea continuar? ","Aviso",
									  			    MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The header is inserted only after the user confirms. On success the order
				// search, center buttons and derived-expenses button open up, and the header is
				// locked.
				if(this.purchaseOperation.InsertPurchase(this.purchases))
				{
					string msg = "El registro  ha sido guardado con exito.";
					
					MessageBox.Show(msg,"Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

					this.pOtoPurchases.BtnSearchPO.Enabled = true;
					// Once the header exists, pOtoPurchases gets its ID so orders attached
					// afterwards are stored against this purchase.
					this.pOtoPurchases.purchaseID = this.purchase_id;
					this.pOtoPurchases.BtnSearchPO.Enabled = true;
					this.pOtoPurchases.EnableCenterButtons(true);
					// Derived expenses can be opened only after a header has been saved.
					this.lblBtnNPExpenses.Enabled = true;

					//Deshabilitar las opciones del encabezado
					HandleNPHeader(false);

				}else
				{
					// On a failed insert the header stays unlocked, so the user can change values
					// and try again.
					string msg = "Se genero un error al intentar guardar el encabezado\n";
					msg += "de la compra.";
					MessageBox.Show(msg,"Aviso",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}
			}
		}
		#region Handle Events
		/// <summary>
		/// Inicializa los controles
		/// </summary>
		protected override void InitializeControls()
		{
			// The base initialization runs first. The window title is then read from the theme's
			// "title" value, replacing the designer's text.
			base.InitializeControls();
			this.Text = this.ThemeConfig.GetValue("title", typeof(string)).ToString();
		}

		/// <summary>
		/// Verifica las caracteristicas de una orden de compra con respecto a Un determinado puchase_id
		/// </summary>
		private void dgdDPPurchaseOrders_Click(object sender, System.EventArgs e)
		{
			try
			{
				// int.Parse throws on a null or non-numeric cell. The empty catch below turns that
				// into a click that does nothing.
				int poID = int.Parse(this.dgdDPPurchaseOrders.GetCurrentCellValue("pch_order_id").ToString());
				// -1 marks no order; a value that cannot be parsed makes the click do nothing.
				if(poID != -1)
				{
					SupInvOperation supInvOperation = new SupInvOperation();
					supInvOperation.DataHelper = this.DataHelper;

					Hashtable solo_tables_columnas = new Hashtable();
					solo_tables_columnas.Clear();
					solo_tables_columnas.Add("@pch_order_id@", poID.ToString(),"False");

					// The invoice search runs on the shared DataHelper, so its result replaces
					// whatever table that helper held before.
					supInvOperation.SearhPOInvoices(solo_tables_columnas);
				}
			}
			catch(System.Exception){}
		}
		private void dgdDPPurchaseOrders_DoubleClick(object sender, System.EventArgs e)
		{
			// The order form opened below reads pch_order_id from the shared variables, so it is
			// set before the dialog opens.
			if (this.Variables.Contains("pch_order_id"))
				this.Variables["pch_order_id"] = this.dgdDPPurchaseOrders.GetCurrentCellValue("pch_order_id");
			else
				this.Variables.Add("pch_order_id", this.dgdDPPurchaseOrders.GetCurrentCellValue("pch_order_id"));

			
            // The order form gets this form's DataHelper and SqlHelper and is set as this form's
            // child before it opens.
            PurchaseOrderStd2Form postd2form = new PurchaseOrderStd2Form();
			postd2form.DataHelper = this.DataHelper;
			postd2form.SqlHelper  = this.SqlHelper;
			postd2form.ParentForm = this;
			
			// ShowDialog blocks until the order form closes.
			postd2form.ShowDialog();
		}

		private void btnDPAceptar_Click(object sender, System.EventArgs e)
		{
			// Closing the detail view returns to the search tab and disables the detail panel.
			fullMode();
		}

		private void pOtoPurchases1_Load(object sender, System.EventArgs e)
		{

		}

		#endregion
		private void cmbBFSupplier_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Choosing a filter supplier reloads its accounts. The supplier value is placed
				// unquoted into the condition, so it must be numeric or "-1".
				this.SqlHelper.ComboBox(this.cmbBFSupAccount,
					"supplier_account","supplier_account_id", "name",
					"-1", "bpartner_id = "+this.cmbBFSupplier.SelectedValue.ToString(),
					" ORDER BY name");
			} catch (Exception ex) 
			{
				// A failed reload is discarded, leaving the account list as it was.
				ex.ToString();
			}
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// Only the basic filter controls are reset; the result grid keeps its rows.
			ClearFilter();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// Runs the search with the filters as they stand.
			SearchPurchases();
		}

		/// <summary>
		/// Refresh repeats the same search with the current filter values.
		/// </summary>
		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			SearchPurchases();
		}

		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			// A CurrentRowIndex of -1 means no row is selected, so no edit is attempted.
			if(this.dataGridResult.CurrentRowIndex != -1) 
			{
				try 
				{
					// PurchaseEdition can throw on a null cell value; the catch below handles
					// that.
					PurchaseEdition();
				} catch (Exception ex) 
				{
					// The exception text is dropped; the user sees only the message below.
					ex.ToString();
					string msg = "No se pudo editar la Compra, porfavor seleccione\n";
					msg += "una Compra";
					MessageBox.Show(msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					// After a failed edit the form goes back to search mode so a half-filled edit
					// tab is not left open.
					fullMode();
				}
			} else 
			{
				MessageBox.Show("Para editar una Compra, seleccione un registro","Aviso",
								MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Exceptions from NewPurchase are discarded, leaving the form in whatever mode it
				// had reached.
				NewPurchase();
			} catch (Exception ex) 
			{
				ex.ToString();
			}
		}

		/// <summary>
		/// Fills the detail tab from the selected row with three queries in sequence: the purchase
		/// header by local code, its applied purchase orders, and its derived expenses by purchase
		/// ID. Each query result is bound or copied into controls before the next query runs.
		/// Failures inside the inner blocks are discarded, so one grid can stay empty while the
		/// others fill.
		/// </summary>
		private void buttonDetail_Click(object sender, System.EventArgs e)
		{
			if(this.dataGridResult.CurrentRowIndex != -1) 
			{
				int rowID = 0;
				string purchaseLocalCode = string.Empty;

				try 
				{
					rowID = this.dataGridResult.GetCurrentRowId("purchase_id");
					// The detail lookups use the local code, not the row ID read above.
					purchaseLocalCode = this.dataGridResult.GetCurrentCellValue("local_code").ToString();

					if(!purchaseLocalCode.Equals(""))
					{
						// DetailMode clears the detail fields and both grids before they are
						// refilled, so a failed lookup leaves them empty rather than showing the
						// previous purchase.
						DetailMode();
						// The shared DataHelper's QueryCommand is cleared before the detail search
						// so a command left from an earlier query does not carry over.
						this.DataHelper.QueryCommand = "";
						
						Hashtable purchasesDetailOperation = new Hashtable();
						purchasesDetailOperation.Add("@local_code@",purchaseLocalCode,"True");
						if(this.purchaseOperation.SearchPurchase(purchasesDetailOperation))
						{						

							if(this.DataHelper.Next())
							{
								// The header values are copied into text boxes right away, because
								// the order query below replaces the helper's current row.
								this.mskTxtDPIdCompra.Text       = this.DataHelper.FieldValue("purchase_id").ToString();
								this.mskTxtDPCodigo.Text	     = this.DataHelper.FieldValue("code").ToString();
								// name1 through name4 are the joined display names for supplier,
								// account, type and status; the detail view shows these names
								// instead of the IDs.
								this.mskTxtDPStatus.Text         = this.DataHelper.FieldValue("name4").ToString();
								this.mskTxtDPType.Text           = this.DataHelper.FieldValue("name3").ToString();
								this.mskTxtDPSupplier.Text       = this.DataHelper.FieldValue("name1").ToString();
								this.mskTxtDPSupAccount.Text     = this.DataHelper.FieldValue("name2").ToString();
								if(!(this.DataHelper.FieldValue("purchase_start_date") is DBNull)) 
								{
									// With a DBNull date the box stays empty, since DetailMode
									// already cleared it.
									this.mskTxtDPFromDate.Text		 = Convert.ToDateTime(this.DataHelper.FieldValue("purchase_start_date")).ToString("dd/MMM/yyyy");
								}
								
									//Alimentar el datagrid de las ordenes de compra	
								POrderOperation pOrderOperation;
								Hashtable getPOSOperation;

								try
								{
									pOrderOperation = new POrderOperation();
									getPOSOperation = new Hashtable();
									pOrderOperation.DataHelper = this.DataHelper;

									//Filtro de seleccion de ordenes de compras para un determinado purchase_id
									getPOSOperation.Add("@purchase_local_code@", purchaseLocalCode, "True");
							
									if(pOrderOperation.SelectAppliedPOS(getPOSOperation)) 
									{
										// Every operation shares this.DataHelper, so each grid
										// must be bound right after its own query. The next query
										// replaces DataHelper.DataTable and ColumnHashTable.
										this.dgdDPPurchaseOrders.DataSource = this.DataHelper.DataTable;
										// The orders grid is view-only: AllowNewRow is turned off
										// before the column names and sizes are set.
										this.dgdDPPurchaseOrders.AllowNewRow = false;								
										this.dgdDPPurchaseOrders.ColumnHashTable = this.DataHelper.ColumnHashTable;
										this.dgdDPPurchaseOrders.SetColumnNames();
										this.dgdDPPurchaseOrders.SetColumnSizes();
									}
								} catch(System.Exception ex)
								{
									ex.ToString();
								}

								//Obtener gastos derivados por compra
								ExpenseOperation expenseOperation;
								Hashtable selExpInv;

								try 
								{
									expenseOperation = new ExpenseOperation();
									selExpInv        = new Hashtable();

									expenseOperation.DataHelper = this.DataHelper;
									selExpInv.Clear();
									// The expenses query reads the purchase ID back from the text
									// box filled above, so that assignment must come first.
									selExpInv.Add("@purchase_id@", this.mskTxtDPIdCompra.Text, "False");
									
									if(expenseOperation.SearchExpInv(selExpInv)) 
									{
										// The expenses result is bound the same way as the orders
										// grid, and then SetDGDPExpensesTableStyle reshapes it.
										this.dgdDPExpenses.DataSource = this.DataHelper.DataTable;
										this.dgdDPExpenses.ColumnHashTable = this.DataHelper.ColumnHashTable;
										this.dgdDPExpenses.SetColumnNames();
										this.dgdDPExpenses.AllowNewRow = false;
										this.dgdDPExpenses.VoidEdit = true;

										//Colocar el formato boleano para la columna es importacion
										SetDGDPExpensesTableStyle();
									}
								} catch(System.Exception ex) 
								{
									ex.ToString();									
								}
							}
						}
					}
				}	catch (Exception ex)
				{
					// The outer exception is discarded, so a failure shows the detail tab with
					// whatever fields were filled before it.
					ex.ToString();
				}
			}
			else 
			{
				MessageBox.Show("Para ver el detalle de una Compra, seleccione un registro","Aviso",
								MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Reloads cmbNPSupAccount for the chosen supplier, without a sort clause, then passes the
		/// supplier to pOtoPurchases.
		/// </summary>
		private void cmbNPSupplier_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// The same reload for the new-purchase header also passes the supplier on to
				// pOtoPurchases and rechecks whether saving is allowed. Errors here are ignored.
				this.SqlHelper.ComboBox(this.cmbNPSupAccount,
					"supplier_account","supplier_account_id", "name",
					"-1","bpartner_id = " + this.cmbNPSupplier.SelectedValue.ToString(),
					"");

				// pOtoPurchases gets the supplier ID as text, including "-1" when the placeholder
				// is chosen.
				this.pOtoPurchases.SupplierID = this.cmbNPSupplier.SelectedValue.ToString();
				ValidateNewPurchaseFields("add");

			} catch(Exception) 
			{
			}
		}

		private void cmbNPStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The status, type and account handlers all recheck the fields in "add" mode, even
			// during edit, so they do not test for attached orders.
			this.pOtoPurchases.POStatus = this.cmbNPStatus.SelectedValue.ToString();
			ValidateNewPurchaseFields("add");
		}

		private void cmbNPType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The chosen type is copied to pOtoPurchases as text before validation runs.
			this.pOtoPurchases.POType = this.cmbNPType.SelectedValue.ToString();
			ValidateNewPurchaseFields("add");
		}

		private void cmbNPSupAccount_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The account is hidden in the designer, but its value still reaches pOtoPurchases
			// whenever the list selection changes.
			this.pOtoPurchases.SupplierAccount = this.cmbNPSupAccount.SelectedValue.ToString();
			ValidateNewPurchaseFields("add");
		}
	
		private void lblBtnNPExpenses_Click(object sender, System.EventArgs e)
		{
			// Colocar variable de busqueda del purchase_id
			if(!this.Variables.Contains("NPPurchaseID"))
			{
				// The expenses dialog opened by this label button reads the current purchase ID
				// and code from these shared variables.
				this.Variables.Add("NPPurchaseID",this.purchase_id);
			}else this.Variables["NPPurchaseID"] = this.purchase_id;

			//Colocar variable de busqueda del purchase_code
			if(!this.Variables.Contains("NPPurchaseCode"))
			{
				// In add mode this box is emptied by ClearNew and is not written by SavePurchase,
				// so only a purchase loaded for edit passes a non-empty code.
				this.Variables.Add("NPPurchaseCode", this.mskTxtNPCodigo.Text);
			}else this.Variables["NPPurchaseCode"] = this.mskTxtNPCodigo.Text;
		}

		private void btnNPSave_Click(object sender, System.EventArgs e)
		{
			try 
			{
				SavePurchase();
				// The save button is disabled after any save attempt, including a declined prompt
				// or a failed insert. It comes back only when a combo changes.
				this.btnNPSave.Enabled = false;
			} catch (Exception ex) 
			{
				// The exception text is dropped, and the save button keeps whatever state it had
				// before the failure.
				ex.ToString();
			}			
		}

		private void btnNPCancel_Click(object sender, System.EventArgs e)
		{
			// When the button reads "Aceptar", its text is set back to "Cancelar" and the header
			// is unlocked before returning to search.
			if (this.btnNPCancel.Text != "Aceptar")
				this.fullMode();
			else
			{
				this.btnNPCancel.Text = "Cancelar";
				HandleNPHeader(true);				
				this.fullMode();
			}
		}

		/// <summary>
		/// Fills the filter combos first, then the add/edit header combos, with each list sorted by
		/// name except the account lists. Any failure stops the remaining loads and is discarded,
		/// which leaves later combos empty. ClearFilter and SearchPurchases then fail on those
		/// empty combos.
		/// </summary>
		private void PurchaseStdForm_Load(object sender, System.EventArgs e)
		{
			try 
			{
				this.SqlHelper.ComboBox(this.cmbBFStatus, "purchase_status",
					"pch_status_id", "name", "-1", null, "ORDER BY name");

				this.SqlHelper.ComboBox(this.cmbBFType, "purchase_type",
					"pch_type_id", "name", "-1", null, "ORDER BY name");

				this.SqlHelper.ComboBox(this.cmbBFSupplier, "suppliers",
					"bpartner_id","name", "-1", null,"ORDER BY name");

				// The account lists load with "supplier_account_id is null" and start with just
				// the placeholder. They fill once a supplier is picked.
				this.SqlHelper.ComboBox(this.cmbBFSupAccount, "supplier_account",
					"supplier_account_id", "name", "-1",
					"supplier_account_id is null", "");

				// Both date pickers start unchecked, so the date filter is off until the user
				// ticks it.
				this.dtpBFFechaCompraDe.Checked = false;

				this.dtpNPFechaCompraDe.Checked = false;

				// Searching for orders stays off until a header is saved or loaded for edit.
				this.pOtoPurchases.BtnSearchPO.Enabled = false;


				// The new-purchase status list is limited to pch_status_id = 1, so a new header
				// can only start with that status.
				this.SqlHelper.ComboBox(this.cmbNPStatus, "purchase_status", "pch_status_id", "name", "1", "pch_status_id = 1" , "ORDER BY name");

				// Type and supplier lists are loaded with a "-1" first entry, which
				// ValidateNewPurchaseFields treats as not chosen.
				this.SqlHelper.ComboBox(this.cmbNPType, "purchase_type", "pch_type_id", "name", "-1", null , "ORDER BY name");

				this.SqlHelper.ComboBox(this.cmbNPSupplier, "suppliers", "bpartner_id","name", "-1", null , "ORDER BY name");

				this.SqlHelper.ComboBox(this.cmbNPSupAccount, "supplier_account", "supplier_account_id", "name", "-1", "supplier_account_id is null", "");

			} catch (Exception ex) 
			{
				// The exception text is dropped; there is no message for a failed load.
				ex.ToString();
			}
		}

		/// <summary>
		/// Prints the purchase whose ID is shown in the detail tab. The report document is produced
		/// by PrintPchDoc, then loaded from "CompletePchReport.html" and printed.
		/// </summary>
		private void printPurchase()
		{
			try 
			{
				PchRepDoc pchRepDoc = new PchRepDoc();
				pchRepDoc.DataHelper = this.DataHelper;
				// PrintPchDoc runs first to produce the report file that is loaded and printed
				// next. The wait cursor covers only the print step.
				pchRepDoc.PrintPchDoc(this.mskTxtDPIdCompra.Text);
				// A fresh Report is created for each print, replacing the one held in the field.
				this.report = new Report();
				this.report.LoadFile("CompletePchReport.html");
				MessageBox.Show("El documento de impresion esta siendo generado","Aviso", 
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Cursor = Cursors.WaitCursor;
				this.report.Print();
				this.Cursor = Cursors.Default;
			} catch (Exception) 
			{
				string msg = "Se genero un error desconocido al intentar\n";
				msg += "imprimir la Compra Consolidada.";
				MessageBox.Show(msg,"Error",
								MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Printing uses the ID in the detail tab, so it follows the purchase last opened with
			// Detail.
			printPurchase();
		}

		/// <summary>
		/// E-mails the purchase shown in the detail tab. It looks up the supplier's stored
		/// addresses and, when there are none or the user declines them, asks for an address
		/// through eMailStdForm. It then generates the purchase document and sends it with the
		/// "PurchaseMailDoc.config" settings. Any exception resets the cursor and shows one error
		/// message.
		/// </summary>
		private void mailPurchase()
		{
			try
			{
				// The wait cursor stays on through the lookups and any address dialog, and is
				// reset at the end or in the catch.
				this.Cursor = Cursors.WaitCursor;
				PchRepDoc pchRepDoc = new PchRepDoc();
				pchRepDoc.DataHelper = this.DataHelper; 
				
				// "accepted" and "email" are seeded once. The e-mail dialog, which gets this form
				// as its parent, is expected to update both.
				if(!this.Variables.Contains("accepted"))
				{
					this.Variables.Add("accepted", "true");
					this.Variables.Add("email","");
				}
    
				string sender = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + EscapeSql(base.AppSession.UserId) + "'").ToString();

				// QueryScalar can return null when the purchase or partner is not found. ToString
				// then throws and the catch shows the mail error.
				string emails_bpartner = this.DataHelper.QueryScalar("SELECT emails from business_partners where " +
					"bpartner_id = (Select bpartner_id from purchases where purchase_id = '" + EscapeSql(mskTxtDPIdCompra.Text) + "')").ToString();

				// The purchase's business-partner ID is passed to the address dialog so it can
				// work with that partner.
				string purchaser_id = this.DataHelper.QueryScalar("Select bpartner_id from purchases where purchase_id = '" + EscapeSql(mskTxtDPIdCompra.Text) + "'").ToString();
				
				// With no e-mail stored for the supplier, or when the user rejects the stored
				// address, the dialog is shown and the address it returns is used.
				if(emails_bpartner == "") 
				{
					eMailStdForm emailForm = new eMailStdForm();
					emailForm.DataHelper = this.DataHelper;

					// The dialog receives the partner through its own Variables, while the chosen
					// address comes back through this form's Variables.
					emailForm.Variables.Add("bpartner_id",purchaser_id);

					emailForm.ParentForm = this;
					emailForm.ShowDialog(this);
				
					// The address typed in the dialog replaces the stored one as the recipient.
					emails_bpartner = this.Variables["email"].ToString();
					this.Cursor = Cursors.Default;
				}
				else
				{	
					if(MessageBox.Show("Se enviará un correo electrónico a la cuenta " + emails_bpartner + "\n¿Desea mandar el correo a esta cuenta?",
					"Aviso", MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk) == DialogResult.No)
					{
						eMailStdForm emailForm = new eMailStdForm();
						emailForm.DataHelper = this.DataHelper;

						emailForm.Variables.Add("bpartner_id",purchaser_id);

						emailForm.ParentForm = this;
						emailForm.ShowDialog(this);
						
						// The address from the dialog replaces the stored one the user declined.
						emails_bpartner = this.Variables["email"].ToString();
						this.Cursor = Cursors.Default;
					}
				}
				
				// The mail is sent only while "accepted" is "true". Because it is seeded as
				// "true", it is sent even when no dialog was shown.
				if(this.Variables["accepted"].ToString() == "true")
				{
					// The purchase document is generated before the mail is built, since the mail
					// settings file is sent with whatever PrintPchDoc just produced.
					pchRepDoc.PrintPchDoc(this.mskTxtDPIdCompra.Text);
			
					 
					Pritelor.Next.Net.Mail mail = new Mail();

					// The message is built from this settings file, with the recipient set on the
					// next line.
					mail.Filename = "PurchaseMailDoc.config";
					mail.To = emails_bpartner;
				
					mail.Send();

					MessageBox.Show("El correo ha sido enviado exitosamente a la dirección " + this.Variables["email"].ToString() , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					// Shown when the dialog left "accepted" at any value other than "true".
					MessageBox.Show("Ha decidido cancelar la operación, no se ha mandado ningún correo electrónico", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}

				// Resets the cursor on the paths that did not reset it inside the dialog branches.
				this.Cursor = Cursors.Default;

			} catch (Exception ex)
			{
				// The exception text is dropped; the user sees only the generic error message.
				ex.ToString();
				this.Cursor = Cursors.Default;
				MessageBox.Show("Hubo problemas Enviando el correo electrónico.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btnMail_Click(object sender, System.EventArgs e)
		{
			// Mailing uses the ID in the detail tab, so it follows the purchase last opened with
			// Detail.
			mailPurchase();
		}

		private void tabControlContent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}
	}
}
