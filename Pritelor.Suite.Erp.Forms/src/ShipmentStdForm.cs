/*
 * Lets a user search shipments by customer, order, status, shipper, transport, guide number and
 * shipping date range, and add, edit or delete them in the template's detail panel. The search
 * filters go through PrepareSearchParameters into ShipmentOperation.SearchShipment, which fills
 * the form's DataHelper, and that helper's table is then bound to the grid. PrepareToAdd and
 * PrepareToEdit open the detail panel and set the adding flag, which the save button reads to run
 * AddShipment or EditShipment. The order checklist is rebuilt once both a customer id and a
 * transport are set, either from the customer Leave handler or from the transport selection
 * handler. The checked order codes are saved twice: as a comma list on the shipment and as rows in
 * shipment_sale_orders. Before searching or saving, the form hands its one DataHelper to Shipment,
 * ShipmentOperation and SqlHelper, and it also queries that helper directly, so its current result
 * and last exception belong to whichever call ran last.
 */
using System;
using Pritelor.Next;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Hashtable=Pritelor.Next.Collections.Hashtable;
using System.ServiceModel;
using System.Net.Mail;
using MailAddress=System.Net.Mail.MailAddress;
using CheckBox=System.Windows.Forms.CheckBox;
using DataGrid=System.Windows.Forms.DataGrid;
using Label=System.Windows.Forms.Label;
using Panel=System.Windows.Forms.Panel;
using System.Security.Cryptography;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Search-and-maintain screen for shipments. The inherited template supplies the filter panel,
	/// result grid, detail panel and DataHelper. A single form instance handles both adding and
	/// editing, and the adding flag decides which one runs on save.
	/// </summary>
	public class ShipmentStdForm : TemplateForm
	{
        private System.Windows.Forms.Panel panelBasicInfo;
        private System.Windows.Forms.GroupBox separator1;
        /// <summary>
        /// Docked to fill panelDetailContent, so it appears and disappears with the template's
        /// detail area as HeightDetail changes.
        /// </summary>
        private System.Windows.Forms.Panel panelAdmn;
        private System.Windows.Forms.Button btnAdmnClear;
        private System.Windows.Forms.Button btnAdmnCancel;
        private System.Windows.Forms.Button btnAdmnSave;
        private System.Windows.Forms.Label lblAdmnBasicInfo;
        private System.Windows.Forms.GroupBox separator4;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCustomerID;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnCustomerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCustomerName;
        private System.Windows.Forms.Label lblAdmnSaleOrders;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnPackagesNumber;
        private System.Windows.Forms.Label lblAdmnPackagesNumber;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnShipperID;
        private System.Windows.Forms.Label lblAdmnShipperID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnTransportID;
        private System.Windows.Forms.Label lblAdmnTransportID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnStatus;
        private System.Windows.Forms.Label lblAdmnStatus;
        private System.Windows.Forms.Label lblAdmnTransportDocNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnTransportDocNumber;
        /// <summary>
        /// Its checked items are the orders a save writes, both as the comma list and as join rows.
        /// Each item's text is the order code, and nothing else is stored per item.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkLbxSaleOrders;
        private Pritelor.Next.Windows.Forms.ComboBox comboBox1;
        private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox3;
        private Pritelor.Next.Windows.Forms.LabelButton labelButton1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTransportID;
        /// <summary>
        /// Holds the filter controls that PrepareSearchParameters reads and ResetFilterFields
        /// clears.
        /// </summary>
        private System.Windows.Forms.Panel panelSearch;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleOrder;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerID;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTransportDocNumber;
        private Pritelor.Next.Windows.Forms.ComboBox cmbShipperID;
        /// <summary>
        /// Both pickers show a check box. An unchecked picker adds no date filter, and the
        /// constructor and ResetFilterFields decide the starting check states.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpShippingDateMax;
        private System.Windows.Forms.DateTimePicker dtpShippingDateMin;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnBoxesNumber;
        private System.Windows.Forms.Label lblAdmnBoxesNumber;
        /// <summary>
        /// Replaced with the DataHelper table after each successful search and used as the grid's
        /// data source. The grid's hidden shipment_id values are read from it.
        /// </summary>
        private System.Data.DataTable dataTable;
        private System.Windows.Forms.Label lblSchShippingDateMin;
        private System.Windows.Forms.Label lblSchShippingDateMax;
        private System.Windows.Forms.Label lblSchShippingDate;
        private System.Windows.Forms.Label lblSchTransportDocNumber;
        private System.Windows.Forms.Label lblSchShipperID;
        private System.Windows.Forms.Label lblSchStatus;
        private System.Windows.Forms.Label lblSchSaleOrder;
        private System.Windows.Forms.Label lblSchBasicInfo;
        private System.Windows.Forms.Label lblSchTransportID;
		/// <summary>
		/// Designer container released by Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Used only for searching and for loading a shipment to edit. Both callers set its
        /// DataHelper first, and after LoadShipment the values are read back from its properties.
        /// </summary>
        ShipmentOperation shipOp = new ShipmentOperation();
        /// <summary>
        /// Used for the writes: insert, update, delete and the per-order status updates. Each
        /// method that writes through it sets its DataHelper before the call.
        /// </summary>
        Shipment shipment = new Shipment();
        Warehouse wrhs = new Warehouse();

        /// <summary>
        /// Id of the shipment being added, edited or deleted. AddShipment sets it from the
        /// sequence, while PrepareToEdit and DeleteShipment set it from the current grid row.
        /// EditShipment relies on PrepareToEdit having set it first.
        /// </summary>
        string shipmentId = "";
        /// <summary>
        /// True only between PrepareToAdd and a save or cancel. btnAdmnSave_Click reads it to
        /// choose between AddShipment and EditShipment.
        /// </summary>
        bool adding = false;
        /// <summary>
        /// Becomes true after the first successful search and is never reset. Add and edit refresh
        /// the grid only when it is set, so they do not run a search the user never asked for.
        /// </summary>
        bool firstSearch = false;

        public ShipmentStdForm()
		{
			// InitializeComponent has to run first because it creates the pickers and gives them
			// fixed designer dates, which the lines below overwrite.
			InitializeComponent();

            // The minimum date starts checked at today, so the first search is limited to today's
            // shipments unless the user clears it. The maximum date starts unchecked, which leaves
            // the range open at the top.
            dtpShippingDateMin.Value = DateTime.Today;

            if (dtpShippingDateMin.Checked != true)
            {
                dtpShippingDateMin.Checked = true;
            }

            // Both pickers start on today, so checking the maximum without moving it gives a
            // one-day range.
            dtpShippingDateMax.Value = DateTime.Today;

            if (dtpShippingDateMax.Checked != false)
            {
                dtpShippingDateMax.Checked = false;
            }
		}

		/// <summary>
		/// When called with disposing true, releases the designer container, then lets the template
		/// release its own parts.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The template shows or hides the detail panel through HeightDetail. 160 matches the
        /// panelDetailContent height set in the designer, and 0 collapses the panel.
        /// </summary>
        private void DetailPanelStatus(bool panelStatus)
        {
            if (panelStatus == true)
            {
                this.HeightDetail = 160;
            }
            else
            {
                this.HeightDetail = 0;
            }
        }

        /// <summary>
        /// The status, shipper and transport lists are moved back to the "-1" entry. ValidateFields
        /// and the search treat "-1" as "nothing chosen". The order list is emptied because its
        /// contents depend on the customer and transport pair.
        /// </summary>
        private void ResetDetailFields()
        {
            mskTxtAdmnCustomerID.Text = "";
            mskTxtAdmnCustomerName.Text = "";
            mskTxtAdmnBoxesNumber.Text = "";
            mskTxtAdmnPackagesNumber.Text = "";
            mskTxtAdmnTransportDocNumber.Text = "";
            cmbAdmnShipperID.SelectedValue = "-1";
            // If this changes the selection it raises cmbAdmnTransportID_SelectedIndexChanged. The
            // customer id is already blank by then, so that handler only disables the edit fields.
            cmbAdmnTransportID.SelectedValue = "-1";
            cmbAdmnStatus.SelectedValue = "-1";
            // ClearSelected only removes the highlight, not the check marks. Items.Clear on the
            // next line is what actually drops the checked orders.
            chkLbxSaleOrders.ClearSelected();
            chkLbxSaleOrders.Items.Clear();

            // Focus goes to the boxes field, but PrepareToAdd moves it to the customer id right
            // afterwards.
            mskTxtAdmnBoxesNumber.Focus();
        }

        /// <summary>
        /// Puts the filters back to the state in which PrepareSearchParameters adds no key for
        /// them: blank texts, and combos on '-1'.
        /// </summary>
        private void ResetFilterFields()
        {
            mskTxtCustomerID.Text = "";
            mskTxtSaleOrder.Text = "";
            mskTxtTransportDocNumber.Text = "";
            cmbShipperID.SelectedValue = "-1";
            cmbTransportID.SelectedValue = "-1";
            cmbStatus.SelectedValue = "-1";
            // Both pickers go back to today.
            dtpShippingDateMax.Value = DateTime.Today;
            dtpShippingDateMin.Value = DateTime.Today;

            if (dtpShippingDateMin.Checked != true)
            {
                dtpShippingDateMin.Checked = false;
            }

            // The maximum date ends unchecked, so a search after clearing has no upper date bound.
            if (dtpShippingDateMax.Checked != false)
            {
                dtpShippingDateMax.Checked = false;
            }
        }

        /// <summary>
        /// Locks the counts, guide number, shipper and status. Customer id, transport and the order
        /// checklist are not touched here; PrepareToAdd and PrepareToEdit set the first two.
        /// </summary>
        private void DisableEditFields()
        {
            mskTxtAdmnBoxesNumber.ReadOnly = true;
            mskTxtAdmnTransportDocNumber.ReadOnly = true;
            cmbAdmnShipperID.Enabled = false;
            mskTxtAdmnPackagesNumber.ReadOnly = true;
            cmbAdmnStatus.Enabled = false;
        }

        /// <summary>
        /// The reverse of DisableEditFields for the same five controls. The two handlers run it
        /// only once a customer and a transport are both set, while PrepareToAdd runs it
        /// unconditionally.
        /// </summary>
        private void EnableEditFields()
        {
            mskTxtAdmnBoxesNumber.ReadOnly = false;
            mskTxtAdmnTransportDocNumber.ReadOnly = false;
            cmbAdmnShipperID.Enabled = true;
            mskTxtAdmnPackagesNumber.ReadOnly = false;
            cmbAdmnStatus.Enabled = true;
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal. For example,
        /// O'Brien becomes O''Brien. Null passes through unchanged.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks run in the order the fields appear. The first failure shows a message, moves
        /// focus to that field and returns false. At least one of boxes or ties must be filled in.
        /// A blank one is then written as "0", so the save always sends both counts as numbers. For
        /// example, boxes "" with ties "3" becomes boxes "0" and ties "3".
        /// </summary>
        private bool ValidateFields()
        {
            // A blank customer id fails first. This also catches an id that the Leave handler
            // cleared as unknown.
            if (mskTxtAdmnCustomerID.Text == "")
            {
                MessageBox.Show("Necesita llenar el campo de ID de Cliente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mskTxtAdmnCustomerID.Focus();
                return false;
            }
            else if (cmbAdmnTransportID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Necesita llenar el campo de Transporte", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAdmnTransportID.Focus();
                return false;
            }
            else if (cmbAdmnShipperID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Necesita llenar el campo de Embarcador", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAdmnShipperID.Focus();
                return false;
            }
            else if (cmbAdmnStatus.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Necesita llenar el campo de Estatus", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAdmnStatus.Focus();
                return false;
            }
            else if (mskTxtAdmnBoxesNumber.Text == "" && mskTxtAdmnPackagesNumber.Text == "")
            {
                MessageBox.Show("Necesita llenar el campo de Cajas o Atados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mskTxtAdmnBoxesNumber.Focus();
                return false;
            }
            else if (chkLbxSaleOrders.CheckedItems.Count == 0)
            {
                MessageBox.Show("Necesita seleccionar al menos un Pedido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                chkLbxSaleOrders.Focus();
                return false;
            }
            else
            {
                // Reaching this point means at least one count is non-blank. At most one of the
                // two blocks below assigns "0", and both blocks return true.
                if (mskTxtAdmnPackagesNumber.Text != "")
                {
                    if (mskTxtAdmnBoxesNumber.Text == "")
                    {
                        mskTxtAdmnBoxesNumber.Text = "0";
                        return true;
                    }
                }

                if (mskTxtAdmnBoxesNumber.Text != "")
                {
                    if (mskTxtAdmnPackagesNumber.Text == "")
                    {
                        mskTxtAdmnPackagesNumber.Text = "0";
                        return true;
                    }
                }

                // Reached when both counts were filled in, so neither one is changed.
                return true;
            }
        }

        /// <summary>
        /// Builds the filter set for ShipmentOperation.SearchShipment. Each key is added only when
        /// its field is filled, and a "-1" combo or an unchecked date picker adds nothing. The
        /// third argument is the string form of a bool, and the keys pass different values for it.
        /// </summary>
        private Hashtable PrepareSearchParameters()
        {
            Hashtable parameters = new Hashtable();

            // Customer id and sale order add a key only when their text is non-blank. For example,
            // customer '15' with every other text blank, every combo on '-1' and both dates
            // unchecked yields exactly one key.
            if (mskTxtCustomerID.Text != "")
            {
                parameters.Add("@customer_id@", mskTxtCustomerID.Text, false.ToString());
            }

            if (mskTxtSaleOrder.Text != "")
            {
                parameters.Add("@sale_order@", mskTxtSaleOrder.Text, true.ToString());
            }

            // Each combo compares its SelectedValue text with '-1', the same marker
            // ResetFilterFields sets.
            if (cmbStatus.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@status@", cmbStatus.SelectedValue.ToString(), false.ToString());
            }

            if (cmbShipperID.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@shipped_by@", cmbShipperID.SelectedValue.ToString(), false.ToString());
            }

            if (cmbTransportID.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@transport_id@", cmbTransportID.SelectedValue.ToString(), false.ToString());
            }

            if (mskTxtTransportDocNumber.Text != "")
            {
                parameters.Add("@transport_reference@", mskTxtTransportDocNumber.Text, true.ToString());
            }

            if (dtpShippingDateMin.Checked == true)
            {
                // Dates are sent as yyyy-MM-dd whatever the picker shows (dd/MMM/yyyy), so the
                // filter does not depend on the display format or the culture.
                parameters.Add("@shipping_date_min@", dtpShippingDateMin.Value.ToString("yyyy-MM-dd"), true.ToString());
            }

            // With the minimum checked at today and the maximum unchecked, as the constructor
            // leaves them, only the lower bound is sent.
            if (dtpShippingDateMax.Checked == true)
            {
                parameters.Add("@shipping_date_max@", dtpShippingDateMax.Value.ToString("yyyy-MM-dd"), true.ToString());
            }

            return parameters;
        }

        /// <summary>
        /// Runs the search and binds the grid. On failure it shows the failing query text together
        /// with the exception. The shipment_id column is removed from the grid only after the
        /// column names and sizes are set. The id stays in the data table, where GetCurrentRowId
        /// reads it for edit and delete.
        /// </summary>
        private void SearchShipment()
        {
            // The operation gets the form's DataHelper, so its result lands in
            // DataHelper.DataTable and its column map in DataHelper.ColumnHashTable, and both are
            // read below.
            shipOp.DataHelper = DataHelper;
            Hashtable parameters = PrepareSearchParameters();

            if (shipOp.SearchShipment(parameters))
            {
                // Set only on success. If the first search fails, add and edit still skip
                // refreshing the grid.
                if (!firstSearch)
                {
                    firstSearch = true;
                }

                dataTable = DataHelper.DataTable;
                dataGridResult.DataSource = dataTable;

                // Column headers and widths come from the query's column map every time the grid
                // is rebound.
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGridResult.SetColumnNames();
                dataGridResult.SetColumnSizes();

                dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["shipment_id"]);
            }
            else
            {
                // On failure the grid's DataSource is left as it was, so the earlier results stay
                // on screen.
                String error = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills the order checklist with the codes of the customer's orders in status 6 for the
        /// chosen transport, all unchecked and sorted by code. Both the customer and the transport
        /// must already be set. Callers check this before calling.
        /// </summary>
        private void SearchCustomerSaleOrder()
        {
            // Both the customer Leave handler and the transport handler call this, so every call
            // rebuilds the list instead of appending to it.
            chkLbxSaleOrders.Items.Clear();

            // The int 6 is joined into the text, giving status ='6'. The customer text and the
            // transport value pass through QuoteSql before they are placed inside quotes.
            DataHelper.Query("SELECT code FROM sale_orders WHERE status ='" + 6 + "' AND customer_id = '" + QuoteSql(mskTxtAdmnCustomerID.Text) + "' AND trnprt_id = '" + QuoteSql(cmbAdmnTransportID.SelectedValue.ToString()) + "' ORDER BY code");

            while (DataHelper.Next())
            {
                // Each code becomes an unchecked item, and the user picks which orders join the
                // shipment. An empty result leaves an empty list, which ValidateFields rejects on
                // save.
                chkLbxSaleOrders.Items.Add(DataHelper.FieldValue("code").ToString(), false);
            }
        }

        /// <summary>
        /// Opens an empty detail panel for a new shipment. Customer and transport are editable only
        /// while adding. PrepareToEdit locks both again.
        /// </summary>
        private void PrepareToAdd()
        {
            // Set before anything else, so a save from this panel goes to AddShipment.
            adding = true;
            // The reset can fire the transport handler, which disables the edit fields.
            // EnableEditFields runs after it and turns them back on.
            ResetDetailFields();
            DetailPanelStatus(true);
            // Starting on the customer id means its Leave handler runs when the user moves on.
            // That fills the name and, once a transport is chosen, the order list.
            mskTxtAdmnCustomerID.Focus();
            EnableEditFields();
            // Unlocks the two fields that PrepareToEdit locks.
            cmbAdmnTransportID.Enabled = true;
            mskTxtAdmnCustomerID.ReadOnly = false;
        }

        /// <summary>
        /// The save order is: validate, take the next id from sq_shipments, insert the shipment,
        /// set each checked order's status, then link each order in shipment_sale_orders. The order
        /// updates and links run only if the shipment insert succeeded. A failure partway leaves
        /// the earlier steps in place, because no transaction is opened here.
        /// </summary>
        private void AddShipment()
        {
            // Nothing reaches the database when validation fails. When it passes, a blank count
            // has already been rewritten as '0'.
            if (!ValidateFields())
            {
                return;
            }

            // SqlHelper needs the form's helper before NextValue can read the sequence.
            SqlHelper.DataHelper = DataHelper;
            // The id comes from the sequence before the insert, so the code below can be built
            // from it and the links can use it.
            this.shipmentId = SqlHelper.NextValue("sq_shipments").ToString();

            Hashtable parameters = new Hashtable();
            
            // Shipment writes through the same helper, so a failed AddShipment leaves its
            // exception in DataHelper.exception, which the else branch shows.
            shipment.DataHelper = DataHelper;
            String sale_orders_codes = "";

            // Joins the checked item texts with commas and no spaces. For example, A1, B2 and C3
            // checked become "A1,B2,C3". PrepareToEdit and EditShipment split the stored value on
            // ',' to get the codes back, so the separator has to stay the same.
            bool first = true;
            foreach (object item in chkLbxSaleOrders.Items)
            {
                // The check state is compared by its name, so only fully checked items count and
                // Indeterminate items are left out.
                if (chkLbxSaleOrders.GetItemCheckState(chkLbxSaleOrders.Items.IndexOf(item)).ToString() == "Checked")
                {
                    if (first)
                    {
                        sale_orders_codes += item.ToString();
                        first = false;
                    }
                    else if (first == false)
                    {
                        sale_orders_codes = sale_orders_codes + "," + item.ToString();
                        first = false;
                    }
                }
            }

            // Every shipment field is sent here, including customer and transport, which
            // EditShipment does not send.
            parameters.Add("@sale_orders_codes@", sale_orders_codes, true.ToString());
            parameters.Add("@shipment_id@", this.shipmentId, true.ToString());
            parameters.Add("@customer_id@", mskTxtAdmnCustomerID.Text, true.ToString());
            parameters.Add("@trnprt_id@", cmbAdmnTransportID.SelectedValue.ToString(), true.ToString());
            parameters.Add("@boxes_number@", mskTxtAdmnBoxesNumber.Text, true.ToString());
            parameters.Add("@trnprt_doc_number@", mskTxtAdmnTransportDocNumber.Text, true.ToString());
            parameters.Add("@shipper_id@", cmbAdmnShipperID.SelectedValue.ToString(), true.ToString());
            parameters.Add("@ties_number@", mskTxtAdmnPackagesNumber.Text, true.ToString());
            parameters.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(), true.ToString());

            // A delivery date is sent only when the chosen status is 8. It uses the database's
            // CURRENT_DATE, not the client clock, formatted as yyMMdd.
            if (cmbAdmnStatus.SelectedValue.ToString() == 8.ToString())
            {
                String deliveryDate = DateTime.Parse(DataHelper.QueryScalar("select CURRENT_DATE").ToString()).ToString("yyMMdd");
                parameters.Add("@delivery_date@", deliveryDate, true.ToString());
            }

            // The shipment code is "SH-", then the database date as yyMMdd, then the sequence id.
            // For id 42 that gives "SH-" followed by six digits and "-42".
            String date = DateTime.Parse(DataHelper.QueryScalar("select CURRENT_DATE").ToString()).ToString("yyMMdd");
            String codeShipx = "SH-" + date + "-" + shipmentId;

            parameters.Add("@code@", codeShipx, true.ToString());

            // The order updates and link rows below run only when this insert reports success. On
            // failure only the exception is shown, without the query text that the search and
            // delete messages include.
            if (shipment.AddShipment(parameters))
            {
                foreach (object item in chkLbxSaleOrders.Items)
                {
                    if (chkLbxSaleOrders.GetItemCheckState(chkLbxSaleOrders.Items.IndexOf(item)).ToString() == "Checked")
                    {
                        // The same table is reused for each order update, so it is cleared first.
                        // Otherwise the shipment fields added above would go along with the order
                        // call.
                        parameters.Clear();
                        parameters.Add("@code@", item.ToString(), true.ToString());
                        // Each checked order gets the same status id that was chosen for the
                        // shipment.
                        parameters.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(), true.ToString());

                        shipment.EditSaleOrders(parameters);
                    }
                }

                String sale_order = "";

                foreach (object item in chkLbxSaleOrders.Items)
                {
                    if (chkLbxSaleOrders.GetItemCheckState(chkLbxSaleOrders.Items.IndexOf(item)).ToString() == "Checked")
                    {
                        // The checklist text is the order code, and it is kept for the id lookup
                        // below.
                        sale_order = item.ToString();
                        // The join table stores sale_order_id, not the code, so each checked code
                        // is looked up first. This assumes the code matches one row. If no row
                        // matches, QueryScalar's result is turned into a string without a null
                        // check.
                        String sale_order_id = DataHelper.QueryScalar("SELECT sale_order_id FROM sale_orders WHERE code = '" + QuoteSql(sale_order) + "'").ToString();

                        // Each link pairs the new shipment id with one order id, so a shipment
                        // with three checked orders gets three rows.
                        DataHelper.Query("INSERT INTO shipment_sale_orders (shipment_id,sale_order_id) VALUES ('" + shipmentId + "','" + QuoteSql(sale_order_id) + "')");
                    }
                }

                // The reset empties the panel but leaves it open with adding still true, so the
                // next save inserts another new shipment.
                ResetDetailFields();

                // The grid is refreshed with the current filters only if the user has searched
                // before.
                if (firstSearch)
                {
                    SearchShipment();
                }

                MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                String error = DataHelper.exception.ToString();
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads the selected grid row into the detail panel for editing. Rows whose status name is
        /// "Entregada" are refused and the panel is closed. With no current row, nothing happens
        /// and the panel stays as it was.
        /// </summary>
        private void PrepareToEdit()
        {
            // Runs first, so even with no row selected the panel is switched to edit mode with
            // customer and transport locked.
            adding = false;
            cmbAdmnTransportID.Enabled = false;
            mskTxtAdmnCustomerID.ReadOnly = true;

            if (dataGridResult.CurrentRowIndex != -1)
            {
                // The row's status is read from the grid by its display name, not by id.
                String status = dataGridResult.GetCurrentCellValue("sale_order_status_name").ToString();

                if (status != "Entregada")
                {
                    shipOp.DataHelper = DataHelper;

                    // The id comes from the shipment_id column, which the search hid from view but
                    // left in the table.
                    this.shipmentId = dataGridResult.GetCurrentRowId("shipment_id").ToString();

                    // The id must parse as an int. LoadShipment fills the operation properties
                    // that are copied into the fields below.
                    if (shipOp.LoadShipment(Convert.ToInt32(this.shipmentId)))
                    {
                        // The customer is set before the transport. When setting the transport
                        // raises its handler, that handler sees this customer and may list its
                        // status 6 orders, and the rebuild further down replaces that list.
                        mskTxtAdmnCustomerID.Text = shipOp.CustomerID;
                        // Setting the transport here raises
                        // cmbAdmnTransportID_SelectedIndexChanged. With the customer id still
                        // holding its earlier text, that handler may refill the checklist before
                        // the shipment's own orders are loaded below.
                        cmbAdmnTransportID.SelectedValue = shipOp.TransportID;
                        mskTxtAdmnBoxesNumber.Text = shipOp.BoxesNumber;
                        mskTxtAdmnTransportDocNumber.Text = shipOp.TransportDocNumber;
                        cmbAdmnShipperID.SelectedValue = shipOp.ShipperID;
                        mskTxtAdmnPackagesNumber.Text = shipOp.TiesNumber;
                        cmbAdmnStatus.SelectedValue = shipOp.Status;

                        // The name is fetched here because setting the id in code does not move
                        // focus, so the Leave handler does not run.
                        DataHelper.Query("SELECT name FROM customers WHERE customer_id = '" + QuoteSql(mskTxtAdmnCustomerID.Text) + "'");
                        DataHelper.Next();
                        mskTxtAdmnCustomerName.Text = DataHelper.FieldValue("name").ToString();

                        // The shipment's current orders come from its stored comma list and are
                        // shown checked. Orders of the same customer and transport in status 5 are
                        // then appended unchecked, so the user can add them.
                        String sale_orders = DataHelper.QueryScalar("SELECT sale_orders_codes FROM shipments WHERE shipment_id = '" + QuoteSql(this.shipmentId) + "'").ToString();

                        // If the stored list is empty, Split returns one empty string, and the
                        // list shows one blank checked item.
                        String [] codes = sale_orders.Split(',');
                        // Clearing here drops anything the transport handler added above.
                        chkLbxSaleOrders.Items.Clear();

                        for (int i = 0; i < codes.Length; i++)
                        {
                            chkLbxSaleOrders.Items.Add(codes[i].ToString(), true);
                        }

                        // These use status '5', while SearchCustomerSaleOrder lists status '6', so
                        // the orders offered while editing differ from those offered while adding.
                        DataHelper.Query("SELECT code FROM sale_orders WHERE status ='5' AND customer_id = '" + QuoteSql(mskTxtAdmnCustomerID.Text) + "' AND trnprt_id = '" + QuoteSql(cmbAdmnTransportID.SelectedValue.ToString()) + "' ORDER BY code");

                        while (DataHelper.Next())
                        {
                            chkLbxSaleOrders.Items.Add(DataHelper.FieldValue("code").ToString(), false);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No se puede modificar un Pedido que tiene como estatus Entregado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // A refused row also closes any panel left open by an earlier add or edit.
                    DetailPanelStatus(false);
                    return;
                }

                // Reached for any row that is not delivered, once the load has been tried.
                DetailPanelStatus(true);
                mskTxtAdmnBoxesNumber.Focus();
            }
        }

        /// <summary>
        /// Every order in the stored comma list that is still checked is first set to the new
        /// status, then the shipment row is updated. After that, the checked orders get the status
        /// again and the join rows are rebuilt from the checked list. An order that was unchecked
        /// is set back to status 6 by the first loop, so it is listed as available again.
        /// </summary>
        private void EditShipment()
        {
            // Same validation as adding. The customer and transport checks pass on the values
            // PrepareToEdit loaded.
            if (!ValidateFields())
            {
                return;
            }

            SqlHelper.DataHelper = DataHelper;

            Hashtable parameters = new Hashtable();
            
            shipment.DataHelper = DataHelper;

            // This reads the list as it was before this save. The new list built below replaces it
            // only through EditShipment.
            String sale_orders = DataHelper.QueryScalar("SELECT sale_orders_codes FROM shipments WHERE shipment_id = '" + QuoteSql(shipmentId) + "'").ToString();

            // Each code from the old list is handled once, whether or not it is still in the
            // checklist.
            String [] codes = sale_orders.Split(',');

            for (int i = 0; i < codes.Length; i++)
            {
                // For example, with a stored list "A1,B2", B2 unchecked and status 7 chosen, A1 is
                // set to '7' and B2 to '6'.
                DataHelper.Query("UPDATE sale_orders SET status = '" + QuoteSql(chkLbxSaleOrders.CheckedItems.Contains(codes[i]) ? cmbAdmnStatus.SelectedValue.ToString() : "6") + "' WHERE code = '" + QuoteSql(codes[i].ToString()) + "'");
            }

            String sale_orders_codes = "";

            bool first = true;
            // The new comma list uses the same separator the split above relies on, so the next
            // edit reads it back the same way.
            foreach (object item in chkLbxSaleOrders.Items)
            {
                if (chkLbxSaleOrders.GetItemCheckState(chkLbxSaleOrders.Items.IndexOf(item)).ToString() == "Checked")
                {
                    if (first)
                    {
                        sale_orders_codes += item.ToString();
                        first = false;
                    }
                    else if (first == false)
                    {
                        sale_orders_codes = sale_orders_codes + "," + item.ToString();
                        first = false;
                    }
                }
            }

            // Customer and transport are not sent. They are locked while editing and keep their
            // stored values.
            parameters.Add("@sale_orders_codes@", sale_orders_codes, true.ToString());
            parameters.Add("@shipment_id@", shipmentId, true.ToString());
            parameters.Add("@boxes_number@", mskTxtAdmnBoxesNumber.Text, true.ToString());
            parameters.Add("@trnprt_doc_number@", mskTxtAdmnTransportDocNumber.Text, true.ToString());
            parameters.Add("@shipper_id@", cmbAdmnShipperID.SelectedValue.ToString(), true.ToString());
            parameters.Add("@ties_number@", mskTxtAdmnPackagesNumber.Text, true.ToString());
            parameters.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(), true.ToString());

            // As in AddShipment, status 8 adds a delivery date taken from the database clock.
            if (cmbAdmnStatus.SelectedValue.ToString() == 8.ToString())
            {
                String deliveryDate = DateTime.Parse(DataHelper.QueryScalar("select CURRENT_DATE").ToString()).ToString("yyMMdd");
                parameters.Add("@delivery_date@", deliveryDate, true.ToString());
            }

            if (shipment.EditShipment(parameters))
            {
                // This pass also sets the status of newly checked orders that were not in the old
                // list, which the first loop never reached.
                foreach (object item in chkLbxSaleOrders.Items)
                {
                    if (chkLbxSaleOrders.GetItemCheckState(chkLbxSaleOrders.Items.IndexOf(item)).ToString() == "Checked")
                    {
                        parameters.Clear();
                        parameters.Add("@code@", item.ToString(), true.ToString());
                        parameters.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(), true.ToString());

                        shipment.EditSaleOrders(parameters);
                    }
                }

                String sale_order = "";

                // All links for the shipment are deleted and then written again from the checked
                // items. This keeps shipment_sale_orders matching the saved comma list.
                DataHelper.Query("DELETE FROM shipment_sale_orders WHERE shipment_id = '" + QuoteSql(shipmentId) + "'");

                foreach (object item in chkLbxSaleOrders.Items)
                {
                    if (chkLbxSaleOrders.GetItemCheckState(chkLbxSaleOrders.Items.IndexOf(item)).ToString() == "Checked")
                    {
                        sale_order = item.ToString();
                        // Each code is mapped to its id before a link row is written, as in
                        // AddShipment.
                        String sale_order_id = DataHelper.QueryScalar("SELECT sale_order_id FROM sale_orders WHERE code = '" + QuoteSql(sale_order) + "'").ToString();

                        DataHelper.Query("INSERT INTO shipment_sale_orders (shipment_id,sale_order_id) VALUES ('" + QuoteSql(shipmentId) + "','" + QuoteSql(sale_order_id) + "')");
                    }
                }

                // The reset leaves the panel open. shipmentId keeps this shipment's id until
                // PrepareToEdit or DeleteShipment replaces it.
                ResetDetailFields();

                if (firstSearch)
                {
                    SearchShipment();
                }

                MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                String error = DataHelper.exception.ToString();
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the shipment of the current grid row through
        /// Shipment.DeleteShipment. The grid is searched again after success, even when no search
        /// had been run before. Nothing happens when no row is selected.
        /// </summary>
        private void DeleteShipment()
        {
            // With no current row there is no prompt and no delete.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                String message = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";

                if (MessageBox.Show(message, "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // The id is read only after confirmation, from the hidden shipment_id column
                    // of the current row.
                    shipmentId = dataGridResult.GetCurrentRowId("shipment_id").ToString();

                    Hashtable parameters = new Hashtable();

                    shipment.DataHelper = DataHelper;
                    parameters.Add("@shipment_id@", shipmentId, true.ToString());

                    // Only the shipment id is sent from here. Any change to the shipment's orders
                    // or link rows happens inside Shipment.DeleteShipment.
                    if (shipment.DeleteShipment(parameters))
                    {
                        SearchShipment();

                        MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // The failure message includes the last query text as well as the
                        // exception.
                        String error = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                        MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the search combos and the detail combos from the same queries. Status is limited
        /// to ids 7 and 8, shippers to employees of type 6, and transports to active, undeleted
        /// rows other than "-1". The detail panel starts collapsed.
        /// </summary>
        protected override void InitializeControls()
        {
            // The template sets up its own controls first. The combos below fill controls that
            // InitializeComponent created.
            base.InitializeControls();

            // Hides the same three template buttons that InitializeComponent also hides.
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;

            SqlHelper.ComboBox(this.cmbStatus, "sale_order_status", "sale_order_status_id", "name", null, "sale_order_status_id = '" + 7 + "' OR sale_order_status_id = '" + 8 + "'", " ORDER BY name ");
            SqlHelper.ComboBox(this.cmbShipperID, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + 6 + "'", "ORDER BY a.name");
            SqlHelper.ComboBox(this.cmbTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1' AND activated = '1' AND deleted != '1'", "ORDER BY name");

            // The detail combos use the same filters as the search combos, so a shipment can only
            // be given a status, shipper or transport that the search can also filter by.
            SqlHelper.ComboBox(this.cmbAdmnStatus, "sale_order_status", "sale_order_status_id", "name", null, "sale_order_status_id = '" + 7 + "' OR sale_order_status_id = '" + 8 + "'", " ORDER BY name ");
            SqlHelper.ComboBox(this.cmbAdmnShipperID, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + 6 + "'", "ORDER BY a.name");
            SqlHelper.ComboBox(this.cmbAdmnTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1' AND activated = '1' AND deleted != '1'", "ORDER BY name");

            DetailPanelStatus(false);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentStdForm));
            this.panelBasicInfo = new System.Windows.Forms.Panel();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblSchShippingDateMin = new System.Windows.Forms.Label();
            this.dtpShippingDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpShippingDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchShippingDateMax = new System.Windows.Forms.Label();
            this.lblSchShippingDate = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSchTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbShipperID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchShipperID = new System.Windows.Forms.Label();
            this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchStatus = new System.Windows.Forms.Label();
            this.mskTxtSaleOrder = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchSaleOrder = new System.Windows.Forms.Label();
            this.mskTxtCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblSchBasicInfo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchTransportID = new System.Windows.Forms.Label();
            this.comboBox1 = new Pritelor.Next.Windows.Forms.ComboBox();
            this.maskedTextBox2 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.maskedTextBox3 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.labelButton1 = new Pritelor.Next.Windows.Forms.LabelButton();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.panelAdmn = new System.Windows.Forms.Panel();
            this.chkLbxSaleOrders = new System.Windows.Forms.CheckedListBox();
            this.lblAdmnTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtAdmnTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnStatus = new System.Windows.Forms.Label();
            this.cmbAdmnTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnTransportID = new System.Windows.Forms.Label();
            this.cmbAdmnShipperID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnShipperID = new System.Windows.Forms.Label();
            this.mskTxtAdmnPackagesNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnPackagesNumber = new System.Windows.Forms.Label();
            this.mskTxtAdmnBoxesNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnBoxesNumber = new System.Windows.Forms.Label();
            this.lblAdmnSaleOrders = new System.Windows.Forms.Label();
            this.mskTxtAdmnCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnAdmnCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnAdmnClear = new System.Windows.Forms.Button();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnSave = new System.Windows.Forms.Button();
            this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelBasicInfo.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelAdmn.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfo);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 108);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 225);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 108);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 193);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 169);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 3;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Visible = false;
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelAdmn);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 160);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(520, 8);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelBasicInfo
            // 
            this.panelBasicInfo.Controls.Add(this.panelSearch);
            this.panelBasicInfo.Controls.Add(this.comboBox1);
            this.panelBasicInfo.Controls.Add(this.maskedTextBox2);
            this.panelBasicInfo.Controls.Add(this.maskedTextBox3);
            this.panelBasicInfo.Controls.Add(this.labelButton1);
            this.panelBasicInfo.Controls.Add(this.separator1);
            this.panelBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfo.Name = "panelBasicInfo";
            this.panelBasicInfo.Size = new System.Drawing.Size(784, 108);
            this.panelBasicInfo.TabIndex = 1;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblSchShippingDateMin);
            this.panelSearch.Controls.Add(this.dtpShippingDateMax);
            this.panelSearch.Controls.Add(this.dtpShippingDateMin);
            this.panelSearch.Controls.Add(this.lblSchShippingDateMax);
            this.panelSearch.Controls.Add(this.lblSchShippingDate);
            this.panelSearch.Controls.Add(this.groupBox3);
            this.panelSearch.Controls.Add(this.lblSchTransportDocNumber);
            this.panelSearch.Controls.Add(this.mskTxtTransportDocNumber);
            this.panelSearch.Controls.Add(this.cmbShipperID);
            this.panelSearch.Controls.Add(this.lblSchShipperID);
            this.panelSearch.Controls.Add(this.cmbStatus);
            this.panelSearch.Controls.Add(this.lblSchStatus);
            this.panelSearch.Controls.Add(this.mskTxtSaleOrder);
            this.panelSearch.Controls.Add(this.lblSchSaleOrder);
            this.panelSearch.Controls.Add(this.mskTxtCustomerID);
            this.panelSearch.Controls.Add(this.lblBtnCustomerID);
            this.panelSearch.Controls.Add(this.lblSchBasicInfo);
            this.panelSearch.Controls.Add(this.groupBox2);
            this.panelSearch.Controls.Add(this.cmbTransportID);
            this.panelSearch.Controls.Add(this.lblSchTransportID);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(784, 108);
            this.panelSearch.TabIndex = 1080;
            // 
            // lblSchShippingDateMin
            // 
            this.lblSchShippingDateMin.AutoSize = true;
            this.lblSchShippingDateMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSchShippingDateMin.Location = new System.Drawing.Point(516, 31);
            this.lblSchShippingDateMin.Name = "lblSchShippingDateMin";
            this.lblSchShippingDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchShippingDateMin.TabIndex = 1091;
            this.lblSchShippingDateMin.Text = "Fecha Mínima:";
            // 
            // dtpShippingDateMax
            // 
            this.dtpShippingDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpShippingDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpShippingDateMax.Location = new System.Drawing.Point(616, 53);
            this.dtpShippingDateMax.Name = "dtpShippingDateMax";
            this.dtpShippingDateMax.ShowCheckBox = true;
            this.dtpShippingDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpShippingDateMax.TabIndex = 8;
            this.dtpShippingDateMax.Value = new System.DateTime(2005, 7, 17, 0, 0, 0, 0);
            // 
            // dtpShippingDateMin
            // 
            this.dtpShippingDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpShippingDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpShippingDateMin.Location = new System.Drawing.Point(616, 29);
            this.dtpShippingDateMin.Name = "dtpShippingDateMin";
            this.dtpShippingDateMin.ShowCheckBox = true;
            this.dtpShippingDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpShippingDateMin.TabIndex = 7;
            this.dtpShippingDateMin.Value = new System.DateTime(2005, 7, 17, 0, 0, 0, 0);
            // 
            // lblSchShippingDateMax
            // 
            this.lblSchShippingDateMax.AutoSize = true;
            this.lblSchShippingDateMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSchShippingDateMax.Location = new System.Drawing.Point(516, 55);
            this.lblSchShippingDateMax.Name = "lblSchShippingDateMax";
            this.lblSchShippingDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchShippingDateMax.TabIndex = 1092;
            this.lblSchShippingDateMax.Text = "Fecha Máxima:";
            // 
            // lblSchShippingDate
            // 
            this.lblSchShippingDate.AutoSize = true;
            this.lblSchShippingDate.Location = new System.Drawing.Point(511, 8);
            this.lblSchShippingDate.Name = "lblSchShippingDate";
            this.lblSchShippingDate.Size = new System.Drawing.Size(103, 13);
            this.lblSchShippingDate.TabIndex = 1087;
            this.lblSchShippingDate.Text = "Fecha de Embarque";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(516, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(244, 4);
            this.groupBox3.TabIndex = 1088;
            this.groupBox3.TabStop = false;
            // 
            // lblSchTransportDocNumber
            // 
            this.lblSchTransportDocNumber.AutoSize = true;
            this.lblSchTransportDocNumber.Location = new System.Drawing.Point(264, 79);
            this.lblSchTransportDocNumber.Name = "lblSchTransportDocNumber";
            this.lblSchTransportDocNumber.Size = new System.Drawing.Size(89, 13);
            this.lblSchTransportDocNumber.TabIndex = 1086;
            this.lblSchTransportDocNumber.Text = "Número de Guía:";
            // 
            // mskTxtTransportDocNumber
            // 
            this.mskTxtTransportDocNumber.AllowBlank = true;
            this.mskTxtTransportDocNumber.AllowQuotes = false;
            this.mskTxtTransportDocNumber.ExpErrorMessage = "";
            this.mskTxtTransportDocNumber.Expression = "";
            this.mskTxtTransportDocNumber.ForceValidation = false;
            this.mskTxtTransportDocNumber.Location = new System.Drawing.Point(364, 77);
            this.mskTxtTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtTransportDocNumber.Max = 1.7976931348623157E+308;
            this.mskTxtTransportDocNumber.Min = 0;
            this.mskTxtTransportDocNumber.Name = "mskTxtTransportDocNumber";
            this.mskTxtTransportDocNumber.RangeValidator = false;
            this.mskTxtTransportDocNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtTransportDocNumber.TabIndex = 6;
            // 
            // cmbShipperID
            // 
            this.cmbShipperID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbShipperID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShipperID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShipperID.Location = new System.Drawing.Point(364, 29);
            this.cmbShipperID.Name = "cmbShipperID";
            this.cmbShipperID.Size = new System.Drawing.Size(140, 21);
            this.cmbShipperID.TabIndex = 4;
            // 
            // lblSchShipperID
            // 
            this.lblSchShipperID.AutoSize = true;
            this.lblSchShipperID.Location = new System.Drawing.Point(264, 31);
            this.lblSchShipperID.Name = "lblSchShipperID";
            this.lblSchShipperID.Size = new System.Drawing.Size(82, 13);
            this.lblSchShipperID.TabIndex = 1084;
            this.lblSchShipperID.Text = "Embarcado por:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Location = new System.Drawing.Point(112, 77);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbStatus.TabIndex = 3;
            // 
            // lblSchStatus
            // 
            this.lblSchStatus.AutoSize = true;
            this.lblSchStatus.Location = new System.Drawing.Point(12, 79);
            this.lblSchStatus.Name = "lblSchStatus";
            this.lblSchStatus.Size = new System.Drawing.Size(45, 13);
            this.lblSchStatus.TabIndex = 1079;
            this.lblSchStatus.Text = "Estatus:";
            // 
            // mskTxtSaleOrder
            // 
            this.mskTxtSaleOrder.AllowBlank = true;
            this.mskTxtSaleOrder.AllowQuotes = false;
            this.mskTxtSaleOrder.ExpErrorMessage = "";
            this.mskTxtSaleOrder.Expression = "";
            this.mskTxtSaleOrder.ForceValidation = false;
            this.mskTxtSaleOrder.Location = new System.Drawing.Point(112, 53);
            this.mskTxtSaleOrder.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSaleOrder.Max = 1.7976931348623157E+308;
            this.mskTxtSaleOrder.Min = 0;
            this.mskTxtSaleOrder.Name = "mskTxtSaleOrder";
            this.mskTxtSaleOrder.RangeValidator = false;
            this.mskTxtSaleOrder.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSaleOrder.TabIndex = 2;
            // 
            // lblSchSaleOrder
            // 
            this.lblSchSaleOrder.AutoSize = true;
            this.lblSchSaleOrder.Location = new System.Drawing.Point(12, 55);
            this.lblSchSaleOrder.Name = "lblSchSaleOrder";
            this.lblSchSaleOrder.Size = new System.Drawing.Size(43, 13);
            this.lblSchSaleOrder.TabIndex = 1077;
            this.lblSchSaleOrder.Text = "Pedido:";
            // 
            // mskTxtCustomerID
            // 
            this.mskTxtCustomerID.AllowBlank = false;
            this.mskTxtCustomerID.AllowQuotes = false;
            this.mskTxtCustomerID.ExpErrorMessage = "";
            this.mskTxtCustomerID.Expression = "";
            this.mskTxtCustomerID.ForceValidation = true;
            this.mskTxtCustomerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtCustomerID.Max = 1.7976931348623157E+308;
            this.mskTxtCustomerID.Min = 0;
            this.mskTxtCustomerID.Name = "mskTxtCustomerID";
            this.mskTxtCustomerID.RangeValidator = false;
            this.mskTxtCustomerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCustomerID.TabIndex = 1;
            // 
            // lblBtnCustomerID
            // 
            this.lblBtnCustomerID.Cancel = false;
            this.lblBtnCustomerID.Control = this.mskTxtCustomerID;
            this.lblBtnCustomerID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCustomerID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCustomerID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnCustomerID.Name = "lblBtnCustomerID";
            this.lblBtnCustomerID.ParentForm = this;
            this.lblBtnCustomerID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnCustomerID.TabIndex = 0;
            this.lblBtnCustomerID.Text = "Id Cliente";
            // 
            // lblSchBasicInfo
            // 
            this.lblSchBasicInfo.AutoSize = true;
            this.lblSchBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblSchBasicInfo.Name = "lblSchBasicInfo";
            this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblSchBasicInfo.TabIndex = 1052;
            this.lblSchBasicInfo.Text = "Datos Generales";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(495, 4);
            this.groupBox2.TabIndex = 1053;
            this.groupBox2.TabStop = false;
            // 
            // cmbTransportID
            // 
            this.cmbTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransportID.Location = new System.Drawing.Point(364, 53);
            this.cmbTransportID.Name = "cmbTransportID";
            this.cmbTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbTransportID.TabIndex = 5;
            // 
            // lblSchTransportID
            // 
            this.lblSchTransportID.AutoSize = true;
            this.lblSchTransportID.Location = new System.Drawing.Point(264, 55);
            this.lblSchTransportID.Name = "lblSchTransportID";
            this.lblSchTransportID.Size = new System.Drawing.Size(61, 13);
            this.lblSchTransportID.TabIndex = 1082;
            this.lblSchTransportID.Text = "Transporte:";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(376, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 21);
            this.comboBox1.TabIndex = 1078;
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.AllowBlank = true;
            this.maskedTextBox2.AllowQuotes = false;
            this.maskedTextBox2.ExpErrorMessage = "";
            this.maskedTextBox2.Expression = "";
            this.maskedTextBox2.ForceValidation = false;
            this.maskedTextBox2.Location = new System.Drawing.Point(112, 56);
            this.maskedTextBox2.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox2.Max = 1.7976931348623157E+308;
            this.maskedTextBox2.Min = 0;
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.RangeValidator = false;
            this.maskedTextBox2.Size = new System.Drawing.Size(140, 20);
            this.maskedTextBox2.TabIndex = 1076;
            // 
            // maskedTextBox3
            // 
            this.maskedTextBox3.AllowBlank = false;
            this.maskedTextBox3.AllowQuotes = false;
            this.maskedTextBox3.ExpErrorMessage = "";
            this.maskedTextBox3.Expression = "";
            this.maskedTextBox3.ForceValidation = true;
            this.maskedTextBox3.Location = new System.Drawing.Point(112, 32);
            this.maskedTextBox3.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.maskedTextBox3.Max = 1.7976931348623157E+308;
            this.maskedTextBox3.Min = 0;
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.RangeValidator = false;
            this.maskedTextBox3.Size = new System.Drawing.Size(140, 20);
            this.maskedTextBox3.TabIndex = 1075;
            // 
            // labelButton1
            // 
            this.labelButton1.Cancel = false;
            this.labelButton1.Control = this.maskedTextBox3;
            this.labelButton1.DialogAssemblyClass = "CustomerSearchForm";
            this.labelButton1.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.labelButton1.DialogAssemblyMethod = "OpenToReturn";
            this.labelButton1.Location = new System.Drawing.Point(8, 32);
            this.labelButton1.Name = "labelButton1";
            this.labelButton1.ParentForm = this;
            this.labelButton1.Size = new System.Drawing.Size(90, 20);
            this.labelButton1.TabIndex = 1074;
            this.labelButton1.Text = "Cliente";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(23, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(761, 4);
            this.separator1.TabIndex = 1053;
            this.separator1.TabStop = false;
            // 
            // panelAdmn
            // 
            this.panelAdmn.Controls.Add(this.chkLbxSaleOrders);
            this.panelAdmn.Controls.Add(this.lblAdmnTransportDocNumber);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnTransportDocNumber);
            this.panelAdmn.Controls.Add(this.cmbAdmnStatus);
            this.panelAdmn.Controls.Add(this.lblAdmnStatus);
            this.panelAdmn.Controls.Add(this.cmbAdmnTransportID);
            this.panelAdmn.Controls.Add(this.lblAdmnTransportID);
            this.panelAdmn.Controls.Add(this.cmbAdmnShipperID);
            this.panelAdmn.Controls.Add(this.lblAdmnShipperID);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnPackagesNumber);
            this.panelAdmn.Controls.Add(this.lblAdmnPackagesNumber);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnBoxesNumber);
            this.panelAdmn.Controls.Add(this.lblAdmnBoxesNumber);
            this.panelAdmn.Controls.Add(this.lblAdmnSaleOrders);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnCustomerID);
            this.panelAdmn.Controls.Add(this.lblBtnAdmnCustomerID);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnCustomerName);
            this.panelAdmn.Controls.Add(this.btnAdmnClear);
            this.panelAdmn.Controls.Add(this.btnAdmnCancel);
            this.panelAdmn.Controls.Add(this.btnAdmnSave);
            this.panelAdmn.Controls.Add(this.lblAdmnBasicInfo);
            this.panelAdmn.Controls.Add(this.separator4);
            this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmn.Location = new System.Drawing.Point(0, 0);
            this.panelAdmn.Name = "panelAdmn";
            this.panelAdmn.Size = new System.Drawing.Size(800, 160);
            this.panelAdmn.TabIndex = 5;
            // 
            // chkLbxSaleOrders
            // 
            this.chkLbxSaleOrders.CheckOnClick = true;
            this.chkLbxSaleOrders.Location = new System.Drawing.Point(616, 29);
            this.chkLbxSaleOrders.Name = "chkLbxSaleOrders";
            this.chkLbxSaleOrders.Size = new System.Drawing.Size(140, 94);
            this.chkLbxSaleOrders.TabIndex = 9;
            // 
            // lblAdmnTransportDocNumber
            // 
            this.lblAdmnTransportDocNumber.AutoSize = true;
            this.lblAdmnTransportDocNumber.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnTransportDocNumber.Name = "lblAdmnTransportDocNumber";
            this.lblAdmnTransportDocNumber.Size = new System.Drawing.Size(89, 13);
            this.lblAdmnTransportDocNumber.TabIndex = 1075;
            this.lblAdmnTransportDocNumber.Text = "Número de Guía:";
            // 
            // mskTxtAdmnTransportDocNumber
            // 
            this.mskTxtAdmnTransportDocNumber.AllowBlank = true;
            this.mskTxtAdmnTransportDocNumber.AllowQuotes = false;
            this.mskTxtAdmnTransportDocNumber.ExpErrorMessage = "";
            this.mskTxtAdmnTransportDocNumber.Expression = "";
            this.mskTxtAdmnTransportDocNumber.ForceValidation = false;
            this.mskTxtAdmnTransportDocNumber.Location = new System.Drawing.Point(112, 101);
            this.mskTxtAdmnTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnTransportDocNumber.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnTransportDocNumber.Min = 0;
            this.mskTxtAdmnTransportDocNumber.Name = "mskTxtAdmnTransportDocNumber";
            this.mskTxtAdmnTransportDocNumber.RangeValidator = false;
            this.mskTxtAdmnTransportDocNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnTransportDocNumber.TabIndex = 5;
            // 
            // cmbAdmnStatus
            // 
            this.cmbAdmnStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnStatus.Location = new System.Drawing.Point(364, 101);
            this.cmbAdmnStatus.Name = "cmbAdmnStatus";
            this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnStatus.TabIndex = 8;
            // 
            // lblAdmnStatus
            // 
            this.lblAdmnStatus.AutoSize = true;
            this.lblAdmnStatus.Location = new System.Drawing.Point(264, 103);
            this.lblAdmnStatus.Name = "lblAdmnStatus";
            this.lblAdmnStatus.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnStatus.TabIndex = 1073;
            this.lblAdmnStatus.Text = "Estatus:";
            // 
            // cmbAdmnTransportID
            // 
            this.cmbAdmnTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnTransportID.Location = new System.Drawing.Point(112, 53);
            this.cmbAdmnTransportID.Name = "cmbAdmnTransportID";
            this.cmbAdmnTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnTransportID.TabIndex = 3;
            this.cmbAdmnTransportID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnTransportID_SelectedIndexChanged);
            // 
            // lblAdmnTransportID
            // 
            this.lblAdmnTransportID.AutoSize = true;
            this.lblAdmnTransportID.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnTransportID.Name = "lblAdmnTransportID";
            this.lblAdmnTransportID.Size = new System.Drawing.Size(61, 13);
            this.lblAdmnTransportID.TabIndex = 1070;
            this.lblAdmnTransportID.Text = "Transporte:";
            // 
            // cmbAdmnShipperID
            // 
            this.cmbAdmnShipperID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnShipperID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnShipperID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnShipperID.Location = new System.Drawing.Point(364, 53);
            this.cmbAdmnShipperID.Name = "cmbAdmnShipperID";
            this.cmbAdmnShipperID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnShipperID.TabIndex = 6;
            // 
            // lblAdmnShipperID
            // 
            this.lblAdmnShipperID.AutoSize = true;
            this.lblAdmnShipperID.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnShipperID.Name = "lblAdmnShipperID";
            this.lblAdmnShipperID.Size = new System.Drawing.Size(79, 13);
            this.lblAdmnShipperID.TabIndex = 1068;
            this.lblAdmnShipperID.Text = "Embarcado por";
            // 
            // mskTxtAdmnPackagesNumber
            // 
            this.mskTxtAdmnPackagesNumber.AllowBlank = true;
            this.mskTxtAdmnPackagesNumber.AllowQuotes = false;
            this.mskTxtAdmnPackagesNumber.ExpErrorMessage = "";
            this.mskTxtAdmnPackagesNumber.Expression = "";
            this.mskTxtAdmnPackagesNumber.ForceValidation = false;
            this.mskTxtAdmnPackagesNumber.Location = new System.Drawing.Point(364, 77);
            this.mskTxtAdmnPackagesNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtAdmnPackagesNumber.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnPackagesNumber.Min = 0;
            this.mskTxtAdmnPackagesNumber.Name = "mskTxtAdmnPackagesNumber";
            this.mskTxtAdmnPackagesNumber.RangeValidator = false;
            this.mskTxtAdmnPackagesNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnPackagesNumber.TabIndex = 7;
            // 
            // lblAdmnPackagesNumber
            // 
            this.lblAdmnPackagesNumber.AutoSize = true;
            this.lblAdmnPackagesNumber.Location = new System.Drawing.Point(264, 79);
            this.lblAdmnPackagesNumber.Name = "lblAdmnPackagesNumber";
            this.lblAdmnPackagesNumber.Size = new System.Drawing.Size(43, 13);
            this.lblAdmnPackagesNumber.TabIndex = 1066;
            this.lblAdmnPackagesNumber.Text = "Atados:";
            // 
            // mskTxtAdmnBoxesNumber
            // 
            this.mskTxtAdmnBoxesNumber.AllowBlank = true;
            this.mskTxtAdmnBoxesNumber.AllowQuotes = false;
            this.mskTxtAdmnBoxesNumber.ExpErrorMessage = "";
            this.mskTxtAdmnBoxesNumber.Expression = "";
            this.mskTxtAdmnBoxesNumber.ForceValidation = false;
            this.mskTxtAdmnBoxesNumber.Location = new System.Drawing.Point(112, 77);
            this.mskTxtAdmnBoxesNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtAdmnBoxesNumber.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnBoxesNumber.Min = 0;
            this.mskTxtAdmnBoxesNumber.Name = "mskTxtAdmnBoxesNumber";
            this.mskTxtAdmnBoxesNumber.RangeValidator = false;
            this.mskTxtAdmnBoxesNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnBoxesNumber.TabIndex = 4;
            // 
            // lblAdmnBoxesNumber
            // 
            this.lblAdmnBoxesNumber.AutoSize = true;
            this.lblAdmnBoxesNumber.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnBoxesNumber.Name = "lblAdmnBoxesNumber";
            this.lblAdmnBoxesNumber.Size = new System.Drawing.Size(36, 13);
            this.lblAdmnBoxesNumber.TabIndex = 1064;
            this.lblAdmnBoxesNumber.Text = "Cajas:";
            // 
            // lblAdmnSaleOrders
            // 
            this.lblAdmnSaleOrders.AutoSize = true;
            this.lblAdmnSaleOrders.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnSaleOrders.Name = "lblAdmnSaleOrders";
            this.lblAdmnSaleOrders.Size = new System.Drawing.Size(96, 13);
            this.lblAdmnSaleOrders.TabIndex = 1062;
            this.lblAdmnSaleOrders.Text = "Ordenes de Venta:";
            // 
            // mskTxtAdmnCustomerID
            // 
            this.mskTxtAdmnCustomerID.AllowBlank = false;
            this.mskTxtAdmnCustomerID.AllowQuotes = false;
            this.mskTxtAdmnCustomerID.ExpErrorMessage = "";
            this.mskTxtAdmnCustomerID.Expression = "";
            this.mskTxtAdmnCustomerID.ForceValidation = true;
            this.mskTxtAdmnCustomerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtAdmnCustomerID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCustomerID.Min = 0;
            this.mskTxtAdmnCustomerID.Name = "mskTxtAdmnCustomerID";
            this.mskTxtAdmnCustomerID.RangeValidator = false;
            this.mskTxtAdmnCustomerID.Size = new System.Drawing.Size(60, 20);
            this.mskTxtAdmnCustomerID.TabIndex = 1;
            this.mskTxtAdmnCustomerID.Leave += new System.EventHandler(this.mskTxtAdmnCustomerID_Leave);
            // 
            // lblBtnAdmnCustomerID
            // 
            this.lblBtnAdmnCustomerID.Cancel = false;
            this.lblBtnAdmnCustomerID.Control = this.mskTxtAdmnCustomerID;
            this.lblBtnAdmnCustomerID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnAdmnCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnCustomerID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnCustomerID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnAdmnCustomerID.Name = "lblBtnAdmnCustomerID";
            this.lblBtnAdmnCustomerID.ParentForm = this;
            this.lblBtnAdmnCustomerID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnAdmnCustomerID.TabIndex = 0;
            this.lblBtnAdmnCustomerID.Text = "Id Cliente";
            // 
            // mskTxtAdmnCustomerName
            // 
            this.mskTxtAdmnCustomerName.AllowBlank = false;
            this.mskTxtAdmnCustomerName.AllowQuotes = false;
            this.mskTxtAdmnCustomerName.ExpErrorMessage = "";
            this.mskTxtAdmnCustomerName.Expression = "";
            this.mskTxtAdmnCustomerName.ForceValidation = true;
            this.mskTxtAdmnCustomerName.Location = new System.Drawing.Point(177, 29);
            this.mskTxtAdmnCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtAdmnCustomerName.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCustomerName.Min = 0;
            this.mskTxtAdmnCustomerName.Name = "mskTxtAdmnCustomerName";
            this.mskTxtAdmnCustomerName.RangeValidator = false;
            this.mskTxtAdmnCustomerName.ReadOnly = true;
            this.mskTxtAdmnCustomerName.Size = new System.Drawing.Size(327, 20);
            this.mskTxtAdmnCustomerName.TabIndex = 2;
            // 
            // btnAdmnClear
            // 
            this.btnAdmnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdmnClear.Location = new System.Drawing.Point(12, 132);
            this.btnAdmnClear.Name = "btnAdmnClear";
            this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnClear.TabIndex = 12;
            this.btnAdmnClear.Text = "Limpiar";
            this.btnAdmnClear.Click += new System.EventHandler(this.btnAdmnClear_Click);
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(624, 132);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancel.TabIndex = 11;
            this.btnAdmnCancel.Text = "Cancelar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnSave
            // 
            this.btnAdmnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSave.Location = new System.Drawing.Point(712, 132);
            this.btnAdmnSave.Name = "btnAdmnSave";
            this.btnAdmnSave.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnSave.TabIndex = 10;
            this.btnAdmnSave.Text = "Guardar";
            this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
            // 
            // lblAdmnBasicInfo
            // 
            this.lblAdmnBasicInfo.AutoSize = true;
            this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
            this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblAdmnBasicInfo.TabIndex = 1052;
            this.lblAdmnBasicInfo.Text = "Datos Generales";
            // 
            // separator4
            // 
            this.separator4.Location = new System.Drawing.Point(12, 12);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(780, 4);
            this.separator4.TabIndex = 1053;
            this.separator4.TabStop = false;
            // 
            // ShipmentStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 160;
            this.HeightFilter = 140;
            this.Name = "ShipmentStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Embarques";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelBasicInfo.ResumeLayout(false);
            this.panelBasicInfo.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelAdmn.ResumeLayout(false);
            this.panelAdmn.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs the search with the current filters. This is the only path that sets firstSearch.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            SearchShipment();
        }

        /// <summary>
        /// Opens the panel for a new shipment. Nothing is written until the save button is clicked.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            PrepareToAdd();
        }

        /// <summary>
        /// Opens the selected row for editing, or refuses it when it is delivered.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            PrepareToEdit();
        }

        /// <summary>
        /// The adding flag, set by PrepareToAdd and cleared by PrepareToEdit or cancel, decides
        /// whether the panel inserts or updates.
        /// </summary>
        private void btnAdmnSave_Click(object sender, System.EventArgs e)
        {
            if (adding)
            {
                AddShipment();
            }
            else
            {
                EditShipment();
            }
        }

        /// <summary>
        /// DeleteShipment asks for confirmation itself.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            DeleteShipment();
        }

        /// <summary>
        /// Clears only the filters. The grid keeps its last results.
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            ResetFilterFields();
        }

        /// <summary>
        /// Cancel clears adding as well, so a later save without PrepareToAdd goes to EditShipment.
        /// </summary>
        private void btnAdmnCancel_Click(object sender, System.EventArgs e)
        {
            adding = false;
            // Resets before collapsing, so the panel is empty the next time it opens.
            ResetDetailFields();
            DetailPanelStatus(false);
        }

        /// <summary>
        /// Clears the panel fields but keeps the panel open and the adding flag unchanged, so the
        /// next save still adds or edits as before.
        /// </summary>
        private void btnAdmnClear_Click(object sender, System.EventArgs e)
        {
            ResetDetailFields();
        }

        /// <summary>
        /// When the customer id is left non-blank, the name is looked up and an unknown id is
        /// cleared with a message. The count, shipper and status fields are enabled, and the orders
        /// listed, only when a known customer and a transport are both set. Leaving the field blank
        /// changes nothing.
        /// </summary>
        private void mskTxtAdmnCustomerID_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtAdmnCustomerID.Text != "")
            {
                // When a matching customer row exists, the name box is filled from it.
                DataHelper.Query("SELECT name FROM customers WHERE customer_id = '" + QuoteSql(mskTxtAdmnCustomerID.Text) + "'");

                if (DataHelper.Next())
                {
                    mskTxtAdmnCustomerName.Text = DataHelper.FieldValue("name").ToString();
                }
                else
                {
                    MessageBox.Show("El ID de Cliente que proporcionó no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Clearing the id makes the check below disable the edit fields.
                    mskTxtAdmnCustomerID.Text = "";
                }

                // The two tests are exact complements, so exactly one of them runs. For example, a
                // known customer with the transport still on '-1' disables the fields, and
                // choosing a transport later lets the transport handler enable them.
                if (cmbAdmnTransportID.SelectedValue.ToString() != "-1" && mskTxtAdmnCustomerID.Text != "")
                {
                    EnableEditFields();
                    SearchCustomerSaleOrder();
                }

                if (cmbAdmnTransportID.SelectedValue.ToString() == "-1" || mskTxtAdmnCustomerID.Text == "")
                {
                    DisableEditFields();
                }
            }
        }

        /// <summary>
        /// This mirrors the customer Leave handler, so the orders refresh whichever of the two
        /// fields is filled in last. The handler also fires when ResetDetailFields or PrepareToEdit
        /// sets SelectedValue in code.
        /// </summary>
        private void cmbAdmnTransportID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same pair of complementary tests as the Leave handler: when both values are set, the
            // fields are enabled and the orders listed, and when either is missing, the fields are
            // disabled.
            if (mskTxtAdmnCustomerID.Text != "" && cmbAdmnTransportID.SelectedValue.ToString() != "-1")
            {
                EnableEditFields();
                SearchCustomerSaleOrder();
            }

            if (mskTxtAdmnCustomerID.Text == "" || cmbAdmnTransportID.SelectedValue.ToString() == "-1")
            {
                DisableEditFields();
            }
        }
	}
}
