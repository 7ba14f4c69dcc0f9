/*
 * Collects the payments for a home delivery order and saves the paid order. InitializeControls
 * takes the account, customer, basket, delivery price and average delivery time from the parent
 * form's Variables, fills the display panels and loads the store's payment types. Picking a type
 * enables its inputs; Add validates them, appends a PaymentLine to accPayments and a row to
 * lvwPayments, and lowers the balance, while Borrar reverses one line. Balance and change live
 * only as currency text in lblBalance and lblChange, parsed back with Substring(1). Pay or F12
 * saves once the balance is zero, and closing reports mustClose and orderPaid to the parent.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

using System.Data.Common;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for HomeDeliveryPaidForm.
	/// </summary>
	public class HomeDeliveryPaidForm : SuiteForm
	{
		/// <summary>
		/// Basket taken from the parent form's Variables. Its totals feed the account panel, and
		/// CustomerID, PosType, AccountType and StoreID are set on it before it is saved and used
		/// for the cash drawer.
		/// </summary>
		private Basket basket;
		/// <summary>
		/// Account taken from the parent form. AccountId keys the order-time query and the
		/// held-order cleanup. Type 3 turns on the delivery countdown and type 5 turns on ticket
		/// printing. Total is overwritten with the basket total plus delivery.
		/// </summary>
		private RestaurantAccount account;
		/// <summary>
		/// Customer taken from the parent form. Its fields fill the client panel, and CustomerID
		/// goes to the basket, SaveOrder and the ticket.
		/// </summary>
		private Customer customer;
		/// <summary>
		/// Used only to call GetAll for the store's payment types.
		/// </summary>
		private PaymentType objPaymentType;
		/// <summary>
		/// Payment types for the store in the order GetAll returns them. A list box index is used
		/// directly as an index into this list.
		/// </summary>
		private System.Collections.ArrayList arrPaymentTypes;
        /// <summary>
        /// Used only as the tolerance in the empty-payments check of btnSubmitPayment_Click.
        /// </summary>
        private double diferential = 0.05; //Diferencia en el descuento (problemas con el redondeo) 
        /// <summary>
        /// Payment type picked in the list box. It stays null until a pick succeeds, so pressing
        /// Add first throws inside btnAddPayment_Click and ends in its generic warning.
        /// </summary>
        private PaymentType paymentTemp;
        /// <summary>
        /// Created anew on each Pay press to run SaveOrder.
        /// </summary>
        private OrderOperation objOrders;
		/// <summary>
		/// Point-of-sale name, read in InitializeVariables and printed on the ticket.
		/// </summary>
		private string posName = "";
		/// <summary>
		/// Store, POS and warehouse ids from the session. They stay 0 if reading them fails.
		/// </summary>
		private int storeID = 0, posID = 0, wrhsID = 0;
		/// <summary>
		/// Store name, read in InitializeVariables.
		/// </summary>
		private string storeName = "";
		/// <summary>
		/// Logged-in user id. It stays -1 until InitializeVariables reads it, and it is passed as
		/// text to SaveOrder and the ticket.
		/// </summary>
		private int usrID = -1;

		/// <summary>
		/// Starts as an empty command and is replaced by the parent's "comanda" entry when one
		/// exists. InsertCommand reads its ids and date.
		/// </summary>
		private RestaurantCommands objCmd = new RestaurantCommands();
		/// <summary>
		/// Hash that stores all the query parameters
		/// </summary>
		private Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
		/// <summary>
		/// Query object the Load handler uses to list payment type names.
		/// </summary>
		private Pritelor.Suite.Core.Operations.POSPendentAccounts pendentAccounts = new Pritelor.Suite.Core.Operations.POSPendentAccounts();
		/// <summary>
		/// Payment lines collected so far, passed to SaveOrder and the ticket. Entry i matches row
		/// i of lvwPayments.
		/// </summary>
		private Payment accPayments = new Payment();

		private System.Windows.Forms.Label lblChange;
		private System.Windows.Forms.Label lblBalance;
		private System.Windows.Forms.Label lblChangeTag;
		private System.Windows.Forms.Label lblBalanceTag;
		private System.Windows.Forms.Label lblDiscount;
		private System.Windows.Forms.Label lblDiscountTag;
		private Pritelor.Next.Windows.Forms.ComboBox cbType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReference;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTip;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCheckerNum;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAmount;
		private System.Windows.Forms.Label lblReference;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblTip;
		private System.Windows.Forms.Label lblVerifDigit;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btnSubmitPayment;
		private System.Windows.Forms.Button btnBorrar;
		private System.Windows.Forms.Button btnAddPayment;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private Pritelor.Next.Windows.Forms.ListBox lbxPaymentType;
		private Pritelor.Next.Windows.Forms.ListView lvwPayments;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.GroupBox gBoxOrderInfo;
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
		private GroupBox gBoxCommand;
		private GroupBox gBoxClient;
        private Button btnSearchClient;
		private PictureBox pBoxSearchImage;
		private Next.Windows.Forms.MaskedTextBox mskTxtClientInfo;
		private Next.Windows.Forms.MaskedTextBox mskTxtPhoneNum;
		private Next.Windows.Forms.LabelButton lblEditClient;
		private Label lblClientInfo;
        private Label lblClientPhoneNum;
		private GroupBox gBoxAccount;
		private Label lblTotalPriceValue;
		private Label lblDeliveryValue;
		private Label lblTotalValue;
		private Label lblIvaValue;
		private Label lblSubTotalValue;
		private Label lblTotalPrice;
		private Label lblDeliveryCost;
		private Label lblTotal;
		private Label lblTaxes;
		private Label lblSubTotal;
		private Button btnBack;
		private Button btnCloseForm;

		/// <summary>
		/// Delivery price from the parent form. It is added to the amount to pay and to
		/// account.Total.
		/// </summary>
		private double zonePrice = 0.0;
		/// <summary>
		/// Average delivery time in minutes, used for the countdown on type 3 accounts.
		/// </summary>
		private int delivAvgTime = 0;
		/// <summary>
		/// Set to true only after a successful save, then reported to the parent when the form
		/// closes.
		/// </summary>
		private bool orderPaid = false;
		/// <summary>
		/// Set by btnBack_Click so the Closing handler does not add the parent flags a second time.
		/// </summary>
		private bool isBack = false;
		/// <summary>
		/// Order comments from the parent form, passed on to the ticket printer.
		/// </summary>
		private ArrayList orderComments = new ArrayList();
		private IContainer components;

		/// <summary>
		/// Only builds the controls. Order data is loaded later in InitializeControls.
		/// </summary>
		public HomeDeliveryPaidForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Disposes the designer container along with the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. Enter triggers Add because AcceptButton is btnAddPayment. The form is
		/// fixed at 700 by 700. The client search and edit controls are built hidden or disabled.
		/// Load, Closing and KeyDown are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeDeliveryPaidForm));
			this.gBoxCommand = new System.Windows.Forms.GroupBox();
			this.lblChange = new System.Windows.Forms.Label();
			this.lblBalance = new System.Windows.Forms.Label();
			this.lblChangeTag = new System.Windows.Forms.Label();
			this.lblBalanceTag = new System.Windows.Forms.Label();
			this.gBoxClient = new System.Windows.Forms.GroupBox();
			this.btnSearchClient = new System.Windows.Forms.Button();
			this.pBoxSearchImage = new System.Windows.Forms.PictureBox();
			this.mskTxtClientInfo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtPhoneNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblEditClient = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblClientInfo = new System.Windows.Forms.Label();
			this.lblClientPhoneNum = new System.Windows.Forms.Label();
			this.gBoxAccount = new System.Windows.Forms.GroupBox();
			this.lblTotalPriceValue = new System.Windows.Forms.Label();
			this.lblDeliveryValue = new System.Windows.Forms.Label();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.lblTotalValue = new System.Windows.Forms.Label();
			this.lblIvaValue = new System.Windows.Forms.Label();
			this.lblSubTotalValue = new System.Windows.Forms.Label();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.lblDeliveryCost = new System.Windows.Forms.Label();
			this.lblDiscountTag = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.lblTaxes = new System.Windows.Forms.Label();
			this.lblSubTotal = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnCloseForm = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtTip = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCheckerNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.btnSubmitPayment = new System.Windows.Forms.Button();
			this.btnBorrar = new System.Windows.Forms.Button();
			this.btnAddPayment = new System.Windows.Forms.Button();
			this.lblReference = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.lblTip = new System.Windows.Forms.Label();
			this.lblVerifDigit = new System.Windows.Forms.Label();
			this.lblAmount = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lbxPaymentType = new Pritelor.Next.Windows.Forms.ListBox();
			this.lvwPayments = new Pritelor.Next.Windows.Forms.ListView(this.components);
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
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
			this.gBoxCommand.SuspendLayout();
			this.gBoxClient.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBoxSearchImage)).BeginInit();
			this.gBoxAccount.SuspendLayout();
			this.panel1.SuspendLayout();
			this.gBoxOrderInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// gBoxCommand
			// 
			this.gBoxCommand.Controls.Add(this.lblChange);
			this.gBoxCommand.Controls.Add(this.lblBalance);
			this.gBoxCommand.Controls.Add(this.lblChangeTag);
			this.gBoxCommand.Controls.Add(this.lblBalanceTag);
			this.gBoxCommand.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.gBoxCommand.Location = new System.Drawing.Point(410, 202);
			this.gBoxCommand.Name = "gBoxCommand";
			this.gBoxCommand.Size = new System.Drawing.Size(270, 120);
			this.gBoxCommand.TabIndex = 13;
			this.gBoxCommand.TabStop = false;
			this.gBoxCommand.Text = "Total a Pagar";
			// 
			// lblChange
			// 
			this.lblChange.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblChange.Location = new System.Drawing.Point(101, 67);
			this.lblChange.Name = "lblChange";
			this.lblChange.Size = new System.Drawing.Size(100, 23);
			this.lblChange.TabIndex = 14;
			this.lblChange.Text = "$ 0.00";
			this.lblChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBalance
			// 
			this.lblBalance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalance.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBalance.Location = new System.Drawing.Point(101, 35);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(100, 23);
			this.lblBalance.TabIndex = 13;
			this.lblBalance.Text = "$ 0.00";
			this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblChangeTag
			// 
			this.lblChangeTag.AutoSize = true;
			this.lblChangeTag.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblChangeTag.Location = new System.Drawing.Point(24, 71);
			this.lblChangeTag.Name = "lblChangeTag";
			this.lblChangeTag.Size = new System.Drawing.Size(59, 14);
			this.lblChangeTag.TabIndex = 12;
			this.lblChangeTag.Text = "Cambio:";
			// 
			// lblBalanceTag
			// 
			this.lblBalanceTag.AutoSize = true;
			this.lblBalanceTag.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceTag.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBalanceTag.Location = new System.Drawing.Point(24, 39);
			this.lblBalanceTag.Name = "lblBalanceTag";
			this.lblBalanceTag.Size = new System.Drawing.Size(64, 14);
			this.lblBalanceTag.TabIndex = 11;
			this.lblBalanceTag.Text = "Balance:";
			// 
			// gBoxClient
			// 
			this.gBoxClient.Controls.Add(this.btnSearchClient);
			this.gBoxClient.Controls.Add(this.pBoxSearchImage);
			this.gBoxClient.Controls.Add(this.mskTxtClientInfo);
			this.gBoxClient.Controls.Add(this.mskTxtPhoneNum);
			this.gBoxClient.Controls.Add(this.lblEditClient);
			this.gBoxClient.Controls.Add(this.lblClientInfo);
			this.gBoxClient.Controls.Add(this.lblClientPhoneNum);
			this.gBoxClient.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.gBoxClient.Location = new System.Drawing.Point(9, 9);
			this.gBoxClient.Name = "gBoxClient";
			this.gBoxClient.Size = new System.Drawing.Size(393, 185);
			this.gBoxClient.TabIndex = 0;
			this.gBoxClient.TabStop = false;
			this.gBoxClient.Text = "Cliente";
			// 
			// btnSearchClient
			// 
			this.btnSearchClient.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btnSearchClient.Location = new System.Drawing.Point(283, 20);
			this.btnSearchClient.Name = "btnSearchClient";
			this.btnSearchClient.Size = new System.Drawing.Size(75, 23);
			this.btnSearchClient.TabIndex = 7;
			this.btnSearchClient.TabStop = false;
			this.btnSearchClient.Text = "Buscar";
			this.btnSearchClient.Visible = false;
			// 
			// pBoxSearchImage
			// 
			this.pBoxSearchImage.Image = ((System.Drawing.Image)(resources.GetObject("pBoxSearchImage.Image")));
			this.pBoxSearchImage.Location = new System.Drawing.Point(232, 19);
			this.pBoxSearchImage.Name = "pBoxSearchImage";
			this.pBoxSearchImage.Size = new System.Drawing.Size(20, 20);
			this.pBoxSearchImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pBoxSearchImage.TabIndex = 6;
			this.pBoxSearchImage.TabStop = false;
			this.pBoxSearchImage.Visible = false;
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
			this.mskTxtClientInfo.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtClientInfo.Max = 1.7976931348623157E+308;
			this.mskTxtClientInfo.Min = 0;
			this.mskTxtClientInfo.Multiline = true;
			this.mskTxtClientInfo.Name = "mskTxtClientInfo";
			this.mskTxtClientInfo.RangeValidator = false;
			this.mskTxtClientInfo.ReadOnly = true;
			this.mskTxtClientInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.mskTxtClientInfo.Size = new System.Drawing.Size(280, 104);
			this.mskTxtClientInfo.TabIndex = 5;
			this.mskTxtClientInfo.TabStop = false;
			// 
			// mskTxtPhoneNum
			// 
			this.mskTxtPhoneNum.AllowBlank = true;
			this.mskTxtPhoneNum.AllowQuotes = false;
			this.mskTxtPhoneNum.Enabled = false;
			this.mskTxtPhoneNum.ExpErrorMessage = "";
			this.mskTxtPhoneNum.Expression = "";
			this.mskTxtPhoneNum.ForceValidation = false;
			this.mskTxtPhoneNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.mskTxtPhoneNum.Location = new System.Drawing.Point(96, 22);
			this.mskTxtPhoneNum.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtPhoneNum.Max = 10;
			this.mskTxtPhoneNum.MaxLength = 10;
			this.mskTxtPhoneNum.Min = 0;
			this.mskTxtPhoneNum.Name = "mskTxtPhoneNum";
			this.mskTxtPhoneNum.RangeValidator = false;
			this.mskTxtPhoneNum.Size = new System.Drawing.Size(112, 22);
			this.mskTxtPhoneNum.TabIndex = 4;
			this.mskTxtPhoneNum.TabStop = false;
			this.mskTxtPhoneNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblEditClient
			// 
			this.lblEditClient.Cancel = false;
			this.lblEditClient.Control = this.mskTxtClientInfo;
			this.lblEditClient.DialogAssemblyClass = "HomeDeliveryCustomer";
			this.lblEditClient.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblEditClient.DialogAssemblyMethod = "OpenToReturn";
			this.lblEditClient.Enabled = false;
			this.lblEditClient.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblEditClient.Location = new System.Drawing.Point(16, 120);
			this.lblEditClient.Name = "lblEditClient";
			this.lblEditClient.ParentForm = this;
			this.lblEditClient.Size = new System.Drawing.Size(64, 23);
			this.lblEditClient.TabIndex = 0;
			this.lblEditClient.Text = "Editar";
			this.lblEditClient.Visible = false;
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
			// gBoxAccount
			// 
			this.gBoxAccount.Controls.Add(this.lblTotalPriceValue);
			this.gBoxAccount.Controls.Add(this.lblDeliveryValue);
			this.gBoxAccount.Controls.Add(this.lblDiscount);
			this.gBoxAccount.Controls.Add(this.lblTotalValue);
			this.gBoxAccount.Controls.Add(this.lblIvaValue);
			this.gBoxAccount.Controls.Add(this.lblSubTotalValue);
			this.gBoxAccount.Controls.Add(this.lblTotalPrice);
			this.gBoxAccount.Controls.Add(this.lblDeliveryCost);
			this.gBoxAccount.Controls.Add(this.lblDiscountTag);
			this.gBoxAccount.Controls.Add(this.lblTotal);
			this.gBoxAccount.Controls.Add(this.lblTaxes);
			this.gBoxAccount.Controls.Add(this.lblSubTotal);
			this.gBoxAccount.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.gBoxAccount.Location = new System.Drawing.Point(8, 202);
			this.gBoxAccount.Name = "gBoxAccount";
			this.gBoxAccount.Size = new System.Drawing.Size(393, 120);
			this.gBoxAccount.TabIndex = 17;
			this.gBoxAccount.TabStop = false;
			this.gBoxAccount.Text = "Cuenta";
			// 
			// lblTotalPriceValue
			// 
			this.lblTotalPriceValue.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalPriceValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTotalPriceValue.Location = new System.Drawing.Point(292, 82);
			this.lblTotalPriceValue.Name = "lblTotalPriceValue";
			this.lblTotalPriceValue.Size = new System.Drawing.Size(88, 23);
			this.lblTotalPriceValue.TabIndex = 11;
			this.lblTotalPriceValue.Text = "$ 0.00";
			this.lblTotalPriceValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDeliveryValue
			// 
			this.lblDeliveryValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDeliveryValue.Location = new System.Drawing.Point(280, 50);
			this.lblDeliveryValue.Name = "lblDeliveryValue";
			this.lblDeliveryValue.Size = new System.Drawing.Size(100, 23);
			this.lblDeliveryValue.TabIndex = 10;
			this.lblDeliveryValue.Text = "$ 0.00";
			this.lblDeliveryValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiscount
			// 
			this.lblDiscount.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDiscount.Location = new System.Drawing.Point(280, 18);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(100, 23);
			this.lblDiscount.TabIndex = 9;
			this.lblDiscount.Text = "$ 0.00";
			this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalValue
			// 
			this.lblTotalValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTotalValue.Location = new System.Drawing.Point(74, 82);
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
			this.lblIvaValue.Location = new System.Drawing.Point(74, 56);
			this.lblIvaValue.Name = "lblIvaValue";
			this.lblIvaValue.Size = new System.Drawing.Size(100, 23);
			this.lblIvaValue.TabIndex = 7;
			this.lblIvaValue.Text = "$ 0.00";
			this.lblIvaValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSubTotalValue
			// 
			this.lblSubTotalValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblSubTotalValue.Location = new System.Drawing.Point(86, 18);
			this.lblSubTotalValue.Name = "lblSubTotalValue";
			this.lblSubTotalValue.Size = new System.Drawing.Size(88, 23);
			this.lblSubTotalValue.TabIndex = 6;
			this.lblSubTotalValue.Text = "$ 0.00";
			this.lblSubTotalValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.AutoSize = true;
			this.lblTotalPrice.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalPrice.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTotalPrice.Location = new System.Drawing.Point(192, 88);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(100, 14);
			this.lblTotalPrice.TabIndex = 5;
			this.lblTotalPrice.Text = "Total a Pagar:";
			// 
			// lblDeliveryCost
			// 
			this.lblDeliveryCost.AutoSize = true;
			this.lblDeliveryCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDeliveryCost.Location = new System.Drawing.Point(192, 56);
			this.lblDeliveryCost.Name = "lblDeliveryCost";
			this.lblDeliveryCost.Size = new System.Drawing.Size(46, 14);
			this.lblDeliveryCost.TabIndex = 4;
			this.lblDeliveryCost.Text = "Envío:";
			// 
			// lblDiscountTag
			// 
			this.lblDiscountTag.AutoSize = true;
			this.lblDiscountTag.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDiscountTag.Location = new System.Drawing.Point(192, 24);
			this.lblDiscountTag.Name = "lblDiscountTag";
			this.lblDiscountTag.Size = new System.Drawing.Size(79, 14);
			this.lblDiscountTag.TabIndex = 3;
			this.lblDiscountTag.Text = "Descuento:";
			// 
			// lblTotal
			// 
			this.lblTotal.AutoSize = true;
			this.lblTotal.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTotal.Location = new System.Drawing.Point(16, 88);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(43, 14);
			this.lblTotal.TabIndex = 2;
			this.lblTotal.Text = "Total:";
			// 
			// lblTaxes
			// 
			this.lblTaxes.AutoSize = true;
			this.lblTaxes.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTaxes.Location = new System.Drawing.Point(16, 56);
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
			// btnBack
			// 
			this.btnBack.Location = new System.Drawing.Point(16, 632);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(75, 24);
			this.btnBack.TabIndex = 2;
			this.btnBack.Text = "Regresar";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnCloseForm
			// 
			this.btnCloseForm.Location = new System.Drawing.Point(592, 632);
			this.btnCloseForm.Name = "btnCloseForm";
			this.btnCloseForm.Size = new System.Drawing.Size(75, 24);
			this.btnCloseForm.TabIndex = 3;
			this.btnCloseForm.Text = "Cerrar";
			this.btnCloseForm.Click += new System.EventHandler(this.btnCloseForm_Click);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.cbType);
			this.panel1.Controls.Add(this.mskTxtReference);
			this.panel1.Controls.Add(this.mskTxtTip);
			this.panel1.Controls.Add(this.mskTxtCheckerNum);
			this.panel1.Controls.Add(this.mskTxtAmount);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.btnSubmitPayment);
			this.panel1.Controls.Add(this.btnBorrar);
			this.panel1.Controls.Add(this.btnAddPayment);
			this.panel1.Controls.Add(this.lblReference);
			this.panel1.Controls.Add(this.lblType);
			this.panel1.Controls.Add(this.lblTip);
			this.panel1.Controls.Add(this.lblVerifDigit);
			this.panel1.Controls.Add(this.lblAmount);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.groupBox5);
			this.panel1.Controls.Add(this.groupBox4);
			this.panel1.Controls.Add(this.lbxPaymentType);
			this.panel1.Controls.Add(this.lvwPayments);
			this.panel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel1.Location = new System.Drawing.Point(8, 334);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(672, 288);
			this.panel1.TabIndex = 1;
			// 
			// cbType
			// 
			this.cbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Location = new System.Drawing.Point(256, 136);
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(144, 24);
			this.cbType.TabIndex = 4;
			// 
			// mskTxtReference
			// 
			this.mskTxtReference.AllowBlank = true;
			this.mskTxtReference.AllowQuotes = false;
			this.mskTxtReference.ExpErrorMessage = "";
			this.mskTxtReference.Expression = "";
			this.mskTxtReference.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskTxtReference.ForceValidation = false;
			this.mskTxtReference.Location = new System.Drawing.Point(256, 72);
			this.mskTxtReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtReference.Max = 1.7976931348623157E+308;
			this.mskTxtReference.Min = 0;
			this.mskTxtReference.Name = "mskTxtReference";
			this.mskTxtReference.RangeValidator = false;
			this.mskTxtReference.Size = new System.Drawing.Size(144, 23);
			this.mskTxtReference.TabIndex = 2;
			// 
			// mskTxtTip
			// 
			this.mskTxtTip.AllowBlank = true;
			this.mskTxtTip.AllowQuotes = false;
			this.mskTxtTip.ExpErrorMessage = "";
			this.mskTxtTip.Expression = "";
			this.mskTxtTip.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskTxtTip.ForceValidation = false;
			this.mskTxtTip.Location = new System.Drawing.Point(256, 104);
			this.mskTxtTip.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtTip.Max = 1.7976931348623157E+308;
			this.mskTxtTip.Min = 0;
			this.mskTxtTip.Name = "mskTxtTip";
			this.mskTxtTip.RangeValidator = false;
			this.mskTxtTip.Size = new System.Drawing.Size(144, 23);
			this.mskTxtTip.TabIndex = 3;
			this.mskTxtTip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mskTxtCheckerNum
			// 
			this.mskTxtCheckerNum.AllowBlank = true;
			this.mskTxtCheckerNum.AllowQuotes = false;
			this.mskTxtCheckerNum.ExpErrorMessage = "";
			this.mskTxtCheckerNum.Expression = "";
			this.mskTxtCheckerNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskTxtCheckerNum.ForceValidation = false;
			this.mskTxtCheckerNum.Location = new System.Drawing.Point(256, 168);
			this.mskTxtCheckerNum.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCheckerNum.Max = 1.7976931348623157E+308;
			this.mskTxtCheckerNum.Min = 0;
			this.mskTxtCheckerNum.Name = "mskTxtCheckerNum";
			this.mskTxtCheckerNum.RangeValidator = false;
			this.mskTxtCheckerNum.Size = new System.Drawing.Size(144, 23);
			this.mskTxtCheckerNum.TabIndex = 5;
			// 
			// mskTxtAmount
			// 
			this.mskTxtAmount.AllowBlank = true;
			this.mskTxtAmount.AllowQuotes = false;
			this.mskTxtAmount.ExpErrorMessage = "";
			this.mskTxtAmount.Expression = "";
			this.mskTxtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskTxtAmount.ForceValidation = false;
			this.mskTxtAmount.Location = new System.Drawing.Point(256, 40);
			this.mskTxtAmount.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtAmount.Max = 1.7976931348623157E+308;
			this.mskTxtAmount.Min = 0;
			this.mskTxtAmount.Name = "mskTxtAmount";
			this.mskTxtAmount.RangeValidator = false;
			this.mskTxtAmount.Size = new System.Drawing.Size(144, 23);
			this.mskTxtAmount.TabIndex = 1;
			this.mskTxtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label11.Location = new System.Drawing.Point(5, 9);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(101, 16);
			this.label11.TabIndex = 50;
			this.label11.Text = "Tipos de pago";
			// 
			// btnSubmitPayment
			// 
			this.btnSubmitPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSubmitPayment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSubmitPayment.Location = new System.Drawing.Point(574, 250);
			this.btnSubmitPayment.Name = "btnSubmitPayment";
			this.btnSubmitPayment.Size = new System.Drawing.Size(82, 24);
			this.btnSubmitPayment.TabIndex = 8;
			this.btnSubmitPayment.Text = "Pagar F12";
			this.btnSubmitPayment.Click += new System.EventHandler(this.btnSubmitPayment_Click);
			// 
			// btnBorrar
			// 
			this.btnBorrar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBorrar.Location = new System.Drawing.Point(496, 250);
			this.btnBorrar.Name = "btnBorrar";
			this.btnBorrar.Size = new System.Drawing.Size(72, 24);
			this.btnBorrar.TabIndex = 7;
			this.btnBorrar.Text = "Borrar";
			this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
			// 
			// btnAddPayment
			// 
			this.btnAddPayment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddPayment.Location = new System.Drawing.Point(408, 250);
			this.btnAddPayment.Name = "btnAddPayment";
			this.btnAddPayment.Size = new System.Drawing.Size(72, 24);
			this.btnAddPayment.TabIndex = 6;
			this.btnAddPayment.Text = "Agregar";
			this.btnAddPayment.Click += new System.EventHandler(this.btnAddPayment_Click);
			// 
			// lblReference
			// 
			this.lblReference.AutoSize = true;
			this.lblReference.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReference.Location = new System.Drawing.Point(141, 76);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(83, 16);
			this.lblReference.TabIndex = 62;
			this.lblReference.Text = "Referencia:";
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblType.Location = new System.Drawing.Point(141, 140);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(42, 16);
			this.lblType.TabIndex = 61;
			this.lblType.Text = "Tipo:";
			// 
			// lblTip
			// 
			this.lblTip.AutoSize = true;
			this.lblTip.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTip.Location = new System.Drawing.Point(141, 108);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new System.Drawing.Size(68, 16);
			this.lblTip.TabIndex = 60;
			this.lblTip.Text = "Propina:";
			// 
			// lblVerifDigit
			// 
			this.lblVerifDigit.AutoSize = true;
			this.lblVerifDigit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVerifDigit.Location = new System.Drawing.Point(141, 172);
			this.lblVerifDigit.Name = "lblVerifDigit";
			this.lblVerifDigit.Size = new System.Drawing.Size(111, 16);
			this.lblVerifDigit.TabIndex = 59;
			this.lblVerifDigit.Text = "No. Verificador:";
			// 
			// lblAmount
			// 
			this.lblAmount.AutoSize = true;
			this.lblAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAmount.Location = new System.Drawing.Point(141, 44);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(58, 16);
			this.lblAmount.TabIndex = 58;
			this.lblAmount.Text = "Monto:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label12.Location = new System.Drawing.Point(416, 9);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(47, 16);
			this.label12.TabIndex = 54;
			this.label12.Text = "Pagos";
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox5.Location = new System.Drawing.Point(464, 16);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(192, 4);
			this.groupBox5.TabIndex = 56;
			this.groupBox5.TabStop = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox4.Location = new System.Drawing.Point(82, 16);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(315, 4);
			this.groupBox4.TabIndex = 52;
			this.groupBox4.TabStop = false;
			// 
			// lbxPaymentType
			// 
			this.lbxPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbxPaymentType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxPaymentType.ItemHeight = 16;
			this.lbxPaymentType.Location = new System.Drawing.Point(5, 36);
			this.lbxPaymentType.Name = "lbxPaymentType";
			this.lbxPaymentType.Size = new System.Drawing.Size(128, 212);
			this.lbxPaymentType.TabIndex = 0;
			this.lbxPaymentType.SelectedIndexChanged += new System.EventHandler(this.lbxPaymentType_SelectedIndexChanged);
			// 
			// lvwPayments
			// 
			this.lvwPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwPayments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.lvwPayments.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvwPayments.Location = new System.Drawing.Point(416, 36);
			this.lvwPayments.Name = "lvwPayments";
			this.lvwPayments.Size = new System.Drawing.Size(240, 206);
			this.lvwPayments.TabIndex = 57;
			this.lvwPayments.UseCompatibleStateImageBehavior = false;
			this.lvwPayments.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "";
			this.columnHeader3.Width = 105;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "";
			this.columnHeader4.Width = 66;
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
			this.gBoxOrderInfo.Location = new System.Drawing.Point(408, 9);
			this.gBoxOrderInfo.Name = "gBoxOrderInfo";
			this.gBoxOrderInfo.Size = new System.Drawing.Size(272, 185);
			this.gBoxOrderInfo.TabIndex = 64;
			this.gBoxOrderInfo.TabStop = false;
			this.gBoxOrderInfo.Text = "Pedido";
			// 
			// lblAssignedPersonName
			// 
			this.lblAssignedPersonName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAssignedPersonName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblAssignedPersonName.Location = new System.Drawing.Point(152, 145);
			this.lblAssignedPersonName.Name = "lblAssignedPersonName";
			this.lblAssignedPersonName.Size = new System.Drawing.Size(104, 16);
			this.lblAssignedPersonName.TabIndex = 9;
			this.lblAssignedPersonName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblDeliveredTimeValue
			// 
			this.lblDeliveredTimeValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDeliveredTimeValue.Location = new System.Drawing.Point(136, 115);
			this.lblDeliveredTimeValue.Name = "lblDeliveredTimeValue";
			this.lblDeliveredTimeValue.Size = new System.Drawing.Size(120, 16);
			this.lblDeliveredTimeValue.TabIndex = 8;
			this.lblDeliveredTimeValue.Text = "0 min";
			this.lblDeliveredTimeValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblOrderedTimeValue
			// 
			this.lblOrderedTimeValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblOrderedTimeValue.Location = new System.Drawing.Point(136, 55);
			this.lblOrderedTimeValue.Name = "lblOrderedTimeValue";
			this.lblOrderedTimeValue.Size = new System.Drawing.Size(120, 16);
			this.lblOrderedTimeValue.TabIndex = 7;
			this.lblOrderedTimeValue.Text = "00:00";
			this.lblOrderedTimeValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTimeElapsedValue
			// 
			this.lblTimeElapsedValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTimeElapsedValue.Location = new System.Drawing.Point(152, 85);
			this.lblTimeElapsedValue.Name = "lblTimeElapsedValue";
			this.lblTimeElapsedValue.Size = new System.Drawing.Size(104, 16);
			this.lblTimeElapsedValue.TabIndex = 6;
			this.lblTimeElapsedValue.Text = "0 min";
			this.lblTimeElapsedValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblOrderNumValue
			// 
			this.lblOrderNumValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblOrderNumValue.Location = new System.Drawing.Point(112, 25);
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
			// HomeDeliveryPaidForm
			// 
			this.AcceptButton = this.btnAddPayment;
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(692, 666);
			this.Controls.Add(this.gBoxOrderInfo);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnCloseForm);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.gBoxAccount);
			this.Controls.Add(this.gBoxCommand);
			this.Controls.Add(this.gBoxClient);
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximumSize = new System.Drawing.Size(700, 700);
			this.MinimumSize = new System.Drawing.Size(700, 700);
			this.Name = "HomeDeliveryPaidForm";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Formas de Pago";
			this.Load += new System.EventHandler(this.HomeDeliveryPaidForm_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.HomeDeliveryPaidForm_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HomeDeliveryPaidForm_KeyDown);
			this.gBoxCommand.ResumeLayout(false);
			this.gBoxCommand.PerformLayout();
			this.gBoxClient.ResumeLayout(false);
			this.gBoxClient.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBoxSearchImage)).EndInit();
			this.gBoxAccount.ResumeLayout(false);
			this.gBoxAccount.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.gBoxOrderInfo.ResumeLayout(false);
			this.gBoxOrderInfo.PerformLayout();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Copies the customer into the read-only client panel and links the basket to the
        /// customer. It always returns true, and any exception goes to the caller.
        /// </summary>
        private bool LoadCustomerInfo()
        {
            // Lets the customer object use this form's data helper.
            customer.DataHelper = this.DataHelper;
            // The phone box is disabled in the designer, so it only displays this value.
            mskTxtPhoneNum.Text = customer.Phones;
            // The lines are name, delivery address, neighborhood with the zone name, a separator
            // and the description.
            mskTxtClientInfo.Lines = new string[] { 
				customer.Name, 
				customer.DeliveryAdress, 
				customer.DeliveryNeighborhood + "      " + customer.ZoneName, 
				"-------------------------------------------------",
				customer.Description };
            // Without this the saved order would not carry the customer's id on the basket.
            basket.CustomerID = customer.CustomerID;
            return true;
        }
        /// <summary>
        /// Queries the home-delivery record for this account and fills the order panel: order
        /// number, driver from "repartidor", and order time and elapsed time from "inicio". It
        /// returns false after a warning when the query fails.
        /// </summary>
        private bool LoadOrderTimeInfo()
        {
            // The parameter hash is shared, so entries from an earlier query are cleared first.
            this.parameters.Clear();
            this.parameters.Add("@account_id@", account.AccountId, "False");
            HomeDelivery objHomeDeliv = new HomeDelivery();
            objHomeDeliv.DataHelper = this.DataHelper;
            if (objHomeDeliv.SelectHomeDelivOrders(this.parameters))
            {
                // The form's own DataHelper is replaced by the one holding the result, so later
                // callers share it, and Next moves to the first row before fields are read.
                this.DataHelper = objHomeDeliv.DataHelper;
                this.DataHelper.Next();
                lblOrderNumValue.Text = (account.AccountId). ToString();
                lblAssignedPersonName.Text = this.DataHelper.FieldValue("repartidor").ToString();
                DateTime startTime = Convert.ToDateTime(this.DataHelper.FieldValue("inicio"));
                lblOrderedTimeValue.Text = startTime.ToShortTimeString();
                TimeSpan dif = new TimeSpan();
                // Elapsed time is now minus the order start.
                dif = DateTime.Now - startTime;
                // Only the Hours and Minutes parts are shown, so whole days are dropped. For
                // example, 1 day 2 h 5 min shows as "2hrs 5min".
                lblTimeElapsedValue.Text = dif.Hours + "hrs " + dif.Minutes + "min";
                if (account.Type == 3)
                {
                    // The time left is the order start plus delivAvgTime minutes, minus now. A
                    // negative result is shown in red.
                    dif = (startTime + new TimeSpan(0, delivAvgTime, 0)) - DateTime.Now;
                    // A negative span has a negative Hours and Minutes. The "-" prefix is added
                    // only when Hours is 0, because otherwise the sign already shows in the hours.
                    lblDeliveredTimeValue.Text = ((dif.Minutes >= 0 && dif.Hours >= 0)?
                        (dif.Hours + "hrs " + Math.Abs(dif.Minutes) + "min"):((dif.Hours == 0?"-":"") + dif.Hours + "hrs " + Math.Abs(dif.Minutes)+ "min"));
                    // Red marks a countdown that has gone past the expected delivery time.
                    if (dif.Hours < 0 || dif.Minutes < 0)
                        lblDeliveredTimeValue.ForeColor = Color.Red;
                        
                }
                else
                {
                    // Other account types have no countdown.
                    lblDeliveredTimeValue.Text = "0 min";
                }
                return true;
            }
            else
            {
                // LoadComponents ignores this false result, so loading continues after the
                // warning.
                MessageBox.Show(
                    "Error al cargar informacion de tiempos de la cuenta.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// Writes the account panel labels and copies the same figures into the account. The
        /// delivery price counts only toward the amount to pay.
        /// </summary>
        private bool LoadTotalsAccount()
        {
            try
            {
                // The subtotal shown is basket.SubTotal less tax. The delivery price (zonePrice)
                // is added only to the amount to pay.
                lblSubTotalValue.Text = Convert.ToDouble((basket.SubTotal - basket.TaxTotal)).ToString("c");
                // The "c" format uses the current culture's currency, which is the form later
                // parsed by Substring(1) throughout the form.
                lblIvaValue.Text = basket.TaxTotal.ToString("c");
                lblTotalValue.Text = Convert.ToDouble(basket.Total).ToString("c");
                lblDiscount.Text = basket.DiscountTotal.ToString("c");
                lblDeliveryValue.Text = zonePrice.ToString("c");
                // For example, a basket Total of 116 with a zonePrice of 30 shows 146 to pay.
                lblTotalPriceValue.Text = Convert.ToDouble((basket.Total + zonePrice)).ToString("c");

                // These account fields are written after the labels. Any exception leaves them
                // partly set and returns false.
                account.SubTotal = Convert.ToDecimal((basket.SubTotal - basket.TaxTotal));
                // Tax is copied without changes.
                account.TotalTax = Convert.ToDecimal(basket.TaxTotal);
                // account.Total includes delivery. LoadComponents uses it as the starting balance.
                account.Total = Convert.ToDecimal((basket.Total+zonePrice));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Loads everything the form shows from the parent form, then sets the starting balance and
        /// zero change.
        /// </summary>
        private void LoadComponents()
        {
            // The wait cursor is shown until the last step resets it.
            Cursor = Cursors.WaitCursor;
            // These values are read from the parent form's Variables. LoadCustomerInfo and
            // LoadOrderTimeInfo need them, so this must happen first.
            account = (RestaurantAccount)ParentForm.Variables["account"];
            customer = (Customer)ParentForm.Variables["customer"];
            basket = (Basket)ParentForm.Variables["basket"];
            zonePrice = Convert.ToDouble(ParentForm.Variables["zonePrice"]);
            delivAvgTime = Convert.ToInt32(ParentForm.Variables["delivAvgTime"]);
            if(ParentForm.Variables.Contains("comanda"))
                objCmd = (RestaurantCommands)ParentForm.Variables["comanda"];
            orderComments = (ArrayList)ParentForm.Variables["orderComments"];
            // The results of these three calls are not checked.
            LoadCustomerInfo();
            LoadOrderTimeInfo();
            LoadTotalsAccount();
            // The balance starts at the amount to pay, delivery included, so every payment is
            // checked against that figure.
            lblBalance.Text = account.Total.ToString("c");
            lblChange.Text = (0d).ToString("c");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Loads the payment types for storeID into arrPaymentTypes and lists their descriptions in
        /// lbxPaymentType in the same order. With none, it warns and closes the form.
        /// </summary>
        private void LoadPaymentTypes()
        {
            objPaymentType = new PaymentType();
            objPaymentType.DataHelper = this.DataHelper;
            arrPaymentTypes = new System.Collections.ArrayList();
            // The empty list made above is replaced by the GetAll result.
            arrPaymentTypes = objPaymentType.GetAll(storeID);

            // Clearing first keeps list index i matched to arrPaymentTypes[i].
            lbxPaymentType.Items.Clear();
            if (arrPaymentTypes.Count > 0)
            {
                foreach (PaymentType cPaymentType in arrPaymentTypes)
                {
                    lbxPaymentType.Items.Add(cPaymentType.Description);
                }
            }
            else
            {
                MessageBox.Show(
                    "No se pudo cargar los diferentes tipos de pago.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // Closing here runs the Closing handler, which tells the parent to close too.
                this.Close();
            }
        }
        /// <summary>
        /// Sets up the inputs for paymentTemp. Each field is turned on only when its flag allows
        /// it, and otherwise cleared and disabled. Then it loads card types or documents into
        /// cbType.
        /// </summary>
        private void EnablePaymentFields()
        {
            try
            {
                // The amount field is pre-filled with the balance text minus the currency sign.
                this.mskTxtAmount.Text = this.lblBalance.Text.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol, "");
                // The amount field is enabled for every type.
                this.mskTxtAmount.Enabled = true;

                // When the type takes no reference, the field is emptied so no old text is kept as
                // the reference.
                if (this.paymentTemp.HasReference)
                    this.mskTxtReference.Enabled = true;
                else
                {
                    this.mskTxtReference.Text = "";
                    this.mskTxtReference.Enabled = false;
                }

                // The checker number is needed only for types with a bank code.
                if (this.paymentTemp.HasBankCode)
                    this.mskTxtCheckerNum.Enabled = true;
                else
                {
                    this.mskTxtCheckerNum.Text = "";
                    this.mskTxtCheckerNum.Enabled = false;
                }
                
                // The tip field is enabled only while it is empty. Otherwise it is cleared and
                // disabled.
                if (this.mskTxtTip.Text == "" && this.paymentTemp.HasTip)
                    this.mskTxtTip.Enabled = true;
                else
                {
                    this.mskTxtTip.Text = "";
                    this.mskTxtTip.Enabled = false;
                }

                // The combo starts disabled and is enabled only by a branch below.
                this.cbType.Enabled = false;
                // The combo is reset to an empty table before loading, so a type with neither a
                // bank code nor a document shows no options.
                this.cbType.DataSource = new DataTable();
                // Active, non-deleted card types, sorted by name. If a type has both flags, the
                // document list is loaded after this one.
                if (this.paymentTemp.HasBankCode)
                {
                    try
                    {
                        this.cbType.Enabled = true;
                        this.SqlHelper.ComboBox(cbType, "credit_card_type",
                            "credit_card_type_id", "name", null,
                            "activated = 1 AND deleted <> 1" /* WHERE */, "ORDER BY name");
                    }
                    catch
                    {
                        // On failure the combo stays enabled but empty, so Add rejects the payment
                        // because nothing is selected.
                        this.cbType.DataSource = new DataTable();
                    }
                }

                // Documents are limited to the selected payment type by its id.
                if (this.paymentTemp.IsDocument)
                {
                    try
                    {
                        this.cbType.Enabled = true;
                        this.SqlHelper.ComboBox(cbType, "document",
                            "document_id", "name", null,
                            "payment_type_id = " + this.paymentTemp.Id.ToString()
                            + " AND activated = 1 AND deleted <> 1" /* WHERE */, "ORDER BY name");
                    }
                    catch
                    {
                        this.cbType.DataSource = new DataTable();
                    }
                }
            }
            catch
            {
                // Any other error only shows a warning, and the fields stay as set so far.
                MessageBox.Show(
                    "Se generó un error con el tipo de pago seleccionado.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Empties and disables every payment input. It runs at start-up, after each added payment
        /// and after a rejected no-change payment, so a type must be picked again before the next
        /// entry.
        /// </summary>
        private void CleanFields()
        {
            this.mskTxtAmount.Text = "";
            this.mskTxtReference.Text = "";
            this.mskTxtTip.Text = "";
            this.mskTxtCheckerNum.Text = "";
            // The combo's data source is cleared so no earlier option can still be selected.
            this.cbType.DataSource = null;

            this.mskTxtAmount.Enabled = false;
            this.mskTxtReference.Enabled = false;
            this.mskTxtTip.Enabled = false;
            this.mskTxtCheckerNum.Enabled = false;
            this.cbType.Enabled = false;
        }
        /// <summary>
        /// Reads the store, POS, warehouse and user ids from the session and looks up the store and
        /// POS names. A failure stops at the failing step, leaves the earlier values set and only
        /// warns.
        /// </summary>
        private void InitializeVariables()
        {
            try
            {
                storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
                posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
                wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);
                // The store and POS ids are put into the SQL text directly. If the query returns
                // null, ToString throws and the warning is shown.
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();
                // The user id is read last, so any earlier failure leaves usrID at -1.
                usrID = Convert.ToInt32(this.AppSession.UserId);
            }
            catch
            {
                MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Fills the shared parameter hash from objCmd with the current POS and store ids and hands
        /// it to POSWaiter.InsertCommand. It returns that result, or false on any exception.
        /// </summary>
        private bool InsertCommand()
        {
            try
            {
                this.parameters.Clear();
                // The ids are passed as text.
                this.parameters.Add("@command_id@", this.objCmd.CommandId.ToString(), "False");
                this.parameters.Add("@account_id@", this.objCmd.AccountId.ToString(), "False");
                // The user id is fixed at -20 for this command insert.
                this.parameters.Add("@usr_id@", -20, "False");
                // The date is written with a fixed 24-hour pattern, so the result does not depend
                // on the culture.
                this.parameters.Add("@command_date@", this.objCmd.CommandDate.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                this.parameters.Add("@pos_id@", posID, "False");
                this.parameters.Add("@store_id@", storeID, "False");
                POSWaiter objPosWaiter = new POSWaiter();
                objPosWaiter.DataHelper = this.DataHelper;
                return objPosWaiter.InsertCommand(this.parameters);
            }
            catch
            {
                return false;
            }
        }
        #region InitializeControls/LoadForm/Closing Methods
        /// <summary>
        /// The order matters: components give the account, the variables give storeID, and payment
        /// types are loaded by store before the fields are cleared.
        /// </summary>
        protected override void InitializeControls()
        {
            // The base initialization runs before this form's loading.
            base.InitializeControls();
            this.LoadComponents();
            this.InitializeVariables();
            this.LoadPaymentTypes();
            this.CleanFields();
            // The collected payments start empty each time the controls are initialized.
            this.accPayments = new Payment();
        }
        /// <summary>
        /// When the pending-accounts query succeeds, each row's "name" is appended to
        /// lbxPaymentType without clearing it first.
        /// </summary>
        private void HomeDeliveryPaidForm_Load(object sender, EventArgs e)
        {
            this.pendentAccounts.DataHelper = this.DataHelper;
            if (this.pendentAccounts.getPaymentTypes())
            {
                while (this.DataHelper.Next())
                {
                    this.lbxPaymentType.Items.Add(this.pendentAccounts.DataHelper.FieldValue("name"));
                }
            }
        }
        /// <summary>
        /// Reports the outcome to the parent as "mustClose" and "orderPaid" text flags.
        /// </summary>
        private void HomeDeliveryPaidForm_Closing(object sender, CancelEventArgs e)
        {
            // When the form was closed through btnBack, the parent flags were already added there.
            // Any other way of closing tells the parent to close as well.
            if (!isBack)
            {
                if (this.orderPaid)
                {
                    // Variables.Add is used, not assignment, so a key that is already present may
                    // clash.
                    this.ParentForm.Variables.Add("mustClose", "True");
                    this.ParentForm.Variables.Add("orderPaid", "True");
                }
                else
                {
                    this.ParentForm.Variables.Add("mustClose", "True");
                    this.ParentForm.Variables.Add("orderPaid", "False");
                }
            }
        }
        #endregion
        #region Buttons On-Click methods
        /// <summary>
        /// Closing this way goes through the Closing handler with isBack false, so the parent is
        /// told to close.
        /// </summary>
        private void btnCloseForm_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Tells the parent to stay open, then closes this form.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // Going back keeps the parent form open and reports whether the order was paid.
            if (this.orderPaid)
            {
                this.ParentForm.Variables.Add("mustClose", "False");
                this.ParentForm.Variables.Add("orderPaid", "True");
            }
            else
            {
                this.ParentForm.Variables.Add("mustClose", "False");
                this.ParentForm.Variables.Add("orderPaid", "False");
            }
            // This is set before Close so the Closing handler skips its own flags.
            isBack = true;

            this.Close();
        }        
        /// <summary>
        /// Saves the order when the balance is settled, then cleans the held order, prints a ticket
        /// for type 5 accounts and closes.
        /// </summary>
        private void btnSubmitPayment_Click(object sender, System.EventArgs e)
        {
            // Label texts are formatted with "c", and Substring(1) drops the first character,
            // assumed to be the currency sign. A balance above zero blocks saving.
            if (Convert.ToDouble(lblBalance.Text.Substring(1)) > 0)
            {
                MessageBox.Show(
                    "No se ha completado el pago.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            try
            {
                // The condition asks for a discount that is both below and above UnitaryTotalAmt
                // by diferential at the same moment. That cannot happen, so this message never
                // shows.
                if (this.lvwPayments.Items.Count <= 0 && (basket.DiscountTotal < basket.UnitaryTotalAmt - diferential && basket.DiscountTotal > basket.UnitaryTotalAmt + diferential))
                {
                    MessageBox.Show(
                        "No existen pagos que aplicar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception error)
            {
                // Converting the error to text has no effect, and the same message as the check
                // above is shown.
                error.ToString();
                MessageBox.Show(
                    "No existen pagos que aplicar.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }

            // A new order operation is created on the form's data helper for this save.
            this.objOrders = new OrderOperation();
            this.objOrders.DataHelper = this.DataHelper;

            // The POS type and account type are set on the basket before SaveOrder so the order is
            // saved with them.
            basket.PosType = 2;
            basket.AccountType = account.Type;
            // Passes the basket, the collected payment lines, the store, POS, warehouse, user and
            // customer ids, and fixed values for the rest. On failure the form stays open with its
            // payments, and orderPaid stays false.
            if (this.objOrders.SaveOrder(basket, this.accPayments, storeID, posID, wrhsID, this.usrID.ToString(),
                -1, customer.CustomerID, "", false, "0", "0", "1", null))
            {                    
                basket.StoreID = storeID;
                // The store is set on the basket before the cash drawer is opened.
                basket.OpenCashDrawer();
                // The success message appears before the held order is cleaned and the ticket is
                // printed.
                MessageBox.Show(
                    "El pedido ha sido pagado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }                
            else
            {
                MessageBox.Show(
                    "No se pudo guardar el pedido.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // CleanOrder runs only after the save succeeded, and any exception is ignored.
            try
            {
                // Only the account id is passed to the cleanup.
                HoldedOrderOperation holdedOrder = new HoldedOrderOperation();
                holdedOrder.DataHelper = this.DataHelper;
                holdedOrder.CleanOrder(null, account.AccountId.ToString(), null);
            }
            catch
            {
            }

            // orderPaid is set only after SaveOrder succeeded. The Closing handler then
            // reports it to the parent form.
            orderPaid = true;

            // The basket gets the form's data helper and session before it prints.
            basket.DataHelper = this.DataHelper;
            basket.AppSession = this.AppSession;

            // A ticket is printed only for account type 5.
            if (account.Type == 5)
            {
                // Prints with the payment lines, store, POS, user, the current short time, the
                // customer and the order comments.
                basket.PrintNewTicketReceipt(this.accPayments, true, storeID, posName,
                    posID, this.usrID.ToString(), System.DateTime.Now.ToShortTimeString(), true, this.customer, 0, orderComments);
            }

            // Closing now runs the Closing handler, which reports mustClose and orderPaid as true.
            this.Close();
        }
        /// <summary>
        /// Checks the inputs in this order: amount, reference, checker number, tip, list choice,
        /// card code, change rule. The first failure focuses its field and returns, and only a
        /// payment that passes every check is added. Any exception, such as no type picked or text
        /// that is not a number, shows the generic warning.
        /// </summary>
        private void btnAddPayment_Click(object sender, System.EventArgs e)
        {
            try
            {
                PaymentLine paymentLine = new PaymentLine();
                // With paymentTemp still null, this throws and ends in the catch below.
                paymentLine.PaymentTypeID = paymentTemp.ID;
                paymentLine.PaymentType = paymentTemp;
                paymentLine.CurrencyId = paymentTemp.CurrencyId;

                if (this.mskTxtAmount.Text == "")
                {
                    MessageBox.Show(
                        "El monto es obligatorio.",
                        "Aviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.mskTxtAmount.Focus();
                    return;
                }
                else
                {
                    // The current balance is read from the label text.
                    double total = Convert.ToDouble(lblBalance.Text.Substring(1));
                    double amount = Convert.ToDouble(this.mskTxtAmount.Text);

                    // The recorded line amount is capped at the current balance. With a balance of
                    // 80 and a typed amount of 100, the line stores 80, and the extra 20 is
                    // handled as change.
                    if (total < amount)
                        paymentLine.Amount = total;
                    else
                        paymentLine.Amount = amount;

                    // This check runs after the cap, so a zero balance or a zero or negative entry
                    // is rejected here.
                    if (paymentLine.Amount <= 0)
                    {
                        MessageBox.Show(
                            "El monto debe ser mayor a cero.",
                            "Aviso",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        this.mskTxtAmount.Focus();
                        return;
                    }
                }

                // The reference is needed only when the type takes one.
                if (this.mskTxtReference.Text == "" && this.paymentTemp.HasReference)
                {
                    MessageBox.Show(
                        "La referencia es obligatoria.",
                        "Aviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.mskTxtReference.Focus();
                    return;
                }
                else
                {
                    // For types without a reference the field was cleared, so an empty string is
                    // stored.
                    paymentLine.Reference = mskTxtReference.Text;
                }

                // The checker number is needed only when the type has a bank code.
                if (this.mskTxtCheckerNum.Text == "" && this.paymentTemp.HasBankCode)
                {
                    MessageBox.Show(
                        "El número verificador es obligatorio.",
                        "Aviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.mskTxtCheckerNum.Focus();
                    return;
                }
                else
                {
                    paymentLine.AccountReference = mskTxtCheckerNum.Text;
                }

                // The tip is kept only when the field has text and the type allows tips. Otherwise
                // it is 0.
                if (this.mskTxtTip.Text != "" && this.paymentTemp.HasTip)
                {
                    // Text that is not a number throws here and ends in the generic warning.
                    paymentLine.Tip = Convert.ToDouble(this.mskTxtTip.Text);
                    if (Convert.ToDouble(paymentLine.Tip) < 0)
                    {
                        MessageBox.Show(
                            "El monto de la propina debe ser mayor o igual a cero.",
                            "Aviso",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        this.mskTxtTip.Focus();
                        return;
                    }
                }
                else
                    paymentLine.Tip = 0;

                // A card type or document must be chosen whenever the payment type has a bank code
                // or is a document. Convert.ToInt32 of a null SelectedValue gives 0, so an empty
                // combo also fails this check.
                if (Convert.ToInt32(this.cbType.SelectedValue) <= 0 && (paymentTemp.HasBankCode || paymentTemp.IsDocument))
                {
                    MessageBox.Show(
                        "Es necesario que seleccione una opción de la lista.",
                        "Aviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.cbType.Focus();
                    return;
                }
                else
                {
                    // The card type is stored only for types flagged HasBankType, a separate flag
                    // from the HasBankCode checked above.
                    if (paymentTemp.HasBankType)
                        paymentLine.CardType = Convert.ToInt16(this.cbType.SelectedValue);
                }

                // For coupon or arrangement types, the selected combo value replaces the reference
                // taken from the checker field.
                if (paymentTemp.HasCupon || paymentTemp.HasArrangementt)
                    paymentLine.AccountReference = this.cbType.SelectedValue.ToString();

                if (paymentTemp.HasBankCode)
                {
                    CreditCardType oCCType = new CreditCardType();
                    oCCType.DataHelper = this.DataHelper;
                    // Loads the card type picked in the combo to compare its code.
                    oCCType.LoadType(Convert.ToInt32(cbType.SelectedValue));
                    // The checker number must equal the code stored for the selected card type.
                    if (oCCType.CardCode != mskTxtCheckerNum.Text)
                    {
                        MessageBox.Show(
                            "El número verificar no coincide con el del tipo de tarjeta de credito seleccionado.",
                            "Aviso",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        this.mskTxtCheckerNum.Focus();
                        return;
                    }
                }

                // Types that give change may take more than the balance, and the excess goes into
                // the change label.
                if (paymentTemp.GivesCharge == true)
                {
                    try
                    {
                        double amountPayment;
                        double balance;
                        double change;
                        // Change is added only when the typed amount is more than the balance
                        // before this payment. It accumulates with earlier change, so several
                        // overpaying lines add up. This must run before lblBalance is updated
                        // further down, because it reads the old balance.
                        if (Convert.ToDouble(this.mskTxtAmount.Text) > Convert.ToDouble(lblBalance.Text.Substring(1)))
                        {
                            amountPayment = Convert.ToDouble(this.mskTxtAmount.Text);
                            balance = Convert.ToDouble(lblBalance.Text.Substring(1));
                            change = amountPayment - balance;
                            change = Convert.ToDouble(lblChange.Text.Substring(1)) + change;
                            lblChange.Text = change.ToString("c");
                        }
                    }
                    catch (Exception error)
                    {
                        // Errors while working out change are ignored, and the payment is still
                        // added.
                        error.ToString();
                    }
                }
                else
                {
                    // A payment type that gives no change cannot take more than the balance. The
                    // fields are cleared and no line is added.
                    if (Convert.ToDouble(lblBalance.Text.Substring(1)) < Convert.ToDouble(mskTxtAmount.Text))
                    {
                        MessageBox.Show(
                            "No se puede aplicar el tipo de pago ya que no permite cambio.",
                            "Aviso",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);
                        this.CleanFields();
                        return;
                    }
                }

                // Added only after every check passed, together with the list row below, which
                // keeps the indexes matched.
                accPayments.Add(paymentLine);

                // The balance drops by the typed amount, not by paymentLine.Amount, which is
                // capped at the balance. Any excess has already been moved into the change label
                // above, so the result is clamped at zero. For example, a balance of 100 paid with
                // 150 in cash records a line of 100, adds 50 to change, and shows a balance of 0.
                double newbalance = Convert.ToDouble(lblBalance.Text.Substring(1)) -
                        Convert.ToDouble(mskTxtAmount.Text);
                if (newbalance < 0)
                    newbalance = 0;
                lblBalance.Text = newbalance.ToString("c");

                // The row shows the type's Name and the capped line amount. Borrar later reads
                // that amount back from the second column.
                ListViewItem myRow = new ListViewItem((paymentTemp.Name).ToString());
                myRow.SubItems.Add((paymentLine.Amount).ToString());
                lvwPayments.Items.Add(myRow);
                // The inputs are reset after each added payment.
                this.CleanFields();
            }
            catch
            {
                MessageBox.Show(
                    "No se pudo agregar el tipo de pago seleccionado.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Removes the selected payment from the list and from accPayments, and moves its amount
        /// back into the balance, less any change it can take back.
        /// </summary>
        private void btnBorrar_Click(object sender, System.EventArgs e)
        {
            // Nothing is removed unless a row is selected.
            if (lvwPayments.SelectedIndex >= 0)
            {
                try
                {
                    int id = lvwPayments.SelectedIndex;
                    // The amount is read from the list row, which holds the capped line amount,
                    // not the amount that was typed.
                    double amount = Convert.ToDouble(lvwPayments.Items[id].SubItems[1].Text);
                    // The row is removed before the count is compared below, so id equal to the
                    // new count means the removed row was the last one.
                    lvwPayments.Items[id].Remove();
                    // List rows and accPayments entries are added together in btnAddPayment_Click,
                    // so the same index points to the same payment. The bounds check keeps a
                    // mismatch from throwing.
                    if (id < accPayments.Count)
                        accPayments.RemoveAt(id);
                    double change = 0;
                    double balance = 0;
                    try
                    {
                        // Unreadable label text counts as 0 instead of stopping the removal.
                        balance = Convert.ToDouble(lblBalance.Text.Substring(1));
                    }
                    catch
                    {
                        balance = 0;
                    }
                    try
                    {
                        change = Convert.ToDouble(lblChange.Text.Substring(1));
                    }
                    catch
                    {
                        change = 0;
                    }
                    // Only the last line can have produced change, so removing it while change is
                    // shown returns its whole amount to the balance and clears the change.
                    // Removing an earlier line takes back any change first, and only the rest
                    // returns to the balance. For example, with change at 20 and a removed earlier
                    // line of 100, change becomes 0 and the balance rises by 80. With change at 30
                    // and a removed earlier line of 10, change becomes 20 and the balance does not move.
                    if (change > 0 && id == lvwPayments.Items.Count)
                    {
                        balance += amount;
                        change = 0;
                    }
                    else if (amount > change)
                    {
                        balance += amount - change;
                        change = 0;
                    }
                    else
                        change -= amount;
                    // Both labels are rewritten, so the next payment sees the restored balance.
                    lblChange.Text = change.ToString("c");
                    lblBalance.Text = balance.ToString("c");
                }
                catch
                {
                    MessageBox.Show(
                        "Se generó un error al eliminar el tipo de pago.",
                        "Aviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(
                    "Favor de seleccionar un tipo de pago de la lista.",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Makes the picked list entry the current payment type and enables its fields.
        /// </summary>
        private void lbxPaymentType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A balance of zero or less blocks picking a type. The list index maps straight to
            // arrPaymentTypes, so the list items must stay in the same order as that array.
            try
            {
                if (Convert.ToDouble(lblBalance.Text.Substring(1)) <= 0)
                {
                    MessageBox.Show(
                        "El balance es cero, no se puede aplicar un pago..",
                        "Información",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                int id = lbxPaymentType.SelectedIndex;
                // Any items HomeDeliveryPaidForm_Load added after the first ones have no match in
                // arrPaymentTypes. Choosing one throws, and the catch below shows the error.
                this.paymentTemp = (PaymentType)this.arrPaymentTypes[id];
                // The fields are set up from the type just picked.
                this.EnablePaymentFields();
            }
            catch
            {
                MessageBox.Show(
                    "Se generó un error al seleccionar el tipo de pago.",
                    "Información",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// Form-level key handling for the F12 shortcut shown on the Pay button.
        /// </summary>
        private void HomeDeliveryPaidForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                // F12 runs the same path as the Pay button. The sender and event args are null,
                // and the handler does not use them.
                this.btnSubmitPayment_Click(null, null);
            }
        }
	}
}
