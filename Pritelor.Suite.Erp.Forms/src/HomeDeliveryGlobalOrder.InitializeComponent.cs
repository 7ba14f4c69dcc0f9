/*
 * Builds the fixed-size home-delivery order window: client, order-status, account-totals and
 * delivery-type groups on top, a tabbed set of three read-only grids with product entry below, and
 * a toolbar docked across the top. InitializeComponent constructs every control first, then
 * suspends layout and opens ISupportInitialize batches. It sets properties and subscribes events
 * control by control, attaches the groups to the form, and finally resumes layout. Most action
 * buttons and the delivery-type list are created disabled. The phone, client search,
 * previous-orders, product-code, quantity, command-number and payment fields start enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Suite.Forms;


namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Formulario de los pedidos a Domicilio
    /// </summary>
    public partial class HomeDeliveryGlobalOrder : Pritelor.Suite.Forms.SuiteForm
    {
        #region "Data grid variables"

        /// <summary>
        /// Read-only grid on the "Global" tab. It receives the form's components container in its
        /// constructor and its own DataHelper, which starts with an empty query, Synergy connection
        /// type, Updatable result mode and Disconnect status. KeyColumnIndex is 0 and single
        /// selection is on.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdGlobal;

        #region "Estilos de data grid del global"
        /// <summary>
        /// Styles added to dgdGlobal.TableStyles. Each one sets only its owning grid and a
        /// ControlText header colour, with no mapping name or column styles. Numbers here step down
        /// by 3 and interleave with the other two regions: 193 here, 194 for products, 195 for the
        /// previous order, and so on down.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle193;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle190;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle187;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle184;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle181;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle178;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle175;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle172;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle169;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle166;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle163;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle160;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle157;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle154;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle151;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle148;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle145;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle142;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle139;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle136;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle130;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle127;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle124;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle121;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle118;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle115;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        #endregion

        #region "Estilos de data grid de productos"
        /// <summary>
        /// Styles added to dgdProducts.TableStyles, set up like the dgdGlobal ones with only the
        /// owning grid and header colour. Each number is one above its dgdGlobal counterpart, e.g.
        /// 194 beside 193.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle194;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle191;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle188;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle185;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle182;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle179;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle176;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle173;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle170;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle167;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle164;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle161;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle158;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle155;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle152;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle149;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle146;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle143;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle140;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle137;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle134;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle131;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        #endregion

        #region "Estilos de data grid del pedido anterior"
        /// <summary>
        /// Styles added to dgdLastOrder.TableStyles, configured the same way. Each number is two
        /// above its dgdGlobal counterpart, e.g. 195 beside 193.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle195;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle192;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle189;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle186;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle183;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle180;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle177;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle174;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle171;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle168;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle165;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle162;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle159;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle156;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle153;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle150;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle147;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle144;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle141;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle138;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle135;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle132;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle129;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle126;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle123;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle120;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle117;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle114;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        #endregion
        #endregion

        #region "Controls"
        /// <summary>
        /// Groups are laid out in two columns at x 7–8 and x 408, in rows at y 32, 224 and 368. The
        /// first row starts below the 25-pixel toolbar docked at the top.
        /// </summary>
        private System.Windows.Forms.GroupBox gBoxClient;
        private System.Windows.Forms.GroupBox gBoxOrderInfo;
        /// <summary>
        /// The value labels in gBoxOrderInfo start empty or with placeholders such as "0 min" and
        /// "00:00". They are right-aligned to a shared right edge: 120 + 144 = 264 for
        /// lblOrderNumValue and 160 + 104 = 264 for lblAssignedPersonName.
        /// </summary>
        private System.Windows.Forms.Label lblAssignedPersonName;
        private System.Windows.Forms.Label lblDeliveredTimeValue;
        private System.Windows.Forms.Label lblOrderedTimeValue;
        private System.Windows.Forms.Label lblTimeElapsedValue;
        private System.Windows.Forms.Label lblOrderNumValue;
        private System.Windows.Forms.Label lblAssignedPerson;
        private System.Windows.Forms.Label lblDeliveredTime;
        private System.Windows.Forms.Label lblOrderedTime;
        private System.Windows.Forms.Label lblTimeElapsed;
        private System.Windows.Forms.Label lblOrderNum;
        private System.Windows.Forms.GroupBox gBoxAccount;
        /// <summary>
        /// Account amounts start as "$ 0.00" and are MiddleRight aligned, so longer figures grow
        /// leftwards. lblTotalPriceValue is drawn in bold Verdana 9 to stand out.
        /// </summary>
        private System.Windows.Forms.Label lblChangeAmt;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.Label lblTotalPriceValue;
        private System.Windows.Forms.Label lblDeliveryValue;
        private System.Windows.Forms.Label lblDiscountValue;
        private System.Windows.Forms.Label lblTotalValue;
        private System.Windows.Forms.Label lblIvaValue;
        private System.Windows.Forms.Label lblSubTotalValue;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.Label lblDeliveryCost;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTaxes;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.GroupBox gBoxCommand;
        /// <summary>
        /// Caption for txtPayAmount, placed at y 68 beside the box at y 63.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Integer mask with at most 10 characters. Its TextChanged handler fires on every
        /// keystroke and also on any programmatic assignment to Text.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtPayAmount;
        private System.Windows.Forms.Label lblCommandNum;
        /// <summary>
        /// Integer mask, up to 10 characters, with Enter and Leave handlers. Inside gBoxCommand the
        /// tab order runs cmbDeliveryType (0), this box (1), lblBtnPOS (2), then txtPayAmount (4).
        /// While lblBtnPOS is disabled, Tab goes straight from here to the payment box.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCommandNum;
        /// <summary>
        /// Configured with Cancel true, no target control and the dialog class POSWaiterForm. It is
        /// created disabled, and its Click event is subscribed but no OpenToReturn handler.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnPOS;
        private System.Windows.Forms.GroupBox gBoxOrderDetail;
        private System.Windows.Forms.GroupBox gBoxProductDetail;
        private System.Windows.Forms.Label lblTotalProdCost;
        private System.Windows.Forms.Label lblUnitaryCost;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.Label lblProductCode;
        #endregion

        #region "Controles"
        /// <summary>
        /// Read-only multiline box with a vertical scroll bar, skipped by Tab. Both
        /// lblBtnSearchClient and lblBtnEditClient name it as their Control.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtClientInfo;
        /// <summary>
        /// A 20x20 resource image stretched to fit, with a Click handler. It sits at (240,24),
        /// inside btnFake's 27x26 area at (236,21). Because it is added to gBoxClient earlier, it
        /// is drawn in front of that button.
        /// </summary>
        private System.Windows.Forms.PictureBox pBoxSearchImage;
        /// <summary>
        /// First tab stop of gBoxClient, right-aligned, MaxLength 15. Its KeyPress handler sees
        /// each character, Enter included, before the box inserts it.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPhoneNum;
        /// <summary>
        /// Same dialog class, assembly file, method and target control as lblBtnSearchClient, but
        /// created disabled. The two differ only in the handlers subscribed to them.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnEditClient;
        private System.Windows.Forms.Label lblClientInfo;
        private System.Windows.Forms.Label lblClientPhoneNum;
        private System.Windows.Forms.Button btnDeleteProduct;
        /// <summary>
        /// Pages are added in the order Global (0), Productos (1), Pedido Anterior (2). These are
        /// the SelectedIndex values its SelectedIndexChanged handler sees, and the control starts
        /// on 0.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlDetails;
        private System.Windows.Forms.TabPage tabPageGlobal;
        private System.Windows.Forms.TabPage tabPageProducts;
        private System.Windows.Forms.TabPage tabPageLastOrder;
        /// <summary>
        /// Set up like dgdGlobal, with its own DataHelper, read-only and single-select.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdProducts;
        /// <summary>
        /// Set up like the other two grids except SingleSelect is false, so more than one row can
        /// be selected.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdLastOrder;
        /// <summary>
        /// Disabled at start, with dialog class ActiveAccOrderCancel and no target control. Both
        /// Click and OpenToReturn handlers are subscribed.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnCancDevProduct;
        /// <summary>
        /// Disabled at start, with Cancel true and dialog class HomeDeliveryProductComments.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnConfigProduct;
        /// <summary>
        /// Targets mskTxtProduct with dialog class ActiveAccProductSelect, disabled at start.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnProduct;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnOrderComment;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnPaidForm;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnOrderDiscount;
        /// <summary>
        /// Enabled at start and captioned "Aceptar". It targets mskTxtClientInfo with dialog class
        /// BPartnerStdForm.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSearchClient;
        /// <summary>
        /// Docked at the top with height 25 and holds four flat buttons at y -1 with height 27.
        /// Where buttons overlap, the one added earlier is drawn in front. btnAceptOrder spans x
        /// 11–232 and lblBtnOrderComment spans 219–392, so the comment button covers 219–232.
        /// lblBtnPaidForm (546–682) likewise covers 546–560 of lblBtnOrderDiscount.
        /// </summary>
        private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar1;
        /// <summary>
        /// Read-only and skipped by Tab, starting at "0.00"; the product-detail boxes below marked
        /// ReadOnly behave the same way.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotalProdPrice;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProduct;
        /// <summary>
        /// Starts at "$0.00" and is the target control of lblBtnProdDiscount.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProdDiscount;
        /// <summary>
        /// First tab stop of gBoxProductDetail; its Leave handler runs when focus moves away after
        /// a code is typed.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCodeProd;
        /// <summary>
        /// Uses the same dialog class as lblBtnOrderDiscount, but targets mskTxtProdDiscount and
        /// subscribes only OpenToReturn, with no Click handler.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnProdDiscount;
        /// <summary>
        /// Integer mask starting at "1". Enter, Leave and TextChanged handlers are subscribed, so
        /// both typing and programmatic resets raise TextChanged.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtQuantity;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtUnitaryCost;
        private System.Windows.Forms.Button btnAddProduct;
        /// <summary>
        /// A plain Button rather than a LabelButton, so it carries no dialog settings. It is
        /// created disabled and only its Click handler is wired.
        /// </summary>
        private System.Windows.Forms.Button btnAceptOrder;
        /// <summary>
        /// A DropDownList, so only the listed items can be chosen. In order, the indices map as 0
        /// "Entrega a domicilio", 1 "Pasa a recogerlo", 2 "Mostrador" and 3 "Domicilio Sin Costo".
        /// Reordering the items changes the SelectedIndex that the SelectedIndexChanged handler
        /// receives. It is disabled at start.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbDeliveryType;
        private System.Windows.Forms.Button btnOrders;
        /// <summary>
        /// Captioned "button1" with TabIndex 7 in gBoxClient. No event handler is subscribed to it
        /// here.
        /// </summary>
        private Button btnFake; 
        #endregion

        #region "Inicializar componentes"
        /// <summary>
        /// Every control is constructed before any property is set, so cross-references such as a
        /// LabelButton's Control can point at a box configured later. SuspendLayout and BeginInit
        /// keep each Location or Size assignment from triggering layout or grid initialization
        /// until ResumeLayout and EndInit. The three DataHelper locals live on only through the
        /// grids that hold them. Equal MinimumSize and MaximumSize pin the window at 700x700.
        /// Closing uses a CancelEventHandler, so its handler can keep the form open by setting
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeDeliveryGlobalOrder));
            this.gBoxClient = new System.Windows.Forms.GroupBox();
            this.lblBtnSearchClient = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtClientInfo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.pBoxSearchImage = new System.Windows.Forms.PictureBox();
            this.mskTxtPhoneNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnEditClient = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblClientInfo = new System.Windows.Forms.Label();
            this.lblClientPhoneNum = new System.Windows.Forms.Label();
            this.gBoxOrderInfo = new System.Windows.Forms.GroupBox();
            this.lblAssignedPersonName = new System.Windows.Forms.Label();
            this.lblDeliveredTimeValue = new System.Windows.Forms.Label();
            this.lblOrderedTimeValue = new System.Windows.Forms.Label();
            this.lblTimeElapsedValue = new System.Windows.Forms.Label();
            this.lblOrderNumValue = new System.Windows.Forms.Label();
            this.lblAssignedPerson = new System.Windows.Forms.Label();
            this.lblDeliveredTime = new System.Windows.Forms.Label();
            this.lblOrderedTime = new System.Windows.Forms.Label();
            this.lblTimeElapsed = new System.Windows.Forms.Label();
            this.lblOrderNum = new System.Windows.Forms.Label();
            this.gBoxAccount = new System.Windows.Forms.GroupBox();
            this.lblChangeAmt = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.lblTotalPriceValue = new System.Windows.Forms.Label();
            this.lblDeliveryValue = new System.Windows.Forms.Label();
            this.lblDiscountValue = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.lblIvaValue = new System.Windows.Forms.Label();
            this.lblSubTotalValue = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.lblDeliveryCost = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTaxes = new System.Windows.Forms.Label();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.gBoxCommand = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPayAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCommandNum = new System.Windows.Forms.Label();
            this.mskTxtCommandNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnPOS = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbDeliveryType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.gBoxOrderDetail = new System.Windows.Forms.GroupBox();
            this.btnOrders = new System.Windows.Forms.Button();
            this.btnDeleteProduct = new System.Windows.Forms.Button();
            this.tabControlDetails = new System.Windows.Forms.TabControl();
            this.tabPageGlobal = new System.Windows.Forms.TabPage();
            this.dgdGlobal = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle193 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle190 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle187 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle184 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle181 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle178 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle172 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle169 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPageProducts = new System.Windows.Forms.TabPage();
            this.dgdProducts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle194 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle191 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle188 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle185 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle182 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle179 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle176 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle173 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle170 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPageLastOrder = new System.Windows.Forms.TabPage();
            this.dgdLastOrder = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
            this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.lblBtnCancDevProduct = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnConfigProduct = new Pritelor.Next.Windows.Forms.LabelButton();
            this.gBoxProductDetail = new System.Windows.Forms.GroupBox();
            this.btnAddProduct = new System.Windows.Forms.Button();
            this.lblTotalProdCost = new System.Windows.Forms.Label();
            this.lblUnitaryCost = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.mskTxtQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtTotalProdPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProduct = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProdDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtCodeProd = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnProdDiscount = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnProduct = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnOrderComment = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnPaidForm = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnOrderDiscount = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnAceptOrder = new System.Windows.Forms.Button();
            this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.btnFake = new System.Windows.Forms.Button();
            this.gBoxClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSearchImage)).BeginInit();
            this.gBoxOrderInfo.SuspendLayout();
            this.gBoxAccount.SuspendLayout();
            this.gBoxCommand.SuspendLayout();
            this.gBoxOrderDetail.SuspendLayout();
            this.tabControlDetails.SuspendLayout();
            this.tabPageGlobal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdGlobal)).BeginInit();
            this.tabPageProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).BeginInit();
            this.tabPageLastOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdLastOrder)).BeginInit();
            this.gBoxProductDetail.SuspendLayout();
            this.styledToolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxClient
            // 
            this.gBoxClient.Controls.Add(this.lblBtnSearchClient);
            this.gBoxClient.Controls.Add(this.pBoxSearchImage);
            this.gBoxClient.Controls.Add(this.mskTxtClientInfo);
            this.gBoxClient.Controls.Add(this.mskTxtPhoneNum);
            this.gBoxClient.Controls.Add(this.lblBtnEditClient);
            this.gBoxClient.Controls.Add(this.lblClientInfo);
            this.gBoxClient.Controls.Add(this.lblClientPhoneNum);
            this.gBoxClient.Controls.Add(this.btnFake);
            this.gBoxClient.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.gBoxClient.Location = new System.Drawing.Point(7, 32);
            this.gBoxClient.Name = "gBoxClient";
            this.gBoxClient.Size = new System.Drawing.Size(393, 185);
            this.gBoxClient.TabIndex = 0;
            this.gBoxClient.TabStop = false;
            this.gBoxClient.Text = "Cliente";
            // 
            // lblBtnSearchClient
            // 
            this.lblBtnSearchClient.Cancel = false;
            this.lblBtnSearchClient.Control = this.mskTxtClientInfo;
            this.lblBtnSearchClient.DialogAssemblyClass = "BPartnerStdForm";
            this.lblBtnSearchClient.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSearchClient.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSearchClient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblBtnSearchClient.Location = new System.Drawing.Point(280, 22);
            this.lblBtnSearchClient.Name = "lblBtnSearchClient";
            this.lblBtnSearchClient.ParentForm = this;
            this.lblBtnSearchClient.Size = new System.Drawing.Size(88, 24);
            this.lblBtnSearchClient.TabIndex = 1;
            this.lblBtnSearchClient.Text = "Aceptar";
            this.lblBtnSearchClient.OpenToReturn += new System.EventHandler(this.lblBtnSearchClient_OpenToReturn);
            this.lblBtnSearchClient.Click += new System.EventHandler(this.lblBtnSearchClient_Click);
            // 
            // mskTxtClientInfo
            // 
            this.mskTxtClientInfo.AllowBlank = true;
            this.mskTxtClientInfo.AllowQuotes = false;
            this.mskTxtClientInfo.ExpErrorMessage = "";
            this.mskTxtClientInfo.Expression = "";
            this.mskTxtClientInfo.ForceValidation = false;
            this.mskTxtClientInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mskTxtClientInfo.Location = new System.Drawing.Point(96, 64);
            this.mskTxtClientInfo.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtClientInfo.Max = 1.7976931348623157E+308D;
            this.mskTxtClientInfo.Min = 0D;
            this.mskTxtClientInfo.Multiline = true;
            this.mskTxtClientInfo.Name = "mskTxtClientInfo";
            this.mskTxtClientInfo.RangeValidator = false;
            this.mskTxtClientInfo.ReadOnly = true;
            this.mskTxtClientInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mskTxtClientInfo.Size = new System.Drawing.Size(280, 104);
            this.mskTxtClientInfo.TabIndex = 5;
            this.mskTxtClientInfo.TabStop = false;
            // 
            // pBoxSearchImage
            // 
            this.pBoxSearchImage.Image = ((System.Drawing.Image)(resources.GetObject("pBoxSearchImage.Image")));
            this.pBoxSearchImage.Location = new System.Drawing.Point(240, 24);
            this.pBoxSearchImage.Name = "pBoxSearchImage";
            this.pBoxSearchImage.Size = new System.Drawing.Size(20, 20);
            this.pBoxSearchImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxSearchImage.TabIndex = 6;
            this.pBoxSearchImage.TabStop = false;
            this.pBoxSearchImage.Click += new System.EventHandler(this.pBoxSearchImage_Click);
            // 
            // mskTxtPhoneNum
            // 
            this.mskTxtPhoneNum.AllowBlank = true;
            this.mskTxtPhoneNum.AllowQuotes = false;
            this.mskTxtPhoneNum.ExpErrorMessage = "";
            this.mskTxtPhoneNum.Expression = "";
            this.mskTxtPhoneNum.ForceValidation = false;
            this.mskTxtPhoneNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mskTxtPhoneNum.Location = new System.Drawing.Point(96, 22);
            this.mskTxtPhoneNum.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtPhoneNum.Max = 15D;
            this.mskTxtPhoneNum.MaxLength = 15;
            this.mskTxtPhoneNum.Min = 0D;
            this.mskTxtPhoneNum.Name = "mskTxtPhoneNum";
            this.mskTxtPhoneNum.RangeValidator = false;
            this.mskTxtPhoneNum.Size = new System.Drawing.Size(120, 22);
            this.mskTxtPhoneNum.TabIndex = 0;
            this.mskTxtPhoneNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTxtPhoneNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskTxtPhoneNum_KeyPress);
            // 
            // lblBtnEditClient
            // 
            this.lblBtnEditClient.Cancel = false;
            this.lblBtnEditClient.Control = this.mskTxtClientInfo;
            this.lblBtnEditClient.DialogAssemblyClass = "BPartnerStdForm";
            this.lblBtnEditClient.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnEditClient.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnEditClient.Enabled = false;
            this.lblBtnEditClient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblBtnEditClient.Location = new System.Drawing.Point(16, 120);
            this.lblBtnEditClient.Name = "lblBtnEditClient";
            this.lblBtnEditClient.ParentForm = this;
            this.lblBtnEditClient.Size = new System.Drawing.Size(64, 23);
            this.lblBtnEditClient.TabIndex = 2;
            this.lblBtnEditClient.Text = "Editar";
            this.lblBtnEditClient.OpenToReturn += new System.EventHandler(this.lblBtnEditClient_OpenToReturn);
            this.lblBtnEditClient.Click += new System.EventHandler(this.lblBtnEditClient_Click);
            // 
            // lblClientInfo
            // 
            this.lblClientInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblClientInfo.Location = new System.Drawing.Point(16, 70);
            this.lblClientInfo.Name = "lblClientInfo";
            this.lblClientInfo.Size = new System.Drawing.Size(64, 32);
            this.lblClientInfo.TabIndex = 1;
            this.lblClientInfo.Text = "Datos del Cliente:";
            // 
            // lblClientPhoneNum
            // 
            this.lblClientPhoneNum.AutoSize = true;
            this.lblClientPhoneNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblClientPhoneNum.Location = new System.Drawing.Point(16, 25);
            this.lblClientPhoneNum.Name = "lblClientPhoneNum";
            this.lblClientPhoneNum.Size = new System.Drawing.Size(66, 14);
            this.lblClientPhoneNum.TabIndex = 0;
            this.lblClientPhoneNum.Text = "Teléfono:";
            // 
            // gBoxOrderInfo
            // 
            this.gBoxOrderInfo.Controls.Add(this.lblAssignedPersonName);
            this.gBoxOrderInfo.Controls.Add(this.lblDeliveredTimeValue);
            this.gBoxOrderInfo.Controls.Add(this.lblOrderedTimeValue);
            this.gBoxOrderInfo.Controls.Add(this.lblTimeElapsedValue);
            this.gBoxOrderInfo.Controls.Add(this.lblOrderNumValue);
            this.gBoxOrderInfo.Controls.Add(this.lblAssignedPerson);
            this.gBoxOrderInfo.Controls.Add(this.lblDeliveredTime);
            this.gBoxOrderInfo.Controls.Add(this.lblOrderedTime);
            this.gBoxOrderInfo.Controls.Add(this.lblTimeElapsed);
            this.gBoxOrderInfo.Controls.Add(this.lblOrderNum);
            this.gBoxOrderInfo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.gBoxOrderInfo.Location = new System.Drawing.Point(408, 32);
            this.gBoxOrderInfo.Name = "gBoxOrderInfo";
            this.gBoxOrderInfo.Size = new System.Drawing.Size(275, 185);
            this.gBoxOrderInfo.TabIndex = 1;
            this.gBoxOrderInfo.TabStop = false;
            this.gBoxOrderInfo.Text = "Pedido";
            // 
            // lblAssignedPersonName
            // 
            this.lblAssignedPersonName.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignedPersonName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblAssignedPersonName.Location = new System.Drawing.Point(160, 145);
            this.lblAssignedPersonName.Name = "lblAssignedPersonName";
            this.lblAssignedPersonName.Size = new System.Drawing.Size(104, 16);
            this.lblAssignedPersonName.TabIndex = 9;
            this.lblAssignedPersonName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDeliveredTimeValue
            // 
            this.lblDeliveredTimeValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDeliveredTimeValue.Location = new System.Drawing.Point(120, 115);
            this.lblDeliveredTimeValue.Name = "lblDeliveredTimeValue";
            this.lblDeliveredTimeValue.Size = new System.Drawing.Size(144, 16);
            this.lblDeliveredTimeValue.TabIndex = 8;
            this.lblDeliveredTimeValue.Text = "0 min";
            this.lblDeliveredTimeValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOrderedTimeValue
            // 
            this.lblOrderedTimeValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOrderedTimeValue.Location = new System.Drawing.Point(136, 55);
            this.lblOrderedTimeValue.Name = "lblOrderedTimeValue";
            this.lblOrderedTimeValue.Size = new System.Drawing.Size(128, 16);
            this.lblOrderedTimeValue.TabIndex = 7;
            this.lblOrderedTimeValue.Text = "00:00";
            this.lblOrderedTimeValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTimeElapsedValue
            // 
            this.lblTimeElapsedValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTimeElapsedValue.Location = new System.Drawing.Point(160, 85);
            this.lblTimeElapsedValue.Name = "lblTimeElapsedValue";
            this.lblTimeElapsedValue.Size = new System.Drawing.Size(104, 16);
            this.lblTimeElapsedValue.TabIndex = 6;
            this.lblTimeElapsedValue.Text = "0 min";
            this.lblTimeElapsedValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOrderNumValue
            // 
            this.lblOrderNumValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOrderNumValue.Location = new System.Drawing.Point(120, 25);
            this.lblOrderNumValue.Name = "lblOrderNumValue";
            this.lblOrderNumValue.Size = new System.Drawing.Size(144, 16);
            this.lblOrderNumValue.TabIndex = 5;
            this.lblOrderNumValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAssignedPerson
            // 
            this.lblAssignedPerson.AutoSize = true;
            this.lblAssignedPerson.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblAssignedPerson.Location = new System.Drawing.Point(15, 145);
            this.lblAssignedPerson.Name = "lblAssignedPerson";
            this.lblAssignedPerson.Size = new System.Drawing.Size(140, 14);
            this.lblAssignedPerson.TabIndex = 4;
            this.lblAssignedPerson.Text = "Repartidor Asignado:";
            // 
            // lblDeliveredTime
            // 
            this.lblDeliveredTime.AutoSize = true;
            this.lblDeliveredTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDeliveredTime.Location = new System.Drawing.Point(15, 115);
            this.lblDeliveredTime.Name = "lblDeliveredTime";
            this.lblDeliveredTime.Size = new System.Drawing.Size(82, 14);
            this.lblDeliveredTime.TabIndex = 3;
            this.lblDeliveredTime.Text = "Entrega en:";
            // 
            // lblOrderedTime
            // 
            this.lblOrderedTime.AutoSize = true;
            this.lblOrderedTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOrderedTime.Location = new System.Drawing.Point(15, 55);
            this.lblOrderedTime.Name = "lblOrderedTime";
            this.lblOrderedTime.Size = new System.Drawing.Size(112, 14);
            this.lblOrderedTime.TabIndex = 2;
            this.lblOrderedTime.Text = "Hora del Pedido:";
            // 
            // lblTimeElapsed
            // 
            this.lblTimeElapsed.AutoSize = true;
            this.lblTimeElapsed.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTimeElapsed.Location = new System.Drawing.Point(15, 85);
            this.lblTimeElapsed.Name = "lblTimeElapsed";
            this.lblTimeElapsed.Size = new System.Drawing.Size(139, 14);
            this.lblTimeElapsed.TabIndex = 1;
            this.lblTimeElapsed.Text = "Tiempo Transcurrido:";
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.AutoSize = true;
            this.lblOrderNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOrderNum.Location = new System.Drawing.Point(15, 25);
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Size = new System.Drawing.Size(80, 14);
            this.lblOrderNum.TabIndex = 0;
            this.lblOrderNum.Text = "No. Pedido:";
            // 
            // gBoxAccount
            // 
            this.gBoxAccount.Controls.Add(this.lblChangeAmt);
            this.gBoxAccount.Controls.Add(this.lblChange);
            this.gBoxAccount.Controls.Add(this.lblTotalPriceValue);
            this.gBoxAccount.Controls.Add(this.lblDeliveryValue);
            this.gBoxAccount.Controls.Add(this.lblDiscountValue);
            this.gBoxAccount.Controls.Add(this.lblTotalValue);
            this.gBoxAccount.Controls.Add(this.lblIvaValue);
            this.gBoxAccount.Controls.Add(this.lblSubTotalValue);
            this.gBoxAccount.Controls.Add(this.lblTotalPrice);
            this.gBoxAccount.Controls.Add(this.lblDeliveryCost);
            this.gBoxAccount.Controls.Add(this.lblDiscount);
            this.gBoxAccount.Controls.Add(this.lblTotal);
            this.gBoxAccount.Controls.Add(this.lblTaxes);
            this.gBoxAccount.Controls.Add(this.lblSubTotal);
            this.gBoxAccount.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.gBoxAccount.Location = new System.Drawing.Point(7, 224);
            this.gBoxAccount.Name = "gBoxAccount";
            this.gBoxAccount.Size = new System.Drawing.Size(393, 136);
            this.gBoxAccount.TabIndex = 2;
            this.gBoxAccount.TabStop = false;
            this.gBoxAccount.Text = "Cuenta";
            // 
            // lblChangeAmt
            // 
            this.lblChangeAmt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblChangeAmt.Location = new System.Drawing.Point(278, 99);
            this.lblChangeAmt.Name = "lblChangeAmt";
            this.lblChangeAmt.Size = new System.Drawing.Size(100, 23);
            this.lblChangeAmt.TabIndex = 13;
            this.lblChangeAmt.Text = "$ 0.00";
            this.lblChangeAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChange
            // 
            this.lblChange.AutoSize = true;
            this.lblChange.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblChange.Location = new System.Drawing.Point(190, 103);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(59, 14);
            this.lblChange.TabIndex = 12;
            this.lblChange.Text = "Cambio:";
            // 
            // lblTotalPriceValue
            // 
            this.lblTotalPriceValue.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPriceValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTotalPriceValue.Location = new System.Drawing.Point(291, 63);
            this.lblTotalPriceValue.Name = "lblTotalPriceValue";
            this.lblTotalPriceValue.Size = new System.Drawing.Size(88, 23);
            this.lblTotalPriceValue.TabIndex = 11;
            this.lblTotalPriceValue.Text = "$ 0.00";
            this.lblTotalPriceValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeliveryValue
            // 
            this.lblDeliveryValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDeliveryValue.Location = new System.Drawing.Point(280, 43);
            this.lblDeliveryValue.Name = "lblDeliveryValue";
            this.lblDeliveryValue.Size = new System.Drawing.Size(100, 23);
            this.lblDeliveryValue.TabIndex = 10;
            this.lblDeliveryValue.Text = "$ 0.00";
            this.lblDeliveryValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscountValue
            // 
            this.lblDiscountValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDiscountValue.Location = new System.Drawing.Point(280, 20);
            this.lblDiscountValue.Name = "lblDiscountValue";
            this.lblDiscountValue.Size = new System.Drawing.Size(100, 23);
            this.lblDiscountValue.TabIndex = 9;
            this.lblDiscountValue.Text = "$ 0.00";
            this.lblDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTotalValue.Location = new System.Drawing.Point(74, 99);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(100, 23);
            this.lblTotalValue.TabIndex = 8;
            this.lblTotalValue.Text = "$ 0.00";
            this.lblTotalValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIvaValue
            // 
            this.lblIvaValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIvaValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblIvaValue.Location = new System.Drawing.Point(74, 64);
            this.lblIvaValue.Name = "lblIvaValue";
            this.lblIvaValue.Size = new System.Drawing.Size(100, 23);
            this.lblIvaValue.TabIndex = 7;
            this.lblIvaValue.Text = "$ 0.00";
            this.lblIvaValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubTotalValue
            // 
            this.lblSubTotalValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSubTotalValue.Location = new System.Drawing.Point(86, 20);
            this.lblSubTotalValue.Name = "lblSubTotalValue";
            this.lblSubTotalValue.Size = new System.Drawing.Size(88, 23);
            this.lblSubTotalValue.TabIndex = 6;
            this.lblSubTotalValue.Text = "$ 0.00";
            this.lblSubTotalValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTotalPrice.Location = new System.Drawing.Point(191, 66);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(97, 15);
            this.lblTotalPrice.TabIndex = 5;
            this.lblTotalPrice.Text = "Total a Pagar:";
            // 
            // lblDeliveryCost
            // 
            this.lblDeliveryCost.AutoSize = true;
            this.lblDeliveryCost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDeliveryCost.Location = new System.Drawing.Point(192, 47);
            this.lblDeliveryCost.Name = "lblDeliveryCost";
            this.lblDeliveryCost.Size = new System.Drawing.Size(46, 14);
            this.lblDeliveryCost.TabIndex = 4;
            this.lblDeliveryCost.Text = "Envío:";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDiscount.Location = new System.Drawing.Point(192, 24);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(79, 14);
            this.lblDiscount.TabIndex = 3;
            this.lblDiscount.Text = "Descuento:";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTotal.Location = new System.Drawing.Point(16, 102);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(43, 14);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Total:";
            // 
            // lblTaxes
            // 
            this.lblTaxes.AutoSize = true;
            this.lblTaxes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTaxes.Location = new System.Drawing.Point(16, 64);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new System.Drawing.Size(45, 14);
            this.lblTaxes.TabIndex = 1;
            this.lblTaxes.Text = "I.V.A.:";
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.AutoSize = true;
            this.lblSubTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSubTotal.Location = new System.Drawing.Point(16, 24);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(71, 14);
            this.lblSubTotal.TabIndex = 0;
            this.lblSubTotal.Text = "Sub Total:";
            // 
            // gBoxCommand
            // 
            this.gBoxCommand.Controls.Add(this.label1);
            this.gBoxCommand.Controls.Add(this.txtPayAmount);
            this.gBoxCommand.Controls.Add(this.lblCommandNum);
            this.gBoxCommand.Controls.Add(this.mskTxtCommandNum);
            this.gBoxCommand.Controls.Add(this.lblBtnPOS);
            this.gBoxCommand.Controls.Add(this.cmbDeliveryType);
            this.gBoxCommand.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.gBoxCommand.Location = new System.Drawing.Point(408, 224);
            this.gBoxCommand.Name = "gBoxCommand";
            this.gBoxCommand.Size = new System.Drawing.Size(275, 136);
            this.gBoxCommand.TabIndex = 1;
            this.gBoxCommand.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(23, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "Cambio de:";
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.AllowBlank = true;
            this.txtPayAmount.AllowQuotes = false;
            this.txtPayAmount.ExpErrorMessage = "";
            this.txtPayAmount.Expression = "";
            this.txtPayAmount.ForceValidation = false;
            this.txtPayAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPayAmount.Location = new System.Drawing.Point(127, 63);
            this.txtPayAmount.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.txtPayAmount.Max = 10D;
            this.txtPayAmount.MaxLength = 10;
            this.txtPayAmount.Min = 0D;
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.RangeValidator = false;
            this.txtPayAmount.Size = new System.Drawing.Size(128, 22);
            this.txtPayAmount.TabIndex = 4;
            this.txtPayAmount.TextChanged += new System.EventHandler(this.txtPayAmount_TextChanged);
            // 
            // lblCommandNum
            // 
            this.lblCommandNum.AutoSize = true;
            this.lblCommandNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCommandNum.Location = new System.Drawing.Point(24, 41);
            this.lblCommandNum.Name = "lblCommandNum";
            this.lblCommandNum.Size = new System.Drawing.Size(97, 14);
            this.lblCommandNum.TabIndex = 3;
            this.lblCommandNum.Text = "No. Comanda:";
            this.lblCommandNum.Visible = true;
            // 
            // mskTxtCommandNum
            // 
            this.mskTxtCommandNum.AllowBlank = true;
            this.mskTxtCommandNum.AllowQuotes = false;
            this.mskTxtCommandNum.ExpErrorMessage = "";
            this.mskTxtCommandNum.Expression = "";
            this.mskTxtCommandNum.ForceValidation = false;
            this.mskTxtCommandNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mskTxtCommandNum.Location = new System.Drawing.Point(128, 36);
            this.mskTxtCommandNum.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtCommandNum.Max = 10D;
            this.mskTxtCommandNum.MaxLength = 10;
            this.mskTxtCommandNum.Min = 0D;
            this.mskTxtCommandNum.Name = "mskTxtCommandNum";
            this.mskTxtCommandNum.RangeValidator = false;
            this.mskTxtCommandNum.Size = new System.Drawing.Size(128, 22);
            this.mskTxtCommandNum.TabIndex = 1;
            this.mskTxtCommandNum.Visible = true;
            this.mskTxtCommandNum.Enter += new System.EventHandler(this.mskTxtCommandNum_Enter);
            this.mskTxtCommandNum.Leave += new System.EventHandler(this.mskTxtCommandNum_Leave);
            // 
            // lblBtnPOS
            // 
            this.lblBtnPOS.Cancel = true;
            this.lblBtnPOS.Control = null;
            this.lblBtnPOS.DialogAssemblyClass = "POSWaiterForm";
            this.lblBtnPOS.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnPOS.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnPOS.Enabled = false;
            this.lblBtnPOS.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnPOS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblBtnPOS.Location = new System.Drawing.Point(56, 96);
            this.lblBtnPOS.Name = "lblBtnPOS";
            this.lblBtnPOS.ParentForm = this;
            this.lblBtnPOS.Size = new System.Drawing.Size(168, 25);
            this.lblBtnPOS.TabIndex = 2;
            this.lblBtnPOS.Text = "Punto de Venta";
            this.lblBtnPOS.Click += new System.EventHandler(this.lblBtnPOS_Click);
            // 
            // cmbDeliveryType
            // 
            this.cmbDeliveryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDeliveryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDeliveryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryType.Enabled = false;
            this.cmbDeliveryType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDeliveryType.Items.AddRange(new object[] {
            "Entrega a domicilio",
            "Pasa a recogerlo",
            "Mostrador",
            "Domicilio Sin Costo"});
            this.cmbDeliveryType.Location = new System.Drawing.Point(24, 19);
            this.cmbDeliveryType.Name = "cmbDeliveryType";
            this.cmbDeliveryType.Size = new System.Drawing.Size(232, 22);
            this.cmbDeliveryType.TabIndex = 0;
            this.cmbDeliveryType.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryType_SelectedIndexChanged);
            // 
            // gBoxOrderDetail
            // 
            this.gBoxOrderDetail.Controls.Add(this.btnOrders);
            this.gBoxOrderDetail.Controls.Add(this.btnDeleteProduct);
            this.gBoxOrderDetail.Controls.Add(this.tabControlDetails);
            this.gBoxOrderDetail.Controls.Add(this.lblBtnCancDevProduct);
            this.gBoxOrderDetail.Controls.Add(this.lblBtnConfigProduct);
            this.gBoxOrderDetail.Location = new System.Drawing.Point(8, 368);
            this.gBoxOrderDetail.Name = "gBoxOrderDetail";
            this.gBoxOrderDetail.Size = new System.Drawing.Size(392, 288);
            this.gBoxOrderDetail.TabIndex = 4;
            this.gBoxOrderDetail.TabStop = false;
            // 
            // btnOrders
            // 
            this.btnOrders.Location = new System.Drawing.Point(270, 12);
            this.btnOrders.Name = "btnOrders";
            this.btnOrders.Size = new System.Drawing.Size(110, 23);
            this.btnOrders.TabIndex = 5;
            this.btnOrders.Text = "Pedidos Anteriores";
            this.btnOrders.Click += new System.EventHandler(this.btnOrders_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Enabled = false;
            this.btnDeleteProduct.Location = new System.Drawing.Point(16, 248);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteProduct.TabIndex = 4;
            this.btnDeleteProduct.Text = "Eliminar";
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Controls.Add(this.tabPageGlobal);
            this.tabControlDetails.Controls.Add(this.tabPageProducts);
            this.tabControlDetails.Controls.Add(this.tabPageLastOrder);
            this.tabControlDetails.Location = new System.Drawing.Point(9, 16);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedIndex = 0;
            this.tabControlDetails.Size = new System.Drawing.Size(375, 216);
            this.tabControlDetails.TabIndex = 3;
            this.tabControlDetails.SelectedIndexChanged += new System.EventHandler(this.tabControlDetails_SelectedIndexChanged);
            // 
            // tabPageGlobal
            // 
            this.tabPageGlobal.Controls.Add(this.dgdGlobal);
            this.tabPageGlobal.Location = new System.Drawing.Point(4, 23);
            this.tabPageGlobal.Name = "tabPageGlobal";
            this.tabPageGlobal.Size = new System.Drawing.Size(367, 189);
            this.tabPageGlobal.TabIndex = 0;
            this.tabPageGlobal.Text = "Global";
            // 
            // dgdGlobal
            // 
            this.dgdGlobal.AllowExport = true;
            this.dgdGlobal.AllowImport = false;
            this.dgdGlobal.AllowNewRow = true;
            this.dgdGlobal.AllowPrint = false;
            this.dgdGlobal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgdGlobal.CaptionVisible = false;
            this.dgdGlobal.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Synergy;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Updatable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Disconnect;
            this.dgdGlobal.DataHelper = dataHelper1;
            this.dgdGlobal.DataMember = "";
            this.dgdGlobal.DefaultName = null;
            this.dgdGlobal.DeleteCommand = null;
            this.dgdGlobal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdGlobal.InsertCommand = null;
            this.dgdGlobal.KeyColumnIndex = 0;
            this.dgdGlobal.Location = new System.Drawing.Point(4, 7);
            this.dgdGlobal.Name = "dgdGlobal";
            this.dgdGlobal.PrintTemplate = null;
            this.dgdGlobal.ReadOnly = true;
            this.dgdGlobal.SingleSelect = true;
            this.dgdGlobal.Size = new System.Drawing.Size(360, 176);
            this.dgdGlobal.SqlCommand = null;
            this.dgdGlobal.TabIndex = 0;
            this.dgdGlobal.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle193,
            this.dataGridTableStyle190,
            this.dataGridTableStyle187,
            this.dataGridTableStyle184,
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
            this.dataGridTableStyle145,
            this.dataGridTableStyle142,
            this.dataGridTableStyle139,
            this.dataGridTableStyle136,
            this.dataGridTableStyle133,
            this.dataGridTableStyle130,
            this.dataGridTableStyle127,
            this.dataGridTableStyle124,
            this.dataGridTableStyle121,
            this.dataGridTableStyle118,
            this.dataGridTableStyle115,
            this.dataGridTableStyle112,
            this.dataGridTableStyle109,
            this.dataGridTableStyle106,
            this.dataGridTableStyle103,
            this.dataGridTableStyle100,
            this.dataGridTableStyle97,
            this.dataGridTableStyle94,
            this.dataGridTableStyle91,
            this.dataGridTableStyle88,
            this.dataGridTableStyle85,
            this.dataGridTableStyle82,
            this.dataGridTableStyle79,
            this.dataGridTableStyle76,
            this.dataGridTableStyle73,
            this.dataGridTableStyle70,
            this.dataGridTableStyle67,
            this.dataGridTableStyle64,
            this.dataGridTableStyle61,
            this.dataGridTableStyle58,
            this.dataGridTableStyle55,
            this.dataGridTableStyle52,
            this.dataGridTableStyle49,
            this.dataGridTableStyle46,
            this.dataGridTableStyle43,
            this.dataGridTableStyle40,
            this.dataGridTableStyle37,
            this.dataGridTableStyle34,
            this.dataGridTableStyle31,
            this.dataGridTableStyle28,
            this.dataGridTableStyle25,
            this.dataGridTableStyle22,
            this.dataGridTableStyle19,
            this.dataGridTableStyle16,
            this.dataGridTableStyle13,
            this.dataGridTableStyle10,
            this.dataGridTableStyle7,
            this.dataGridTableStyle4,
            this.dataGridTableStyle2});
            this.dgdGlobal.TabStop = false;
            this.dgdGlobal.UpdateCommand = null;
            this.dgdGlobal.UseCheckBoxColumn = false;
            this.dgdGlobal.VoidEdit = false;
            // 
            // dataGridTableStyle193
            // 
            this.dataGridTableStyle193.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle193.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle190
            // 
            this.dataGridTableStyle190.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle187
            // 
            this.dataGridTableStyle187.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle184
            // 
            this.dataGridTableStyle184.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle181
            // 
            this.dataGridTableStyle181.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle178
            // 
            this.dataGridTableStyle178.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle175
            // 
            this.dataGridTableStyle175.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle172
            // 
            this.dataGridTableStyle172.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle169
            // 
            this.dataGridTableStyle169.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle166
            // 
            this.dataGridTableStyle166.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle163
            // 
            this.dataGridTableStyle163.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle160
            // 
            this.dataGridTableStyle160.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle157
            // 
            this.dataGridTableStyle157.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle154
            // 
            this.dataGridTableStyle154.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle151
            // 
            this.dataGridTableStyle151.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle148
            // 
            this.dataGridTableStyle148.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle145
            // 
            this.dataGridTableStyle145.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle142
            // 
            this.dataGridTableStyle142.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle139
            // 
            this.dataGridTableStyle139.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle136
            // 
            this.dataGridTableStyle136.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle130
            // 
            this.dataGridTableStyle130.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle127
            // 
            this.dataGridTableStyle127.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle124
            // 
            this.dataGridTableStyle124.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle121
            // 
            this.dataGridTableStyle121.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle115
            // 
            this.dataGridTableStyle115.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdGlobal;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdProducts;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageProducts
            // 
            this.tabPageProducts.Controls.Add(this.dgdProducts);
            this.tabPageProducts.Location = new System.Drawing.Point(4, 22);
            this.tabPageProducts.Name = "tabPageProducts";
            this.tabPageProducts.Size = new System.Drawing.Size(367, 190);
            this.tabPageProducts.TabIndex = 1;
            this.tabPageProducts.Text = "Productos";
            // 
            // dgdProducts
            // 
            this.dgdProducts.AllowExport = true;
            this.dgdProducts.AllowImport = false;
            this.dgdProducts.AllowNewRow = true;
            this.dgdProducts.AllowPrint = false;
            this.dgdProducts.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgdProducts.CaptionVisible = false;
            this.dgdProducts.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Synergy;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Updatable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Disconnect;
            this.dgdProducts.DataHelper = dataHelper2;
            this.dgdProducts.DataMember = "";
            this.dgdProducts.DefaultName = null;
            this.dgdProducts.DeleteCommand = null;
            this.dgdProducts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProducts.InsertCommand = null;
            this.dgdProducts.KeyColumnIndex = 0;
            this.dgdProducts.Location = new System.Drawing.Point(3, 7);
            this.dgdProducts.Name = "dgdProducts";
            this.dgdProducts.PrintTemplate = null;
            this.dgdProducts.ReadOnly = true;
            this.dgdProducts.SingleSelect = true;
            this.dgdProducts.Size = new System.Drawing.Size(360, 176);
            this.dgdProducts.SqlCommand = null;
            this.dgdProducts.TabIndex = 1;
            this.dgdProducts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle194,
            this.dataGridTableStyle191,
            this.dataGridTableStyle188,
            this.dataGridTableStyle185,
            this.dataGridTableStyle182,
            this.dataGridTableStyle179,
            this.dataGridTableStyle176,
            this.dataGridTableStyle173,
            this.dataGridTableStyle170,
            this.dataGridTableStyle167,
            this.dataGridTableStyle164,
            this.dataGridTableStyle161,
            this.dataGridTableStyle158,
            this.dataGridTableStyle155,
            this.dataGridTableStyle152,
            this.dataGridTableStyle149,
            this.dataGridTableStyle146,
            this.dataGridTableStyle143,
            this.dataGridTableStyle140,
            this.dataGridTableStyle137,
            this.dataGridTableStyle134,
            this.dataGridTableStyle131,
            this.dataGridTableStyle128,
            this.dataGridTableStyle125,
            this.dataGridTableStyle122,
            this.dataGridTableStyle119,
            this.dataGridTableStyle116,
            this.dataGridTableStyle113,
            this.dataGridTableStyle110,
            this.dataGridTableStyle107,
            this.dataGridTableStyle104,
            this.dataGridTableStyle101,
            this.dataGridTableStyle98,
            this.dataGridTableStyle95,
            this.dataGridTableStyle92,
            this.dataGridTableStyle89,
            this.dataGridTableStyle86,
            this.dataGridTableStyle83,
            this.dataGridTableStyle80,
            this.dataGridTableStyle77,
            this.dataGridTableStyle74,
            this.dataGridTableStyle71,
            this.dataGridTableStyle68,
            this.dataGridTableStyle65,
            this.dataGridTableStyle62,
            this.dataGridTableStyle59,
            this.dataGridTableStyle56,
            this.dataGridTableStyle53,
            this.dataGridTableStyle50,
            this.dataGridTableStyle47,
            this.dataGridTableStyle44,
            this.dataGridTableStyle41,
            this.dataGridTableStyle38,
            this.dataGridTableStyle35,
            this.dataGridTableStyle32,
            this.dataGridTableStyle29,
            this.dataGridTableStyle26,
            this.dataGridTableStyle23,
            this.dataGridTableStyle20,
            this.dataGridTableStyle17,
            this.dataGridTableStyle14,
            this.dataGridTableStyle11,
            this.dataGridTableStyle8,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2});
            this.dgdProducts.TabStop = false;
            this.dgdProducts.UpdateCommand = null;
            this.dgdProducts.UseCheckBoxColumn = false;
            this.dgdProducts.VoidEdit = false;
            // 
            // dataGridTableStyle194
            // 
            this.dataGridTableStyle194.DataGrid = this.dgdProducts;
            this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle191
            // 
            this.dataGridTableStyle191.DataGrid = this.dgdProducts;
            this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle188
            // 
            this.dataGridTableStyle188.DataGrid = this.dgdProducts;
            this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle185
            // 
            this.dataGridTableStyle185.DataGrid = this.dgdProducts;
            this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle182
            // 
            this.dataGridTableStyle182.DataGrid = this.dgdProducts;
            this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle179
            // 
            this.dataGridTableStyle179.DataGrid = this.dgdProducts;
            this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle176
            // 
            this.dataGridTableStyle176.DataGrid = this.dgdProducts;
            this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle173
            // 
            this.dataGridTableStyle173.DataGrid = this.dgdProducts;
            this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle170
            // 
            this.dataGridTableStyle170.DataGrid = this.dgdProducts;
            this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle167
            // 
            this.dataGridTableStyle167.DataGrid = this.dgdProducts;
            this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle164
            // 
            this.dataGridTableStyle164.DataGrid = this.dgdProducts;
            this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle161
            // 
            this.dataGridTableStyle161.DataGrid = this.dgdProducts;
            this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle158
            // 
            this.dataGridTableStyle158.DataGrid = this.dgdProducts;
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle155
            // 
            this.dataGridTableStyle155.DataGrid = this.dgdProducts;
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle152
            // 
            this.dataGridTableStyle152.DataGrid = this.dgdProducts;
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle149
            // 
            this.dataGridTableStyle149.DataGrid = this.dgdProducts;
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle146
            // 
            this.dataGridTableStyle146.DataGrid = this.dgdProducts;
            this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle143
            // 
            this.dataGridTableStyle143.DataGrid = this.dgdProducts;
            this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle140
            // 
            this.dataGridTableStyle140.DataGrid = this.dgdProducts;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle137
            // 
            this.dataGridTableStyle137.DataGrid = this.dgdProducts;
            this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle134
            // 
            this.dataGridTableStyle134.DataGrid = this.dgdProducts;
            this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdProducts;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdProducts;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdProducts;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdProducts;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdProducts;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdProducts;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdProducts;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdProducts;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdProducts;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdProducts;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdProducts;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdProducts;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdProducts;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdProducts;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdProducts;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdProducts;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdProducts;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdProducts;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdProducts;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdProducts;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdProducts;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdProducts;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdProducts;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdProducts;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdProducts;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdProducts;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdProducts;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdProducts;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdProducts;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdProducts;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdProducts;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdProducts;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdProducts;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdProducts;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdProducts;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdProducts;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdProducts;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdProducts;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdProducts;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdProducts;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdProducts;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdProducts;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdProducts;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageLastOrder
            // 
            this.tabPageLastOrder.Controls.Add(this.dgdLastOrder);
            this.tabPageLastOrder.Location = new System.Drawing.Point(4, 22);
            this.tabPageLastOrder.Name = "tabPageLastOrder";
            this.tabPageLastOrder.Size = new System.Drawing.Size(367, 190);
            this.tabPageLastOrder.TabIndex = 2;
            this.tabPageLastOrder.Text = "Pedido Anterior";
            // 
            // dgdLastOrder
            // 
            this.dgdLastOrder.AllowExport = true;
            this.dgdLastOrder.AllowImport = false;
            this.dgdLastOrder.AllowNewRow = true;
            this.dgdLastOrder.AllowPrint = false;
            this.dgdLastOrder.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgdLastOrder.CaptionVisible = false;
            this.dgdLastOrder.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Synergy;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Updatable;
            dataHelper3.Status = Pritelor.Api.Database.Status.Disconnect;
            this.dgdLastOrder.DataHelper = dataHelper3;
            this.dgdLastOrder.DataMember = "";
            this.dgdLastOrder.DefaultName = null;
            this.dgdLastOrder.DeleteCommand = null;
            this.dgdLastOrder.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdLastOrder.InsertCommand = null;
            this.dgdLastOrder.KeyColumnIndex = 0;
            this.dgdLastOrder.Location = new System.Drawing.Point(3, 7);
            this.dgdLastOrder.Name = "dgdLastOrder";
            this.dgdLastOrder.PrintTemplate = null;
            this.dgdLastOrder.ReadOnly = true;
            this.dgdLastOrder.SingleSelect = false;
            this.dgdLastOrder.Size = new System.Drawing.Size(360, 176);
            this.dgdLastOrder.SqlCommand = null;
            this.dgdLastOrder.TabIndex = 1;
            this.dgdLastOrder.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle195,
            this.dataGridTableStyle192,
            this.dataGridTableStyle189,
            this.dataGridTableStyle186,
            this.dataGridTableStyle183,
            this.dataGridTableStyle180,
            this.dataGridTableStyle177,
            this.dataGridTableStyle174,
            this.dataGridTableStyle171,
            this.dataGridTableStyle168,
            this.dataGridTableStyle165,
            this.dataGridTableStyle162,
            this.dataGridTableStyle159,
            this.dataGridTableStyle156,
            this.dataGridTableStyle153,
            this.dataGridTableStyle150,
            this.dataGridTableStyle147,
            this.dataGridTableStyle144,
            this.dataGridTableStyle141,
            this.dataGridTableStyle138,
            this.dataGridTableStyle135,
            this.dataGridTableStyle132,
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
            this.dataGridTableStyle96,
            this.dataGridTableStyle93,
            this.dataGridTableStyle90,
            this.dataGridTableStyle87,
            this.dataGridTableStyle84,
            this.dataGridTableStyle81,
            this.dataGridTableStyle78,
            this.dataGridTableStyle75,
            this.dataGridTableStyle72,
            this.dataGridTableStyle69,
            this.dataGridTableStyle66,
            this.dataGridTableStyle63,
            this.dataGridTableStyle60,
            this.dataGridTableStyle57,
            this.dataGridTableStyle54,
            this.dataGridTableStyle51,
            this.dataGridTableStyle48,
            this.dataGridTableStyle45,
            this.dataGridTableStyle42,
            this.dataGridTableStyle39,
            this.dataGridTableStyle36,
            this.dataGridTableStyle33,
            this.dataGridTableStyle30,
            this.dataGridTableStyle27,
            this.dataGridTableStyle24,
            this.dataGridTableStyle21,
            this.dataGridTableStyle18,
            this.dataGridTableStyle15,
            this.dataGridTableStyle12,
            this.dataGridTableStyle9,
            this.dataGridTableStyle6,
            this.dataGridTableStyle1,
            this.dataGridTableStyle3});
            this.dgdLastOrder.TabStop = false;
            this.dgdLastOrder.UpdateCommand = null;
            this.dgdLastOrder.UseCheckBoxColumn = false;
            this.dgdLastOrder.VoidEdit = false;
            // 
            // dataGridTableStyle195
            // 
            this.dataGridTableStyle195.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle192
            // 
            this.dataGridTableStyle192.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle189
            // 
            this.dataGridTableStyle189.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle186
            // 
            this.dataGridTableStyle186.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle183
            // 
            this.dataGridTableStyle183.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle180
            // 
            this.dataGridTableStyle180.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle177
            // 
            this.dataGridTableStyle177.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle174
            // 
            this.dataGridTableStyle174.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle171
            // 
            this.dataGridTableStyle171.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle168
            // 
            this.dataGridTableStyle168.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle165
            // 
            this.dataGridTableStyle165.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle162
            // 
            this.dataGridTableStyle162.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle159
            // 
            this.dataGridTableStyle159.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle156
            // 
            this.dataGridTableStyle156.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle153
            // 
            this.dataGridTableStyle153.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle150
            // 
            this.dataGridTableStyle150.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle147
            // 
            this.dataGridTableStyle147.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle144
            // 
            this.dataGridTableStyle144.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle141
            // 
            this.dataGridTableStyle141.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle138
            // 
            this.dataGridTableStyle138.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle135
            // 
            this.dataGridTableStyle135.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle132
            // 
            this.dataGridTableStyle132.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle126
            // 
            this.dataGridTableStyle126.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle123
            // 
            this.dataGridTableStyle123.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle120
            // 
            this.dataGridTableStyle120.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle96
            // 
            this.dataGridTableStyle96.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdLastOrder;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblBtnCancDevProduct
            // 
            this.lblBtnCancDevProduct.Cancel = false;
            this.lblBtnCancDevProduct.Control = null;
            this.lblBtnCancDevProduct.DialogAssemblyClass = "ActiveAccOrderCancel";
            this.lblBtnCancDevProduct.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCancDevProduct.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCancDevProduct.Enabled = false;
            this.lblBtnCancDevProduct.Location = new System.Drawing.Point(216, 248);
            this.lblBtnCancDevProduct.Name = "lblBtnCancDevProduct";
            this.lblBtnCancDevProduct.ParentForm = this;
            this.lblBtnCancDevProduct.Size = new System.Drawing.Size(168, 24);
            this.lblBtnCancDevProduct.TabIndex = 2;
            this.lblBtnCancDevProduct.Text = "Cancelación/Devolución";
            this.lblBtnCancDevProduct.OpenToReturn += new System.EventHandler(this.lblBtnCancDevProduct_OpenToReturn);
            this.lblBtnCancDevProduct.Click += new System.EventHandler(this.lblBtnCancDevProduct_Click);
            // 
            // lblBtnConfigProduct
            // 
            this.lblBtnConfigProduct.Cancel = true;
            this.lblBtnConfigProduct.Control = null;
            this.lblBtnConfigProduct.DialogAssemblyClass = "HomeDeliveryProductComments";
            this.lblBtnConfigProduct.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnConfigProduct.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnConfigProduct.Enabled = false;
            this.lblBtnConfigProduct.Location = new System.Drawing.Point(106, 248);
            this.lblBtnConfigProduct.Name = "lblBtnConfigProduct";
            this.lblBtnConfigProduct.ParentForm = this;
            this.lblBtnConfigProduct.Size = new System.Drawing.Size(96, 24);
            this.lblBtnConfigProduct.TabIndex = 1;
            this.lblBtnConfigProduct.Text = "Configurar";
            this.lblBtnConfigProduct.OpenToReturn += new System.EventHandler(this.lblBtnConfigProduct_OpenToReturn);
            this.lblBtnConfigProduct.Click += new System.EventHandler(this.lblBtnConfigProduct_Click);
            // 
            // gBoxProductDetail
            // 
            this.gBoxProductDetail.Controls.Add(this.btnAddProduct);
            this.gBoxProductDetail.Controls.Add(this.lblTotalProdCost);
            this.gBoxProductDetail.Controls.Add(this.lblUnitaryCost);
            this.gBoxProductDetail.Controls.Add(this.lblQuantity);
            this.gBoxProductDetail.Controls.Add(this.lblProductCode);
            this.gBoxProductDetail.Controls.Add(this.mskTxtQuantity);
            this.gBoxProductDetail.Controls.Add(this.mskTxtUnitaryCost);
            this.gBoxProductDetail.Controls.Add(this.mskTxtTotalProdPrice);
            this.gBoxProductDetail.Controls.Add(this.mskTxtProduct);
            this.gBoxProductDetail.Controls.Add(this.mskTxtProdDiscount);
            this.gBoxProductDetail.Controls.Add(this.mskTxtCodeProd);
            this.gBoxProductDetail.Controls.Add(this.lblBtnProdDiscount);
            this.gBoxProductDetail.Controls.Add(this.lblBtnProduct);
            this.gBoxProductDetail.Location = new System.Drawing.Point(408, 368);
            this.gBoxProductDetail.Name = "gBoxProductDetail";
            this.gBoxProductDetail.Size = new System.Drawing.Size(275, 288);
            this.gBoxProductDetail.TabIndex = 2;
            this.gBoxProductDetail.TabStop = false;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Enabled = false;
            this.btnAddProduct.Location = new System.Drawing.Point(122, 248);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(136, 24);
            this.btnAddProduct.TabIndex = 4;
            this.btnAddProduct.Text = "Agregar Producto";
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // lblTotalProdCost
            // 
            this.lblTotalProdCost.AutoSize = true;
            this.lblTotalProdCost.Location = new System.Drawing.Point(20, 210);
            this.lblTotalProdCost.Name = "lblTotalProdCost";
            this.lblTotalProdCost.Size = new System.Drawing.Size(62, 14);
            this.lblTotalProdCost.TabIndex = 14;
            this.lblTotalProdCost.Text = "Importe:";
            // 
            // lblUnitaryCost
            // 
            this.lblUnitaryCost.AutoSize = true;
            this.lblUnitaryCost.Location = new System.Drawing.Point(19, 138);
            this.lblUnitaryCost.Name = "lblUnitaryCost";
            this.lblUnitaryCost.Size = new System.Drawing.Size(103, 14);
            this.lblUnitaryCost.TabIndex = 13;
            this.lblUnitaryCost.Text = "Precio Unitario:";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(20, 106);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(69, 14);
            this.lblQuantity.TabIndex = 12;
            this.lblQuantity.Text = "Cantidad:";
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(20, 34);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(56, 14);
            this.lblProductCode.TabIndex = 11;
            this.lblProductCode.Text = "Código:";
            // 
            // mskTxtQuantity
            // 
            this.mskTxtQuantity.AllowBlank = true;
            this.mskTxtQuantity.AllowQuotes = false;
            this.mskTxtQuantity.ExpErrorMessage = "";
            this.mskTxtQuantity.Expression = "";
            this.mskTxtQuantity.ForceValidation = false;
            this.mskTxtQuantity.Location = new System.Drawing.Point(122, 103);
            this.mskTxtQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtQuantity.Max = 1.7976931348623157E+308D;
            this.mskTxtQuantity.Min = 0D;
            this.mskTxtQuantity.Name = "mskTxtQuantity";
            this.mskTxtQuantity.RangeValidator = false;
            this.mskTxtQuantity.Size = new System.Drawing.Size(136, 22);
            this.mskTxtQuantity.TabIndex = 2;
            this.mskTxtQuantity.Text = "1";
            this.mskTxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTxtQuantity.Enter += new System.EventHandler(this.mskTxtQuantity_Enter);
            this.mskTxtQuantity.Leave += new System.EventHandler(this.mskTxtQuantity_Leave);
            this.mskTxtQuantity.TextChanged += new System.EventHandler(this.mskTxtQuantity_TextChanged);
            // 
            // mskTxtUnitaryCost
            // 
            this.mskTxtUnitaryCost.AllowBlank = true;
            this.mskTxtUnitaryCost.AllowQuotes = false;
            this.mskTxtUnitaryCost.ExpErrorMessage = "";
            this.mskTxtUnitaryCost.Expression = "";
            this.mskTxtUnitaryCost.ForceValidation = false;
            this.mskTxtUnitaryCost.Location = new System.Drawing.Point(122, 135);
            this.mskTxtUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtUnitaryCost.Max = 1.7976931348623157E+308D;
            this.mskTxtUnitaryCost.Min = 0D;
            this.mskTxtUnitaryCost.Name = "mskTxtUnitaryCost";
            this.mskTxtUnitaryCost.RangeValidator = false;
            this.mskTxtUnitaryCost.ReadOnly = true;
            this.mskTxtUnitaryCost.Size = new System.Drawing.Size(136, 22);
            this.mskTxtUnitaryCost.TabIndex = 9;
            this.mskTxtUnitaryCost.TabStop = false;
            this.mskTxtUnitaryCost.Text = "0.00";
            this.mskTxtUnitaryCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskTxtTotalProdPrice
            // 
            this.mskTxtTotalProdPrice.AllowBlank = true;
            this.mskTxtTotalProdPrice.AllowQuotes = false;
            this.mskTxtTotalProdPrice.ExpErrorMessage = "";
            this.mskTxtTotalProdPrice.Expression = "";
            this.mskTxtTotalProdPrice.ForceValidation = false;
            this.mskTxtTotalProdPrice.Location = new System.Drawing.Point(122, 207);
            this.mskTxtTotalProdPrice.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtTotalProdPrice.Max = 1.7976931348623157E+308D;
            this.mskTxtTotalProdPrice.Min = 0D;
            this.mskTxtTotalProdPrice.Name = "mskTxtTotalProdPrice";
            this.mskTxtTotalProdPrice.RangeValidator = false;
            this.mskTxtTotalProdPrice.ReadOnly = true;
            this.mskTxtTotalProdPrice.Size = new System.Drawing.Size(136, 22);
            this.mskTxtTotalProdPrice.TabIndex = 8;
            this.mskTxtTotalProdPrice.TabStop = false;
            this.mskTxtTotalProdPrice.Text = "0.00";
            this.mskTxtTotalProdPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskTxtProduct
            // 
            this.mskTxtProduct.AllowBlank = true;
            this.mskTxtProduct.AllowQuotes = false;
            this.mskTxtProduct.ExpErrorMessage = "";
            this.mskTxtProduct.Expression = "";
            this.mskTxtProduct.ForceValidation = false;
            this.mskTxtProduct.Location = new System.Drawing.Point(122, 63);
            this.mskTxtProduct.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtProduct.Max = 1.7976931348623157E+308D;
            this.mskTxtProduct.Min = 0D;
            this.mskTxtProduct.Name = "mskTxtProduct";
            this.mskTxtProduct.RangeValidator = false;
            this.mskTxtProduct.ReadOnly = true;
            this.mskTxtProduct.Size = new System.Drawing.Size(136, 22);
            this.mskTxtProduct.TabIndex = 7;
            this.mskTxtProduct.TabStop = false;
            // 
            // mskTxtProdDiscount
            // 
            this.mskTxtProdDiscount.AllowBlank = true;
            this.mskTxtProdDiscount.AllowQuotes = false;
            this.mskTxtProdDiscount.ExpErrorMessage = "";
            this.mskTxtProdDiscount.Expression = "";
            this.mskTxtProdDiscount.ForceValidation = false;
            this.mskTxtProdDiscount.Location = new System.Drawing.Point(122, 167);
            this.mskTxtProdDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtProdDiscount.Max = 1.7976931348623157E+308D;
            this.mskTxtProdDiscount.Min = 0D;
            this.mskTxtProdDiscount.Name = "mskTxtProdDiscount";
            this.mskTxtProdDiscount.RangeValidator = false;
            this.mskTxtProdDiscount.ReadOnly = true;
            this.mskTxtProdDiscount.Size = new System.Drawing.Size(136, 22);
            this.mskTxtProdDiscount.TabIndex = 6;
            this.mskTxtProdDiscount.TabStop = false;
            this.mskTxtProdDiscount.Text = "$0.00";
            this.mskTxtProdDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskTxtCodeProd
            // 
            this.mskTxtCodeProd.AllowBlank = true;
            this.mskTxtCodeProd.AllowQuotes = false;
            this.mskTxtCodeProd.ExpErrorMessage = "";
            this.mskTxtCodeProd.Expression = "";
            this.mskTxtCodeProd.ForceValidation = false;
            this.mskTxtCodeProd.Location = new System.Drawing.Point(122, 31);
            this.mskTxtCodeProd.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtCodeProd.Max = 1.7976931348623157E+308D;
            this.mskTxtCodeProd.Min = 0D;
            this.mskTxtCodeProd.Name = "mskTxtCodeProd";
            this.mskTxtCodeProd.RangeValidator = false;
            this.mskTxtCodeProd.Size = new System.Drawing.Size(136, 22);
            this.mskTxtCodeProd.TabIndex = 0;
            this.mskTxtCodeProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTxtCodeProd.Leave += new System.EventHandler(this.mskTxtCodeProd_Leave);
            // 
            // lblBtnProdDiscount
            // 
            this.lblBtnProdDiscount.Cancel = false;
            this.lblBtnProdDiscount.Control = this.mskTxtProdDiscount;
            this.lblBtnProdDiscount.DialogAssemblyClass = "ActiveAccDiscountSelect";
            this.lblBtnProdDiscount.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProdDiscount.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProdDiscount.Enabled = false;
            this.lblBtnProdDiscount.Location = new System.Drawing.Point(16, 166);
            this.lblBtnProdDiscount.Name = "lblBtnProdDiscount";
            this.lblBtnProdDiscount.ParentForm = this;
            this.lblBtnProdDiscount.Size = new System.Drawing.Size(88, 23);
            this.lblBtnProdDiscount.TabIndex = 3;
            this.lblBtnProdDiscount.Text = "Descuento";
            this.lblBtnProdDiscount.OpenToReturn += new System.EventHandler(this.lblBtnProdDiscount_OpenToReturn);
            // 
            // lblBtnProduct
            // 
            this.lblBtnProduct.Cancel = false;
            this.lblBtnProduct.Control = this.mskTxtProduct;
            this.lblBtnProduct.DialogAssemblyClass = "ActiveAccProductSelect";
            this.lblBtnProduct.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProduct.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProduct.Enabled = false;
            this.lblBtnProduct.Location = new System.Drawing.Point(16, 62);
            this.lblBtnProduct.Name = "lblBtnProduct";
            this.lblBtnProduct.ParentForm = this;
            this.lblBtnProduct.Size = new System.Drawing.Size(88, 23);
            this.lblBtnProduct.TabIndex = 1;
            this.lblBtnProduct.Text = "Producto";
            this.lblBtnProduct.OpenToReturn += new System.EventHandler(this.lblBtnProduct_OpenToReturn);
            this.lblBtnProduct.Click += new System.EventHandler(this.lblBtnProduct_Click);
            // 
            // lblBtnOrderComment
            // 
            this.lblBtnOrderComment.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnOrderComment.Cancel = false;
            this.lblBtnOrderComment.Control = null;
            this.lblBtnOrderComment.DialogAssemblyClass = "HomeDeliveryOrderComments";
            this.lblBtnOrderComment.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnOrderComment.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnOrderComment.Enabled = false;
            this.lblBtnOrderComment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnOrderComment.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnOrderComment.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnOrderComment.Image")));
            this.lblBtnOrderComment.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnOrderComment.Location = new System.Drawing.Point(219, -1);
            this.lblBtnOrderComment.Name = "lblBtnOrderComment";
            this.lblBtnOrderComment.ParentForm = this;
            this.lblBtnOrderComment.Size = new System.Drawing.Size(173, 27);
            this.lblBtnOrderComment.TabIndex = 6;
            this.lblBtnOrderComment.Text = "Comentario al Pedido";
            this.lblBtnOrderComment.UseVisualStyleBackColor = false;
            this.lblBtnOrderComment.OpenToReturn += new System.EventHandler(this.lblBtnOrderComment_OpenToReturn);
            this.lblBtnOrderComment.Click += new System.EventHandler(this.lblBtnOrderComment_Click);
            // 
            // lblBtnPaidForm
            // 
            this.lblBtnPaidForm.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnPaidForm.Cancel = false;
            this.lblBtnPaidForm.Control = null;
            this.lblBtnPaidForm.DialogAssemblyClass = "HomeDeliveryPaidForm";
            this.lblBtnPaidForm.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnPaidForm.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnPaidForm.Enabled = false;
            this.lblBtnPaidForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnPaidForm.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnPaidForm.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnPaidForm.Image")));
            this.lblBtnPaidForm.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnPaidForm.Location = new System.Drawing.Point(546, -1);
            this.lblBtnPaidForm.Name = "lblBtnPaidForm";
            this.lblBtnPaidForm.ParentForm = this;
            this.lblBtnPaidForm.Size = new System.Drawing.Size(136, 27);
            this.lblBtnPaidForm.TabIndex = 8;
            this.lblBtnPaidForm.Text = "Forma de Pago";
            this.lblBtnPaidForm.UseVisualStyleBackColor = false;
            this.lblBtnPaidForm.OpenToReturn += new System.EventHandler(this.lblBtnPaidForm_OpenToReturn);
            this.lblBtnPaidForm.Click += new System.EventHandler(this.lblBtnPaidForm_Click);
            // 
            // lblBtnOrderDiscount
            // 
            this.lblBtnOrderDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnOrderDiscount.Cancel = false;
            this.lblBtnOrderDiscount.Control = null;
            this.lblBtnOrderDiscount.DialogAssemblyClass = "ActiveAccDiscountSelect";
            this.lblBtnOrderDiscount.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnOrderDiscount.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnOrderDiscount.Enabled = false;
            this.lblBtnOrderDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnOrderDiscount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnOrderDiscount.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnOrderDiscount.Image")));
            this.lblBtnOrderDiscount.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnOrderDiscount.Location = new System.Drawing.Point(391, -1);
            this.lblBtnOrderDiscount.Name = "lblBtnOrderDiscount";
            this.lblBtnOrderDiscount.ParentForm = this;
            this.lblBtnOrderDiscount.Size = new System.Drawing.Size(169, 27);
            this.lblBtnOrderDiscount.TabIndex = 10;
            this.lblBtnOrderDiscount.Text = "Descuento al Pedido";
            this.lblBtnOrderDiscount.UseVisualStyleBackColor = false;
            this.lblBtnOrderDiscount.OpenToReturn += new System.EventHandler(this.lblBtnOrderDiscount_OpenToReturn);
            this.lblBtnOrderDiscount.Click += new System.EventHandler(this.lblBtnOrderDiscount_Click);
            // 
            // btnAceptOrder
            // 
            this.btnAceptOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptOrder.Enabled = false;
            this.btnAceptOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAceptOrder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptOrder.Image")));
            this.btnAceptOrder.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnAceptOrder.Location = new System.Drawing.Point(11, -1);
            this.btnAceptOrder.Name = "btnAceptOrder";
            this.btnAceptOrder.Size = new System.Drawing.Size(221, 27);
            this.btnAceptOrder.TabIndex = 11;
            this.btnAceptOrder.Text = "Enviar a Pedidos Pendientes";
            this.btnAceptOrder.UseVisualStyleBackColor = false;
            this.btnAceptOrder.Click += new System.EventHandler(this.btnAceptOrder_Click);
            // 
            // styledToolbar1
            // 
            this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
            this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar1.Controls.Add(this.lblBtnPaidForm);
            this.styledToolbar1.Controls.Add(this.lblBtnOrderComment);
            this.styledToolbar1.Controls.Add(this.lblBtnOrderDiscount);
            this.styledToolbar1.Controls.Add(this.btnAceptOrder);
            this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar1.Name = "styledToolbar1";
            this.styledToolbar1.Size = new System.Drawing.Size(692, 25);
            this.styledToolbar1.TabIndex = 12;
            this.styledToolbar1.Text = "styledToolbar1";
            // 
            // btnFake
            // 
            this.btnFake.Location = new System.Drawing.Point(236, 21);
            this.btnFake.Name = "btnFake";
            this.btnFake.Size = new System.Drawing.Size(27, 26);
            this.btnFake.TabIndex = 7;
            this.btnFake.Text = "button1";
            this.btnFake.UseVisualStyleBackColor = true;
            // 
            // HomeDeliveryGlobalOrder
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.ClientSize = new System.Drawing.Size(692, 666);
            this.Controls.Add(this.styledToolbar1);
            this.Controls.Add(this.gBoxProductDetail);
            this.Controls.Add(this.gBoxOrderDetail);
            this.Controls.Add(this.gBoxCommand);
            this.Controls.Add(this.gBoxAccount);
            this.Controls.Add(this.gBoxOrderInfo);
            this.Controls.Add(this.gBoxClient);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(700, 700);
            this.MinimumSize = new System.Drawing.Size(700, 700);
            this.Name = "HomeDeliveryGlobalOrder";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedidos a Domicilio";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.HomeDeliveryGlobalOrder_Closing);
            this.gBoxClient.ResumeLayout(false);
            this.gBoxClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSearchImage)).EndInit();
            this.gBoxOrderInfo.ResumeLayout(false);
            this.gBoxOrderInfo.PerformLayout();
            this.gBoxAccount.ResumeLayout(false);
            this.gBoxAccount.PerformLayout();
            this.gBoxCommand.ResumeLayout(false);
            this.gBoxCommand.PerformLayout();
            this.gBoxOrderDetail.ResumeLayout(false);
            this.tabControlDetails.ResumeLayout(false);
            this.tabPageGlobal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdGlobal)).EndInit();
            this.tabPageProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).EndInit();
            this.tabPageLastOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdLastOrder)).EndInit();
            this.gBoxProductDetail.ResumeLayout(false);
            this.gBoxProductDetail.PerformLayout();
            this.styledToolbar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
