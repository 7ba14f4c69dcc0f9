/*
 * Runs a two-step quick sale at a point of sale: a product code is resolved to a name and a price
 * from the store's price list, then a card code is checked before the sale is saved through
 * OrderOperation.SaveQuickOrder. Store, terminal, warehouse and price list are loaded from the
 * session and database when the controls initialize. The product code, price, final card code and
 * an optional subsidy row are kept in fields that later handlers read. The product panel and then
 * the account panel are revealed in turn, and the process button is enabled only after a card
 * passes the customer, account, same-day-use, expiration and activation checks. After each save
 * the account side is reset while the chosen product stays, so several cards can buy it in a row.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Extends POSDialogForm, whose InitializeControls hook and DataHelper, RemoteDataHelper and
	/// AppSession members this form relies on.
	/// </summary>
	public class QuickOrderForm : POSDialogForm
	{
		/// <summary>
		/// Session identifiers filled by InitializeVariables; they stay 0 until then and are passed
		/// unchanged into every saved order.
		/// </summary>
		int storeID = 0;
		int posID = 0;
		int wrhsID = 0;
		/// <summary>
		/// Price list of the current store; GetProductPrice filters on it, so it must be loaded
		/// before any product is accepted.
		/// </summary>
		int currentPriceListID = 0;		

        /// <summary>
        /// Active, undeleted subsidy products, copied once at start-up and searched by the
        /// P-prefixed codes typed in the card field; it stays null if that query does not succeed.
        /// </summary>
        DataTable dtSubsidyProds = null;
        /// <summary>
        /// Detached copy of the last matched subsidy product. When set, it is passed as the extra
        /// argument to SaveQuickOrder, and it survives later card scans until CleanQuickOrder or
        /// the account cancel clears it.
        /// </summary>
        DataRow dRow = null;

		/// <summary>
		/// Saves the orders; its DataHelper is assigned in InitializeFromDatabase, which must run
		/// before any save.
		/// </summary>
		Pritelor.Suite.Core.Operations.OrderOperation order = new Pritelor.Suite.Core.Operations.OrderOperation();

		POSMessageBox posMessageBox = new POSMessageBox();

        private Button butAccept;
		/// <summary>
		/// Card code as typed, then padded and upper-cased; butAccept_Click and GetRepeated read
		/// this field rather than the text box, so it holds the last code that was checked.
		/// </summary>
		string cardCodeFinal="";

		private ComboBox comboBox2;
		private Panel panelProduct;
		private Panel panelAccount;
		/// <summary>
		/// Set only by a successful product lookup or the ProductCode setter, so a failed scan
		/// leaves the previous product here.
		/// </summary>
		string productCode;
		/// <summary>
		/// Price of the accepted product; -1 means no price row was found, which butAccept_Click
		/// rejects.
		/// </summary>
		double price;
		private TextBox txtBarCodeReader;
		private Button butAcceptProd;
		private Button butCancel;
		private Button butAcceptPayment;
		private Button butAcceptAccount;
		private TextBox txtAccountValue;
		private Button butCancelAll;
		private Label lblCustomer;
		private Label lblAccountValue;
		private Label lblMessage;
		private Label lblProd;
		private Label lblPrice;
		private Label lblAccountLab;
		private Label lblCustomerLab;
		private Label lblMessageProduct;
		private CheckBox chkCredential;
		private Label lblCode;
		private Label lblPaymentType;
		private Label lblProductPrice;
		private Label lblProduct;
		private Label lblReference;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public QuickOrderForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QuickOrderForm));
			this.txtBarCodeReader = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.butAccept = new System.Windows.Forms.Button();
			this.butAcceptProd = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.panelProduct = new System.Windows.Forms.Panel();
			this.lblPrice = new System.Windows.Forms.Label();
			this.butAcceptPayment = new System.Windows.Forms.Button();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.lblPaymentType = new System.Windows.Forms.Label();
			this.lblProductPrice = new System.Windows.Forms.Label();
			this.lblProd = new System.Windows.Forms.Label();
			this.lblProduct = new System.Windows.Forms.Label();
			this.panelAccount = new System.Windows.Forms.Panel();
			this.chkCredential = new System.Windows.Forms.CheckBox();
			this.lblAccountValue = new System.Windows.Forms.Label();
			this.lblAccountLab = new System.Windows.Forms.Label();
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblCustomerLab = new System.Windows.Forms.Label();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.butAcceptAccount = new System.Windows.Forms.Button();
			this.lblReference = new System.Windows.Forms.Label();
			this.txtAccountValue = new System.Windows.Forms.TextBox();
			this.butCancelAll = new System.Windows.Forms.Button();
			this.lblMessageProduct = new System.Windows.Forms.Label();
			this.panelContent.SuspendLayout();
			this.panelProduct.SuspendLayout();
			this.panelAccount.SuspendLayout();
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.lblMessageProduct);
			this.panelContent.Controls.Add(this.panelAccount);
			this.panelContent.Controls.Add(this.panelProduct);
			this.panelContent.Controls.Add(this.butAcceptProd);
			this.panelContent.Controls.Add(this.lblCode);
			this.panelContent.Controls.Add(this.txtBarCodeReader);
			this.panelContent.Controls.Add(this.butCancelAll);
			this.panelContent.Name = "panelContent";
			// 
			// butCloseUp
			// 
			this.butCloseUp.Name = "butCloseUp";
			this.butCloseUp.Click += new System.EventHandler(this.butCloseUp_Click);
			// 
			// panelTop
			// 
			this.panelTop.Name = "panelTop";
			// 
			// butMinUp
			// 
			this.butMinUp.Name = "butMinUp";
			this.butMinUp.Click += new System.EventHandler(this.butMinUp_Click);
			// 
			// pictureBox
			// 
			this.pictureBox.Name = "pictureBox";
			// 
			// txtBarCodeReader
			// 
			this.txtBarCodeReader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBarCodeReader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtBarCodeReader.Location = new System.Drawing.Point(104, 8);
			this.txtBarCodeReader.Name = "txtBarCodeReader";
			this.txtBarCodeReader.Size = new System.Drawing.Size(344, 23);
			this.txtBarCodeReader.TabIndex = 0;
			this.txtBarCodeReader.Text = "";
			this.txtBarCodeReader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCodeReader_KeyDown);
			// 
			// lblCode
			// 
			this.lblCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCode.ForeColor = System.Drawing.Color.Black;
			this.lblCode.Location = new System.Drawing.Point(24, 8);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(72, 16);
			this.lblCode.TabIndex = 1;
			this.lblCode.Text = "CODIGO:";
			// 
			// butAccept
			// 
			this.butAccept.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAccept.BackgroundImage")));
			this.butAccept.Enabled = false;
			this.butAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAccept.ForeColor = System.Drawing.Color.White;
			this.butAccept.Location = new System.Drawing.Point(312, 104);
			this.butAccept.Name = "butAccept";
			this.butAccept.Size = new System.Drawing.Size(120, 32);
			this.butAccept.TabIndex = 73;
			this.butAccept.Text = "PROCESAR";
			this.butAccept.Click += new System.EventHandler(this.butAccept_Click);
			// 
			// butAcceptProd
			// 
			this.butAcceptProd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAcceptProd.BackgroundImage")));
			this.butAcceptProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butAcceptProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAcceptProd.ForeColor = System.Drawing.Color.White;
			this.butAcceptProd.Location = new System.Drawing.Point(448, 0);
			this.butAcceptProd.Name = "butAcceptProd";
			this.butAcceptProd.Size = new System.Drawing.Size(128, 32);
			this.butAcceptProd.TabIndex = 75;
			this.butAcceptProd.Text = "ACEPTAR";
			this.butAcceptProd.Click += new System.EventHandler(this.butAcceptProd_Click);
			// 
			// butCancel
			// 
			this.butCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butCancel.BackgroundImage")));
			this.butCancel.Enabled = false;
			this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butCancel.ForeColor = System.Drawing.Color.White;
			this.butCancel.Location = new System.Drawing.Point(432, 104);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(128, 32);
			this.butCancel.TabIndex = 76;
			this.butCancel.Text = "CANCELAR";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// panelProduct
			// 
			this.panelProduct.BackColor = System.Drawing.Color.White;
			this.panelProduct.Controls.Add(this.lblPrice);
			this.panelProduct.Controls.Add(this.butAcceptPayment);
			this.panelProduct.Controls.Add(this.comboBox2);
			this.panelProduct.Controls.Add(this.lblPaymentType);
			this.panelProduct.Controls.Add(this.lblProductPrice);
			this.panelProduct.Controls.Add(this.lblProd);
			this.panelProduct.Controls.Add(this.lblProduct);
			this.panelProduct.Location = new System.Drawing.Point(16, 40);
			this.panelProduct.Name = "panelProduct";
			this.panelProduct.Size = new System.Drawing.Size(552, 88);
			this.panelProduct.TabIndex = 85;
			this.panelProduct.Visible = false;
			// 
			// lblPrice
			// 
			this.lblPrice.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblPrice.Location = new System.Drawing.Point(392, 8);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(152, 16);
			this.lblPrice.TabIndex = 93;
			// 
			// butAcceptPayment
			// 
			this.butAcceptPayment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAcceptPayment.BackgroundImage")));
			this.butAcceptPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butAcceptPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAcceptPayment.ForeColor = System.Drawing.Color.White;
			this.butAcceptPayment.Location = new System.Drawing.Point(432, 48);
			this.butAcceptPayment.Name = "butAcceptPayment";
			this.butAcceptPayment.Size = new System.Drawing.Size(128, 32);
			this.butAcceptPayment.TabIndex = 92;
			this.butAcceptPayment.Text = "ACEPTAR";
			this.butAcceptPayment.Click += new System.EventHandler(this.butAcceptPayment_Click);
			// 
			// comboBox2
			// 
			this.comboBox2.Enabled = false;
			this.comboBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comboBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.comboBox2.Location = new System.Drawing.Point(128, 40);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(121, 24);
			this.comboBox2.TabIndex = 91;
			this.comboBox2.Text = "Subsidio";
			// 
			// lblPaymentType
			// 
			this.lblPaymentType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPaymentType.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblPaymentType.Location = new System.Drawing.Point(8, 40);
			this.lblPaymentType.Name = "lblPaymentType";
			this.lblPaymentType.Size = new System.Drawing.Size(120, 16);
			this.lblPaymentType.TabIndex = 89;
			this.lblPaymentType.Text = "TIPO DE PAGO:";
			// 
			// lblProductPrice
			// 
			this.lblProductPrice.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProductPrice.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblProductPrice.Location = new System.Drawing.Point(320, 8);
			this.lblProductPrice.Name = "lblProductPrice";
			this.lblProductPrice.Size = new System.Drawing.Size(72, 16);
			this.lblProductPrice.TabIndex = 87;
			this.lblProductPrice.Text = "PRECIO:";
			// 
			// lblProd
			// 
			this.lblProd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProd.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblProd.Location = new System.Drawing.Point(104, 8);
			this.lblProd.Name = "lblProd";
			this.lblProd.Size = new System.Drawing.Size(208, 16);
			this.lblProd.TabIndex = 86;
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProduct.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblProduct.Location = new System.Drawing.Point(8, 8);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(96, 16);
			this.lblProduct.TabIndex = 85;
			this.lblProduct.Text = "PRODUCTO:";
			// 
			// panelAccount
			// 
			this.panelAccount.Controls.Add(this.chkCredential);
			this.panelAccount.Controls.Add(this.lblAccountValue);
			this.panelAccount.Controls.Add(this.lblAccountLab);
			this.panelAccount.Controls.Add(this.lblMessage);
			this.panelAccount.Controls.Add(this.lblCustomerLab);
			this.panelAccount.Controls.Add(this.lblCustomer);
			this.panelAccount.Controls.Add(this.butAcceptAccount);
			this.panelAccount.Controls.Add(this.lblReference);
			this.panelAccount.Controls.Add(this.txtAccountValue);
			this.panelAccount.Controls.Add(this.butAccept);
			this.panelAccount.Controls.Add(this.butCancel);
			this.panelAccount.Location = new System.Drawing.Point(16, 128);
			this.panelAccount.Name = "panelAccount";
			this.panelAccount.Size = new System.Drawing.Size(552, 144);
			this.panelAccount.TabIndex = 92;
			this.panelAccount.Visible = false;
			// 
			// chkCredential
			// 
			this.chkCredential.BackColor = System.Drawing.Color.DarkBlue;
			this.chkCredential.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkCredential.ForeColor = System.Drawing.Color.White;
			this.chkCredential.Location = new System.Drawing.Point(440, 64);
			this.chkCredential.Name = "chkCredential";
			this.chkCredential.Size = new System.Drawing.Size(110, 32);
			this.chkCredential.TabIndex = 100;
			this.chkCredential.Text = "Sin Credencial";
			// 
			// lblAccountValue
			// 
			this.lblAccountValue.Font = new System.Drawing.Font("Verdana", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAccountValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.lblAccountValue.Location = new System.Drawing.Point(88, 72);
			this.lblAccountValue.Name = "lblAccountValue";
			this.lblAccountValue.Size = new System.Drawing.Size(216, 16);
			this.lblAccountValue.TabIndex = 99;
			// 
			// lblAccountLab
			// 
			this.lblAccountLab.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAccountLab.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblAccountLab.Location = new System.Drawing.Point(8, 72);
			this.lblAccountLab.Name = "lblAccountLab";
			this.lblAccountLab.Size = new System.Drawing.Size(80, 16);
			this.lblAccountLab.TabIndex = 98;
			this.lblAccountLab.Text = "CUENTA:";
			this.lblAccountLab.Visible = false;
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.lblMessage.Location = new System.Drawing.Point(8, 96);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(296, 40);
			this.lblMessage.TabIndex = 97;
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCustomerLab
			// 
			this.lblCustomerLab.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCustomerLab.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblCustomerLab.Location = new System.Drawing.Point(8, 40);
			this.lblCustomerLab.Name = "lblCustomerLab";
			this.lblCustomerLab.Size = new System.Drawing.Size(80, 16);
			this.lblCustomerLab.TabIndex = 96;
			this.lblCustomerLab.Text = "CLIENTE:";
			this.lblCustomerLab.Visible = false;
			// 
			// lblCustomer
			// 
			this.lblCustomer.Font = new System.Drawing.Font("Verdana", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.lblCustomer.Location = new System.Drawing.Point(88, 40);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(456, 16);
			this.lblCustomer.TabIndex = 95;
			// 
			// butAcceptAccount
			// 
			this.butAcceptAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAcceptAccount.BackgroundImage")));
			this.butAcceptAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butAcceptAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAcceptAccount.ForeColor = System.Drawing.Color.White;
			this.butAcceptAccount.Location = new System.Drawing.Point(432, 0);
			this.butAcceptAccount.Name = "butAcceptAccount";
			this.butAcceptAccount.Size = new System.Drawing.Size(128, 32);
			this.butAcceptAccount.TabIndex = 94;
			this.butAcceptAccount.Text = "ACEPTAR";
			this.butAcceptAccount.Click += new System.EventHandler(this.butAcceptAccount_Click);
			// 
			// lblReference
			// 
			this.lblReference.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReference.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(53)), ((System.Byte)(112)));
			this.lblReference.Location = new System.Drawing.Point(8, 0);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(72, 16);
			this.lblReference.TabIndex = 93;
			this.lblReference.Text = "CODIGO:";
			// 
			// txtAccountValue
			// 
			this.txtAccountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAccountValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAccountValue.Location = new System.Drawing.Point(88, 0);
			this.txtAccountValue.Name = "txtAccountValue";
			this.txtAccountValue.Size = new System.Drawing.Size(344, 23);
			this.txtAccountValue.TabIndex = 92;
			this.txtAccountValue.Text = "";
			this.txtAccountValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountValue_KeyDown);
			// 
			// butCancelAll
			// 
			this.butCancelAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butCancelAll.BackgroundImage")));
			this.butCancelAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butCancelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butCancelAll.ForeColor = System.Drawing.Color.White;
			this.butCancelAll.Location = new System.Drawing.Point(448, 232);
			this.butCancelAll.Name = "butCancelAll";
			this.butCancelAll.Size = new System.Drawing.Size(128, 32);
			this.butCancelAll.TabIndex = 93;
			this.butCancelAll.Text = "CANCELAR";
			this.butCancelAll.Click += new System.EventHandler(this.butCancelAll_Click);
			// 
			// lblMessageProduct
			// 
			this.lblMessageProduct.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMessageProduct.ForeColor = System.Drawing.Color.Red;
			this.lblMessageProduct.Location = new System.Drawing.Point(112, 48);
			this.lblMessageProduct.Name = "lblMessageProduct";
			this.lblMessageProduct.Size = new System.Drawing.Size(360, 40);
			this.lblMessageProduct.TabIndex = 94;
			this.lblMessageProduct.Text = "NO EXISTE NINGUN PRODUCTO CON ESTE CODIGO, FAVOR DE INTENTAR NUEVAMENTE";
			this.lblMessageProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMessageProduct.Visible = false;
			// 
			// QuickOrderForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(584, 360);
			this.KeyPreview = true;
			this.Label = "Orden de Venta Rápida";
			this.Name = "QuickOrderForm";
			this.Text = "Orden de Venta Rápida";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickOrderForm_KeyDown);
			this.panelContent.ResumeLayout(false);
			this.panelProduct.ResumeLayout(false);
			this.panelAccount.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Variables load first because the price lookup needs currentPriceListID. When ProductCode
		/// was set before this point, the scan box already holds it, so the product and payment
		/// steps run automatically and focus lands on the card field.
		/// </summary>
		protected override void InitializeControls()
		{
			InitializeVariables();
			InitializeFromDatabase();

            if (txtBarCodeReader.Text != "")
            {
                AcceptQuickForm();
                txtAccountValue.Focus();
            }
		}

		public void InitializeVariables()
		{
            // Each identifier is read from the session environment by key and converted to an int.
            storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
            posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
            wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);

            // The store's price list decides which price GetProductPrice returns for every product
            // scanned in this form.
            currentPriceListID = Convert.ToInt32((this.DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + this.storeID)));

            if (this.DataHelper.Query("SELECT * FROM product_subsidy WHERE activated = 1 AND deleted = 0"))
            {
                // Copy gives the form its own table, independent of whatever the DataHelper loads
                // next.
                dtSubsidyProds = this.DataHelper.DataTable.Copy();
            }
		}

        /// <summary>
        /// Looks up the scanned code; a non-empty name counts as found. On a miss both panels are
        /// hidden and the card text cleared, so no card can be processed against a product that was
        /// not confirmed. A price of -1 still shows here as a negative amount and is stopped later
        /// at processing.
        /// </summary>
        private void butAcceptProd_Click(object sender, EventArgs e)
        {
            string name = GetProductName(txtBarCodeReader.Text);

            if (name != "")
            {
                this.lblMessageProduct.Visible = false;
                this.lblProd.Text = name;
                this.productCode = txtBarCodeReader.Text;

                this.price = this.GetProductPrice(txtBarCodeReader.Text, currentPriceListID);
                this.lblPrice.Text = price.ToString("c");

                this.panelProduct.Visible = true;

                this.butAcceptProd.Enabled = true;
                this.butAcceptPayment.Enabled = true;
            }
            else
            {
                this.lblMessageProduct.Visible = true;
                this.panelProduct.Visible = false;
                this.panelAccount.Visible = false;
                this.txtAccountValue.Text = "";

            }
        }

		/// <summary>
		/// Hands the form's DataHelper to the order operation so saves go through the same instance
		/// as the lookups.
		/// </summary>
		private void InitializeFromDatabase()
		{
			order.DataHelper = this.DataHelper;
		}

		/// <summary>
		/// Locks the product panel so the product cannot change while a card is being entered.
		/// </summary>
		private void butAcceptPayment_Click(object sender, EventArgs e)
		{
			this.panelProduct.Enabled = false;
			this.panelAccount.Visible = true;
		}

		/// <summary>
		/// Replays the two button steps without a sender; used when the product code was supplied
		/// before the form initialized.
		/// </summary>
		public void AcceptQuickForm()
		{
            butAcceptProd_Click(null, null);
            butAcceptPayment_Click(null, null);
		}
        

		/// <summary>
		/// Handles a code typed into the card field. A leading p or P marks a subsidy product code;
		/// anything else is treated as a card code, normalised and checked. The process button is
		/// enabled only in the card branch, so a subsidy product must be scanned before the card it
		/// applies to.
		/// </summary>
		private void butAcceptAccount_Click(object sender, EventArgs e)
		{
				cardCodeFinal = this.txtAccountValue.Text;

				//Picar producto
                if (cardCodeFinal.StartsWith("p") || cardCodeFinal.StartsWith("P"))
                {
                    // The first character is dropped and single quotes are doubled for the
                    // DataTable filter expression; for example P123 searches for code '123'. This
                    // relies on dtSubsidyProds having been loaded at start-up.
                    DataRow[] dRows = dtSubsidyProds.Select("code = '" + cardCodeFinal.Substring(1, cardCodeFinal.Length - 1).Replace("'", "''") + "'");
                    
                    if (dRows.Length >= 1)
                    {
                        this.dRow = null;
                        // NewRow builds a detached row with the table's schema, and the
                        // column-by-column copy from the first match fills it with that product's
                        // values.
                        this.dRow = dtSubsidyProds.NewRow();

                        foreach (DataColumn col in dtSubsidyProds.Columns)
                            this.dRow[col] = dRows[0][col];
                        

                        this.lblMessage.ForeColor = Color.Green;
                        this.lblMessage.Text = "SE AGREGO EL PRODUCTO '" + this.dRow["name"].ToString() + "'";

                        // Both buttons are disabled so the sale waits for the card scan, whose
                        // success path enables them again.
                        this.butAccept.Enabled = false;
                        this.butCancel.Enabled = false;

                        this.txtAccountValue.Select();
                        this.txtAccountValue.SelectAll();
                    }
                    else
                    {
                        this.lblMessage.ForeColor = Color.Red;
                        this.lblMessage.Text = "NO SE ENCONTRO EL PRODUCTO '" + cardCodeFinal.Substring(1, cardCodeFinal.Length - 1) + "'";

                        this.butAccept.Enabled = false;
                        this.butCancel.Enabled = true;

                        this.txtAccountValue.Select();
                        this.txtAccountValue.SelectAll();
                    }
                }
                else
                {

                    //codigo de cliente
                    if (cardCodeFinal.Length == 4)
                        cardCodeFinal = "L0000" + cardCodeFinal;

                    // Together with the length-4 check above, codes of 4 to 8 characters are
                    // left-padded with L and zeros to 9 characters; each branch produces length 9,
                    // so no later branch fires again. For example 1234 becomes L00001234 and
                    // 12345678 becomes L12345678; other lengths pass unchanged.
                    if (cardCodeFinal.Length == 5)
                        cardCodeFinal = "L000" + cardCodeFinal;

                    if (cardCodeFinal.Length == 6)
                        cardCodeFinal = "L00" + cardCodeFinal;

                    if (cardCodeFinal.Length == 7)
                        cardCodeFinal = "L0" + cardCodeFinal;

                    if (cardCodeFinal.Length == 8)
                        cardCodeFinal = "L" + cardCodeFinal;


                    // Upper-casing comes after padding, so every lookup below receives the same
                    // upper-case code, which matches the upper(code) comparisons in GetCustomerID
                    // and GetAccount.
                    cardCodeFinal = cardCodeFinal.ToUpper();

                    string customer = GetCustomerName(cardCodeFinal);

                    // GetRepeated reads cardCodeFinal directly, so it must already be normalised
                    // at this point.
                    bool repeatedConsuption = GetRepeated(cardCodeFinal);

                    int accountID = GetAccountID(cardCodeFinal);

                    int superAccountID = -1;

                    string expirationDate = GetExpirationDate(cardCodeFinal);

                    string activeDate = GetActive(cardCodeFinal);

                    // A card already used today blocks the sale before any other check, even when
                    // the customer and account exist.
                    if (repeatedConsuption)
                    {
                        this.lblMessage.ForeColor = Color.Red;
                        this.lblMessage.Text = "EL USUARIO YA CONSUMIÓ EN ESTA SUCURSAL";

                        this.butAccept.Enabled = false;
                        this.butCancel.Enabled = true;

                        this.txtAccountValue.Select();
                        this.txtAccountValue.SelectAll();
                    }
                    else
                    {
                        if (customer != "")
                        {
                            this.lblCustomer.Text = customer;

                            this.lblCustomerLab.Visible = true;
                            this.lblCustomer.Visible = true;

                            // GetAccountID returns -1 when its lookup fails, which leads to the
                            // no-account message below.
                            if (accountID != -1)
                            {
                                superAccountID = GetSuperAccountID(accountID);
                                this.lblAccountValue.Text = accountID.ToString();

                                this.butAccept.Enabled = true;
                                this.butAcceptPayment.Enabled = true;
                                this.butCancel.Enabled = true;

                                this.lblCustomerLab.Visible = true;
                                this.lblAccountLab.Visible = true;

                                this.lblMessage.ForeColor = Color.Green;
                                this.lblMessage.Text = "LA ORDEN SE PUEDE PROCESAR";

                                this.butAccept.Focus();
                                // Expiration and activation are checked after the success message
                                // is set, so either can overwrite it and disable processing; when
                                // both fail, the inactive message is the one left showing. The
                                // date text is parsed with the current culture.
                                if (Convert.ToDateTime(expirationDate) < DateTime.Today)
                                {
                                    this.lblMessage.ForeColor = Color.Red;
                                    this.lblMessage.Text = "LA CUENTA YA EXPIRO EL DIA " + Convert.ToDateTime(expirationDate).ToString("dd 'de' MMM 'de' yyyy");

                                    this.butAccept.Enabled = false;
                                    this.butCancel.Enabled = true;

                                    this.txtAccountValue.Select();
                                    this.txtAccountValue.SelectAll();
                                }
                                if (activeDate == "0")
                                {
                                    this.lblMessage.ForeColor = Color.Red;
                                    this.lblMessage.Text = "La Cuenta del Usuario esta Inactiva";

                                    this.butAccept.Enabled = false;
                                    this.butCancel.Enabled = true;

                                    this.txtAccountValue.Select();
                                    this.txtAccountValue.SelectAll();
                                }
                            }
                            else
                            {
                                this.lblCustomerLab.Visible = true;
                                this.lblAccountLab.Visible = false;
                                this.lblMessage.ForeColor = Color.Red;
                                this.lblMessage.Text = "EL CLIENTE NO TIENE CUENTA ASIGNADA";
                            }
                        }
                        else
                        {
                            this.lblCustomerLab.Visible = false;
                            this.lblAccountLab.Visible = false;
                            this.lblCustomer.Text = "";
                            this.lblAccountValue.Text = "";
                            this.lblMessage.ForeColor = Color.Red;
                            this.lblMessage.Text = "NO EXISTE NINGUN CLIENTE CON ESA CUENTA";

                            this.butAccept.Enabled = false;
                            this.butCancel.Enabled = true;

                            this.txtAccountValue.Select();
                            this.txtAccountValue.SelectAll();
                        }
                    }
                }
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal;
		/// for example O'Neil becomes O''Neil. A null input is returned as null.
		/// </summary>
		private static string SqlEscape(string value)
		{
			if (value == null)
				return null;
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns the card's expiration as text for Convert.ToDateTime in the caller. An empty
		/// expiration becomes a far-future date so it never counts as expired, and a missing card
		/// becomes a past date so it always counts as expired.
		/// </summary>
		public string GetExpirationDate(string cCode)
		{
			this.DataHelper.Query("select expiration_date from cards where code like '" + SqlEscape(cCode) + "' and payment_type_id=2");
			if (this.DataHelper.Next())
			{
				if (this.DataHelper.FieldValue("expiration_date").ToString() == "")
					return "2099/01/01";
				else
					return this.DataHelper.FieldValue("expiration_date").ToString();
			}
			else
				return "1990/01/01";
		}

		/// <summary>
		/// Returns the activated column as text; a missing card yields 0, which the caller treats
		/// as inactive.
		/// </summary>
		public string GetActive(string cCode)
		{
			this.DataHelper.Query("select activated from cards where code like '" + SqlEscape(cCode) + "' and payment_type_id=2");
			if (this.DataHelper.Next())
			{
				return this.DataHelper.FieldValue("activated").ToString();
			}
			else
				return "0";
		}
        
		/// <summary>
		/// Decides whether this card already paid with payment type 2 today, between 00:00:00 and
		/// 23:59:59 of the local clock. The account's check_online flag picks the source: local
		/// orders joined to payment_lines, or the remote charges table. The account is found from
		/// cardCodeFinal rather than the parameter; the only caller passes that same value.
		/// </summary>
		public bool GetRepeated(string cCode)
		{
			bool check_online = Convert.ToBoolean(Convert.ToInt16(this.DataHelper.QueryScalar("SELECT check_online from customer_accounts where customer_account_id=" + GetAccount(cardCodeFinal))));

			if (!check_online)
			{
				this.DataHelper.Query("select orders.order_id,reference from orders,payment_lines where date_ordered between '" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'" +
					" and orders.order_id=payment_lines.order_id and payment_type_id=2 AND reference like '" + SqlEscape(cCode) + "'");
				if (this.DataHelper.Next())
					return true;
				else
					return false;
			}
			else
			{
				// A separate helper is built from RemoteDataHelper's connection settings, so this
				// query and its disconnect do not touch RemoteDataHelper itself.
				DataHelper remoteDataHelper = new DataHelper();
				remoteDataHelper.ConnectionType = this.RemoteDataHelper.ConnectionType;
				remoteDataHelper.ConnectionUrl = this.RemoteDataHelper.ConnectionUrl;

                if (remoteDataHelper.Connect())
                {

                    remoteDataHelper.Query("select local_code,code from charges where payment_type_id = 2 AND created between '"
                        + System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and '"
                        + System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "' and code = '" + SqlEscape(cCode) + "'");

                    if (remoteDataHelper.Next())
                    {
                        remoteDataHelper.Disconnect();
                        return true;
                    }
                    else
                    {
                        remoteDataHelper.Disconnect();
                        return false;
                    }
                }
                else
                {
                    // When the remote server cannot be reached the user is warned and false is
                    // returned, so the card passes this check.
                    System.Windows.Forms.MessageBox.Show("No se pudo conectar remotamente. Verificara en forma local.\nSi lo desea vuela a intentarlo poniendo de nuevo la cuenta.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    remoteDataHelper.Disconnect();
                    return false;
                }
			}
		}

		/// <summary>
		/// Any exception during the lookup yields an empty name, which callers read as product not
		/// found.
		/// </summary>
		public string GetProductName(string productCode)
		{
			string name = "";

			try
			{
				name  = Convert.ToString(this.DataHelper.QueryScalar("select name from products where code='" + SqlEscape(productCode) + "'"));
			}
			catch
			{
				name = "";
			}
			return name;
		}

		/// <summary>
		/// Returns the id as text; butAccept_Click converts it with Convert.ToInt32.
		/// </summary>
		public string GetProductID(string productCode)
		{
			string pID = "";

			try
			{
				pID  = Convert.ToString(this.DataHelper.QueryScalar("select product_id from products where code='" + SqlEscape(productCode) + "'"));
			}
			catch
			{
				pID = "";
			}
			return pID;
		}

		/// <summary>
		/// Name lookup restricted to payment type 2 cards; an empty result means no such card.
		/// </summary>
		public string GetCustomerName(string customerCode)
		{
			string name = "";

			try
			{
				name  = Convert.ToString(this.DataHelper.QueryScalar("select name from cards where code='" + SqlEscape(customerCode) + "' AND payment_type_id=2"));
			}
			catch
			{
				name = "";
			}
			return name;
		}

		/// <summary>
		/// The scalar is converted to text inside the try, so a failing query or a null result
		/// becomes -1.
		/// </summary>
		public int GetAccountID(string customerCode)
		{
			string accountID;

			try
			{
				accountID = this.DataHelper.QueryScalar("select a.customer_account_id from cards a where  a.code='" + SqlEscape(customerCode) + "'  AND payment_type_id=2").ToString();
			}
			catch
			{
				accountID = "-1";
			}
			return Convert.ToInt32(accountID);
		}

		/// <summary>
		/// Falls back to card id 1 when the lookup throws or returns empty text.
		/// </summary>
		public int GetCardID(string customerCode)
		{
			string cardID;

			try
			{
				cardID  = this.DataHelper.QueryScalar("select card_id from cards where  code='" + SqlEscape(customerCode) + "'  AND payment_type_id=2").ToString();
			}
			catch
			{
				cardID = "1";
			}
			if (cardID != null)
				if (cardID != "")
					return Convert.ToInt32(cardID);
			return 1;
		}

		/// <summary>
		/// Compares against upper(code), which matches the upper-cased cardCodeFinal; falls back to
		/// customer id 1 on failure or empty text.
		/// </summary>
		public int GetCustomerID(string customerCode)
		{
			string custID;

			try
			{
				custID  = this.DataHelper.QueryScalar("select customer_id from cards where  upper(code)='" + SqlEscape(customerCode) + "'  AND payment_type_id=2 ").ToString();
			}
			catch
			{
				custID = "1";
			}
			if (custID != null)
				if (custID != "")
					return Convert.ToInt32(custID);
			return 1;
		}


		/// <summary>
		/// Joins the price list to products by product_id and filters on the list id and product
		/// code. Any failure in the query or the conversion gives -1, the value butAccept_Click
		/// refuses to sell at.
		/// </summary>
		public double GetProductPrice(string productCode, int productListID)
		{
			double price = 0;

			try
			{
				price  = Convert.ToDouble((this.DataHelper.QueryScalar("select a.price_amt from price_lists a, products b where a.price_list_id=" + productListID.ToString() + " and a.product_id=b.product_id and b.code='" + SqlEscape(productCode) + "'")).ToString());
			}
			catch
			{
				price = -1;
			}
			return price;
		}

        /// <summary>
        /// Returns the account's super_account_id, or -1 when the value comes back empty.
        /// </summary>
        public int GetSuperAccountID(int accountID)
        {
            string superAccountID = this.DataHelper.QueryScalar("select super_account_id from customer_accounts where customer_account_id='" + accountID.ToString() + "'").ToString();
            
            if(superAccountID != null)
                if (superAccountID != "")
                    return Convert.ToInt32(superAccountID);

            return -1;
        }

        /// <summary>
        /// Returns the account id as text for direct use in SQL; when the lookup fails or is empty
        /// it returns 999999 so the check_online queries still receive a number.
        /// </summary>
        private string GetAccount(string cardCode) 
        {
            string account = "";

            try
            {
                account = this.DataHelper.QueryScalar("select customer_account_id from cards where upper(code)='" + SqlEscape(cardCode) + "' and payment_type_id=2").ToString();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            if(account != null)
                if(account != "")
                    return account;
            return "999999";
        }

		/// <summary>
		/// Saves the order for the current card and product; a negative price stops the sale first.
		/// The account's check_online flag chooses whether RemoteDataHelper or null is passed, and
		/// a pending subsidy row adds dRow as an extra argument, giving four calls that differ only
		/// in those two arguments. The leading 2 matches the payment_type_id used by the card
		/// queries. On success the account side is reset; on failure everything stays so the user
		/// can retry.
		/// </summary>
		private void butAccept_Click(object sender, EventArgs e)
		{
			if (this.price < 0)
			{
				posMessageBox.Show("EL PRODUCTO NO TIENE PRECIO ASIGNADO, LLAMAR AL ADMINISTRADOR");
				return;
			}

			bool check_online = Convert.ToBoolean( Convert.ToInt16(this.DataHelper.QueryScalar("SELECT check_online from customer_accounts where customer_account_id=" + GetAccount(cardCodeFinal))));

			if (!check_online)
			{
                if (this.dRow == null)
                {
                    if (order.SaveQuickOrder(2, this.price, Convert.ToInt32(GetProductID(this.productCode)), this.price, this.productCode,
                        GetProductName(this.productCode), cardCodeFinal, GetAccount(cardCodeFinal), cardCodeFinal, GetCardID(cardCodeFinal),
                        GetCustomerID(cardCodeFinal), storeID, posID, wrhsID, AppSession.UserId, null))
                    {

                        CleanQuickOrder();
                    }
                    else
                        posMessageBox.Show("NO SE PUDO COMPLETAR LA VENTA, LLAMAR AL ADMINISTRADOR");
                }
                else
                {
                    if (order.SaveQuickOrder(2, this.price, Convert.ToInt32(GetProductID(this.productCode)), this.price, this.productCode,
                        GetProductName(this.productCode), cardCodeFinal, GetAccount(cardCodeFinal), cardCodeFinal, GetCardID(cardCodeFinal),
                        GetCustomerID(cardCodeFinal), storeID, posID, wrhsID, AppSession.UserId, null, this.dRow))
                    {

                        CleanQuickOrder();
                    }
                    else
                        posMessageBox.Show("NO SE PUDO COMPLETAR LA VENTA, LLAMAR AL ADMINISTRADOR");
                }
			}
			else
			{
                if (this.dRow == null)
                {
                    if (order.SaveQuickOrder(2, this.price, Convert.ToInt32(GetProductID(this.productCode)), this.price, this.productCode,
                        GetProductName(this.productCode), cardCodeFinal, GetAccount(cardCodeFinal), cardCodeFinal, GetCardID(cardCodeFinal),
                        GetCustomerID(cardCodeFinal), storeID, posID, wrhsID, AppSession.UserId, this.RemoteDataHelper))
                    {

                        CleanQuickOrder();
                    }
                    else
                        posMessageBox.Show("NO SE PUDO COMPLETAR LA VENTA, LLAMAR AL ADMINISTRADOR");
                }
                else
                {
                    if (order.SaveQuickOrder(2, this.price, Convert.ToInt32(GetProductID(this.productCode)), this.price, this.productCode,
                        GetProductName(this.productCode), cardCodeFinal, GetAccount(cardCodeFinal), cardCodeFinal, GetCardID(cardCodeFinal),
                        GetCustomerID(cardCodeFinal), storeID, posID, wrhsID, AppSession.UserId, this.RemoteDataHelper, this.dRow))
                    {

                        CleanQuickOrder();
                    }
                    else
                        posMessageBox.Show("NO SE PUDO COMPLETAR LA VENTA, LLAMAR AL ADMINISTRADOR");
                }
			}
		}

		/// <summary>
		/// Resets the account panel after a sale or on close, leaving the product, its price and
		/// its panel as they are so the next card can buy the same product. Clearing dRow keeps a
		/// subsidy product from carrying into the next order.
		/// </summary>
		private void CleanQuickOrder()
		{
			this.lblCustomer.Text = "";
			this.lblAccountValue.Text = "";
			this.lblMessage.Text = "";

			this.lblCustomerLab.Visible = false;
			this.lblAccountLab.Visible = false;
			this.butAccept.Enabled = false;
			this.butCancel.Enabled = false;
			this.chkCredential.Checked = false;
			this.txtAccountValue.Text = "";
			this.txtAccountValue.Focus();
			dRow = null;
		}

		/// <summary>
		/// The button also carries DialogResult.Cancel, so a modal caller sees Cancel.
		/// </summary>
		private void butCancelAll_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Same reset as CleanQuickOrder except that focus does not move to the card field.
		/// </summary>
		private void butCancel_Click(object sender, EventArgs e)
		{
            this.lblCustomer.Text = "";
			this.lblAccountValue.Text = "";

			this.lblCustomerLab.Visible = false;
			this.lblAccountLab.Visible = false;
			this.butAccept.Enabled = false;
			this.butCancel.Enabled = false;
			this.chkCredential.Checked = false;
			this.txtAccountValue.Text = "";
			this.lblMessage.Text = "";
			dRow = null;
		}

		private void butMinUp_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void butCloseUp_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Return in the card field runs the account check, so a scanner that ends with Return
		/// validates at once.
		/// </summary>
		private void txtAccountValue_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				butAcceptAccount_Click(null, null);
			}
		}

		/// <summary>The dialog's caption.</summary>
		public string Label
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		/// <summary>
		/// Setting the code also fills the scan box, which InitializeControls reads to accept the
		/// product automatically.
		/// </summary>
		public string ProductCode
		{
			get
			{
				return productCode;
			}
			set
			{
				productCode = value;
				this.txtBarCodeReader.Text = value;
			}
		}

		/// <summary>
		/// Return runs the product lookup and then re-checks whatever is already in the card field
		/// against the new product.
		/// </summary>
		private void txtBarCodeReader_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				butAcceptProd_Click(null, null);
				butAcceptAccount_Click(null, null);
			}
		}

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any focused control.
        /// </summary>
        private void QuickOrderForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

		/// <summary>
		/// Clears the account state before the base closing logic runs.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
            CleanQuickOrder();
			base.OnClosing (e);
		}
	}
}
