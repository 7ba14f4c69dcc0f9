/*
 * Searches customers by the filters on the form, hands the chosen customer back to the calling
 * form, and shows and edits a customer's accounts and cards. A search click builds a table of
 * SQL-ready filter values in PrepareSearchParameters, passes it to
 * CustomerOperation.SearchCustomer, and binds the resulting table to the result grid. The detail
 * tab is dropped at construction and re-added on demand; it lists the accounts the customer owns
 * and the accounts holding its cards. Loading an account's cards fills a list whose selected card
 * drives the read-only card fields. The shared DataHelper is connected and disconnected around
 * most queries, while flag and addingCard carry state between the card-list and card-edit
 * handlers. Accepting writes the chosen row's id, name, phones, price list and business partner
 * into the parent form's Variables and closes this form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Erp.Forms
{
    public class CustomerSearchForm : Pritelor.Suite.Forms.TemplateForm
	{
		#region Controls

		private System.Windows.Forms.Label lblBasicInfo;
		private System.Windows.Forms.Label lblSearchBussinesPartner;
		private System.Windows.Forms.Label lblSearchCustomerCity;
		private System.Windows.Forms.Label lblSearchCustomerCountry;
		private System.Windows.Forms.Label lblSearchCustomerLocation;
		private System.Windows.Forms.Label lblSearchCustomerState;
		private System.Windows.Forms.Label lblSearchCustomerName;
		private System.Windows.Forms.Label lblSearchCustomerRFC;
		private System.Windows.Forms.Label lblSearchCustomerId;
		private System.Windows.Forms.Label lblCards;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblQuantityLimit;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label lblPaymentType;
		private System.Windows.Forms.Label lblSearchSellerID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSearchBussinesPartner;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSearchCustomerName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSearchCustomerRFC;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSearchCustomerId;
		private System.Windows.Forms.TextBox txtCardName;
		private System.Windows.Forms.TextBox txtLimitAmount;
		private System.Windows.Forms.TextBox txtCardDesc;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSearchCustomerCity;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSearchCustomerLocation;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSearchCustomerCountry;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSearchCustomerState;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSearchSellerID;
		private System.Windows.Forms.ComboBox cmbPaymentType;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridPpAccounts;
		private Pritelor.Next.Windows.Forms.DataGrid datagridPAccounts;
		private System.Windows.Forms.ListBox lstCards;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnCustomerEditID;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnCustomerNewID;
		private System.Windows.Forms.Button btnCancelEditCards;
		private System.Windows.Forms.Button btnEditCards;
		private System.Windows.Forms.Button btnEditarCuenta;
		private System.Windows.Forms.Button btnSeeProprietorCards;
		private System.Windows.Forms.Button btnSeeCards;
		private System.Windows.Forms.TabControl CuentasTabControl;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.ComponentModel.IContainer components;
		private System.Data.DataTable DataTable;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPhone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
		private System.Windows.Forms.Button btnSales;
		private System.Windows.Forms.Button btnSearchFingerPrint;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.Button btnConsume;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dteBirthMax;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dteBirthMin;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;

		#endregion Controls

		#region Local objects

		/// <summary>
		/// Search operation used by SearchCustomer; its DataHelper is reassigned to the form's own
		/// helper before every search.
		/// </summary>
		CustomerOperation custOp = new CustomerOperation();
        UserOperation userOp = new UserOperation();
        /// <summary>
        /// Set once in InitializeControls from the special-permission check. It only decides
        /// whether the seller filter combo can be changed.
        /// </summary>
        bool canSeeAllCustomers = false;
        /// <summary>
        /// Stays false until an account's cards are bound to lstCards.
        /// lstCards_SelectedIndexChanged reads a card only while it is true, so selection changes
        /// raised during binding or clearing never query a card.
        /// </summary>
        bool flag = false;
        // Set by Agregar and cleared by Editar: the card fields' Acceptar inserts a new card
        // instead of updating the one selected.
        bool addingCard = false;
        /// <summary>
        /// Holds the current row's customer_name once buttonApply_Click has read it. That happens
        /// when the row has non-empty phones or a customer_id of zero or more.
        /// </summary>
        public string customerName = "";

		#endregion Local objects

		#region Local variables

		/// <summary>
		/// True only while the load handler fills the country and state combos.
		/// cmbSearchCustomerState_SelectedIndexChanged skips refilling cities while it is set, and
		/// the load handler fills cities itself right after clearing it.
		/// </summary>
		private bool initialLoad = false;
		
		#endregion Local variables
		
		#region Constructor and overwritten methods
		
		/// <summary>
		/// Drops the content tab at index 1 right after the controls are built. buttonDetail_Click
		/// re-adds tabPageDetail whenever the tab collection lacks it.
		/// </summary>
		public CustomerSearchForm() : base()
		{
			InitializeComponent();
			this.tabControlContent.TabPages.RemoveAt(1);
		}

		/// <summary>
		/// The component container is disposed only on an explicit dispose; the base form then
		/// releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion Constructor and overwritten methods
		
		#region Local methods

		/// <summary>
		/// On success, binds the helper's table to the result grid; on failure, shows the query
		/// text together with the helper's exception. The helper is handed to custOp first because
		/// the search fills the same DataHelper whose DataTable is read back below.
		/// </summary>
		private void SearchCustomer()
		{
            custOp.DataHelper = DataHelper;
			Pritelor.Next.Collections.Hashtable filter = PrepareSearchParameters();
			
			if ( custOp.SearchCustomer( filter ))
			{
				DataTable = DataHelper.DataTable;
				this.dataGridResult.DataSource = DataTable;			
				this.dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                // Removes the customer_account_id column style from the first table style. The
                // column stays in the bound table but is no longer displayed.
                this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["customer_account_id"]);
                this.dataGridResult.SetColumnFormat();
				// Row count of the bound result, zero when nothing matched.
				DbRecords = DataTable.Rows.Count;
                // The grid is locked after each binding, so results can only be selected, never
                // edited or extended with new rows.
                this.dataGridResult.ReadOnly = true;
                this.dataGridResult.VoidEdit = true;
                this.dataGridResult.AllowNewRow = false;
			}
			else
			{
				string errorText = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
				MessageBox.Show( errorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
		{
			Pritelor.Next.Collections.Hashtable filter = new Pritelor.Next.Collections.Hashtable();		

			string customerId = mskTxtSearchCustomerId.Text;

			if ( customerId != "" )
			{
				// SqlInteger turns the text into a bare integer or into the word NULL. For
				// example, " 42 " gives 42 and "4a" gives NULL.
				filter.Add( "@customer_id@", SqlInteger(customerId), "True" );
			}

			string customerName = this.mskTxtSearchCustomerName.Text;

			if ( customerName != "" )
			{
				// The name is wrapped in % wildcards and its single quotes are doubled, so O'Hara
				// becomes '%O''Hara%'.
				filter.Add( "@name@", "'%" + customerName.Replace("'", "''") + "%'", "False" );
			}

            string code = this.mskCode.Text;

            if (code != "")
            {
                // The code is upper-cased and matched whole, without wildcards: ab'c becomes
                // 'AB''C'.
                filter.Add("@code@", "'" + code.ToUpper().Replace("'", "''") + "'", "False");
            }

			string customerRfc = this.mskTxtSearchCustomerRFC.Text;

			if ( customerRfc != "" )
			{
				filter.Add( "@rfc@", "'%" + customerRfc.Replace("'", "''") + "%'", "False" );
			}

			string bpartnerId = this.mskTxtSearchBussinesPartner.Text;

			if ( bpartnerId != "" )
			{
				filter.Add( "@bpartner_id@", SqlInteger(bpartnerId), "True" );
			}

			// The filter combos use -1 to mean no selection. Any other selected value is wrapped
			// in single quotes as it stands.
			string typeId = this.cmbSearchCustomerLocation.SelectedValue.ToString();

			if ( typeId != "-1" )
			{
				filter.Add( "@type@", "'" + typeId + "'", "False" );
			}

			string countryId = this.cmbSearchCustomerCountry.SelectedValue.ToString();
			
			if ( countryId != "-1" )
			{
				filter.Add( "@country@", "'" + countryId + "'", "False" );
			}

			string stateId = this.cmbSearchCustomerState.SelectedValue.ToString();
			
			if ( stateId != "-1" )
			{
				filter.Add( "@state@", "'" + stateId + "'", "False" );
			}
			
			string cityId = this.cmbSearchCustomerCity.SelectedValue.ToString();
			
			if ( cityId != "-1" )
			{
				filter.Add( "@city@", "'" + cityId + "'", "False" );
			}

            string sellerID = this.cmbSearchSellerID.SelectedValue.ToString();

            if (sellerID != "-1")
            {
                filter.Add("@seller_id@", "'" + sellerID + "'", "False");
            }

            string phone = mskTxtPhone.Text;

            if (phone != "")
            {
                // Phones are matched the same way as the name, on any part of the stored text.
                filter.Add("@phones@", "'%" + phone.Replace("'", "''") + "%'", "False");
            }

            if (dteBirthMax.Checked)
            {
                // Birthday limits carry month and day only, so the year plays no part: the 27th of
                // September in any year is sent as 09-27.
                filter.Add("@birthdate_max@", dteBirthMax.Value.ToString("MM-dd"), "True");
            }

            if (dteBirthMin.Checked)
            {
                filter.Add("@birthdate_min@", dteBirthMin.Value.ToString("MM-dd"), "True");
            }

			return filter;
        }
        /// <summary>
        /// Wraps a value in single quotes and doubles any inner ones; null becomes ''. For example,
        /// it's becomes 'it''s'.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Parses the trimmed text as a culture-invariant long and writes it back in invariant
        /// form. Empty, null, non-numeric or out-of-range text gives NULL. For example, "007" gives
        /// 7, "-3" gives -3, and a 20-digit number overflows long and gives NULL.
        /// </summary>
        private static string SqlInteger(string value)
        {
            long number;
            if (long.TryParse((value ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        /// <summary>
        /// Binds the payment type combo to every payment_type row, ordered by id, showing name and
        /// keeping payment_type_id as the value. FillCardInfo selects by these ids, so the
        /// card-loading handlers call this method before it.
        /// </summary>
        private void FillPaymentType()
        {
            DataHelper.ResultSetMode = ResultSetMode.ForwardOnly;
            DataHelper.Connect();
            string cmdSQL = "Select * from payment_type Order by payment_type_id";
            DataHelper.Query(cmdSQL);
            cmbPaymentType.DataSource = DataHelper.DataTable;
            cmbPaymentType.ValueMember = "payment_type_id";
            cmbPaymentType.DisplayMember = "name";
            DataHelper.Disconnect();
        }
        /// <summary>
        /// Shows the card selected in lstCards in locked fields and puts the edit buttons back into
        /// view state. A card must be selected, because its card_id comes from
        /// lstCards.SelectedValue; every caller first checks that the list is not empty.
        /// </summary>
        private void FillCardInfo()
        {
            txtCardDesc.Enabled = false;
            txtCardName.Enabled = false;
            txtLimitAmount.Enabled = false;
            cmbPaymentType.Enabled = false;
            btnCancelEditCards.Visible = false;
            btnEditCards.Text = "Editar";
            DataHelper.Connect();
            string cmdSQL = "Select * from cards where card_id =" + lstCards.SelectedValue.ToString();
            DataHelper.Query(cmdSQL);
            // Moves to the first row returned for that card_id; the field reads below come from
            // this row.
            DataHelper.Next();
            txtCardName.Text = DataHelper.FieldValue("name").ToString();
            // When limit_amount is null, the limit box is left as it was.
            if (DataHelper.FieldValue("limit_amount") != null)
            {
                txtLimitAmount.Text = DataHelper.FieldValue("limit_amount").ToString();
            }
            txtCardDesc.Text = DataHelper.FieldValue("Description").ToString();
            // Selects the card's payment type by id among the values bound by FillPaymentType.
            cmbPaymentType.SelectedValue = DataHelper.FieldValue("payment_type_id");
            DataHelper.Disconnect();
        }
        #endregion Local methods

        #region Initialize

        /// <summary>
        /// Takes the session from the parent form, hides the base form's add, edit, delete, cancel
        /// and detail buttons, and sets the controls that depend on session and permission.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            AppSession = ParentForm.AppSession;

            ShowButtonAdd = false;
            ShowButtonEdit = false;
            ShowButtonDelete = false;
            ShowButtonCancel = false;
            ShowButtonDetail = false;

            userOp.DataHelper = DataHelper;

            // The customer add and edit buttons become visible whenever the session has a
            // saleOrderIsCounter variable, whatever its value.
            if (AppSession.EnvVariables.Contains("saleOrderIsCounter"))
            {
                lblBtnAdmnCustomerNewID.Visible = true;
                lblBtnAdmnCustomerEditID.Visible = true;
            }

            // Checks the CanSeeAllCustomers permission for the session's business partner. userOp
            // needs its DataHelper, assigned above, before this call.
            canSeeAllCustomers = userOp.UserHasSpecialPermission((int) Pritelor.Suite.Core.Catalogs.SpecialPermissions.CanSeeAllCustomers, Convert.ToInt32(AppSession.BpartnerId));
            mskTxtSearchCustomerName.Focus();
            mskCode.Focus();
            if (canSeeAllCustomers)
            {
                cmbSearchSellerID.Enabled = true;
                cmbSearchSellerID.Enabled = true;
            }
            else
            {
                cmbSearchSellerID.Enabled = false;
                cmbSearchSellerID.Enabled = false;
            }

            // Birthday pickers default to the range from yesterday to eight days ahead. They start
            // unchecked, so they add no filter until the user ticks them.
            dteBirthMax.Value = DateTime.Today.AddDays(8);
            dteBirthMin.Value = DateTime.Today.AddDays(-1);
            dteBirthMin.Checked = false;
            dteBirthMax.Checked = false;
		}
		
		#endregion Initialize
		
		#region Component Designer generated code

		/// <summary>
		/// Creates and lays out the filter panel, the result buttons, the card fields and the two
		/// account grids, and wires the event handlers below. The constructor calls it before
		/// removing a content tab, because that tab collection is filled here.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof (CustomerSearchForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dteBirthMax = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dteBirthMin = new System.Windows.Forms.DateTimePicker();
            this.mskTxtPhone = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSearchSellerID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSearchSellerID = new System.Windows.Forms.Label();
            this.mskTxtSearchBussinesPartner = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSearchBussinesPartner = new System.Windows.Forms.Label();
            this.cmbSearchCustomerCity = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSearchCustomerLocation = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSearchCustomerCity = new System.Windows.Forms.Label();
            this.lblSearchCustomerCountry = new System.Windows.Forms.Label();
            this.cmbSearchCustomerCountry = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSearchCustomerState = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSearchCustomerLocation = new System.Windows.Forms.Label();
            this.lblSearchCustomerState = new System.Windows.Forms.Label();
            this.mskTxtSearchCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSearchCustomerName = new System.Windows.Forms.Label();
            this.mskTxtSearchCustomerRFC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSearchCustomerRFC = new System.Windows.Forms.Label();
            this.mskTxtSearchCustomerId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSearchCustomerId = new System.Windows.Forms.Label();
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblCards = new System.Windows.Forms.Label();
            this.lstCards = new System.Windows.Forms.ListBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblQuantityLimit = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.txtCardName = new System.Windows.Forms.TextBox();
            this.txtLimitAmount = new System.Windows.Forms.TextBox();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.txtCardDesc = new System.Windows.Forms.TextBox();
            this.btnCancelEditCards = new System.Windows.Forms.Button();
            this.btnEditCards = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEditarCuenta = new System.Windows.Forms.Button();
            this.btnSeeProprietorCards = new System.Windows.Forms.Button();
            this.datagridPAccounts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSeeCards = new System.Windows.Forms.Button();
            this.dataGridPpAccounts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.CuentasTabControl = new System.Windows.Forms.TabControl();
            this.lblBtnAdmnCustomerNewID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnAdmnCustomerEditID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnSales = new System.Windows.Forms.Button();
            this.btnSearchFingerPrint = new System.Windows.Forms.Button();
            this.btnConsume = new System.Windows.Forms.Button();
            this.mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridPAccounts)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPpAccounts)).BeginInit();
            this.CuentasTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Size = new System.Drawing.Size(904, 605);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(896, 579);
            this.tabPageMaster.Text = "Busqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 579);
            this.panelBottom.Size = new System.Drawing.Size(896, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Text = "Filtro Basico";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panel1);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(880, 153);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(896, 394);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Visible = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(808, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(896, 153);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.btnConsume);
            this.panelResultContentBottom.Controls.Add(this.btnSearchFingerPrint);
            this.panelResultContentBottom.Controls.Add(this.btnSales);
            this.panelResultContentBottom.Controls.Add(this.lblBtnAdmnCustomerEditID);
            this.panelResultContentBottom.Controls.Add(this.lblBtnAdmnCustomerNewID);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 362);
            this.panelResultContentBottom.Size = new System.Drawing.Size(896, 32);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblBtnAdmnCustomerNewID, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblBtnAdmnCustomerEditID, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnSales, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnSearchFingerPrint, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnConsume, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(880, 338);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(55, 13);
            this.labelResult.Text = "Resultado";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 4;
            this.buttonRefresh.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(776, 8);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Aceptar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 8);
            this.buttonCancel.Visible = false;
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.btnEditCards);
            this.panelDetailContent.Controls.Add(this.btnCancelEditCards);
            this.panelDetailContent.Controls.Add(this.txtCardDesc);
            this.panelDetailContent.Controls.Add(this.cmbPaymentType);
            this.panelDetailContent.Controls.Add(this.txtLimitAmount);
            this.panelDetailContent.Controls.Add(this.txtCardName);
            this.panelDetailContent.Controls.Add(this.lblPaymentType);
            this.panelDetailContent.Controls.Add(this.lblDescription);
            this.panelDetailContent.Controls.Add(this.lblQuantityLimit);
            this.panelDetailContent.Controls.Add(this.lblName);
            this.panelDetailContent.Controls.Add(this.lstCards);
            this.panelDetailContent.Controls.Add(this.lblCards);
            this.panelDetailContent.Controls.Add(this.CuentasTabControl);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(360, 8);
            this.buttonEdit.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(280, 8);
            this.buttonDelete.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(440, 8);
            this.buttonAdd.Visible = false;
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(696, 8);
            this.buttonDetail.TabIndex = 1;
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Visible = false;
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mskCode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dteBirthMax);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dteBirthMin);
            this.panel1.Controls.Add(this.mskTxtPhone);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbSearchSellerID);
            this.panel1.Controls.Add(this.lblSearchSellerID);
            this.panel1.Controls.Add(this.mskTxtSearchBussinesPartner);
            this.panel1.Controls.Add(this.lblSearchBussinesPartner);
            this.panel1.Controls.Add(this.cmbSearchCustomerCity);
            this.panel1.Controls.Add(this.cmbSearchCustomerLocation);
            this.panel1.Controls.Add(this.lblSearchCustomerCity);
            this.panel1.Controls.Add(this.lblSearchCustomerCountry);
            this.panel1.Controls.Add(this.cmbSearchCustomerCountry);
            this.panel1.Controls.Add(this.cmbSearchCustomerState);
            this.panel1.Controls.Add(this.lblSearchCustomerLocation);
            this.panel1.Controls.Add(this.lblSearchCustomerState);
            this.panel1.Controls.Add(this.mskTxtSearchCustomerName);
            this.panel1.Controls.Add(this.lblSearchCustomerName);
            this.panel1.Controls.Add(this.mskTxtSearchCustomerRFC);
            this.panel1.Controls.Add(this.lblSearchCustomerRFC);
            this.panel1.Controls.Add(this.mskTxtSearchCustomerId);
            this.panel1.Controls.Add(this.lblSearchCustomerId);
            this.panel1.Controls.Add(this.lblBasicInfo);
            this.panel1.Controls.Add(this.separator1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 153);
            this.panel1.TabIndex = 204;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(256, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 1341;
            this.label2.Text = "Cumple Máxima:";
            // 
            // dteBirthMax
            // 
            this.dteBirthMax.Checked = false;
            this.dteBirthMax.CustomFormat = "dd - MMM";
            this.dteBirthMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteBirthMax.Location = new System.Drawing.Point(361, 105);
            this.dteBirthMax.Name = "dteBirthMax";
            this.dteBirthMax.ShowCheckBox = true;
            this.dteBirthMax.Size = new System.Drawing.Size(140, 20);
            this.dteBirthMax.TabIndex = 1339;
            this.dteBirthMax.Value = new System.DateTime(2005, 9, 27, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 1340;
            this.label3.Text = "Cumple Min:";
            // 
            // dteBirthMin
            // 
            this.dteBirthMin.Checked = false;
            this.dteBirthMin.CustomFormat = "dd - MMM";
            this.dteBirthMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteBirthMin.Location = new System.Drawing.Point(80, 106);
            this.dteBirthMin.Name = "dteBirthMin";
            this.dteBirthMin.ShowCheckBox = true;
            this.dteBirthMin.Size = new System.Drawing.Size(141, 20);
            this.dteBirthMin.TabIndex = 1338;
            this.dteBirthMin.Value = new System.DateTime(2004, 10, 1, 0, 0, 0, 0);
            // 
            // mskTxtPhone
            // 
            this.mskTxtPhone.AllowBlank = true;
            this.mskTxtPhone.AllowQuotes = false;
            this.mskTxtPhone.ExpErrorMessage = "";
            this.mskTxtPhone.Expression = "";
            this.mskTxtPhone.ForceValidation = false;
            this.mskTxtPhone.Location = new System.Drawing.Point(360, 31);
            this.mskTxtPhone.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtPhone.Max = 1.7976931348623157E+308;
            this.mskTxtPhone.Min = 0;
            this.mskTxtPhone.Name = "mskTxtPhone";
            this.mskTxtPhone.RangeValidator = false;
            this.mskTxtPhone.Size = new System.Drawing.Size(140, 20);
            this.mskTxtPhone.TabIndex = 358;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(256, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 359;
            this.label1.Text = "Telefono:";
            // 
            // cmbSearchSellerID
            // 
            this.cmbSearchSellerID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchSellerID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchSellerID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchSellerID.Location = new System.Drawing.Point(361, 80);
            this.cmbSearchSellerID.Name = "cmbSearchSellerID";
            this.cmbSearchSellerID.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchSellerID.TabIndex = 5;
            // 
            // lblSearchSellerID
            // 
            this.lblSearchSellerID.AutoSize = true;
            this.lblSearchSellerID.Location = new System.Drawing.Point(257, 83);
            this.lblSearchSellerID.Name = "lblSearchSellerID";
            this.lblSearchSellerID.Size = new System.Drawing.Size(56, 13);
            this.lblSearchSellerID.TabIndex = 357;
            this.lblSearchSellerID.Text = "Vendedor:";
            // 
            // mskTxtSearchBussinesPartner
            // 
            this.mskTxtSearchBussinesPartner.AllowBlank = true;
            this.mskTxtSearchBussinesPartner.AllowQuotes = false;
            this.mskTxtSearchBussinesPartner.ExpErrorMessage = "";
            this.mskTxtSearchBussinesPartner.Expression = "";
            this.mskTxtSearchBussinesPartner.ForceValidation = false;
            this.mskTxtSearchBussinesPartner.Location = new System.Drawing.Point(609, 30);
            this.mskTxtSearchBussinesPartner.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSearchBussinesPartner.Max = 1.7976931348623157E+308;
            this.mskTxtSearchBussinesPartner.Min = 0;
            this.mskTxtSearchBussinesPartner.Name = "mskTxtSearchBussinesPartner";
            this.mskTxtSearchBussinesPartner.RangeValidator = false;
            this.mskTxtSearchBussinesPartner.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchBussinesPartner.TabIndex = 3;
            // 
            // lblSearchBussinesPartner
            // 
            this.lblSearchBussinesPartner.AutoSize = true;
            this.lblSearchBussinesPartner.Location = new System.Drawing.Point(505, 30);
            this.lblSearchBussinesPartner.Name = "lblSearchBussinesPartner";
            this.lblSearchBussinesPartner.Size = new System.Drawing.Size(95, 13);
            this.lblSearchBussinesPartner.TabIndex = 133;
            this.lblSearchBussinesPartner.Text = "Socio de Negocio:";
            // 
            // cmbSearchCustomerCity
            // 
            this.cmbSearchCustomerCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerCity.Location = new System.Drawing.Point(609, 80);
            this.cmbSearchCustomerCity.Name = "cmbSearchCustomerCity";
            this.cmbSearchCustomerCity.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerCity.TabIndex = 8;
            // 
            // cmbSearchCustomerLocation
            // 
            this.cmbSearchCustomerLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerLocation.ItemHeight = 13;
            this.cmbSearchCustomerLocation.Location = new System.Drawing.Point(609, 105);
            this.cmbSearchCustomerLocation.Name = "cmbSearchCustomerLocation";
            this.cmbSearchCustomerLocation.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerLocation.TabIndex = 4;
            // 
            // lblSearchCustomerCity
            // 
            this.lblSearchCustomerCity.AutoSize = true;
            this.lblSearchCustomerCity.Location = new System.Drawing.Point(545, 80);
            this.lblSearchCustomerCity.Name = "lblSearchCustomerCity";
            this.lblSearchCustomerCity.Size = new System.Drawing.Size(43, 13);
            this.lblSearchCustomerCity.TabIndex = 130;
            this.lblSearchCustomerCity.Text = "Ciudad:";
            // 
            // lblSearchCustomerCountry
            // 
            this.lblSearchCustomerCountry.AutoSize = true;
            this.lblSearchCustomerCountry.Location = new System.Drawing.Point(545, 32);
            this.lblSearchCustomerCountry.Name = "lblSearchCustomerCountry";
            this.lblSearchCustomerCountry.Size = new System.Drawing.Size(32, 13);
            this.lblSearchCustomerCountry.TabIndex = 129;
            this.lblSearchCustomerCountry.Text = "País:";
            this.lblSearchCustomerCountry.Visible = false;
            // 
            // cmbSearchCustomerCountry
            // 
            this.cmbSearchCustomerCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerCountry.Location = new System.Drawing.Point(609, 32);
            this.cmbSearchCustomerCountry.Name = "cmbSearchCustomerCountry";
            this.cmbSearchCustomerCountry.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerCountry.TabIndex = 6;
            this.cmbSearchCustomerCountry.Visible = false;
            this.cmbSearchCustomerCountry.SelectedIndexChanged += new System.EventHandler(this.cmbSearchCustomerCountry_SelectedIndexChanged);
            // 
            // cmbSearchCustomerState
            // 
            this.cmbSearchCustomerState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerState.Location = new System.Drawing.Point(609, 56);
            this.cmbSearchCustomerState.Name = "cmbSearchCustomerState";
            this.cmbSearchCustomerState.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerState.TabIndex = 7;
            this.cmbSearchCustomerState.SelectedIndexChanged += new System.EventHandler(this.cmbSearchCustomerState_SelectedIndexChanged);
            // 
            // lblSearchCustomerLocation
            // 
            this.lblSearchCustomerLocation.AutoSize = true;
            this.lblSearchCustomerLocation.Location = new System.Drawing.Point(545, 105);
            this.lblSearchCustomerLocation.Name = "lblSearchCustomerLocation";
            this.lblSearchCustomerLocation.Size = new System.Drawing.Size(41, 13);
            this.lblSearchCustomerLocation.TabIndex = 126;
            this.lblSearchCustomerLocation.Text = "Origen:";
            // 
            // lblSearchCustomerState
            // 
            this.lblSearchCustomerState.AutoSize = true;
            this.lblSearchCustomerState.Location = new System.Drawing.Point(545, 56);
            this.lblSearchCustomerState.Name = "lblSearchCustomerState";
            this.lblSearchCustomerState.Size = new System.Drawing.Size(43, 13);
            this.lblSearchCustomerState.TabIndex = 125;
            this.lblSearchCustomerState.Text = "Estado:";
            // 
            // mskTxtSearchCustomerName
            // 
            this.mskTxtSearchCustomerName.AllowBlank = true;
            this.mskTxtSearchCustomerName.AllowQuotes = false;
            this.mskTxtSearchCustomerName.ExpErrorMessage = "";
            this.mskTxtSearchCustomerName.Expression = "";
            this.mskTxtSearchCustomerName.ForceValidation = false;
            this.mskTxtSearchCustomerName.Location = new System.Drawing.Point(81, 56);
            this.mskTxtSearchCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.Name;
            this.mskTxtSearchCustomerName.Max = 1.7976931348623157E+308;
            this.mskTxtSearchCustomerName.Min = 0;
            this.mskTxtSearchCustomerName.Name = "mskTxtSearchCustomerName";
            this.mskTxtSearchCustomerName.RangeValidator = false;
            this.mskTxtSearchCustomerName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchCustomerName.TabIndex = 1;
            // 
            // lblSearchCustomerName
            // 
            this.lblSearchCustomerName.AutoSize = true;
            this.lblSearchCustomerName.Location = new System.Drawing.Point(17, 56);
            this.lblSearchCustomerName.Name = "lblSearchCustomerName";
            this.lblSearchCustomerName.Size = new System.Drawing.Size(47, 13);
            this.lblSearchCustomerName.TabIndex = 123;
            this.lblSearchCustomerName.Text = "Nombre:";
            // 
            // mskTxtSearchCustomerRFC
            // 
            this.mskTxtSearchCustomerRFC.AllowBlank = true;
            this.mskTxtSearchCustomerRFC.AllowQuotes = false;
            this.mskTxtSearchCustomerRFC.ExpErrorMessage = "";
            this.mskTxtSearchCustomerRFC.Expression = "";
            this.mskTxtSearchCustomerRFC.ForceValidation = false;
            this.mskTxtSearchCustomerRFC.Location = new System.Drawing.Point(360, 55);
            this.mskTxtSearchCustomerRFC.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSearchCustomerRFC.Max = 1.7976931348623157E+308;
            this.mskTxtSearchCustomerRFC.MaxLength = 15;
            this.mskTxtSearchCustomerRFC.Min = 0;
            this.mskTxtSearchCustomerRFC.Name = "mskTxtSearchCustomerRFC";
            this.mskTxtSearchCustomerRFC.RangeValidator = false;
            this.mskTxtSearchCustomerRFC.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchCustomerRFC.TabIndex = 2;
            // 
            // lblSearchCustomerRFC
            // 
            this.lblSearchCustomerRFC.AutoSize = true;
            this.lblSearchCustomerRFC.Location = new System.Drawing.Point(257, 55);
            this.lblSearchCustomerRFC.Name = "lblSearchCustomerRFC";
            this.lblSearchCustomerRFC.Size = new System.Drawing.Size(31, 13);
            this.lblSearchCustomerRFC.TabIndex = 121;
            this.lblSearchCustomerRFC.Text = "RFC:";
            // 
            // mskTxtSearchCustomerId
            // 
            this.mskTxtSearchCustomerId.AllowBlank = true;
            this.mskTxtSearchCustomerId.AllowQuotes = false;
            this.mskTxtSearchCustomerId.ExpErrorMessage = "";
            this.mskTxtSearchCustomerId.Expression = "";
            this.mskTxtSearchCustomerId.ForceValidation = false;
            this.mskTxtSearchCustomerId.Location = new System.Drawing.Point(81, 32);
            this.mskTxtSearchCustomerId.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSearchCustomerId.Max = 1.7976931348623157E+308;
            this.mskTxtSearchCustomerId.Min = 0;
            this.mskTxtSearchCustomerId.Name = "mskTxtSearchCustomerId";
            this.mskTxtSearchCustomerId.RangeValidator = false;
            this.mskTxtSearchCustomerId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchCustomerId.TabIndex = 0;
            // 
            // lblSearchCustomerId
            // 
            this.lblSearchCustomerId.AutoSize = true;
            this.lblSearchCustomerId.Location = new System.Drawing.Point(17, 32);
            this.lblSearchCustomerId.Name = "lblSearchCustomerId";
            this.lblSearchCustomerId.Size = new System.Drawing.Size(54, 13);
            this.lblSearchCustomerId.TabIndex = 119;
            this.lblSearchCustomerId.Text = "Id Cliente:";
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(8, 8);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblBasicInfo.TabIndex = 118;
            this.lblBasicInfo.Text = "Datos Generales";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(49, 8);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(712, 4);
            this.separator1.TabIndex = 117;
            this.separator1.TabStop = false;
            // 
            // lblCards
            // 
            this.lblCards.Location = new System.Drawing.Point(16, 264);
            this.lblCards.Name = "lblCards";
            this.lblCards.Size = new System.Drawing.Size(100, 23);
            this.lblCards.TabIndex = 18;
            this.lblCards.Text = "Tarjetas";
            // 
            // lstCards
            // 
            this.lstCards.Location = new System.Drawing.Point(16, 282);
            this.lstCards.Name = "lstCards";
            this.lstCards.Size = new System.Drawing.Size(120, 186);
            this.lstCards.TabIndex = 0;
            this.lstCards.SelectedIndexChanged += new System.EventHandler(this.lstCards_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(168, 290);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TabIndex = 22;
            this.lblName.Text = "Nombre:";
            // 
            // lblQuantityLimit
            // 
            this.lblQuantityLimit.Location = new System.Drawing.Point(168, 330);
            this.lblQuantityLimit.Name = "lblQuantityLimit";
            this.lblQuantityLimit.Size = new System.Drawing.Size(100, 23);
            this.lblQuantityLimit.TabIndex = 23;
            this.lblQuantityLimit.Text = "Cantidad Limite:";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(168, 410);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 23);
            this.lblDescription.TabIndex = 24;
            this.lblDescription.Text = "Descripción";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(168, 370);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(100, 23);
            this.lblPaymentType.TabIndex = 25;
            this.lblPaymentType.Text = "Tipo de Pago:";
            // 
            // txtCardName
            // 
            this.txtCardName.Enabled = false;
            this.txtCardName.Location = new System.Drawing.Point(280, 290);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(184, 20);
            this.txtCardName.TabIndex = 1;
            // 
            // txtLimitAmount
            // 
            this.txtLimitAmount.Enabled = false;
            this.txtLimitAmount.Location = new System.Drawing.Point(280, 330);
            this.txtLimitAmount.Name = "txtLimitAmount";
            this.txtLimitAmount.Size = new System.Drawing.Size(184, 20);
            this.txtLimitAmount.TabIndex = 2;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.Enabled = false;
            this.cmbPaymentType.Location = new System.Drawing.Point(280, 370);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(184, 21);
            this.cmbPaymentType.TabIndex = 3;
            // 
            // txtCardDesc
            // 
            this.txtCardDesc.Enabled = false;
            this.txtCardDesc.Location = new System.Drawing.Point(280, 410);
            this.txtCardDesc.Multiline = true;
            this.txtCardDesc.Name = "txtCardDesc";
            this.txtCardDesc.Size = new System.Drawing.Size(184, 48);
            this.txtCardDesc.TabIndex = 4;
            // 
            // btnCancelEditCards
            // 
            this.btnCancelEditCards.Location = new System.Drawing.Point(612, 452);
            this.btnCancelEditCards.Name = "btnCancelEditCards";
            this.btnCancelEditCards.Size = new System.Drawing.Size(75, 23);
            this.btnCancelEditCards.TabIndex = 6;
            this.btnCancelEditCards.Text = "Agregar";
            this.btnCancelEditCards.Click += new System.EventHandler(this.btnCancelEditCards_Click);
            // 
            // btnEditCards
            // 
            this.btnEditCards.Location = new System.Drawing.Point(700, 452);
            this.btnEditCards.Name = "btnEditCards";
            this.btnEditCards.Size = new System.Drawing.Size(75, 23);
            this.btnEditCards.TabIndex = 5;
            this.btnEditCards.Text = "Editar";
            this.btnEditCards.Click += new System.EventHandler(this.btnEditCards_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.btnEditarCuenta);
            this.tabPage1.Controls.Add(this.btnSeeProprietorCards);
            this.tabPage1.Controls.Add(this.datagridPAccounts);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(760, 222);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Cuentas Propetarias";
            // 
            // btnEditarCuenta
            // 
            this.btnEditarCuenta.Location = new System.Drawing.Point(584, 192);
            this.btnEditarCuenta.Name = "btnEditarCuenta";
            this.btnEditarCuenta.Size = new System.Drawing.Size(75, 23);
            this.btnEditarCuenta.TabIndex = 2;
            this.btnEditarCuenta.Text = "Editar";
            this.btnEditarCuenta.Click += new System.EventHandler(this.btnEditarCuenta_Click);
            // 
            // btnSeeProprietorCards
            // 
            this.btnSeeProprietorCards.Location = new System.Drawing.Point(672, 192);
            this.btnSeeProprietorCards.Name = "btnSeeProprietorCards";
            this.btnSeeProprietorCards.Size = new System.Drawing.Size(75, 23);
            this.btnSeeProprietorCards.TabIndex = 1;
            this.btnSeeProprietorCards.Text = "Ver Tarjetas";
            this.btnSeeProprietorCards.Click += new System.EventHandler(this.btnSeeProprietorCards_Click);
            // 
            // datagridPAccounts
            // 
            this.datagridPAccounts.AllowExport = true;
            this.datagridPAccounts.AllowImport = false;
            this.datagridPAccounts.AllowNewRow = true;
            this.datagridPAccounts.AllowPrint = false;
            this.datagridPAccounts.BackgroundColor = System.Drawing.Color.LightGray;
            this.datagridPAccounts.CaptionVisible = false;
            this.datagridPAccounts.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ForwardOnly;
            dataHelper1.Status = Pritelor.Api.Database.Status.Disconnected;
            this.datagridPAccounts.DataHelper = dataHelper1;
            this.datagridPAccounts.DataMember = "";
            this.datagridPAccounts.DefaultName = null;
            this.datagridPAccounts.DeleteCommand = null;
            this.datagridPAccounts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.datagridPAccounts.InsertCommand = null;
            this.datagridPAccounts.KeyColumnIndex = 0;
            this.datagridPAccounts.Location = new System.Drawing.Point(8, 8);
            this.datagridPAccounts.Name = "datagridPAccounts";
            this.datagridPAccounts.PrintTemplate = null;
            this.datagridPAccounts.SingleSelect = false;
            this.datagridPAccounts.Size = new System.Drawing.Size(744, 176);
            this.datagridPAccounts.SqlCommand = null;
            this.datagridPAccounts.TabIndex = 0;
            this.datagridPAccounts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle67,
            this.dataGridTableStyle64,
            this.dataGridTableStyle62,
            this.dataGridTableStyle60,
            this.dataGridTableStyle58,
            this.dataGridTableStyle56,
            this.dataGridTableStyle54,
            this.dataGridTableStyle47,
            this.dataGridTableStyle45,
            this.dataGridTableStyle43,
            this.dataGridTableStyle41,
            this.dataGridTableStyle39,
            this.dataGridTableStyle37,
            this.dataGridTableStyle34,
            this.dataGridTableStyle32,
            this.dataGridTableStyle28,
            this.dataGridTableStyle26,
            this.dataGridTableStyle24,
            this.dataGridTableStyle22,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle15,
            this.dataGridTableStyle10});
            this.datagridPAccounts.UpdateCommand = null;
            this.datagridPAccounts.UseCheckBoxColumn = false;
            this.datagridPAccounts.VoidEdit = false;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.datagridPAccounts;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.btnSeeCards);
            this.tabPage2.Controls.Add(this.dataGridPpAccounts);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(760, 222);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Cuentas Pertenecientes";
            // 
            // btnSeeCards
            // 
            this.btnSeeCards.Location = new System.Drawing.Point(672, 192);
            this.btnSeeCards.Name = "btnSeeCards";
            this.btnSeeCards.Size = new System.Drawing.Size(75, 23);
            this.btnSeeCards.TabIndex = 1;
            this.btnSeeCards.Text = "Ver Tarjetas";
            this.btnSeeCards.Click += new System.EventHandler(this.btnSeeCards_Click);
            // 
            // dataGridPpAccounts
            // 
            this.dataGridPpAccounts.AllowExport = true;
            this.dataGridPpAccounts.AllowImport = false;
            this.dataGridPpAccounts.AllowNewRow = true;
            this.dataGridPpAccounts.AllowPrint = false;
            this.dataGridPpAccounts.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridPpAccounts.CaptionVisible = false;
            this.dataGridPpAccounts.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ForwardOnly;
            dataHelper2.Status = Pritelor.Api.Database.Status.Disconnected;
            this.dataGridPpAccounts.DataHelper = dataHelper2;
            this.dataGridPpAccounts.DataMember = "";
            this.dataGridPpAccounts.DefaultName = null;
            this.dataGridPpAccounts.DeleteCommand = null;
            this.dataGridPpAccounts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridPpAccounts.InsertCommand = null;
            this.dataGridPpAccounts.KeyColumnIndex = 0;
            this.dataGridPpAccounts.Location = new System.Drawing.Point(8, 8);
            this.dataGridPpAccounts.Name = "dataGridPpAccounts";
            this.dataGridPpAccounts.PrintTemplate = null;
            this.dataGridPpAccounts.SingleSelect = false;
            this.dataGridPpAccounts.Size = new System.Drawing.Size(744, 176);
            this.dataGridPpAccounts.SqlCommand = null;
            this.dataGridPpAccounts.TabIndex = 0;
            this.dataGridPpAccounts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle68,
            this.dataGridTableStyle65,
            this.dataGridTableStyle63,
            this.dataGridTableStyle61,
            this.dataGridTableStyle59,
            this.dataGridTableStyle57,
            this.dataGridTableStyle55,
            this.dataGridTableStyle48,
            this.dataGridTableStyle46,
            this.dataGridTableStyle44,
            this.dataGridTableStyle42,
            this.dataGridTableStyle40,
            this.dataGridTableStyle38,
            this.dataGridTableStyle35,
            this.dataGridTableStyle33,
            this.dataGridTableStyle29,
            this.dataGridTableStyle27,
            this.dataGridTableStyle25,
            this.dataGridTableStyle23,
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle13,
            this.dataGridTableStyle16,
            this.dataGridTableStyle11});
            this.dataGridPpAccounts.UpdateCommand = null;
            this.dataGridPpAccounts.UseCheckBoxColumn = false;
            this.dataGridPpAccounts.VoidEdit = false;
            this.dataGridPpAccounts.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dataGridPpAccounts_Navigate);
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dataGridPpAccounts;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // CuentasTabControl
            // 
            this.CuentasTabControl.Controls.Add(this.tabPage1);
            this.CuentasTabControl.Controls.Add(this.tabPage2);
            this.CuentasTabControl.ItemSize = new System.Drawing.Size(107, 18);
            this.CuentasTabControl.Location = new System.Drawing.Point(8, 8);
            this.CuentasTabControl.Name = "CuentasTabControl";
            this.CuentasTabControl.SelectedIndex = 0;
            this.CuentasTabControl.Size = new System.Drawing.Size(768, 248);
            this.CuentasTabControl.TabIndex = 17;
            // 
            // lblBtnAdmnCustomerNewID
            // 
            this.lblBtnAdmnCustomerNewID.Cancel = false;
            this.lblBtnAdmnCustomerNewID.Control = this.mskTxtSearchCustomerId;
            this.lblBtnAdmnCustomerNewID.DialogAssemblyClass = "BPartnerStdForm";
            this.lblBtnAdmnCustomerNewID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnCustomerNewID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnCustomerNewID.Location = new System.Drawing.Point(400, 8);
            this.lblBtnAdmnCustomerNewID.Name = "lblBtnAdmnCustomerNewID";
            this.lblBtnAdmnCustomerNewID.ParentForm = this;
            this.lblBtnAdmnCustomerNewID.Size = new System.Drawing.Size(90, 24);
            this.lblBtnAdmnCustomerNewID.TabIndex = 3;
            this.lblBtnAdmnCustomerNewID.Text = "Agregar";
            this.lblBtnAdmnCustomerNewID.Visible = false;
            this.lblBtnAdmnCustomerNewID.OpenToReturn += new System.EventHandler(this.lblBtnAdmnCustomerID_OpenToReturn);
            this.lblBtnAdmnCustomerNewID.Click += new System.EventHandler(this.lblBtnAdmnCustomerNewID_Click);
            // 
            // lblBtnAdmnCustomerEditID
            // 
            this.lblBtnAdmnCustomerEditID.Cancel = false;
            this.lblBtnAdmnCustomerEditID.Control = this.mskTxtSearchCustomerId;
            this.lblBtnAdmnCustomerEditID.DialogAssemblyClass = "BPartnerStdForm";
            this.lblBtnAdmnCustomerEditID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnCustomerEditID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnCustomerEditID.Location = new System.Drawing.Point(496, 8);
            this.lblBtnAdmnCustomerEditID.Name = "lblBtnAdmnCustomerEditID";
            this.lblBtnAdmnCustomerEditID.ParentForm = this;
            this.lblBtnAdmnCustomerEditID.Size = new System.Drawing.Size(90, 24);
            this.lblBtnAdmnCustomerEditID.TabIndex = 2;
            this.lblBtnAdmnCustomerEditID.Text = "Editar";
            this.lblBtnAdmnCustomerEditID.Visible = false;
            this.lblBtnAdmnCustomerEditID.OpenToReturn += new System.EventHandler(this.lblBtnAdmnCustomerEditID_OpenToReturn);
            this.lblBtnAdmnCustomerEditID.Click += new System.EventHandler(this.lblBtnAdmnCustomerEditID_Click);
            // 
            // btnSales
            // 
            this.btnSales.Location = new System.Drawing.Point(309, 8);
            this.btnSales.Name = "btnSales";
            this.btnSales.Size = new System.Drawing.Size(87, 23);
            this.btnSales.TabIndex = 20;
            this.btnSales.Text = "Ventas";
            this.btnSales.UseVisualStyleBackColor = true;
            this.btnSales.Click += new System.EventHandler(this.btnSales_Click);
            // 
            // btnSearchFingerPrint
            // 
            this.btnSearchFingerPrint.Location = new System.Drawing.Point(9, 6);
            this.btnSearchFingerPrint.Name = "btnSearchFingerPrint";
            this.btnSearchFingerPrint.Size = new System.Drawing.Size(87, 26);
            this.btnSearchFingerPrint.TabIndex = 21;
            this.btnSearchFingerPrint.Text = "Buscar Huella";
            this.btnSearchFingerPrint.UseVisualStyleBackColor = true;
            this.btnSearchFingerPrint.Click += new System.EventHandler(this.btnSearchFingerPrint_Click);
            // 
            // btnConsume
            // 
            this.btnConsume.Location = new System.Drawing.Point(102, 6);
            this.btnConsume.Name = "btnConsume";
            this.btnConsume.Size = new System.Drawing.Size(87, 26);
            this.btnConsume.TabIndex = 22;
            this.btnConsume.Text = "Consumos";
            this.btnConsume.UseVisualStyleBackColor = true;
            this.btnConsume.Click += new System.EventHandler(this.btnConsume_Click);
            // 
            // mskCode
            // 
            this.mskCode.AllowBlank = true;
            this.mskCode.AllowQuotes = false;
            this.mskCode.ExpErrorMessage = "";
            this.mskCode.Expression = "";
            this.mskCode.ForceValidation = false;
            this.mskCode.Location = new System.Drawing.Point(81, 80);
            this.mskCode.Masked = Pritelor.Next.Windows.Forms.Mask.Name;
            this.mskCode.Max = 1.7976931348623157E+308;
            this.mskCode.Min = 0;
            this.mskCode.Name = "mskCode";
            this.mskCode.RangeValidator = false;
            this.mskCode.Size = new System.Drawing.Size(140, 20);
            this.mskCode.TabIndex = 1342;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 1343;
            this.label4.Text = "Código:";
            // 
            // CustomerSearchForm
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(904, 627);
            this.HeightFilter = 185;
            this.Name = "CustomerSearchForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleFilter = false;
            this.Text = "Cliente";
            this.Load += new System.EventHandler(this.CustomerSearchForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelDetailContent.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridPAccounts)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPpAccounts)).EndInit();
            this.CuentasTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
		#endregion Component Designer generated code

		#region User event handlers modified

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			SearchCustomer();
		}

		/// <summary>
		/// Shows the detail tab and loads two account lists for the customer in the first cell of
		/// the current result row: the accounts it owns, and the accounts that hold any of its
		/// cards. Each tab title shows its row count, for example Cuentas Propetarias(3).
		/// Afterwards the card fields and card list are cleared and flag is reset, so no card is
		/// read until an account's cards are loaded again.
		/// </summary>
		private void buttonDetail_Click(object sender, EventArgs e)
		{
			if ( !tabControlContent.TabPages.Contains(tabPageDetail) )
			{
				tabControlContent.TabPages.Add(tabPageDetail);
			}
            
            tabControlContent.SelectedTab = tabPageDetail;
            DataHelper.ResultSetMode = ResultSetMode.ForwardOnly;

            DataHelper.Connect();
            string cmdSQL = "Select * from customer_accounts where customer_id =" + this.dataGridResult.GetCurrentCellValue(0) + " Order by customer_id";
            DataHelper.Query(cmdSQL);
            this.datagridPAccounts.DataSource = DataHelper.DataTable;
            this.tabPage1.Text = "Cuentas Propetarias(" + DataHelper.DataTable.Rows.Count + ")";

            // The subquery collects the account of every card this customer holds, which catches
            // accounts owned by other customers.
            cmdSQL = "Select * from customer_accounts where customer_account_id in (Select customer_account_id from cards where customer_id =" + this.dataGridResult.GetCurrentCellValue(0) + ")Order by customer_account_id";
            DataHelper.Query(cmdSQL);
            this.dataGridPpAccounts.DataSource = DataHelper.DataTable;
            this.tabPage2.Text = "Cuentas Pertenecientes(" + DataHelper.DataTable.Rows.Count + ")";

            DataHelper.Disconnect();
            this.txtCardDesc.Text = "";
            this.txtCardName.Text = "";
            this.txtLimitAmount.Text = "";
            this.lstCards.DataSource = null;
            flag = false;
		}

        /// <summary>
        /// Returns the current result row to the calling form and closes this form. With no row
        /// selected, it only shows a notice. Parent variables are updated only for keys the parent
        /// already has; bpartner_id and salads are the exceptions and are added when missing.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            int id = -1;
            string phones = "";

            if (this.dataGridResult.CurrentRowIndex == -1)
			{
				MessageBox.Show( "Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
			else
			{
                // Phones are passed only when the row has a non-empty phones value.
                if (this.dataGridResult.GetCurrentCellValue("phones").ToString() != "")
                {
                    phones = this.dataGridResult.GetCurrentCellValue("phones").ToString();
                    if (this.ParentForm.Variables.ContainsKey("phones"))
                    {
                        this.ParentForm.Variables["phones"] = phones;
                    }
                    customerName = this.dataGridResult.GetCurrentCellValue("customer_name").ToString();
                }
                

				// When GetCurrentRowId gives a negative value, id stays -1, and -1 is what the
				// calling control receives below.
				if ( this.dataGridResult.GetCurrentRowId("customer_id") >= 0 )
				{
					id = this.dataGridResult.GetCurrentRowId("customer_id");

					if ( this.ParentForm.Variables.ContainsKey( "customer_id" ) )
					{
						this.ParentForm.Variables["customer_id"] = id;
					}

                    customerName = this.dataGridResult.GetCurrentCellValue("customer_name").ToString();
					if ( this.ParentForm.Variables.ContainsKey( "customer_name" ) )
					{
						this.ParentForm.Variables["customer_name"] = customerName;
					}
					
					if ( this.ParentForm.Variables.ContainsKey( "cust_pl_id" ) )
					{
						// The price list is passed only when it is neither empty nor -1. A value
						// of 5 is written, while -1 leaves cust_pl_id as it was.
						if (this.dataGridResult.GetCurrentCellValue("counter_price_list_id").ToString() != "" & this.dataGridResult.GetCurrentCellValue("counter_price_list_id").ToString() != "-1")
                            this.ParentForm.Variables["cust_pl_id"] = this.dataGridResult.GetCurrentCellValue("counter_price_list_id").ToString();
					}
				}

				// When the form's Control is exactly the library ComboBox or MaskedTextBox type,
				// the customer id is written into it, as its selected value or as text.
				if ( this.Control != null )
					if ( this.Control.GetType() == typeof( Pritelor.Next.Windows.Forms.ComboBox ) )
						((Pritelor.Next.Windows.Forms.ComboBox) this.Control).SelectedValue = id;

				if ( this.Control != null )
					if ( this.Control.GetType() == typeof( Pritelor.Next.Windows.Forms.MaskedTextBox ) )
						((Pritelor.Next.Windows.Forms.MaskedTextBox) this.Control).Text = id.ToString();

				// id is reused here. Afterwards it holds the row's bpartner_id when that is zero
				// or more, and otherwise it still holds the customer id or -1.
				if ( this.dataGridResult.GetCurrentRowId("bpartner_id") >= 0 )
				{
					id = this.dataGridResult.GetCurrentRowId("bpartner_id");
				}

				if ( this.ParentForm.Variables.ContainsKey( "bpartner_id" ) )
				{
					this.ParentForm.Variables["bpartner_id"] = id;
				}
				else
				{
					this.ParentForm.Variables.Add("bpartner_id", id);
				}

				// salads is copied from this form's own Variables to the parent's, but only when
				// this form has it.
				if ( this.Variables.ContainsKey("salads") )
				{
					if ( this.ParentForm.Variables.ContainsKey("salads") )
					{
						this.ParentForm.Variables["salads"] = this.Variables["salads"];
					}
					else
					{
						this.ParentForm.Variables.Add( "salads", this.Variables["salads"] );
					}
				}

				this.Close();
			}
		}

        /// <summary>
        /// Lists the cards that this customer holds on the account selected in the Cuentas
        /// Pertenecientes grid, keyed by the first cell of each grid. It then fills the payment
        /// types and shows the first card. flag is set only after the list is bound, so selection
        /// changes during binding do not read a card.
        /// </summary>
        private void btnSeeCards_Click(object sender, EventArgs e)
        {
            DataHelper.ResultSetMode = ResultSetMode.ForwardOnly;
            DataHelper.Connect();
            string cmdSQL = "Select * from cards where customer_account_id =" + this.dataGridPpAccounts.GetCurrentCellValue(0) + 
                " and customer_id = " + this.dataGridResult.GetCurrentCellValue(0) + " Order by card_id";
            DataHelper.Query(cmdSQL);
            this.lstCards.DataSource = DataHelper.DataTable;
            this.lstCards.ValueMember = "card_id";
            this.lstCards.DisplayMember = "code";
            DataHelper.Disconnect();
            FillPaymentType();
            flag = true;
            if (lstCards.Items.Count != 0)
            {
                // Mono's list drops its selection when its ValueMember is set after its
                // DataSource, so the first card is selected again.
                lstCards.SelectedIndex = 0;
                FillCardInfo();
                this.lstCards.Update();
            }
            else
            {
                // Shown when the customer holds no card on that account; the list is left bound to
                // the empty table.
                MessageBox.Show("No existen tarjetas disponibles para esta cuenta con este cliente");
            }
        }

        /// <summary>
        /// Works like btnSeeCards_Click, but takes the account from the owned-accounts grid on the
        /// first tab.
        /// </summary>
        private void btnSeeProprietorCards_Click(object sender, EventArgs e)
        {

            DataHelper.ResultSetMode = ResultSetMode.ForwardOnly;
            DataHelper.Connect();
            string cmdSQL = "Select * from cards where customer_account_id =" + this.datagridPAccounts.GetCurrentCellValue(0) +
                " and customer_id = " + this.dataGridResult.GetCurrentCellValue(0) + " Order by card_id";
            DataHelper.Query(cmdSQL);
            this.lstCards.DataSource = DataHelper.DataTable;
            this.lstCards.ValueMember = "card_id";
            this.lstCards.DisplayMember = "code";
            DataHelper.Disconnect();
            FillPaymentType();
            flag = true;
            if (lstCards.Items.Count != 0)
            {
                // Mono's list drops its selection when its ValueMember is set after its
                // DataSource, so the first card is selected again.
                lstCards.SelectedIndex = 0;
                FillCardInfo();
            }
            else
            {
                MessageBox.Show("No existen tarjetas disponibles para esta cuenta con este cliente");
            }
        }

        /// <summary>
        /// The button's caption selects the step. From Editar, it unlocks the card fields for
        /// changing the selected card. From Acceptar, it locks them again and then either inserts a
        /// new card, when Agregar started the edit, or writes the fields back to the selected card.
        /// </summary>
        private void btnEditCards_Click(object sender, EventArgs e)
        {
            if (this.btnEditCards.Text == "Editar")
            {
                this.addingCard = false;
                this.txtCardDesc.Enabled = true;
                this.txtCardName.Enabled = true;
                this.txtLimitAmount.Enabled = true;
                this.cmbPaymentType.Enabled = true;
                this.btnEditCards.Text = "Acceptar";
                this.btnCancelEditCards.Text = "Cancelar";
                this.btnCancelEditCards.Visible = true;
            }
            else 
            {
                this.txtCardDesc.Enabled = false;
                this.txtCardName.Enabled = false;
                this.txtLimitAmount.Enabled = false;
                this.cmbPaymentType.Enabled = false;
                this.btnCancelEditCards.Text = "Agregar";
                this.btnEditCards.Text = "Editar";
                if (this.addingCard)
                {
                    // The new card is of the account whose tab is shown, as its cards are listed,
                    // and of the customer found.
                    Pritelor.Next.Collections.Hashtable card = new Pritelor.Next.Collections.Hashtable();
                    card.Add("@customer_account_id@", (this.CuentasTabControl.SelectedTab == this.tabPage2 ? this.dataGridPpAccounts : this.datagridPAccounts).GetCurrentCellValue(0), "False");
                    card.Add("@customer_id@", this.dataGridResult.GetCurrentCellValue(0), "False");
                    // Typed texts are passed marked "True" and the ids marked "False", the same
                    // shape of table that PrepareSearchParameters builds.
                    card.Add("@name@", this.txtCardName.Text, "True");
                    card.Add("@limit_amount@", this.txtLimitAmount.Text, "True");
                    card.Add("@payment_type_id@", this.cmbPaymentType.SelectedValue, "False");
                    card.Add("@description@", this.txtCardDesc.Text, "True");
                    DataHelper.Update("INSERT INTO cards (customer_account_id, customer_id, name, limit_amount, payment_type_id, description) " +
                        "VALUES (@customer_account_id@, @customer_id@, @name@, @limit_amount@, @payment_type_id@, @description@)", card);
                    // Returns before the update below, so the selected card itself is not changed
                    // when a card is added.
                    return;
                }
                // The texts go through QuoteSql, so a name like O'Neil is stored as 'O''Neil'. The
                // payment type and card id are inserted as the values of their controls.
                string cmdSQL = "Update Cards Set name = " + QuoteSql(this.txtCardName.Text) + " , limit_amount = " + QuoteSql(this.txtLimitAmount.Text) + ", payment_type_id = " +
                    this.cmbPaymentType.SelectedValue.ToString() + ", description = " + QuoteSql(this.txtCardDesc.Text) + " where card_id = " + this.lstCards.SelectedValue.ToString();
                // The update runs in buffered mode. If connecting or updating fails, the error
                // text is shown and the fields stay locked.
                DataHelper.ResultSetMode = ResultSetMode.Buffered;
                try
                {
                    DataHelper.Connect();
                    DataHelper.Update(cmdSQL);
                    DataHelper.Disconnect();
                }
                catch (Exception Exp)
                {
                    MessageBox.Show(Exp.Message);
                }
            }
        }

        /// <summary>
        /// The same button reads either Agregar or Cancelar. Agregar unlocks the fields and sets
        /// addingCard, so the next Acceptar inserts a card; the fields keep the values of the shown
        /// card as a starting point. Cancelar locks the fields and, if cards are listed, reloads
        /// the selected one, which discards any typed changes.
        /// </summary>
        private void btnCancelEditCards_Click(object sender, EventArgs e)
        {
            if (this.btnCancelEditCards.Text == "Agregar")
            {
                this.addingCard = true;
                this.txtCardDesc.Enabled = true;
                this.txtCardName.Enabled = true;
                this.txtLimitAmount.Enabled = true;
                this.cmbPaymentType.Enabled = true;
                this.btnEditCards.Text = "Acceptar";
                this.btnCancelEditCards.Text = "Cancelar";
                this.btnCancelEditCards.Visible = true;
            }
            else
            {
                this.txtCardDesc.Enabled = false;
                this.txtCardName.Enabled = false;
                this.txtLimitAmount.Enabled = false;
                this.cmbPaymentType.Enabled = false;
                this.btnCancelEditCards.Text = "Agregar";
                this.btnEditCards.Text = "Editar";
                if (lstCards.Items.Count != 0)
                {
                    FillCardInfo();
                }
            }
        }

        /// <summary>
        /// Makes the owned-accounts grid editable, then saves its changes on Aceptar. The save sets
        /// insert, update and delete statements whose placeholders are named after account columns.
        /// Inserts take the customer id from the current result row and a new key from the
        /// sq_customer_accounts sequence. A deleted row is marked deleted = 1 rather than removed.
        /// The grid is switched to the form's DataHelper before UpdateData runs.
        /// </summary>
        private void btnEditarCuenta_Click(object sender, EventArgs e)
        {
            if (this.btnEditarCuenta.Text == "Editar")
            {
                this.datagridPAccounts.VoidEdit = false;
                this.btnEditarCuenta.Text = "Aceptar";    
            }
            else
            {
                this.datagridPAccounts.InsertCommand = @"INSERT INTO customer_accounts (customer_account_id, super_account_id, customer_id, code, name, description, status, ""type"", credit_limit, available_credit, balance, applying_charges, applying_deposits, activated, updated_by, created_by, updated, created, deleted) VALUES (nextval('sq_customer_accounts'), @super_account_id@, " +
                    this.dataGridResult.GetCurrentCellValue(0) + ", @code@, @name@, @description@, @status@, @type@, @credit_limit@, @available_credit@, @balance@, @applying_charges@, @applying_deposits@, @activated@, @updated_by@, @created_by@, @updated@, @created@, @deleted@);";
                this.datagridPAccounts.UpdateCommand = @"Update customer_accounts Set super_account_id = @super_account_id@, code = @code@, name = @name@, description = @description@, status = @status@, ""type"" = @type@, credit_limit = @credit_limit@, available_credit = @available_credit@, balance = @balance@, applying_charges = @applying_charges@, applying_deposits = @applying_deposits@, deleted = @deleted@ where customer_account_id = @customer_account_id@";
                this.datagridPAccounts.DeleteCommand = @"Update customer_accounts set deleted = 1 where customer_account_id = @customer_account_id@";
                this.datagridPAccounts.DataHelper = DataHelper;
                this.datagridPAccounts.UpdateData();
                this.datagridPAccounts.VoidEdit = true;
                this.btnEditarCuenta.Text = "Editar";
                
            }
        }

     
		/// <summary>
		/// After the new-customer dialog returns, searches by the id it left in
		/// Variables["customerID"] and selects the first result, if there is one.
		/// </summary>
		private void lblBtnAdmnCustomerID_OpenToReturn(object sender, System.EventArgs e)
		{
			if ( this.Variables.Contains("customerID") )
			{
				this.mskTxtSearchCustomerId.Text = this.Variables["customerID"].ToString();
				SearchCustomer();
				if (this.DataHelper.DataTable.Rows.Count > 0) this.dataGridResult.Select(0);
			}
		}

		/// <summary>
		/// When a result row is selected, fills a fresh Variables for the customer dialog. It holds
		/// edit-mode flags, the parent's store_id, and a Customer loaded with its record, its
		/// account and its delivery address. With no selection, Variables is left untouched.
		/// </summary>
		private void lblBtnAdmnCustomerEditID_Click(object sender, System.EventArgs e)
		{
            Customer customer = new Customer();
            // This local CustomerOperation is separate from the form's custOp field and is used
            // only in this handler.
            CustomerOperation custOp = new CustomerOperation();

            customer.DataHelper = DataHelper;
            custOp.DataHelper = DataHelper;

            int customerId = -1;
            int customerAccountId = -1;
			
            if ( this.dataGridResult.SelectedDataRows.Count > 0 )
			{
				this.Variables = new System.Collections.Hashtable();
				this.Variables.Add( "fromDeliveryService", "true" );
				this.Variables.Add( "isEdition", "true" );
				this.Variables.Add( "newPhoneNum", "" );
				this.Variables.Add( "store_id", this.ParentForm.Variables["store_id"] );

                customerId = Convert.ToInt32(this.dataGridResult.GetCurrentRowId("customer_id").ToString());
                customerAccountId = custOp.GetCustomerAccountIDByCustomerID(customerId);

                customer.LoadCustomer(customerId);
                customer.LoadCustomerAccount(customerAccountId);
                // The delivery address is looked up by customer.BPartnerID, which is read after
                // the customer and account loads.
                customer.LoadDeliveryAddress(customer.BPartnerID);
                Variables.Add("customer", customer);
                
            }
           
		}

		/// <summary>
		/// After the edit dialog returns, runs the search again for the returned customer id.
		/// Unlike the new-customer handler, it selects no row.
		/// </summary>
		private void lblBtnAdmnCustomerEditID_OpenToReturn(object sender, System.EventArgs e)
		{
			if (this.Variables.Contains("customerID"))
			{
				this.mskTxtSearchCustomerId.Text = this.Variables["customerID"].ToString();
    			SearchCustomer();	
			}
		}
		
		/// <summary>
		/// Starts a fresh Variables for the dialog in add mode, with an empty phone and rfc and the
		/// parent's store_id.
		/// </summary>
		private void lblBtnAdmnCustomerNewID_Click(object sender, System.EventArgs e)
		{
			this.Variables = new System.Collections.Hashtable();
			this.Variables.Add( "fromDeliveryService", "true" );
			this.Variables.Add( "isEdition", "false" );
			this.Variables.Add( "store_id", this.ParentForm.Variables["store_id"] );
			this.Variables.Add( "newPhoneNum", "" );
            this.Variables.Add( "rfc", "" );
        }     

        /// <summary>
        /// Refills the states for the chosen country and sets the city choice back to -1.
        /// </summary>
        private void cmbSearchCustomerCountry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SqlHelper.ComboBox(this.cmbSearchCustomerState,
                                    "states", "state_id", "state_name", null,
                                    "country_id = '" + this.cmbSearchCustomerCountry.SelectedValue.ToString() + "'", "ORDER BY state_name");
            this.cmbSearchCustomerCity.SelectedValue = "-1";
        }

        /// <summary>
        /// Refills the cities for the chosen state, except during the load handler's first fill.
        /// </summary>
        private void cmbSearchCustomerState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if ( !this.initialLoad )
				this.SqlHelper.ComboBox(this.cmbSearchCustomerCity,
				                        "cities", "city_id", "city_name", null,
				                        "state_id = '" + this.cmbSearchCustomerState.SelectedValue.ToString() + "'", "ORDER BY city_name");
        }

        /// <summary>
        /// Reloads the card fields whenever a different card is chosen, once flag shows that an
        /// account's cards are bound.
        /// </summary>
        private void lstCards_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (flag)
            {
                if (lstCards.Items.Count != 0)
                {
                    FillCardInfo();
                }
            }
        }

        private void dataGridPpAccounts_Navigate(object sender, NavigateEventArgs ne)
        {
            MessageBox.Show("DSSa");
        }

		#endregion User event handlers modified

		/// <summary>
		/// Fills the search combos from their tables. initialLoad is set around the country and
		/// state fills so that state changes do not refill cities; cities are then filled once for
		/// state_id=1. The seller combo lists non-deleted employees of type 0. Unless
		/// saleOrderIsCounter parses as true, the seller combo starts on the user's own employee
		/// id.
		/// </summary>
		private void CustomerSearchForm_Load(object sender, System.EventArgs e)
		{
			this.userOp.DataHelper = DataHelper;
			AppSession = ParentForm.AppSession;

			SqlHelper.ComboBox( this.cmbSearchCustomerLocation,
				"customer_type", "customer_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name" );
			
			initialLoad = true;
			SqlHelper.ComboBox( this.cmbSearchCustomerCountry,
				"countries", "country_id", "country_name", null, null, "ORDER BY country_name" );
			SqlHelper.ComboBox( this.cmbSearchCustomerState,
				"states", "state_id", "state_name", null, "country_id=1", "ORDER BY state_name" );
			initialLoad = false;
			SqlHelper.ComboBox( this.cmbSearchCustomerCity,
				"cities", "city_id", "city_name", null, "state_id=1", "ORDER BY city_name" );
			SqlHelper.ComboBox( this.cmbSearchSellerID,
                    "employees,employee_type_relation", "employees.employee_id", "name", null, "employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 0  and deleted != '1'", "ORDER BY name" );

            if (!Convert.ToBoolean(AppSession.EnvVariables["saleOrderIsCounter"].ToString()))
            {
                cmbSearchSellerID.SelectedValue = userOp.GetUserEmployeeID(AppSession.BpartnerId);
            }
            
            
		}

        private void lblBtnSales_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// With a row selected, prepares an OrderSearchForm over this form. Its start-date filter
        /// is off and its customer field holds the current row's customer_id, and then its search
        /// runs.
        /// </summary>
        private void btnSales_Click(object sender, EventArgs e)
        {
            if (this.dataGridResult.CurrentRowIndex == -1)
            {
                MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                OrderSearchForm f = new OrderSearchForm();
                f.DataHelper = DataHelper;
                f.InitializeForm(this);

                f.dteInitDate.Checked = false;
                f.mskCustomer.Text = this.dataGridResult.GetCurrentCellValue("customer_id").ToString();
                f.SearchOrders();
            }
          
        }

        /// <summary>
        /// Clears the text filters, reads every stored fingerprint that has a customer id, and
        /// passes the templates with their ids to the verification form. A row whose fingerprint
        /// cannot be read is skipped, and count advances only on success. So with 10 rows and 2
        /// failures, the arrays hold 8 filled entries followed by 2 null slots.
        /// </summary>
        private void btnSearchFingerPrint_Click(object sender, EventArgs e)
        {
            buttonClear_Click(null, null);
            VerificationForm verForm;
            verForm = new VerificationForm();

            //ID es el cliente
            string cmdSQL = "SELECT customer_id,fingerprint FROM bpartner_fingerprints where customer_id is not null";
            DataHelper.Query(cmdSQL);
            int count = 0;
            DPFP.Template[] templates = new DPFP.Template[DataHelper.DataTable.Rows.Count];
            String[] ids = new string[DataHelper.DataTable.Rows.Count];
            byte[] dataFingerPrint;
            while (DataHelper.Next())
            {
                try
                {
                    dataFingerPrint = (byte[])DataHelper.FieldValue("fingerprint");
                    templates[count] = new DPFP.Template();
                    templates[count].DeSerialize(dataFingerPrint);
                    ids[count] = DataHelper.FieldValue("customer_id").ToString();
                    count++;
                }
                catch
                {
                }

            }
            verForm.Verify(templates, ids);
            // An id returned by the verification form fills the id filter; a non-empty id is
            // searched for, and the Consumos button is then clicked for it.
            this.mskTxtSearchCustomerId.Text = verForm.ID;
            if (this.mskTxtSearchCustomerId.Text != "")
            {
                buttonSearch_Click(null,null);
                this.btnConsume.PerformClick();
            }
            
            
        }

        /// <summary>
        /// Clears the four text filters. The combos, code, phone and birthday pickers keep their
        /// values.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.mskTxtSearchBussinesPartner.Text = "";
            this.mskTxtSearchCustomerId.Text = "";
            this.mskTxtSearchCustomerName.Text = "";
            this.mskTxtSearchCustomerRFC.Text = "";
        }

        /// <summary>
        /// For a current row with a customer id, stores that id as Variables["customerID"]. It then
        /// opens the customer CRM dialog with this form as parent, and finally clicks Aceptar to
        /// hand the row back.
        /// </summary>
        private void btnConsume_Click(object sender, EventArgs e)
        {
            if (dataGridResult.GetCurrentRowId("customer_id") >= 0)
            {
                if (Variables.Contains("customerID") == false)
                {
                    this.Variables.Add("customerID", dataGridResult.GetCurrentRowId("customer_id"));
                }
                else
                {
                    this.Variables["customerID"] = dataGridResult.GetCurrentRowId("customer_id");
                }

                CustomerCRMForm f = new CustomerCRMForm(); 
                f.ParentForm = this;
                f.InitializeDialogForm();
                
                this.buttonApply.PerformClick();

            }
        }
	}
}
