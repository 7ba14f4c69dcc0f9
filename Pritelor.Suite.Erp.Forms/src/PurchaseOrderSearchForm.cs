/*
 * Searches purchase orders with one of two sets of filters, shows the header and lines of one
 * chosen order, and hands the ids of the lines the user ticks back to the calling form. The Load
 * handler creates the POrderOperation and points it at the form's DataHelper, and every query
 * afterwards reads its rows back from that shared DataHelper. A search click builds a parameter
 * table from whichever filter tab is visible, runs the matching query, binds the result to the
 * result grid and then relabels its columns. The detail button reads the current row's id, clears
 * and refills the header fields, and binds the order's lines to a second grid with an added
 * selection column. The accept button collects the ticked line ids into the lines field and the
 * caller's Variables, then closes. Load must run before any search or detail click, because the
 * operation object is only created there.
 */
using System;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using System.Data;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Every member used here but not declared in this class, such as dataGridResult, the two tab
	/// controls, the search, detail and cancel buttons, DataHelper and SqlHelper, comes from the
	/// TemplateForm base class.
	/// </summary>
	public class PurchaseOrderSearchForm : TemplateForm
	{
		
		/// <summary>
		/// This panel is docked inside the base detail content panel and holds the header, line
		/// list and button panels of the detail tab; fullMode turns it on.
		/// </summary>
		private System.Windows.Forms.Panel panelPurchaseOrderDetail;
		private System.Windows.Forms.Panel panelDetailButtons;
		/// <summary>
		/// This tab page is added to the base filter tab control in InitializeComponent.
		/// SearchPurchaseOrders compares the selected tab against it to decide which query runs.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageDateFilters;
		private System.Windows.Forms.Panel panelDateFilters;
		private System.Windows.Forms.Label lblDFrequestedFrom;
        private System.Windows.Forms.Label lblDFInvoicedFrom;
		private System.Windows.Forms.Label lblDFpromisedFrom;
		private System.Windows.Forms.DateTimePicker dtpDFpromisedTo;
		private System.Windows.Forms.Label lblDFpromisedTo;
		private System.Windows.Forms.DateTimePicker dtpDFpromisedFrom;
		private System.Windows.Forms.DateTimePicker dtpDFInvoicedTo;
		private System.Windows.Forms.Label lblDFInvoicedTo;
		private System.Windows.Forms.DateTimePicker dtpDFInvoicedFrom;
        private System.Windows.Forms.DateTimePicker dtpDFLastModTo;
        private System.Windows.Forms.Label lblDFLastModFrom;
        private System.Windows.Forms.Label lblDFLastModTo;
        private System.Windows.Forms.DateTimePicker dtpDFLastModFrom;
        private System.Windows.Forms.DateTimePicker dtpDFCreatedTo;
        private System.Windows.Forms.Label lblDFCreatedFrom;
        private System.Windows.Forms.Label lblDFCreatedTo;
        private System.Windows.Forms.DateTimePicker dtpDFCreatedFrom;
		private System.Windows.Forms.DateTimePicker dtpDFdeliveredTo;
		private System.Windows.Forms.Label lblDFdeliveredFrom;
		private System.Windows.Forms.Label lblDFdeliveredTo;
		private System.Windows.Forms.DateTimePicker dtpDFdeliveredFrom;
		private System.Windows.Forms.Label lblDateFilters;
		private System.Windows.Forms.GroupBox separatorDF;
		private System.Windows.Forms.DateTimePicker dtpDFrequestedTo;
		private System.Windows.Forms.Label lblDFrequestedTo;
		private System.Windows.Forms.DateTimePicker dtpDFrequestedFrom;
		private System.Windows.Forms.Panel panelGeneralFilters;
		private LabelButton lblBtnBFSupplier;
		private System.Windows.Forms.DateTimePicker dtpBFEntryDateTo;
		private System.Windows.Forms.Label lblBFEntryDateFrom;
		private System.Windows.Forms.Label lblBFEntryDateTo;
		private System.Windows.Forms.Label lblBFType;
		private System.Windows.Forms.Label lblBFProject;
		private System.Windows.Forms.Label lblBFSeason;
		private System.Windows.Forms.Label lblBFStatus;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFOrderID;
		private System.Windows.Forms.Label lblBFOrderID;
		private System.Windows.Forms.Label lblBFDestination;
		private System.Windows.Forms.Label lblBFCode;
		private System.Windows.Forms.Label lblBFGeneralData;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFSupplier;
		private System.Windows.Forms.DateTimePicker dtpBFEntryDateFrom;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFSeason;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFProject;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFDestination;
		private System.Windows.Forms.GroupBox separatorBF;
		private System.Windows.Forms.Panel panelDetailHeader;
		private System.Windows.Forms.Label lblDPAnnotation;
		private LabelButton lblBtnDPSupplier;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPAnnotation;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPShipCost;
		private System.Windows.Forms.Label lblDPShipCost;
		private System.Windows.Forms.Label lblDPPriceList;
		private System.Windows.Forms.Label lblDPCurrency;
		private System.Windows.Forms.Label lblDPTaxesID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPGrandTotal;
		private System.Windows.Forms.Label lblDPGrandTotal;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSubTotal;
		private System.Windows.Forms.Label lblDPSubTotal;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPTaxes;
		private System.Windows.Forms.Label lblDPTaxes;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPOrderReq;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPRepresentative;
		private System.Windows.Forms.Label lblDPTotalLines;
		private System.Windows.Forms.Label lblDPSourceOrder;
		private System.Windows.Forms.Label lblDPApprovedBy;
		private System.Windows.Forms.Label lblDPRepresentative;
		private System.Windows.Forms.CheckBox chkDPSendEmail;
		private System.Windows.Forms.CheckBox chkDPIsCopy;
		private System.Windows.Forms.Label lblDPDeliverDate;
		private System.Windows.Forms.Label lblDPInvoicedDate;
		private System.Windows.Forms.CheckBox chkDPIsDelivered;
		private System.Windows.Forms.CheckBox chkDPIsApproved;
		private System.Windows.Forms.Label lblDPOrderedDate;
		private System.Windows.Forms.Label lblDPPromisedDate;
		private System.Windows.Forms.Label lblDPType;
		private System.Windows.Forms.Label lblDPProject;
		private System.Windows.Forms.Label lblDPSeason;
		private System.Windows.Forms.Label lblDPStatus;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPOrderID;
		private System.Windows.Forms.Label lblDPOrderID;
		private System.Windows.Forms.Label lblDPDestination;
		private System.Windows.Forms.Label lblDPCode;
		private System.Windows.Forms.Label lblDPGeneralData;
		private System.Windows.Forms.GroupBox separatorDP;
		private System.Windows.Forms.Panel panelDetailLineList;
		private System.Windows.Forms.Label lblDPProductList;
		private System.Windows.Forms.GroupBox separatorDPProductList;
		private System.Windows.Forms.Button buttonDPAcept;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// These table styles are created by the designer. The ones whose DataGrid is dgdDP are
		/// added to that grid's TableStyles; the rest are created with no grid.
		/// </summary>
		private DataGridTableStyle dataGridTableStyle2;
		private DataGridTableStyle dataGridTableStyle4;
		private DataGridTableStyle dataGridTableStyle5;
		private DataGridTableStyle dataGridTableStyle7;
		private DataGridTableStyle dataGridTableStyle9;
		private DataGridTableStyle dataGridTableStyle11;
        private Panel panel2;
        private Panel panel3;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle21;
        /// <summary>
        /// The approved pair sits in panel3 and the delivered pair in panel2, so each pair is
        /// mutually exclusive only within itself. When neither button of a pair is checked, the
        /// search sends an empty value for that flag; only buttonClear unchecks them again.
        /// </summary>
        private RadioButton rdbApproved;
        private RadioButton rdbNotApproved;
        private RadioButton rdbDelivered;
        private RadioButton rdbNotDelivered;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle33;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle45;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPTotalLines;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle52;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle57;
        /// <summary>
        /// This stays null until the Load handler runs. Every search, header and line query in the
        /// form goes through it.
        /// </summary>
        POrderOperation orderOperation;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle74;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDestination;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSupplier;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPTaxesID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPCurrency;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPStatus;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPProject;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSeason;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPOrderedDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPInvoicedDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPPriceList;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPApprovedBy;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDeliveredDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPPromisedDate;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle86;
        /// <summary>
        /// Load starts this as an empty table, and each successful search replaces it with the
        /// DataHelper table that was just bound to the result grid.
        /// </summary>
        private DataTable dataTable;
        /// <summary>
        /// The line grid on the detail tab. Its designer DataHelper is a separate, disconnected
        /// instance, not the form's, so its rows arrive only through the DataSource set in
        /// buttonDetail_Click.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdDP;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle60;

        /// <summary>
        /// The line table of the order shown on the detail tab, including the added Selecciona
        /// column. ClearDetail sets it to null, and in that state accept returns an empty
        /// selection.
        /// </summary>
        DataTable dtEPProducts;

        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle50;
        /// <summary>
        /// The backing array for SelectedLines. Each accept builds a new array instead of adding to
        /// the old one.
        /// </summary>
        private int[] lines;


		/// <summary>
		/// This is true from ClearDetail until the end of a header load. While it is true,
		/// PurchaseOrderStdForm_TextChanged lets combo text change freely.
		/// </summary>
		private bool editDetails = false;

		/// <summary>
		/// The filter area height and the tab layout are set up for the base template. fullMode
		/// then opens on the search tab.
		/// </summary>
		public PurchaseOrderSearchForm()
		{
			InitializeComponent();
            // Because this runs after InitializeComponent, this title replaces the one the
            // designer set.
            this.Text = "Órdenes de compra";
            HeightBottom = 0;
			HeightDetail = 0;
			// This value of 188 replaces the 190 that InitializeComponent assigns, so the
			// constructor's value is the one that applies.
			HeightFilter = 188;
			HeightTop = 0;
			ShowFilter = true;
			ShowDataGridResult = true; 
			ShowMultipleContent = true;
			ShowMultipleFilter = true;

			/* Default values */
			fullMode();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is the container passed to dgdDP's constructor in
				// InitializeComponent.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// All of the search logic lives in SearchPurchaseOrders, which reads the filter
			// controls at click time.
			SearchPurchaseOrders();
		}

		/// <summary>
		/// The result comes back only through DataHelper. On a successful query,
		/// DataHelper.DataTable becomes both the dataTable field and the result grid's source, and
		/// the grid's columns are then relabelled.
		/// </summary>
		private void SearchPurchaseOrders ()
		{
			// A fresh table is built on each call, so no parameter from an earlier search carries
			// over. Both tab branches add @date_ordered_from@ and @date_ordered_to@, but only one
			// branch runs per call.
			Hashtable variables = new Hashtable();
			// Only the filters on the visible tab are sent. The general tab and the date tab each
			// build their own parameter set and run a different query, so a date typed on the
			// hidden tab is ignored.
			if (tabControlFilter.SelectedTab.Equals(tabPageFilterGeneral))
			{
				// Each parameter is added with a flag, "True" or "False". Text-like values such as
				// code, status, type and dates use "True"; numeric ids use "False". An empty
				// string leaves that filter unset.
				variables.Add("@pch_order_id@", mskTxtBFOrderID.Text, "False");
				variables.Add("@code@", mskTxtBFCode.Text, "True");

				// The lookup combos are filled with "-1" as the value for "no selection", so -1
				// maps to an empty parameter, meaning no filter on that field.
				if (Convert.ToInt32(cmbBFDestination.SelectedValue) != -1)
				{
					// The combo value is first run through Convert.ToInt32 for the -1 test, so
					// every value in these lookups must be numeric text.
					variables.Add("@wrhs_id@", cmbBFDestination.SelectedValue.ToString(), "False");
				}
				else
				{
					variables.Add("@wrhs_id@", "", "False");
				}

				if (Convert.ToInt32(cmbBFSupplier.SelectedValue) != -1)
				{
					variables.Add("@bpartner_id@", cmbBFSupplier.SelectedValue.ToString(), "False");
				}
				else
				{
					variables.Add("@bpartner_id@", "", "False");
				}


				if (Convert.ToInt32(cmbBFStatus.SelectedValue) != -1)
				{
					variables.Add("@status@", cmbBFStatus.SelectedValue.ToString(), "True");
				}
				else
				{
					variables.Add("@status@", "", "True");
				}

				// The -1 test converts the type value to an integer before anything else, so the
				// type id must parse as a number; the upper-casing only affects the string that is
				// sent.
				if (Convert.ToInt32(cmbBFType.SelectedValue) != -1)
				{
					// The type id is upper-cased before it is sent, unlike status; the query
					// compares it in upper case.
					variables.Add("@type@", cmbBFType.SelectedValue.ToString().ToUpper(), "True");
				}
				else
				{
					variables.Add("@type@", "", "True");
				}
				
                if (dtpBFEntryDateFrom.Checked) 
				{
					// Dates go out as MM/dd/yyyy with a time added. "From" starts at 00:00:00 and
					// "to" ends at 23:59:59, so both chosen days are fully included; for example,
					// 05/03 to 05/03 covers the whole of that one day.
					variables.Add("@date_ordered_from@", dtpBFEntryDateFrom.Value.ToString("MM/dd/yyyy") + " 00:00:00" ,"True");
				} 
				else 
				{
					variables.Add("@date_ordered_from@", "" ,"True");
				}

				if (dtpBFEntryDateTo.Checked) 
				{
					variables.Add("@date_ordered_to@", dtpBFEntryDateTo.Value.ToString("MM/dd/yyyy") + " 23:59:59" ,"True");
				} 
				else 
				{
					variables.Add("@date_ordered_to@", "" ,"True");
				}

                //aprobada

                if (!rdbApproved.Checked && !rdbNotApproved.Checked)
                {
                    variables.Add("@is_approved@", "", "True");
                }
                else
                {
                    // rdbApproved is tested first. For example, with only "No aprobadas" checked,
                    // the else branch sends "0", the same string the grid's checkbox column treats
                    // as false.
                    if (rdbApproved.Checked)
                    {
                        variables.Add("@is_approved@", "1", "True");
                    }
                    else
                    {
                        variables.Add("@is_approved@", "0", "True");
                    }
                }
                
                //expedida

                if (!rdbDelivered.Checked && !rdbNotDelivered.Checked)
                {
                    variables.Add("@is_delivered@", "", "True");
                }
                else
                {
                    if (rdbDelivered.Checked)
                    {
                        variables.Add("@is_delivered@", "1", "True");
                    }
                    else
                    {
                        variables.Add("@is_delivered@", "0", "True");
                    }
                }



                // Only the general parameter set goes to this query; any date-tab pickers that are
                // checked have no effect on it.
                if (orderOperation.SearchPurchaseOrderGeneral(variables))
                {
                    dataTable = DataHelper.DataTable;
                    // The append row is turned off before the table is bound, so the read-only
                    // result grid shows only returned rows.
                    dataGridResult.AllowNewRow = false ;
					dataGridResult.DataSource = DataHelper.DataTable;
					// This must run after DataSource is set, because it reads and rewrites the
					// column styles that the grid built for the new table.
					SetDataGridTableStyle();
				}
				else 
				{
					// On failure the error message and stack trace from DataHelper are shown, and
					// the grid keeps its previous contents.
					MessageBox.Show("Error: "+ DataHelper.exception.Message + "Trace " + DataHelper.exception.StackTrace,"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
			// This is a separate if, not an else, but the two tab tests cannot both be true, so
			// only one search runs per click.
			if (tabControlFilter.SelectedTab.Equals(tabPageDateFilters))
			{
				// On the date tab, each from/to pair is independent. If only "Pedida a" is
				// checked, "from" is sent empty and the range has no lower bound.
				if (dtpDFrequestedFrom.Checked) 
				{
					variables.Add("@date_ordered_from@", dtpDFrequestedFrom.Value.ToString("MM/dd/yyyy") + " 00:00:00" ,"True");
				} 
				else 
				{
					variables.Add("@date_ordered_from@", "" ,"True");
				}

				if (dtpDFrequestedTo.Checked) 
				{
					variables.Add("@date_ordered_to@", dtpDFrequestedTo.Value.ToString("MM/dd/yyyy") + " 23:59:59" ,"True");
				} 
				else 
				{
					variables.Add("@date_ordered_to@", "" ,"True");
				}

				if (dtpDFpromisedFrom.Checked) 
				{
					variables.Add("@date_promised_from@", dtpDFpromisedFrom.Value.ToString("MM/dd/yyyy") + " 00:00:00" ,"True");
				} 
				else 
				{
					variables.Add("@date_promised_from@", "" ,"True");
				}

				if (dtpDFpromisedTo.Checked) 
				{
					variables.Add("@date_promised_to@", dtpDFpromisedTo.Value.ToString("MM/dd/yyyy") + " 23:59:59" ,"True");
				} 
				else 
				{
					variables.Add("@date_promised_to@", "" ,"True");
				}

				if (dtpDFdeliveredFrom.Checked) 
				{
					variables.Add("@date_delivered_from@", dtpDFdeliveredFrom.Value.ToString("MM/dd/yyyy") + " 00:00:00" ,"True");
				} 
				else 
				{
					variables.Add("@date_delivered_from@", "" ,"True");
				}

				if (dtpDFdeliveredTo.Checked) 
				{
					variables.Add("@date_delivered_to@", dtpDFdeliveredTo.Value.ToString("MM/dd/yyyy") + " 23:59:59" ,"True");
				} 
				else 
				{
					variables.Add("@date_delivered_to@", "" ,"True");
				}

				if (dtpDFInvoicedFrom.Checked) 
				{
					variables.Add("@date_invoiced_from@", dtpDFInvoicedFrom.Value.ToString("MM/dd/yyyy") + " 00:00:00" ,"True");
				} 
				else 
				{
					variables.Add("@date_invoiced_from@", "" ,"True");
				}

				if (dtpDFInvoicedTo.Checked) 
				{
					variables.Add("@date_invoiced_to@", dtpDFInvoicedTo.Value.ToString("MM/dd/yyyy") + " 23:59:59" ,"True");
				} 
				else 
				{
					variables.Add("@date_invoiced_to@", "" ,"True");
				}

                // The created and updated ranges use the same day-boundary times as the other
                // dates. For example, 05/03 to 05/04 runs from 05/03 00:00:00 to 05/04 23:59:59.
                if (dtpDFCreatedFrom.Checked)
                {
                    variables.Add("@created_from@", dtpDFCreatedFrom.Value.ToString("MM/dd/yyyy") + " 00:00:00", "True");
                }
                else
                {
                    variables.Add("@created_from@", "", "True");
                }

                if (dtpDFCreatedTo.Checked)
                {
                    variables.Add("@created_to@", dtpDFCreatedTo.Value.ToString("MM/dd/yyyy") + " 23:59:59", "True");
                }
                else
                {
                    variables.Add("@created_to@", "", "True");
                }

                if (dtpDFLastModFrom.Checked)
                {
                    variables.Add("@updated_from@", dtpDFLastModFrom.Value.ToString("MM/dd/yyyy") + " 00:00:00", "True");
                }
                else
                {
                    variables.Add("@updated_from@", "", "True");
                }

                if (dtpDFLastModTo.Checked)
                {
                    variables.Add("@updated_to@", dtpDFLastModTo.Value.ToString("MM/dd/yyyy") + " 23:59:59", "True");
                }
                else
                {
                    variables.Add("@updated_to@", "", "True");
                }

                // The date query receives only date parameters; the order id, code, combo and
                // radio filters on the general tab are not sent.
                if (orderOperation.SearchPurchaseOrderDates(variables))
                {
                    dataGridResult.AllowNewRow = false ;
                    // Here dataTable is assigned after AllowNewRow, unlike the general branch; the
                    // grid gets the same table either way.
                    dataTable = DataHelper.DataTable;
                    dataGridResult.DataSource = DataHelper.DataTable;

					SetDataGridTableStyle();
				}
				else 
				{
					MessageBox.Show("Error: "+ DataHelper.exception.Message + "Trace " + DataHelper.exception.StackTrace,"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// This is called after each successful search. It gives the result columns readable
		/// headers and replaces the three flag columns with checkboxes at their original positions.
		/// It relies on both queries returning every column it touches by name.
		/// </summary>
		public void SetDataGridTableStyle()
		{
			dataGridResult.SetColumnName("pch_order_id", "Id de Orden");
            dataGridResult.SetColumnName("created", "Creada");
            dataGridResult.SetColumnName("updated", "Ultima Modificación");
            // The nameN columns are told apart only by their suffix, so these headers stay correct
            // only while the queries return their name columns in the same order.
            dataGridResult.SetColumnName("name", "Tipo de Orden");
            dataGridResult.SetColumnName("name1", "Estatus de Orden");
            dataGridResult.SetColumnName("date_invoiced", "Fecha de Factura");
            dataGridResult.SetColumnName("date_delivered", "Fecha de Entrega");

            dataGridResult.SetColumnName("date_ordered", "Fecha de Pedido");
            dataGridResult.SetColumnName("date_promised", "Fecha Prometida");
            dataGridResult.SetColumnName("tax_amt", "Valor Impuesto");

            dataGridResult.SetColumnName("name2", "Almacen");
			dataGridResult.SetColumnName("name3", "Moneda");
			// name4 and bpartner_id both get the header Proveedor.
			dataGridResult.SetColumnName("name4", "Proveedor");
			dataGridResult.SetColumnName("price_amt", "Precio");
            dataGridResult.SetColumnName("bpartner_id", "Proveedor");

            DataGridBoolColumn boolColumn = new DataGridBoolColumn();
            // A width of -1 lets the grid size the column to its default width.
            boolColumn.Width = -1;
            boolColumn.HeaderText = "Aprobada";
            boolColumn.MappingName = "is_approved";
            // The flags arrive as "0"/"1" strings, so the checkbox maps those values; a database
            // null shows as the indeterminate state.
            boolColumn.FalseValue = "0";
            boolColumn.TrueValue = "1";
            boolColumn.NullValue = DBNull.Value;
            int columnIndex;
            // Each flag column keeps its place. Its position is read, the text style is removed,
            // and a checkbox style mapped to the same field is inserted at that index. This needs
            // TableStyles[0] to already hold a style named after the field, so the query must
            // return that column.
            columnIndex = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["is_approved"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["is_approved"]);
            dataGridResult.InsertColumnAt(boolColumn, columnIndex);

            // The same steps are repeated for the invoiced flag: read the text column's index,
            // remove that column, and insert a checkbox column at the same place.
            boolColumn = new DataGridBoolColumn();
            boolColumn.Width = -1;
            boolColumn.HeaderText = "Facturada";
            boolColumn.MappingName = "is_invoiced";
            boolColumn.FalseValue = "0";
            boolColumn.TrueValue = "1";
            boolColumn.NullValue = DBNull.Value;
            columnIndex = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["is_invoiced"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["is_invoiced"]);
            dataGridResult.InsertColumnAt(boolColumn, columnIndex);

            // The delivered flag is swapped last. Each swap looks up its own index after the
            // previous insert, so the positions stay correct.
            boolColumn = new DataGridBoolColumn();
            boolColumn.Width = -1;
            boolColumn.HeaderText = "Entregada";
            boolColumn.MappingName = "is_delivered";
            boolColumn.FalseValue = "0";
            boolColumn.TrueValue = "1";
            boolColumn.NullValue = DBNull.Value;
            columnIndex = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["is_delivered"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["is_delivered"]);
            dataGridResult.InsertColumnAt(boolColumn, columnIndex);

            // These headers are set after the swaps; the columns they name are not among the three
            // flag columns, so the order here does not matter.
            dataGridResult.SetColumnName("subtotal", "Subtotal");
            dataGridResult.SetColumnName("grand_total", "Gran Total");
            dataGridResult.SetColumnName("code", "Codigo");
		}

		/// <summary>
		/// Null until lines are accepted from the detail view; after that it holds the ids from the
		/// last accept.
		/// </summary>
		public int[] SelectedLines
		{
			get
			{
				return lines;
			}
		}

		private void buttonDPAccept_Click (object sender, System.EventArgs e)
        {
            // Lines are returned only when Control is set; otherwise the click does nothing and
            // the form stays open.
            if (Control != null)
            {
                // Only rows whose "Selecciona" cell holds the string "1" are returned; that column
                // is added as a string column with default "0" when the lines are loaded, so the
                // filter compares strings, not booleans.
                DataRow[] rows = dtEPProducts != null ? dtEPProducts.Select("Selecciona = 1") : new DataRow[0];
                // The array is sized to the matching rows. With no ticked rows it has length 0 and
                // is still handed back.
                lines = new int[rows.Length];
                for (int i = 0; i < rows.Length; i++)
                {
                    // Each id goes through its string form before conversion, so a null or
                    // non-numeric line id throws here instead of being skipped.
                    lines[i] = Convert.ToInt32(rows[i]["pch_order_line_id"].ToString());
                }
                // The chosen ids are handed back through the calling form's Variables under
                // "selectedLines". An empty selection still adds an empty array and closes the
                // form.
                ParentForm.Variables.Add("selectedLines", lines);
				// Close runs only after Variables has been given the ids, so the caller can read
				// them once this form is gone.
				Close();
            }
		}
		
		/// <summary>
		/// This only returns to the search tab. The detail fields and the line grid keep their
		/// contents until the next ClearDetail.
		/// </summary>
		private void buttonDPCancel_Click(object sender, System.EventArgs e)
		{
            // fullMode selects the master tab without clearing anything.
            fullMode();
		}

		/// <summary>
		/// This resets the detail tab before every load. It calls detailMode first so the detail
		/// tab is shown, then sets editDetails. It blanks every header field and re-enables the
		/// fields that a previous load may have disabled. Finally it unbinds the line grid.
		/// </summary>
		private void ClearDetail()
		{
			detailMode();
			// This stays true until buttonDetail_Click finishes its header load; if no id is
			// selected, it stays true.
			editDetails = true;

			mskTxtDPOrderID.Text = "";
			mskTxtDPCode.Text = "";
			mskTxtDPDestination.Text = "";
			mskTxtDPSupplier.Text = "";
			mskTxtDPRepresentative.Text = "";
			mskTxtDPTotalLines.Text = "";
			mskTxtDPTaxesID.Text = "";
			mskTxtDPCurrency.Text = "";
			mskTxtDPAnnotation.Text = "";
			mskTxtDPSubTotal.Text = "";
			mskTxtDPStatus.Text = "";
			mskTxtDPType.Text = "";
			mskTxtDPProject.Text = "";
			mskTxtDPSeason.Text = "";
			mskTxtDPOrderedDate.Text = "";
			mskTxtDPPromisedDate.Text = "";
			mskTxtDPInvoicedDate.Text = "";
			mskTxtDPPriceList.Text = "";
			mskTxtDPTaxes.Text = "";

			// ApprovedBy, OrderReq and DeliveredDate can be disabled by a load when their flag is
			// not "1", so they are turned back on here before the next order is shown.
			mskTxtDPApprovedBy.Text = "";
			mskTxtDPApprovedBy.Enabled = true;

			mskTxtDPOrderReq.Text = "";
			mskTxtDPOrderReq.Enabled = true;

			mskTxtDPDeliveredDate.Text = "";
			mskTxtDPDeliveredDate.Enabled = true;
			
			mskTxtDPShipCost.Text = "";
			mskTxtDPShipCost.Enabled = true;

			mskTxtDPGrandTotal.Text = "";
			mskTxtDPGrandTotal.Enabled = true;

			// The grid is unbound and the line table dropped together, so an accept made before
			// the next load finds no rows and returns an empty array.
			dgdDP.DataSource = null;
			dtEPProducts = null;
		}

		private void buttonDetail_Click (object sender, System.EventArgs e)
		{
			// The detail fields are cleared and the detail tab is shown before the lookup, so an
			// order that returns no row leaves empty fields rather than the previous order's data.
			// editDetails stays true while the fields are being filled.
			ClearDetail();
			// This is -1 when no row is current, for example before the first search. In that case
			// nothing is queried and the detail tab shows only the cleared fields.
			int id = GetSelectedPurchaseOrderId();
			if (id != -1)
			{
				Hashtable variables = new Hashtable ();
				// The order id goes out as a numeric parameter, flagged "False" like the id filter
				// in the search.
				variables.Add("@pch_order_id@", id.ToString(),"False");
				if (orderOperation.SearchPurchaseOrderAll(variables))
				{
					// Only the first returned row is read; the header query is expected to return
					// one row per order id.
					if (DataHelper.Next())
					{
						mskTxtDPOrderID.Text = DataHelper.FieldValue("pch_order_id").ToString();
						mskTxtDPCode.Text = DataHelper.FieldValue("code").ToString();
						// As in the result grid, the joined name columns are read by suffix: name5
						// is shown as the destination, name4 as the tax, name6 as the currency,
						// name3 as the status, name2 as the type and name7 as the supplier.
						mskTxtDPDestination.Text = DataHelper.FieldValue("name5").ToString();
						// The representative, project and season boxes show the values of their
						// *_id columns as returned, with no lookup.
						mskTxtDPRepresentative.Text = DataHelper.FieldValue("intern_rep_id").ToString();
						mskTxtDPTotalLines.Text = DataHelper.FieldValue("total_lines").ToString();
						mskTxtDPTaxesID.Text = DataHelper.FieldValue("name4").ToString();
						mskTxtDPCurrency.Text = DataHelper.FieldValue("name6").ToString();
						mskTxtDPAnnotation.Text = DataHelper.FieldValue("description").ToString();
						mskTxtDPSubTotal.Text = DataHelper.FieldValue("subtotal").ToString();
						mskTxtDPStatus.Text = DataHelper.FieldValue("name3").ToString();
						mskTxtDPType.Text = DataHelper.FieldValue("name2").ToString();
						mskTxtDPProject.Text = DataHelper.FieldValue("project_id").ToString();
						mskTxtDPSeason.Text = DataHelper.FieldValue("season_id").ToString();
						mskTxtDPSupplier.Text = DataHelper.FieldValue("name7").ToString();
						// The ordered and promised dates are converted without a null check, so a
						// DBNull in either throws. Invoiced date is checked first and left blank
						// when null.
						mskTxtDPOrderedDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy HH:mm");
						mskTxtDPPromisedDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_promised")).ToString("dd/MMM/yyyy HH:mm");
						if ( ! (DataHelper.FieldValue("date_invoiced") is DBNull))
							mskTxtDPInvoicedDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_invoiced")).ToString("dd/MMM/yyyy HH:mm");
						mskTxtDPPriceList.Text = DataHelper.FieldValue("price_amt").ToString();
						mskTxtDPTaxes.Text = DataHelper.FieldValue("tax_amt").ToString();
						
						// Only the exact string "1" checks the box. A DBNull turns into an empty
						// string through ToString, so a null flag shows as unchecked.
						if (DataHelper.FieldValue("send_mail").ToString() == "1")
						{
							chkDPSendEmail.Checked = true;
						}
						else
						{
							chkDPSendEmail.Checked = false;
						}

						// When a flag is not "1", the matching related field is disabled instead
						// of filled. ClearDetail turns these fields back on for the next order.
						if (DataHelper.FieldValue("is_approved").ToString() == "1")
						{
							chkDPIsApproved.Checked = true;
							mskTxtDPApprovedBy.Text = DataHelper.FieldValue("approved_by_id").ToString();
						}
						else
						{
							chkDPIsApproved.Checked = false;
							mskTxtDPApprovedBy.Enabled = false;
						}

						// For a copied order, the box shows the id in order_copied_id. Otherwise
						// the box is disabled and keeps the empty text that ClearDetail gave it.
						if (DataHelper.FieldValue("is_copy").ToString() == "1")
						{
							chkDPIsCopy.Checked = true;
							mskTxtDPOrderReq.Text = DataHelper.FieldValue("order_copied_id").ToString();
						}
						else
						{
							chkDPIsCopy.Checked = false;
							mskTxtDPOrderReq.Enabled = false;
						}

						if (DataHelper.FieldValue("is_delivered").ToString() == "1")
						{
							chkDPIsDelivered.Checked = true;
							// The delivered date is read only when is_delivered is "1", so it is
							// assumed present for delivered orders.
							mskTxtDPDeliveredDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_delivered")).ToString("dd/MMM/yyyy HH:mm");
						}
						else
						{
							chkDPIsDelivered.Checked = false;
							mskTxtDPDeliveredDate.Enabled = false;
						}
					
						// Freight and grand total are copied as plain text, with no formatting,
						// unlike the dates above.
						mskTxtDPShipCost.Text = DataHelper.FieldValue("freight_amt").ToString();

						mskTxtDPGrandTotal.Text = DataHelper.FieldValue("grand_total").ToString();

						// The line query reuses the shared DataHelper and replaces its result.
						// This is why it runs only after every header field has been copied out.
						Hashtable lineParameters = new Hashtable ();
						lineParameters.Add("@pch_order_id@", id.ToString(),"False");
						// If the line query fails, no message is shown and the grid stays unbound
						// from ClearDetail, so accept returns an empty selection.
						if (orderOperation.SearchPOrderLines(lineParameters))
						{
                            // The line table returned by the query gets an extra "Selecciona"
                            // column. It must exist before it is bound, so that the grid builds a
                            // column style for it that can be swapped for a checkbox below.
                            dtEPProducts = DataHelper.DataTable;
                            DataColumn column = new DataColumn();
                            column.ColumnName = "Selecciona";
                            // The column type is string, to match the "0"/"1" values the checkbox
                            // column writes and the "Selecciona = 1" filter used on accept.
                            column.DataType = "0".GetType();
                            column.DefaultValue = "0";
                            dtEPProducts.Columns.Add(column);
                            // The table is bound only after Selecciona has been added, so the grid
                            // builds a style for that column as well.
                            dgdDP.DataSource = dtEPProducts;


							dgdDP.SetColumnName("pch_order_line_id","ID");
							dgdDP.SetColumnName("product_id","ID de Producto");
							dgdDP.SetColumnName("code","Código");
							dgdDP.SetColumnName("name","Nombre");
							dgdDP.SetColumnName("qty_ordered","Cantidad Requerida");
                            // name1 and status are both labelled Estatus.
                            dgdDP.SetColumnName("name1", "Estatus");
                            dgdDP.SetColumnName("price_actual", "Precio");
                            dgdDP.SetColumnName("qty_reserved", "Cantidad Reservada");
                            dgdDP.SetColumnName("date_ordered", "Fecha de Requerida");
                            dgdDP.SetColumnName("date_promised", "Fecha de Prometida");
                            dgdDP.SetColumnName("qty_delivered", "Cantidad Entregada");
                            dgdDP.SetColumnName("qty_invoiced", "Cantidad Facturada");
                            dgdDP.SetColumnName("date_invoiced", "Fecha de Factura");
                            dgdDP.SetColumnName("date_delivered", "Fecha de Entrega");
                            dgdDP.SetColumnName("status", "Estatus");
                            dgdDP.SetColumnName("serial_id", "Numero de Serie");
                            dgdDP.SetColumnName("discount_percent", "Porcentaje Descuento");
                            dgdDP.SetColumnName("discount_amt", "Descuento");
                            dgdDP.SetColumnName("description", "Descripción");

                            DataGridBoolColumn boolColumn = new DataGridBoolColumn();
                            boolColumn.Width = -1;
                            boolColumn.HeaderText = "Selecciona";
                            boolColumn.MappingName = "Selecciona";
                            boolColumn.FalseValue = "0";
                            boolColumn.TrueValue = "1";
                            boolColumn.NullValue = DBNull.Value;
                            // With AllowNull false the checkbox toggles only between "0" and "1"
                            // and never stores DBNull, which the accept filter would not match.
                            boolColumn.AllowNull = false;
                            int columnIndex;
                            // The index is read before the default style is removed, but the
                            // checkbox is always inserted at position 0, so the selection column
                            // shows first whatever position it had.
                            columnIndex = dgdDP.TableStyles[0].GridColumnStyles.IndexOf(dgdDP.TableStyles[0].GridColumnStyles["Selecciona"]);
                            dgdDP.TableStyles[0].GridColumnStyles.Remove(dgdDP.TableStyles[0].GridColumnStyles["Selecciona"]);
                            dgdDP.InsertColumnAt(boolColumn, 0);
                            
                            // This keeps the grid from offering an extra row, so only the order's
                            // real lines can be ticked.
                            dgdDP.AllowNewRow = false ;
                            // VoidEdit is left false on the line grid so the selection checkbox
                            // can be edited, while the result grid is set to true on load.
                            dgdDP.VoidEdit = false;
						}
					}
					// This is reset even when the lines query fails, so the combo text guard
					// applies again after the load.
					editDetails = false;
				}
				else
				{
					// The failing query text is shown together with the exception to help diagnose
					// the header lookup.
					string message = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					// This error path shows the whole exception text with the query text, while
					// the search paths show only the message and stack trace.
					MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// While editDetails is false, any text change on a combo is reverted to the string held in
		/// its Tag, so the combo cannot be edited by hand outside loading.
		/// </summary>
		private void PurchaseOrderStdForm_TextChanged(object sender, System.EventArgs e)
		{
			if (!editDetails)
			{
				// The sender is cast to the Pritelor ComboBox, so this handler only fits those
				// combos. The Tag must hold a string, since it is cast to string.
				if (((Pritelor.Next.Windows.Forms.ComboBox) sender).Text != (string)((Pritelor.Next.Windows.Forms.ComboBox) sender).Tag)
					((Pritelor.Next.Windows.Forms.ComboBox) sender).Text = (string)((Pritelor.Next.Windows.Forms.ComboBox) sender).Tag;
			}
		}
		
		/// <summary>
		/// Returns the first column of the current result row as the order id, or -1 when no row is
		/// current. The cast expects that column to be an int; the row index is read through the
		/// grid's view, which follows the grid's sort order.
		/// </summary>
		private int GetSelectedPurchaseOrderId ()
		{
			if (dataGridResult.CurrentRowIndex != -1)
			{
				// The grid has no view until the first search, so this index works only after a
				// search has filled it.
				return (int)dataGridResult.View[dataGridResult.CurrentRowIndex][0];
			}

			// Callers treat -1 as "no order selected".
			return -1;
		}
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// This closes without adding anything to the caller's Variables, so SelectedLines
			// keeps its value from the last accept, or null.
			Close();
		}

		

		/// <summary>
		/// buttonApply is hidden in InitializeComponent. If it is shown, it closes the form the
		/// same way as Cancel, without handing back any lines.
		/// </summary>
		private void buttonApply_Click(object sender, System.EventArgs e)
		{
            Close();
		}

		
		/// <summary>
		/// orderOperation is created here, not in the constructor, and shares the form's
		/// DataHelper. Search and detail results are then read back from DataHelper after each
		/// operation call.
		/// </summary>
		private void PurchaseOrderStdForm_Load(object sender, System.EventArgs e)
		{
            // The operation is created here, so no query can run before the form loads.
            orderOperation = new POrderOperation();
            // This starts dataTable as an empty table, so it is not null before the first search.
            dataTable = new DataTable();
            // This must follow the creation line, so that queries run on the form's own
            // DataHelper, the same one the search and detail code read results from.
            orderOperation.DataHelper = DataHelper;

            // The result grid is set to VoidEdit true, while the line grid keeps false so its
            // selection checkbox can still be changed.
            dataGridResult.VoidEdit = true;
            // Each filter combo is filled with "-1" as its value for no selection, which
            // SearchPurchaseOrders treats as "no filter".
            SqlHelper.ComboBox(cmbBFSupplier, "suppliers", "bpartner_id", "name", "-1", null, "ORDER BY name");
			SqlHelper.ComboBox(cmbBFDestination, "warehouses", "wrhs_id", "name", "-1", null, "ORDER BY name");
			SqlHelper.ComboBox(cmbBFStatus, "po_status", "po_status_id", "name", "-1", null, "ORDER BY name");
			SqlHelper.ComboBox(cmbBFType, "po_type", "po_type_id", "name", "-1", null, "ORDER BY name");
			// After the combos are filled, the form opens on the search tab.
			tabControlContent.SelectedTab = tabPageMaster;
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// Empty text boxes send empty parameters, which the search treats as "no filter" for
			// the id and the code.
			mskTxtBFOrderID.Text = "";
			mskTxtBFCode.Text = "";
			
			// Index 0 is taken to be the "-1" entry added when the combos are filled. The supplier
			// combo is not reset here.
			cmbBFDestination.SelectedIndex = 0;
			cmbBFStatus.SelectedIndex = 0;
			cmbBFType.SelectedIndex = 0;


			// Unchecking a picker makes the search send an empty string for that bound. Both tabs'
			// pickers are reset, including the two ordered-date pickers on the general tab.
			dtpDFrequestedFrom.Checked = false;
            dtpDFrequestedTo.Checked = false;
            dtpDFCreatedFrom.Checked = false;
            dtpDFCreatedTo.Checked = false;
			dtpDFdeliveredFrom.Checked = false;
			dtpDFdeliveredTo.Checked = false;
			dtpDFInvoicedFrom.Checked = false;
			dtpDFInvoicedTo.Checked = false;
            dtpDFLastModFrom.Checked = false;
            dtpDFLastModTo.Checked = false;
			dtpDFpromisedFrom.Checked = false;
			dtpDFpromisedTo.Checked = false;
			dtpBFEntryDateFrom.Checked = false;
			dtpBFEntryDateTo.Checked = false;

			// All four radios are unchecked, so both flags go back to sending an empty value,
			// meaning no filter.
			rdbApproved.Checked = false;
			rdbDelivered.Checked = false;
			rdbNotApproved.Checked = false;
			rdbNotDelivered.Checked = false;
		}

		/// <summary>
		/// Calls fullMode first, so the detail panel is enabled before the detail tab is selected.
		/// </summary>
		private void detailMode()
		{
			// fullMode runs first, so the outer detail panel is enabled and visible before the
			// inner header and content panels are turned on.
			fullMode();
			panelDetailHeader.Enabled = true;
			panelDetailHeader.Visible = true;
			panelDetailContent.Visible = true;
			panelDetailContent.Enabled = true;
			// Selecting the detail tab last means the user lands on it only after every panel it
			// holds has been enabled.
			tabControlContent.SelectedTab = tabPageDetail;
		}

		/// <summary>
		/// This enables and shows the detail panel, then returns to the search tab. The constructor
		/// and the detail cancel handler call it directly, and detailMode builds on it.
		/// </summary>
		private void fullMode()
		{
			panelPurchaseOrderDetail.Enabled = true;
			panelPurchaseOrderDetail.Visible = true;
			tabControlContent.SelectedTab = tabPageMaster;
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseOrderSearchForm));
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
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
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
            this.mskTxtDPDeliveredDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPApprovedBy = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPPriceList = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPInvoicedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPPromisedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPOrderedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPSeason = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPProject = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPCurrency = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPTaxesID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPDestination = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPAnnotation = new System.Windows.Forms.Label();
            this.lblBtnDPSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtDPAnnotation = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPShipCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPShipCost = new System.Windows.Forms.Label();
            this.lblDPPriceList = new System.Windows.Forms.Label();
            this.lblDPCurrency = new System.Windows.Forms.Label();
            this.lblDPTaxesID = new System.Windows.Forms.Label();
            this.mskTxtDPGrandTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPGrandTotal = new System.Windows.Forms.Label();
            this.mskTxtDPSubTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPSubTotal = new System.Windows.Forms.Label();
            this.mskTxtDPTaxes = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPTaxes = new System.Windows.Forms.Label();
            this.mskTxtDPOrderReq = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPRepresentative = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPTotalLines = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPTotalLines = new System.Windows.Forms.Label();
            this.lblDPSourceOrder = new System.Windows.Forms.Label();
            this.lblDPApprovedBy = new System.Windows.Forms.Label();
            this.lblDPRepresentative = new System.Windows.Forms.Label();
            this.chkDPSendEmail = new System.Windows.Forms.CheckBox();
            this.chkDPIsCopy = new System.Windows.Forms.CheckBox();
            this.lblDPDeliverDate = new System.Windows.Forms.Label();
            this.lblDPInvoicedDate = new System.Windows.Forms.Label();
            this.chkDPIsDelivered = new System.Windows.Forms.CheckBox();
            this.chkDPIsApproved = new System.Windows.Forms.CheckBox();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbApproved = new System.Windows.Forms.RadioButton();
            this.rdbNotApproved = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbDelivered = new System.Windows.Forms.RadioButton();
            this.rdbNotDelivered = new System.Windows.Forms.RadioButton();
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
            this.mskTxtBFOrderID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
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
            this.lblBFOrderID = new System.Windows.Forms.Label();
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
            this.panelPurchaseOrderDetail.SuspendLayout();
            this.panelDetailLineList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDP)).BeginInit();
            this.panelDetailHeader.SuspendLayout();
            this.panelDetailButtons.SuspendLayout();
            this.tabPageDateFilters.SuspendLayout();
            this.panelDateFilters.SuspendLayout();
            this.panelGeneralFilters.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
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
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageDateFilters);
            this.tabControlFilter.Size = new System.Drawing.Size(768, 158);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageDateFilters, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(760, 132);
            this.tabPageFilterGeneral.Text = "Filtros Básicos";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelGeneralFilters);
            this.panelFilterGeneral.Size = new System.Drawing.Size(760, 132);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(784, 315);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";

            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Text = "Búsqueda";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(784, 158);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 283);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(768, 259);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(136, 13);
            this.labelResult.Text = "Resultados de la búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Text = "Aceptar";
            this.buttonApply.Visible = false;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelPurchaseOrderDetail);

            // 
            // buttonEdit
            // 
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Visible = false;
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = null;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = null;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = null;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = null;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = null;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = null;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = null;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = null;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = null;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = null;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = null;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = null;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = null;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = null;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = null;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = null;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = null;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = null;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelPurchaseOrderDetail
            // 
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailLineList);
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailHeader);
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailButtons);
            this.panelPurchaseOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseOrderDetail.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseOrderDetail.Name = "panelPurchaseOrderDetail";
            this.panelPurchaseOrderDetail.Padding = new System.Windows.Forms.Padding(8, 0, 4, 8);
            this.panelPurchaseOrderDetail.Size = new System.Drawing.Size(784, 505);
            this.panelPurchaseOrderDetail.TabIndex = 1;
            // 
            // panelDetailLineList
            // 
            this.panelDetailLineList.Controls.Add(this.lblDPProductList);
            this.panelDetailLineList.Controls.Add(this.separatorDPProductList);
            this.panelDetailLineList.Controls.Add(this.dgdDP);
            this.panelDetailLineList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailLineList.Location = new System.Drawing.Point(8, 266);
            this.panelDetailLineList.Name = "panelDetailLineList";
            this.panelDetailLineList.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelDetailLineList.Size = new System.Drawing.Size(772, 191);
            this.panelDetailLineList.TabIndex = 116;
            // 
            // lblDPProductList
            // 
            this.lblDPProductList.AutoSize = true;
            this.lblDPProductList.Location = new System.Drawing.Point(7, 7);
            this.lblDPProductList.Name = "lblDPProductList";
            this.lblDPProductList.Size = new System.Drawing.Size(94, 13);
            this.lblDPProductList.TabIndex = 59;
            this.lblDPProductList.Tag = "Datos Generales";
            this.lblDPProductList.Text = "Lista de productos";
            // 
            // separatorDPProductList
            // 
            this.separatorDPProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorDPProductList.Location = new System.Drawing.Point(68, 12);
            this.separatorDPProductList.Name = "separatorDPProductList";
            this.separatorDPProductList.Size = new System.Drawing.Size(700, 4);
            this.separatorDPProductList.TabIndex = 60;
            this.separatorDPProductList.TabStop = false;
            // 
            // dgdDP
            // 
            this.dgdDP.AllowExport = true;
            this.dgdDP.AllowImport = false;
            this.dgdDP.AllowNewRow = true;
            this.dgdDP.AllowPrint = false;
            this.dgdDP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDP.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDP.CaptionVisible = false;
            this.dgdDP.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Disconnected;
            this.dgdDP.DataHelper = dataHelper1;
            this.dgdDP.DataMember = "";
            this.dgdDP.DefaultName = null;
            this.dgdDP.DeleteCommand = null;
            this.dgdDP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDP.InsertCommand = null;
            this.dgdDP.KeyColumnIndex = 0;
            this.dgdDP.Location = new System.Drawing.Point(0, 24);
            this.dgdDP.Name = "dgdDP";
            this.dgdDP.PrintTemplate = null;
            this.dgdDP.SingleSelect = false;
            this.dgdDP.Size = new System.Drawing.Size(768, 166);
            this.dgdDP.SqlCommand = null;
            this.dgdDP.TabIndex = 0;
            this.dgdDP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle50,
            this.dataGridTableStyle47,
            this.dataGridTableStyle70,
            this.dataGridTableStyle69,
            this.dataGridTableStyle67,
            this.dataGridTableStyle60,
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
            this.dataGridTableStyle62});
            this.dgdDP.UpdateCommand = null;
            this.dgdDP.UseCheckBoxColumn = false;
            this.dgdDP.VoidEdit = false;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdDP;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdDP;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdDP;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdDP;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdDP;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdDP;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdDP;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDP;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdDP;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdDP;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdDP;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdDP;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdDP;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdDP;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdDP;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdDP;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdDP;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDP;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelDetailHeader
            // 
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDeliveredDate);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPApprovedBy);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPPriceList);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPInvoicedDate);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPPromisedDate);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPOrderedDate);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPSeason);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPProject);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPType);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPStatus);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPCurrency);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPTaxesID);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPSupplier);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDestination);
            this.panelDetailHeader.Controls.Add(this.lblDPAnnotation);
            this.panelDetailHeader.Controls.Add(this.lblBtnDPSupplier);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPAnnotation);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPShipCost);
            this.panelDetailHeader.Controls.Add(this.lblDPShipCost);
            this.panelDetailHeader.Controls.Add(this.lblDPPriceList);
            this.panelDetailHeader.Controls.Add(this.lblDPCurrency);
            this.panelDetailHeader.Controls.Add(this.lblDPTaxesID);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPGrandTotal);
            this.panelDetailHeader.Controls.Add(this.lblDPGrandTotal);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPSubTotal);
            this.panelDetailHeader.Controls.Add(this.lblDPSubTotal);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPTaxes);
            this.panelDetailHeader.Controls.Add(this.lblDPTaxes);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPOrderReq);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPRepresentative);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPTotalLines);
            this.panelDetailHeader.Controls.Add(this.lblDPTotalLines);
            this.panelDetailHeader.Controls.Add(this.lblDPSourceOrder);
            this.panelDetailHeader.Controls.Add(this.lblDPApprovedBy);
            this.panelDetailHeader.Controls.Add(this.lblDPRepresentative);
            this.panelDetailHeader.Controls.Add(this.chkDPSendEmail);
            this.panelDetailHeader.Controls.Add(this.chkDPIsCopy);
            this.panelDetailHeader.Controls.Add(this.lblDPDeliverDate);
            this.panelDetailHeader.Controls.Add(this.lblDPInvoicedDate);
            this.panelDetailHeader.Controls.Add(this.chkDPIsDelivered);
            this.panelDetailHeader.Controls.Add(this.chkDPIsApproved);
            this.panelDetailHeader.Controls.Add(this.lblDPOrderedDate);
            this.panelDetailHeader.Controls.Add(this.lblDPPromisedDate);
            this.panelDetailHeader.Controls.Add(this.lblDPType);
            this.panelDetailHeader.Controls.Add(this.lblDPProject);
            this.panelDetailHeader.Controls.Add(this.lblDPSeason);
            this.panelDetailHeader.Controls.Add(this.lblDPStatus);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPCode);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPOrderID);
            this.panelDetailHeader.Controls.Add(this.lblDPOrderID);
            this.panelDetailHeader.Controls.Add(this.lblDPDestination);
            this.panelDetailHeader.Controls.Add(this.lblDPCode);
            this.panelDetailHeader.Controls.Add(this.lblDPGeneralData);
            this.panelDetailHeader.Controls.Add(this.separatorDP);
            this.panelDetailHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetailHeader.Location = new System.Drawing.Point(8, 0);
            this.panelDetailHeader.Name = "panelDetailHeader";
            this.panelDetailHeader.Size = new System.Drawing.Size(772, 266);
            this.panelDetailHeader.TabIndex = 115;
            // 
            // mskTxtDPDeliveredDate
            // 
            this.mskTxtDPDeliveredDate.AllowBlank = true;
            this.mskTxtDPDeliveredDate.AllowQuotes = false;
            this.mskTxtDPDeliveredDate.ExpErrorMessage = "";
            this.mskTxtDPDeliveredDate.Expression = "";
            this.mskTxtDPDeliveredDate.ForceValidation = false;
            this.mskTxtDPDeliveredDate.Location = new System.Drawing.Point(616, 173);
            this.mskTxtDPDeliveredDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPDeliveredDate.Max = 1.7976931348623157E+308;
            this.mskTxtDPDeliveredDate.Min = 0;
            this.mskTxtDPDeliveredDate.Name = "mskTxtDPDeliveredDate";
            this.mskTxtDPDeliveredDate.RangeValidator = false;
            this.mskTxtDPDeliveredDate.ReadOnly = true;
            this.mskTxtDPDeliveredDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPDeliveredDate.TabIndex = 159;
            // 
            // mskTxtDPApprovedBy
            // 
            this.mskTxtDPApprovedBy.AllowBlank = true;
            this.mskTxtDPApprovedBy.AllowQuotes = false;
            this.mskTxtDPApprovedBy.ExpErrorMessage = "";
            this.mskTxtDPApprovedBy.Expression = "";
            this.mskTxtDPApprovedBy.ForceValidation = false;
            this.mskTxtDPApprovedBy.Location = new System.Drawing.Point(616, 77);
            this.mskTxtDPApprovedBy.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPApprovedBy.Max = 1.7976931348623157E+308;
            this.mskTxtDPApprovedBy.Min = 0;
            this.mskTxtDPApprovedBy.Name = "mskTxtDPApprovedBy";
            this.mskTxtDPApprovedBy.RangeValidator = false;
            this.mskTxtDPApprovedBy.ReadOnly = true;
            this.mskTxtDPApprovedBy.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPApprovedBy.TabIndex = 158;
            // 
            // mskTxtDPPriceList
            // 
            this.mskTxtDPPriceList.AllowBlank = true;
            this.mskTxtDPPriceList.AllowQuotes = false;
            this.mskTxtDPPriceList.ExpErrorMessage = "";
            this.mskTxtDPPriceList.Expression = "";
            this.mskTxtDPPriceList.ForceValidation = false;
            this.mskTxtDPPriceList.Location = new System.Drawing.Point(364, 197);
            this.mskTxtDPPriceList.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPPriceList.Max = 1.7976931348623157E+308;
            this.mskTxtDPPriceList.Min = 0;
            this.mskTxtDPPriceList.Name = "mskTxtDPPriceList";
            this.mskTxtDPPriceList.RangeValidator = false;
            this.mskTxtDPPriceList.ReadOnly = true;
            this.mskTxtDPPriceList.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPPriceList.TabIndex = 157;
            // 
            // mskTxtDPInvoicedDate
            // 
            this.mskTxtDPInvoicedDate.AllowBlank = true;
            this.mskTxtDPInvoicedDate.AllowQuotes = false;
            this.mskTxtDPInvoicedDate.ExpErrorMessage = "";
            this.mskTxtDPInvoicedDate.Expression = "";
            this.mskTxtDPInvoicedDate.ForceValidation = false;
            this.mskTxtDPInvoicedDate.Location = new System.Drawing.Point(364, 173);
            this.mskTxtDPInvoicedDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPInvoicedDate.Max = 1.7976931348623157E+308;
            this.mskTxtDPInvoicedDate.Min = 0;
            this.mskTxtDPInvoicedDate.Name = "mskTxtDPInvoicedDate";
            this.mskTxtDPInvoicedDate.RangeValidator = false;
            this.mskTxtDPInvoicedDate.ReadOnly = true;
            this.mskTxtDPInvoicedDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPInvoicedDate.TabIndex = 156;
            // 
            // mskTxtDPPromisedDate
            // 
            this.mskTxtDPPromisedDate.AllowBlank = true;
            this.mskTxtDPPromisedDate.AllowQuotes = false;
            this.mskTxtDPPromisedDate.ExpErrorMessage = "";
            this.mskTxtDPPromisedDate.Expression = "";
            this.mskTxtDPPromisedDate.ForceValidation = false;
            this.mskTxtDPPromisedDate.Location = new System.Drawing.Point(364, 149);
            this.mskTxtDPPromisedDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPPromisedDate.Max = 1.7976931348623157E+308;
            this.mskTxtDPPromisedDate.Min = 0;
            this.mskTxtDPPromisedDate.Name = "mskTxtDPPromisedDate";
            this.mskTxtDPPromisedDate.RangeValidator = false;
            this.mskTxtDPPromisedDate.ReadOnly = true;
            this.mskTxtDPPromisedDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPPromisedDate.TabIndex = 155;
            // 
            // mskTxtDPOrderedDate
            // 
            this.mskTxtDPOrderedDate.AllowBlank = true;
            this.mskTxtDPOrderedDate.AllowQuotes = false;
            this.mskTxtDPOrderedDate.ExpErrorMessage = "";
            this.mskTxtDPOrderedDate.Expression = "";
            this.mskTxtDPOrderedDate.ForceValidation = false;
            this.mskTxtDPOrderedDate.Location = new System.Drawing.Point(364, 125);
            this.mskTxtDPOrderedDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPOrderedDate.Max = 1.7976931348623157E+308;
            this.mskTxtDPOrderedDate.Min = 0;
            this.mskTxtDPOrderedDate.Name = "mskTxtDPOrderedDate";
            this.mskTxtDPOrderedDate.RangeValidator = false;
            this.mskTxtDPOrderedDate.ReadOnly = true;
            this.mskTxtDPOrderedDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPOrderedDate.TabIndex = 154;
            // 
            // mskTxtDPSeason
            // 
            this.mskTxtDPSeason.AllowBlank = true;
            this.mskTxtDPSeason.AllowQuotes = false;
            this.mskTxtDPSeason.ExpErrorMessage = "";
            this.mskTxtDPSeason.Expression = "";
            this.mskTxtDPSeason.ForceValidation = false;
            this.mskTxtDPSeason.Location = new System.Drawing.Point(364, 101);
            this.mskTxtDPSeason.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPSeason.Max = 1.7976931348623157E+308;
            this.mskTxtDPSeason.Min = 0;
            this.mskTxtDPSeason.Name = "mskTxtDPSeason";
            this.mskTxtDPSeason.RangeValidator = false;
            this.mskTxtDPSeason.ReadOnly = true;
            this.mskTxtDPSeason.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPSeason.TabIndex = 153;
            // 
            // mskTxtDPProject
            // 
            this.mskTxtDPProject.AllowBlank = true;
            this.mskTxtDPProject.AllowQuotes = false;
            this.mskTxtDPProject.ExpErrorMessage = "";
            this.mskTxtDPProject.Expression = "";
            this.mskTxtDPProject.ForceValidation = false;
            this.mskTxtDPProject.Location = new System.Drawing.Point(364, 77);
            this.mskTxtDPProject.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPProject.Max = 1.7976931348623157E+308;
            this.mskTxtDPProject.Min = 0;
            this.mskTxtDPProject.Name = "mskTxtDPProject";
            this.mskTxtDPProject.RangeValidator = false;
            this.mskTxtDPProject.ReadOnly = true;
            this.mskTxtDPProject.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPProject.TabIndex = 152;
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
            this.mskTxtDPType.TabIndex = 151;
            // 
            // mskTxtDPStatus
            // 
            this.mskTxtDPStatus.AllowBlank = true;
            this.mskTxtDPStatus.AllowQuotes = false;
            this.mskTxtDPStatus.ExpErrorMessage = "";
            this.mskTxtDPStatus.Expression = "";
            this.mskTxtDPStatus.ForceValidation = false;
            this.mskTxtDPStatus.Location = new System.Drawing.Point(364, 29);
            this.mskTxtDPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPStatus.Max = 1.7976931348623157E+308;
            this.mskTxtDPStatus.Min = 0;
            this.mskTxtDPStatus.Name = "mskTxtDPStatus";
            this.mskTxtDPStatus.RangeValidator = false;
            this.mskTxtDPStatus.ReadOnly = true;
            this.mskTxtDPStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPStatus.TabIndex = 150;
            // 
            // mskTxtDPCurrency
            // 
            this.mskTxtDPCurrency.AllowBlank = true;
            this.mskTxtDPCurrency.AllowQuotes = false;
            this.mskTxtDPCurrency.ExpErrorMessage = "";
            this.mskTxtDPCurrency.Expression = "";
            this.mskTxtDPCurrency.ForceValidation = false;
            this.mskTxtDPCurrency.Location = new System.Drawing.Point(112, 197);
            this.mskTxtDPCurrency.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPCurrency.Max = 1.7976931348623157E+308;
            this.mskTxtDPCurrency.Min = 0;
            this.mskTxtDPCurrency.Name = "mskTxtDPCurrency";
            this.mskTxtDPCurrency.RangeValidator = false;
            this.mskTxtDPCurrency.ReadOnly = true;
            this.mskTxtDPCurrency.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPCurrency.TabIndex = 149;
            // 
            // mskTxtDPTaxesID
            // 
            this.mskTxtDPTaxesID.AllowBlank = true;
            this.mskTxtDPTaxesID.AllowQuotes = false;
            this.mskTxtDPTaxesID.ExpErrorMessage = "";
            this.mskTxtDPTaxesID.Expression = "";
            this.mskTxtDPTaxesID.ForceValidation = false;
            this.mskTxtDPTaxesID.Location = new System.Drawing.Point(112, 173);
            this.mskTxtDPTaxesID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPTaxesID.Max = 1.7976931348623157E+308;
            this.mskTxtDPTaxesID.Min = 0;
            this.mskTxtDPTaxesID.Name = "mskTxtDPTaxesID";
            this.mskTxtDPTaxesID.RangeValidator = false;
            this.mskTxtDPTaxesID.ReadOnly = true;
            this.mskTxtDPTaxesID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPTaxesID.TabIndex = 148;
            // 
            // mskTxtDPSupplier
            // 
            this.mskTxtDPSupplier.AllowBlank = true;
            this.mskTxtDPSupplier.AllowQuotes = false;
            this.mskTxtDPSupplier.ExpErrorMessage = "";
            this.mskTxtDPSupplier.Expression = "";
            this.mskTxtDPSupplier.ForceValidation = false;
            this.mskTxtDPSupplier.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDPSupplier.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPSupplier.Max = 1.7976931348623157E+308;
            this.mskTxtDPSupplier.Min = 0;
            this.mskTxtDPSupplier.Name = "mskTxtDPSupplier";
            this.mskTxtDPSupplier.RangeValidator = false;
            this.mskTxtDPSupplier.ReadOnly = true;
            this.mskTxtDPSupplier.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPSupplier.TabIndex = 147;
            // 
            // mskTxtDPDestination
            // 
            this.mskTxtDPDestination.AllowBlank = true;
            this.mskTxtDPDestination.AllowQuotes = false;
            this.mskTxtDPDestination.ExpErrorMessage = "";
            this.mskTxtDPDestination.Expression = "";
            this.mskTxtDPDestination.ForceValidation = false;
            this.mskTxtDPDestination.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPDestination.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPDestination.Max = 1.7976931348623157E+308;
            this.mskTxtDPDestination.Min = 0;
            this.mskTxtDPDestination.Name = "mskTxtDPDestination";
            this.mskTxtDPDestination.RangeValidator = false;
            this.mskTxtDPDestination.ReadOnly = true;
            this.mskTxtDPDestination.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPDestination.TabIndex = 146;
            // 
            // lblDPAnnotation
            // 
            this.lblDPAnnotation.AutoSize = true;
            this.lblDPAnnotation.Location = new System.Drawing.Point(12, 223);
            this.lblDPAnnotation.Name = "lblDPAnnotation";
            this.lblDPAnnotation.Size = new System.Drawing.Size(68, 13);
            this.lblDPAnnotation.TabIndex = 126;
            this.lblDPAnnotation.Tag = "Datos Generales";
            this.lblDPAnnotation.Text = "Comentarios:";
            // 
            // lblBtnDPSupplier
            // 
            this.lblBtnDPSupplier.Cancel = false;
            this.lblBtnDPSupplier.Control = null;
            this.lblBtnDPSupplier.DialogAssemblyClass = null;
            this.lblBtnDPSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDPSupplier.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDPSupplier.Location = new System.Drawing.Point(12, 101);
            this.lblBtnDPSupplier.Name = "lblBtnDPSupplier";
            this.lblBtnDPSupplier.ParentForm = null;
            this.lblBtnDPSupplier.Size = new System.Drawing.Size(77, 20);
            this.lblBtnDPSupplier.TabIndex = 145;
            this.lblBtnDPSupplier.Tag = "Datos Generales";
            this.lblBtnDPSupplier.Text = "Proveedor";
            // 
            // mskTxtDPAnnotation
            // 
            this.mskTxtDPAnnotation.AllowBlank = true;
            this.mskTxtDPAnnotation.AllowQuotes = false;
            this.mskTxtDPAnnotation.ExpErrorMessage = "";
            this.mskTxtDPAnnotation.Expression = "";
            this.mskTxtDPAnnotation.ForceValidation = false;
            this.mskTxtDPAnnotation.Location = new System.Drawing.Point(112, 221);
            this.mskTxtDPAnnotation.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPAnnotation.Max = 1.7976931348623157E+308;
            this.mskTxtDPAnnotation.Min = 0;
            this.mskTxtDPAnnotation.Name = "mskTxtDPAnnotation";
            this.mskTxtDPAnnotation.RangeValidator = false;
            this.mskTxtDPAnnotation.ReadOnly = true;
            this.mskTxtDPAnnotation.Size = new System.Drawing.Size(644, 20);
            this.mskTxtDPAnnotation.TabIndex = 8;
            // 
            // mskTxtDPShipCost
            // 
            this.mskTxtDPShipCost.AllowBlank = true;
            this.mskTxtDPShipCost.AllowQuotes = false;
            this.mskTxtDPShipCost.ExpErrorMessage = "";
            this.mskTxtDPShipCost.Expression = "";
            this.mskTxtDPShipCost.ForceValidation = false;
            this.mskTxtDPShipCost.Location = new System.Drawing.Point(616, 197);
            this.mskTxtDPShipCost.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPShipCost.Max = 1.7976931348623157E+308;
            this.mskTxtDPShipCost.Min = 0;
            this.mskTxtDPShipCost.Name = "mskTxtDPShipCost";
            this.mskTxtDPShipCost.RangeValidator = false;
            this.mskTxtDPShipCost.ReadOnly = true;
            this.mskTxtDPShipCost.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPShipCost.TabIndex = 26;
            // 
            // lblDPShipCost
            // 
            this.lblDPShipCost.AutoSize = true;
            this.lblDPShipCost.Location = new System.Drawing.Point(516, 199);
            this.lblDPShipCost.Name = "lblDPShipCost";
            this.lblDPShipCost.Size = new System.Drawing.Size(83, 13);
            this.lblDPShipCost.TabIndex = 124;
            this.lblDPShipCost.Tag = "Datos Generales";
            this.lblDPShipCost.Text = "Costo de envío:";
            // 
            // lblDPPriceList
            // 
            this.lblDPPriceList.AutoSize = true;
            this.lblDPPriceList.Location = new System.Drawing.Point(264, 199);
            this.lblDPPriceList.Name = "lblDPPriceList";
            this.lblDPPriceList.Size = new System.Drawing.Size(84, 13);
            this.lblDPPriceList.TabIndex = 122;
            this.lblDPPriceList.Tag = "Datos Generales";
            this.lblDPPriceList.Text = "Lista de precios:";
            // 
            // lblDPCurrency
            // 
            this.lblDPCurrency.AutoSize = true;
            this.lblDPCurrency.Location = new System.Drawing.Point(12, 199);
            this.lblDPCurrency.Name = "lblDPCurrency";
            this.lblDPCurrency.Size = new System.Drawing.Size(61, 13);
            this.lblDPCurrency.TabIndex = 120;
            this.lblDPCurrency.Tag = "Datos Generales";
            this.lblDPCurrency.Text = "Id Moneda:";
            // 
            // lblDPTaxesID
            // 
            this.lblDPTaxesID.AutoSize = true;
            this.lblDPTaxesID.Location = new System.Drawing.Point(12, 175);
            this.lblDPTaxesID.Name = "lblDPTaxesID";
            this.lblDPTaxesID.Size = new System.Drawing.Size(65, 13);
            this.lblDPTaxesID.TabIndex = 118;
            this.lblDPTaxesID.Tag = "Datos Generales";
            this.lblDPTaxesID.Text = "Id Impuesto:";
            // 
            // mskTxtDPGrandTotal
            // 
            this.mskTxtDPGrandTotal.AllowBlank = true;
            this.mskTxtDPGrandTotal.AllowQuotes = false;
            this.mskTxtDPGrandTotal.ExpErrorMessage = "";
            this.mskTxtDPGrandTotal.Expression = "";
            this.mskTxtDPGrandTotal.ForceValidation = false;
            this.mskTxtDPGrandTotal.Location = new System.Drawing.Point(616, 245);
            this.mskTxtDPGrandTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPGrandTotal.Max = 1.7976931348623157E+308;
            this.mskTxtDPGrandTotal.Min = 0;
            this.mskTxtDPGrandTotal.Name = "mskTxtDPGrandTotal";
            this.mskTxtDPGrandTotal.RangeValidator = false;
            this.mskTxtDPGrandTotal.ReadOnly = true;
            this.mskTxtDPGrandTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPGrandTotal.TabIndex = 27;
            // 
            // lblDPGrandTotal
            // 
            this.lblDPGrandTotal.AutoSize = true;
            this.lblDPGrandTotal.Location = new System.Drawing.Point(516, 247);
            this.lblDPGrandTotal.Name = "lblDPGrandTotal";
            this.lblDPGrandTotal.Size = new System.Drawing.Size(56, 13);
            this.lblDPGrandTotal.TabIndex = 116;
            this.lblDPGrandTotal.Tag = "Datos Generales";
            this.lblDPGrandTotal.Text = "Gran total:";
            // 
            // mskTxtDPSubTotal
            // 
            this.mskTxtDPSubTotal.AllowBlank = true;
            this.mskTxtDPSubTotal.AllowQuotes = false;
            this.mskTxtDPSubTotal.ExpErrorMessage = "";
            this.mskTxtDPSubTotal.Expression = "";
            this.mskTxtDPSubTotal.ForceValidation = false;
            this.mskTxtDPSubTotal.Location = new System.Drawing.Point(112, 245);
            this.mskTxtDPSubTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPSubTotal.Max = 1.7976931348623157E+308;
            this.mskTxtDPSubTotal.Min = 0;
            this.mskTxtDPSubTotal.Name = "mskTxtDPSubTotal";
            this.mskTxtDPSubTotal.RangeValidator = false;
            this.mskTxtDPSubTotal.ReadOnly = true;
            this.mskTxtDPSubTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPSubTotal.TabIndex = 9;
            // 
            // lblDPSubTotal
            // 
            this.lblDPSubTotal.AutoSize = true;
            this.lblDPSubTotal.Location = new System.Drawing.Point(12, 247);
            this.lblDPSubTotal.Name = "lblDPSubTotal";
            this.lblDPSubTotal.Size = new System.Drawing.Size(52, 13);
            this.lblDPSubTotal.TabIndex = 114;
            this.lblDPSubTotal.Tag = "Datos Generales";
            this.lblDPSubTotal.Text = "Sub total:";
            // 
            // mskTxtDPTaxes
            // 
            this.mskTxtDPTaxes.AllowBlank = true;
            this.mskTxtDPTaxes.AllowQuotes = false;
            this.mskTxtDPTaxes.ExpErrorMessage = "";
            this.mskTxtDPTaxes.Expression = "";
            this.mskTxtDPTaxes.ForceValidation = false;
            this.mskTxtDPTaxes.Location = new System.Drawing.Point(364, 245);
            this.mskTxtDPTaxes.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPTaxes.Max = 1.7976931348623157E+308;
            this.mskTxtDPTaxes.Min = 0;
            this.mskTxtDPTaxes.Name = "mskTxtDPTaxes";
            this.mskTxtDPTaxes.RangeValidator = false;
            this.mskTxtDPTaxes.ReadOnly = true;
            this.mskTxtDPTaxes.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPTaxes.TabIndex = 18;
            // 
            // lblDPTaxes
            // 
            this.lblDPTaxes.AutoSize = true;
            this.lblDPTaxes.Location = new System.Drawing.Point(264, 247);
            this.lblDPTaxes.Name = "lblDPTaxes";
            this.lblDPTaxes.Size = new System.Drawing.Size(58, 13);
            this.lblDPTaxes.TabIndex = 112;
            this.lblDPTaxes.Tag = "Datos Generales";
            this.lblDPTaxes.Text = "Impuestos:";
            // 
            // mskTxtDPOrderReq
            // 
            this.mskTxtDPOrderReq.AllowBlank = true;
            this.mskTxtDPOrderReq.AllowQuotes = false;
            this.mskTxtDPOrderReq.ExpErrorMessage = "";
            this.mskTxtDPOrderReq.Expression = "";
            this.mskTxtDPOrderReq.ForceValidation = false;
            this.mskTxtDPOrderReq.Location = new System.Drawing.Point(616, 125);
            this.mskTxtDPOrderReq.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPOrderReq.Max = 1.7976931348623157E+308;
            this.mskTxtDPOrderReq.Min = 0;
            this.mskTxtDPOrderReq.Name = "mskTxtDPOrderReq";
            this.mskTxtDPOrderReq.RangeValidator = false;
            this.mskTxtDPOrderReq.ReadOnly = true;
            this.mskTxtDPOrderReq.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPOrderReq.TabIndex = 23;
            // 
            // mskTxtDPRepresentative
            // 
            this.mskTxtDPRepresentative.AllowBlank = true;
            this.mskTxtDPRepresentative.AllowQuotes = false;
            this.mskTxtDPRepresentative.ExpErrorMessage = "";
            this.mskTxtDPRepresentative.Expression = "";
            this.mskTxtDPRepresentative.ForceValidation = false;
            this.mskTxtDPRepresentative.Location = new System.Drawing.Point(112, 125);
            this.mskTxtDPRepresentative.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPRepresentative.Max = 1.7976931348623157E+308;
            this.mskTxtDPRepresentative.Min = 0;
            this.mskTxtDPRepresentative.Name = "mskTxtDPRepresentative";
            this.mskTxtDPRepresentative.RangeValidator = false;
            this.mskTxtDPRepresentative.ReadOnly = true;
            this.mskTxtDPRepresentative.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPRepresentative.TabIndex = 4;
            // 
            // mskTxtDPTotalLines
            // 
            this.mskTxtDPTotalLines.AllowBlank = true;
            this.mskTxtDPTotalLines.AllowQuotes = false;
            this.mskTxtDPTotalLines.ExpErrorMessage = "";
            this.mskTxtDPTotalLines.Expression = "";
            this.mskTxtDPTotalLines.ForceValidation = false;
            this.mskTxtDPTotalLines.Location = new System.Drawing.Point(112, 149);
            this.mskTxtDPTotalLines.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPTotalLines.Max = 1.7976931348623157E+308;
            this.mskTxtDPTotalLines.Min = 0;
            this.mskTxtDPTotalLines.Name = "mskTxtDPTotalLines";
            this.mskTxtDPTotalLines.RangeValidator = false;
            this.mskTxtDPTotalLines.ReadOnly = true;
            this.mskTxtDPTotalLines.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPTotalLines.TabIndex = 5;
            // 
            // lblDPTotalLines
            // 
            this.lblDPTotalLines.AutoSize = true;
            this.lblDPTotalLines.Location = new System.Drawing.Point(12, 151);
            this.lblDPTotalLines.Name = "lblDPTotalLines";
            this.lblDPTotalLines.Size = new System.Drawing.Size(77, 13);
            this.lblDPTotalLines.TabIndex = 91;
            this.lblDPTotalLines.Tag = "Datos Generales";
            this.lblDPTotalLines.Text = "Líneas totales:";
            // 
            // lblDPSourceOrder
            // 
            this.lblDPSourceOrder.AutoSize = true;
            this.lblDPSourceOrder.Location = new System.Drawing.Point(516, 127);
            this.lblDPSourceOrder.Name = "lblDPSourceOrder";
            this.lblDPSourceOrder.Size = new System.Drawing.Size(72, 13);
            this.lblDPSourceOrder.TabIndex = 90;
            this.lblDPSourceOrder.Tag = "Datos Generales";
            this.lblDPSourceOrder.Text = "Órden fuente:";
            // 
            // lblDPApprovedBy
            // 
            this.lblDPApprovedBy.AutoSize = true;
            this.lblDPApprovedBy.Location = new System.Drawing.Point(516, 79);
            this.lblDPApprovedBy.Name = "lblDPApprovedBy";
            this.lblDPApprovedBy.Size = new System.Drawing.Size(74, 13);
            this.lblDPApprovedBy.TabIndex = 89;
            this.lblDPApprovedBy.Tag = "Datos Generales";
            this.lblDPApprovedBy.Text = "Aprobada por:";
            // 
            // lblDPRepresentative
            // 
            this.lblDPRepresentative.AutoSize = true;
            this.lblDPRepresentative.Location = new System.Drawing.Point(12, 127);
            this.lblDPRepresentative.Name = "lblDPRepresentative";
            this.lblDPRepresentative.Size = new System.Drawing.Size(80, 13);
            this.lblDPRepresentative.TabIndex = 88;
            this.lblDPRepresentative.Tag = "Datos Generales";
            this.lblDPRepresentative.Text = "Representante:";
            // 
            // chkDPSendEmail
            // 
            this.chkDPSendEmail.AutoCheck = false;
            this.chkDPSendEmail.AutoSize = true;
            this.chkDPSendEmail.Location = new System.Drawing.Point(516, 29);
            this.chkDPSendEmail.Name = "chkDPSendEmail";
            this.chkDPSendEmail.Size = new System.Drawing.Size(94, 17);
            this.chkDPSendEmail.TabIndex = 19;
            this.chkDPSendEmail.Text = "Enviar correos";
            // 
            // chkDPIsCopy
            // 
            this.chkDPIsCopy.AutoCheck = false;
            this.chkDPIsCopy.AutoSize = true;
            this.chkDPIsCopy.Location = new System.Drawing.Point(516, 101);
            this.chkDPIsCopy.Name = "chkDPIsCopy";
            this.chkDPIsCopy.Size = new System.Drawing.Size(67, 17);
            this.chkDPIsCopy.TabIndex = 22;
            this.chkDPIsCopy.Text = "Es copia";
            // 
            // lblDPDeliverDate
            // 
            this.lblDPDeliverDate.AutoSize = true;
            this.lblDPDeliverDate.Location = new System.Drawing.Point(516, 175);
            this.lblDPDeliverDate.Name = "lblDPDeliverDate";
            this.lblDPDeliverDate.Size = new System.Drawing.Size(91, 13);
            this.lblDPDeliverDate.TabIndex = 84;
            this.lblDPDeliverDate.Tag = "Llave";
            this.lblDPDeliverDate.Text = "Fecha entregado:";
            // 
            // lblDPInvoicedDate
            // 
            this.lblDPInvoicedDate.AutoSize = true;
            this.lblDPInvoicedDate.Location = new System.Drawing.Point(264, 175);
            this.lblDPInvoicedDate.Name = "lblDPInvoicedDate";
            this.lblDPInvoicedDate.Size = new System.Drawing.Size(88, 13);
            this.lblDPInvoicedDate.TabIndex = 83;
            this.lblDPInvoicedDate.Tag = "Llave";
            this.lblDPInvoicedDate.Text = "Fecha facturado:";
            // 
            // chkDPIsDelivered
            // 
            this.chkDPIsDelivered.AutoCheck = false;
            this.chkDPIsDelivered.AutoSize = true;
            this.chkDPIsDelivered.Location = new System.Drawing.Point(516, 151);
            this.chkDPIsDelivered.Name = "chkDPIsDelivered";
            this.chkDPIsDelivered.Size = new System.Drawing.Size(98, 17);
            this.chkDPIsDelivered.TabIndex = 24;
            this.chkDPIsDelivered.Text = "Esta entregada";
            // 
            // chkDPIsApproved
            // 
            this.chkDPIsApproved.AutoCheck = false;
            this.chkDPIsApproved.AutoSize = true;
            this.chkDPIsApproved.Location = new System.Drawing.Point(516, 53);
            this.chkDPIsApproved.Name = "chkDPIsApproved";
            this.chkDPIsApproved.Size = new System.Drawing.Size(95, 17);
            this.chkDPIsApproved.TabIndex = 20;
            this.chkDPIsApproved.Text = "Esta aprobada";
            // 
            // lblDPOrderedDate
            // 
            this.lblDPOrderedDate.AutoSize = true;
            this.lblDPOrderedDate.Location = new System.Drawing.Point(264, 127);
            this.lblDPOrderedDate.Name = "lblDPOrderedDate";
            this.lblDPOrderedDate.Size = new System.Drawing.Size(75, 13);
            this.lblDPOrderedDate.TabIndex = 78;
            this.lblDPOrderedDate.Tag = "Llave";
            this.lblDPOrderedDate.Text = "Fecha pedido:";
            // 
            // lblDPPromisedDate
            // 
            this.lblDPPromisedDate.AutoSize = true;
            this.lblDPPromisedDate.Location = new System.Drawing.Point(264, 151);
            this.lblDPPromisedDate.Name = "lblDPPromisedDate";
            this.lblDPPromisedDate.Size = new System.Drawing.Size(89, 13);
            this.lblDPPromisedDate.TabIndex = 77;
            this.lblDPPromisedDate.Tag = "Llave";
            this.lblDPPromisedDate.Text = "Fecha prometida:";
            // 
            // lblDPType
            // 
            this.lblDPType.AutoSize = true;
            this.lblDPType.Location = new System.Drawing.Point(264, 55);
            this.lblDPType.Name = "lblDPType";
            this.lblDPType.Size = new System.Drawing.Size(31, 13);
            this.lblDPType.TabIndex = 69;
            this.lblDPType.Tag = "Llave";
            this.lblDPType.Text = "Tipo:";
            // 
            // lblDPProject
            // 
            this.lblDPProject.AutoSize = true;
            this.lblDPProject.Location = new System.Drawing.Point(264, 79);
            this.lblDPProject.Name = "lblDPProject";
            this.lblDPProject.Size = new System.Drawing.Size(52, 13);
            this.lblDPProject.TabIndex = 68;
            this.lblDPProject.Tag = "Llave";
            this.lblDPProject.Text = "Proyecto:";
            // 
            // lblDPSeason
            // 
            this.lblDPSeason.AutoSize = true;
            this.lblDPSeason.Location = new System.Drawing.Point(264, 103);
            this.lblDPSeason.Name = "lblDPSeason";
            this.lblDPSeason.Size = new System.Drawing.Size(64, 13);
            this.lblDPSeason.TabIndex = 67;
            this.lblDPSeason.Tag = "Llave";
            this.lblDPSeason.Text = "Temporada:";
            // 
            // lblDPStatus
            // 
            this.lblDPStatus.AutoSize = true;
            this.lblDPStatus.Location = new System.Drawing.Point(264, 31);
            this.lblDPStatus.Name = "lblDPStatus";
            this.lblDPStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDPStatus.TabIndex = 66;
            this.lblDPStatus.Tag = "Llave";
            this.lblDPStatus.Text = "Estatus:";
            // 
            // mskTxtDPCode
            // 
            this.mskTxtDPCode.AllowBlank = true;
            this.mskTxtDPCode.AllowQuotes = false;
            this.mskTxtDPCode.ExpErrorMessage = "";
            this.mskTxtDPCode.Expression = "";
            this.mskTxtDPCode.ForceValidation = false;
            this.mskTxtDPCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPCode.Max = 1.7976931348623157E+308;
            this.mskTxtDPCode.Min = 0;
            this.mskTxtDPCode.Name = "mskTxtDPCode";
            this.mskTxtDPCode.RangeValidator = false;
            this.mskTxtDPCode.ReadOnly = true;
            this.mskTxtDPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPCode.TabIndex = 1;
            // 
            // mskTxtDPOrderID
            // 
            this.mskTxtDPOrderID.AllowBlank = true;
            this.mskTxtDPOrderID.AllowQuotes = false;
            this.mskTxtDPOrderID.ExpErrorMessage = "";
            this.mskTxtDPOrderID.Expression = "";
            this.mskTxtDPOrderID.ForceValidation = false;
            this.mskTxtDPOrderID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDPOrderID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPOrderID.Max = 1.7976931348623157E+308;
            this.mskTxtDPOrderID.Min = 0;
            this.mskTxtDPOrderID.Name = "mskTxtDPOrderID";
            this.mskTxtDPOrderID.RangeValidator = false;
            this.mskTxtDPOrderID.ReadOnly = true;
            this.mskTxtDPOrderID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPOrderID.TabIndex = 0;
            // 
            // lblDPOrderID
            // 
            this.lblDPOrderID.AutoSize = true;
            this.lblDPOrderID.Location = new System.Drawing.Point(12, 31);
            this.lblDPOrderID.Name = "lblDPOrderID";
            this.lblDPOrderID.Size = new System.Drawing.Size(66, 13);
            this.lblDPOrderID.TabIndex = 61;
            this.lblDPOrderID.Tag = "Llave";
            this.lblDPOrderID.Text = "Id de Órden:";
            // 
            // lblDPDestination
            // 
            this.lblDPDestination.AutoSize = true;
            this.lblDPDestination.Location = new System.Drawing.Point(12, 79);
            this.lblDPDestination.Name = "lblDPDestination";
            this.lblDPDestination.Size = new System.Drawing.Size(90, 13);
            this.lblDPDestination.TabIndex = 60;
            this.lblDPDestination.Tag = "Datos Generales";
            this.lblDPDestination.Text = "Almacén Destino:";
            // 
            // lblDPCode
            // 
            this.lblDPCode.AutoSize = true;
            this.lblDPCode.Location = new System.Drawing.Point(12, 55);
            this.lblDPCode.Name = "lblDPCode";
            this.lblDPCode.Size = new System.Drawing.Size(43, 13);
            this.lblDPCode.TabIndex = 59;
            this.lblDPCode.Tag = "Datos Generales";
            this.lblDPCode.Text = "Código:";
            // 
            // lblDPGeneralData
            // 
            this.lblDPGeneralData.AutoSize = true;
            this.lblDPGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblDPGeneralData.Name = "lblDPGeneralData";
            this.lblDPGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblDPGeneralData.TabIndex = 57;
            this.lblDPGeneralData.Tag = "Datos Generales";
            this.lblDPGeneralData.Text = "Datos Generales";
            // 
            // separatorDP
            // 
            this.separatorDP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorDP.Location = new System.Drawing.Point(56, 12);
            this.separatorDP.Name = "separatorDP";
            this.separatorDP.Size = new System.Drawing.Size(696, 4);
            this.separatorDP.TabIndex = 58;
            this.separatorDP.TabStop = false;
            // 
            // panelDetailButtons
            // 
            this.panelDetailButtons.Controls.Add(this.buttonDPAcept);

            this.panelDetailButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetailButtons.Location = new System.Drawing.Point(8, 457);
            this.panelDetailButtons.Name = "panelDetailButtons";
            this.panelDetailButtons.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelDetailButtons.Size = new System.Drawing.Size(772, 40);
            this.panelDetailButtons.TabIndex = 112;
            // 
            // buttonDPAcept
            // 
            this.buttonDPAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDPAcept.Location = new System.Drawing.Point(680, 8);
            this.buttonDPAcept.Name = "buttonDPAcept";
            this.buttonDPAcept.Size = new System.Drawing.Size(80, 24);
            this.buttonDPAcept.TabIndex = 111;
            this.buttonDPAcept.Text = "Aceptar";
            this.buttonDPAcept.Click += new System.EventHandler(this.buttonDPAccept_Click);
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = null;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = null;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = null;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = null;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = null;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = null;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = null;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = null;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = null;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = null;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = null;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = null;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = null;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = null;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = null;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = null;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = null;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = null;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageDateFilters
            // 
            this.tabPageDateFilters.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDateFilters.Controls.Add(this.panelDateFilters);
            this.tabPageDateFilters.Location = new System.Drawing.Point(4, 22);
            this.tabPageDateFilters.Name = "tabPageDateFilters";
            this.tabPageDateFilters.Size = new System.Drawing.Size(760, 132);
            this.tabPageDateFilters.TabIndex = 1;
            this.tabPageDateFilters.Text = "Filtros de Fechas";
            // 
            // panelDateFilters
            // 
            this.panelDateFilters.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDateFilters.Controls.Add(this.lblDFrequestedFrom);
            this.panelDateFilters.Controls.Add(this.lblDFInvoicedFrom);
            this.panelDateFilters.Controls.Add(this.lblDFpromisedFrom);
            this.panelDateFilters.Controls.Add(this.dtpDFpromisedTo);
            this.panelDateFilters.Controls.Add(this.lblDFpromisedTo);
            this.panelDateFilters.Controls.Add(this.dtpDFpromisedFrom);
            this.panelDateFilters.Controls.Add(this.dtpDFInvoicedTo);
            this.panelDateFilters.Controls.Add(this.lblDFInvoicedTo);
            this.panelDateFilters.Controls.Add(this.dtpDFInvoicedFrom);
            this.panelDateFilters.Controls.Add(this.dtpDFLastModTo);
            this.panelDateFilters.Controls.Add(this.lblDFLastModFrom);
            this.panelDateFilters.Controls.Add(this.lblDFLastModTo);
            this.panelDateFilters.Controls.Add(this.dtpDFLastModFrom);
            this.panelDateFilters.Controls.Add(this.dtpDFCreatedTo);
            this.panelDateFilters.Controls.Add(this.lblDFCreatedFrom);
            this.panelDateFilters.Controls.Add(this.lblDFCreatedTo);
            this.panelDateFilters.Controls.Add(this.dtpDFCreatedFrom);
            this.panelDateFilters.Controls.Add(this.dtpDFdeliveredTo);
            this.panelDateFilters.Controls.Add(this.lblDFdeliveredFrom);
            this.panelDateFilters.Controls.Add(this.lblDFdeliveredTo);
            this.panelDateFilters.Controls.Add(this.dtpDFdeliveredFrom);
            this.panelDateFilters.Controls.Add(this.lblDateFilters);
            this.panelDateFilters.Controls.Add(this.separatorDF);
            this.panelDateFilters.Controls.Add(this.dtpDFrequestedTo);
            this.panelDateFilters.Controls.Add(this.lblDFrequestedTo);
            this.panelDateFilters.Controls.Add(this.dtpDFrequestedFrom);
            this.panelDateFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDateFilters.Location = new System.Drawing.Point(0, 0);
            this.panelDateFilters.Name = "panelDateFilters";
            this.panelDateFilters.Size = new System.Drawing.Size(760, 132);
            this.panelDateFilters.TabIndex = 4;
            // 
            // lblDFrequestedFrom
            // 
            this.lblDFrequestedFrom.AutoSize = true;
            this.lblDFrequestedFrom.Location = new System.Drawing.Point(12, 31);
            this.lblDFrequestedFrom.Name = "lblDFrequestedFrom";
            this.lblDFrequestedFrom.Size = new System.Drawing.Size(58, 13);
            this.lblDFrequestedFrom.TabIndex = 82;
            this.lblDFrequestedFrom.Tag = "Llave";
            this.lblDFrequestedFrom.Text = "Pedida de:";
            // 
            // lblDFInvoicedFrom
            // 
            this.lblDFInvoicedFrom.AutoSize = true;
            this.lblDFInvoicedFrom.Location = new System.Drawing.Point(264, 79);
            this.lblDFInvoicedFrom.Name = "lblDFInvoicedFrom";
            this.lblDFInvoicedFrom.Size = new System.Drawing.Size(73, 13);
            this.lblDFInvoicedFrom.TabIndex = 100;
            this.lblDFInvoicedFrom.Tag = "Llave";
            this.lblDFInvoicedFrom.Text = "Facturada de:";
            // 
            // lblDFpromisedFrom
            // 
            this.lblDFpromisedFrom.AutoSize = true;
            this.lblDFpromisedFrom.Location = new System.Drawing.Point(12, 77);
            this.lblDFpromisedFrom.Name = "lblDFpromisedFrom";
            this.lblDFpromisedFrom.Size = new System.Drawing.Size(72, 13);
            this.lblDFpromisedFrom.TabIndex = 104;
            this.lblDFpromisedFrom.Tag = "Llave";
            this.lblDFpromisedFrom.Text = "Prometida de:";
            // 
            // dtpDFpromisedTo
            // 
            this.dtpDFpromisedTo.Checked = false;
            this.dtpDFpromisedTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFpromisedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFpromisedTo.Location = new System.Drawing.Point(112, 101);
            this.dtpDFpromisedTo.Name = "dtpDFpromisedTo";
            this.dtpDFpromisedTo.ShowCheckBox = true;
            this.dtpDFpromisedTo.Size = new System.Drawing.Size(140, 20);
            this.dtpDFpromisedTo.TabIndex = 105;
            // 
            // lblDFpromisedTo
            // 
            this.lblDFpromisedTo.AutoSize = true;
            this.lblDFpromisedTo.Location = new System.Drawing.Point(12, 103);
            this.lblDFpromisedTo.Name = "lblDFpromisedTo";
            this.lblDFpromisedTo.Size = new System.Drawing.Size(66, 13);
            this.lblDFpromisedTo.TabIndex = 103;
            this.lblDFpromisedTo.Tag = "Llave";
            this.lblDFpromisedTo.Text = "Prometida a:";
            // 
            // dtpDFpromisedFrom
            // 
            this.dtpDFpromisedFrom.Checked = false;
            this.dtpDFpromisedFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFpromisedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFpromisedFrom.Location = new System.Drawing.Point(112, 77);
            this.dtpDFpromisedFrom.Name = "dtpDFpromisedFrom";
            this.dtpDFpromisedFrom.ShowCheckBox = true;
            this.dtpDFpromisedFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpDFpromisedFrom.TabIndex = 102;
            // 
            // dtpDFInvoicedTo
            // 
            this.dtpDFInvoicedTo.Checked = false;
            this.dtpDFInvoicedTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFInvoicedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFInvoicedTo.Location = new System.Drawing.Point(364, 101);
            this.dtpDFInvoicedTo.Name = "dtpDFInvoicedTo";
            this.dtpDFInvoicedTo.ShowCheckBox = true;
            this.dtpDFInvoicedTo.Size = new System.Drawing.Size(140, 20);
            this.dtpDFInvoicedTo.TabIndex = 101;
            // 
            // lblDFInvoicedTo
            // 
            this.lblDFInvoicedTo.AutoSize = true;
            this.lblDFInvoicedTo.Location = new System.Drawing.Point(264, 103);
            this.lblDFInvoicedTo.Name = "lblDFInvoicedTo";
            this.lblDFInvoicedTo.Size = new System.Drawing.Size(67, 13);
            this.lblDFInvoicedTo.TabIndex = 99;
            this.lblDFInvoicedTo.Tag = "Llave";
            this.lblDFInvoicedTo.Text = "Facturada a:";
            // 
            // dtpDFInvoicedFrom
            // 
            this.dtpDFInvoicedFrom.Checked = false;
            this.dtpDFInvoicedFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFInvoicedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFInvoicedFrom.Location = new System.Drawing.Point(364, 77);
            this.dtpDFInvoicedFrom.Name = "dtpDFInvoicedFrom";
            this.dtpDFInvoicedFrom.ShowCheckBox = true;
            this.dtpDFInvoicedFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpDFInvoicedFrom.TabIndex = 98;
            // 
            // dtpDFLastModTo
            // 
            this.dtpDFLastModTo.Checked = false;
            this.dtpDFLastModTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFLastModTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFLastModTo.Location = new System.Drawing.Point(616, 101);
            this.dtpDFLastModTo.Name = "dtpDFLastModTo";
            this.dtpDFLastModTo.ShowCheckBox = true;
            this.dtpDFLastModTo.Size = new System.Drawing.Size(140, 20);
            this.dtpDFLastModTo.TabIndex = 97;
            // 
            // lblDFLastModFrom
            // 
            this.lblDFLastModFrom.AutoSize = true;
            this.lblDFLastModFrom.Location = new System.Drawing.Point(516, 79);
            this.lblDFLastModFrom.Name = "lblDFLastModFrom";
            this.lblDFLastModFrom.Size = new System.Drawing.Size(73, 13);
            this.lblDFLastModFrom.TabIndex = 96;
            this.lblDFLastModFrom.Tag = "Llave";
            this.lblDFLastModFrom.Text = "Ult. Modif. de:";
            // 
            // lblDFLastModTo
            // 
            this.lblDFLastModTo.AutoSize = true;
            this.lblDFLastModTo.Location = new System.Drawing.Point(516, 103);
            this.lblDFLastModTo.Name = "lblDFLastModTo";
            this.lblDFLastModTo.Size = new System.Drawing.Size(67, 13);
            this.lblDFLastModTo.TabIndex = 95;
            this.lblDFLastModTo.Tag = "Llave";
            this.lblDFLastModTo.Text = "Ult. Modif. a:";
            // 
            // dtpDFLastModFrom
            // 
            this.dtpDFLastModFrom.Checked = false;
            this.dtpDFLastModFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFLastModFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFLastModFrom.Location = new System.Drawing.Point(616, 77);
            this.dtpDFLastModFrom.Name = "dtpDFLastModFrom";
            this.dtpDFLastModFrom.ShowCheckBox = true;
            this.dtpDFLastModFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpDFLastModFrom.TabIndex = 94;
            // 
            // dtpDFCreatedTo
            // 
            this.dtpDFCreatedTo.Checked = false;
            this.dtpDFCreatedTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFCreatedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFCreatedTo.Location = new System.Drawing.Point(616, 53);
            this.dtpDFCreatedTo.Name = "dtpDFCreatedTo";
            this.dtpDFCreatedTo.ShowCheckBox = true;
            this.dtpDFCreatedTo.Size = new System.Drawing.Size(140, 20);
            this.dtpDFCreatedTo.TabIndex = 93;
            // 
            // lblDFCreatedFrom
            // 
            this.lblDFCreatedFrom.AutoSize = true;
            this.lblDFCreatedFrom.Location = new System.Drawing.Point(516, 31);
            this.lblDFCreatedFrom.Name = "lblDFCreatedFrom";
            this.lblDFCreatedFrom.Size = new System.Drawing.Size(59, 13);
            this.lblDFCreatedFrom.TabIndex = 92;
            this.lblDFCreatedFrom.Tag = "Llave";
            this.lblDFCreatedFrom.Text = "Creada de:";
            // 
            // lblDFCreatedTo
            // 
            this.lblDFCreatedTo.AutoSize = true;
            this.lblDFCreatedTo.Location = new System.Drawing.Point(516, 55);
            this.lblDFCreatedTo.Name = "lblDFCreatedTo";
            this.lblDFCreatedTo.Size = new System.Drawing.Size(53, 13);
            this.lblDFCreatedTo.TabIndex = 91;
            this.lblDFCreatedTo.Tag = "Llave";
            this.lblDFCreatedTo.Text = "Creada a:";
            // 
            // dtpDFCreatedFrom
            // 
            this.dtpDFCreatedFrom.Checked = false;
            this.dtpDFCreatedFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFCreatedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFCreatedFrom.Location = new System.Drawing.Point(616, 29);
            this.dtpDFCreatedFrom.Name = "dtpDFCreatedFrom";
            this.dtpDFCreatedFrom.ShowCheckBox = true;
            this.dtpDFCreatedFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpDFCreatedFrom.TabIndex = 90;
            // 
            // dtpDFdeliveredTo
            // 
            this.dtpDFdeliveredTo.Checked = false;
            this.dtpDFdeliveredTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFdeliveredTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFdeliveredTo.Location = new System.Drawing.Point(364, 53);
            this.dtpDFdeliveredTo.Name = "dtpDFdeliveredTo";
            this.dtpDFdeliveredTo.ShowCheckBox = true;
            this.dtpDFdeliveredTo.Size = new System.Drawing.Size(140, 20);
            this.dtpDFdeliveredTo.TabIndex = 89;
            // 
            // lblDFdeliveredFrom
            // 
            this.lblDFdeliveredFrom.AutoSize = true;
            this.lblDFdeliveredFrom.Location = new System.Drawing.Point(264, 31);
            this.lblDFdeliveredFrom.Name = "lblDFdeliveredFrom";
            this.lblDFdeliveredFrom.Size = new System.Drawing.Size(74, 13);
            this.lblDFdeliveredFrom.TabIndex = 88;
            this.lblDFdeliveredFrom.Tag = "Llave";
            this.lblDFdeliveredFrom.Text = "Entregada de:";
            // 
            // lblDFdeliveredTo
            // 
            this.lblDFdeliveredTo.AutoSize = true;
            this.lblDFdeliveredTo.Location = new System.Drawing.Point(264, 55);
            this.lblDFdeliveredTo.Name = "lblDFdeliveredTo";
            this.lblDFdeliveredTo.Size = new System.Drawing.Size(68, 13);
            this.lblDFdeliveredTo.TabIndex = 87;
            this.lblDFdeliveredTo.Tag = "Llave";
            this.lblDFdeliveredTo.Text = "Entregada a:";
            // 
            // dtpDFdeliveredFrom
            // 
            this.dtpDFdeliveredFrom.Checked = false;
            this.dtpDFdeliveredFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFdeliveredFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFdeliveredFrom.Location = new System.Drawing.Point(364, 29);
            this.dtpDFdeliveredFrom.Name = "dtpDFdeliveredFrom";
            this.dtpDFdeliveredFrom.ShowCheckBox = true;
            this.dtpDFdeliveredFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpDFdeliveredFrom.TabIndex = 86;
            // 
            // lblDateFilters
            // 
            this.lblDateFilters.AutoSize = true;
            this.lblDateFilters.Location = new System.Drawing.Point(7, 7);
            this.lblDateFilters.Name = "lblDateFilters";
            this.lblDateFilters.Size = new System.Drawing.Size(87, 13);
            this.lblDateFilters.TabIndex = 84;
            this.lblDateFilters.Tag = "";
            this.lblDateFilters.Text = "Filtros por fechas";
            // 
            // separatorDF
            // 
            this.separatorDF.Location = new System.Drawing.Point(58, 12);
            this.separatorDF.Name = "separatorDF";
            this.separatorDF.Size = new System.Drawing.Size(700, 4);
            this.separatorDF.TabIndex = 85;
            this.separatorDF.TabStop = false;
            // 
            // dtpDFrequestedTo
            // 
            this.dtpDFrequestedTo.Checked = false;
            this.dtpDFrequestedTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFrequestedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFrequestedTo.Location = new System.Drawing.Point(112, 53);
            this.dtpDFrequestedTo.Name = "dtpDFrequestedTo";
            this.dtpDFrequestedTo.ShowCheckBox = true;
            this.dtpDFrequestedTo.Size = new System.Drawing.Size(140, 20);
            this.dtpDFrequestedTo.TabIndex = 83;
            // 
            // lblDFrequestedTo
            // 
            this.lblDFrequestedTo.AutoSize = true;
            this.lblDFrequestedTo.Location = new System.Drawing.Point(12, 55);
            this.lblDFrequestedTo.Name = "lblDFrequestedTo";
            this.lblDFrequestedTo.Size = new System.Drawing.Size(52, 13);
            this.lblDFrequestedTo.TabIndex = 81;
            this.lblDFrequestedTo.Tag = "Llave";
            this.lblDFrequestedTo.Text = "Pedida a:";
            // 
            // dtpDFrequestedFrom
            // 
            this.dtpDFrequestedFrom.Checked = false;
            this.dtpDFrequestedFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDFrequestedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDFrequestedFrom.Location = new System.Drawing.Point(112, 29);
            this.dtpDFrequestedFrom.Name = "dtpDFrequestedFrom";
            this.dtpDFrequestedFrom.ShowCheckBox = true;
            this.dtpDFrequestedFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpDFrequestedFrom.TabIndex = 80;
            // 
            // panelGeneralFilters
            // 
            this.panelGeneralFilters.Controls.Add(this.panel3);
            this.panelGeneralFilters.Controls.Add(this.panel2);
            this.panelGeneralFilters.Controls.Add(this.lblBtnBFSupplier);
            this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateTo);
            this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateFrom);
            this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateTo);
            this.panelGeneralFilters.Controls.Add(this.lblBFType);
            this.panelGeneralFilters.Controls.Add(this.lblBFProject);
            this.panelGeneralFilters.Controls.Add(this.lblBFSeason);
            this.panelGeneralFilters.Controls.Add(this.lblBFStatus);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFCode);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFOrderID);
            this.panelGeneralFilters.Controls.Add(this.lblBFDestination);
            this.panelGeneralFilters.Controls.Add(this.lblBFCode);
            this.panelGeneralFilters.Controls.Add(this.lblBFGeneralData);
            this.panelGeneralFilters.Controls.Add(this.cmbBFStatus);
            this.panelGeneralFilters.Controls.Add(this.cmbBFType);
            this.panelGeneralFilters.Controls.Add(this.cmbBFSupplier);
            this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateFrom);
            this.panelGeneralFilters.Controls.Add(this.cmbBFSeason);
            this.panelGeneralFilters.Controls.Add(this.cmbBFProject);
            this.panelGeneralFilters.Controls.Add(this.cmbBFDestination);
            this.panelGeneralFilters.Controls.Add(this.separatorBF);
            this.panelGeneralFilters.Controls.Add(this.lblBFOrderID);
            this.panelGeneralFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneralFilters.Location = new System.Drawing.Point(0, 0);
            this.panelGeneralFilters.Name = "panelGeneralFilters";
            this.panelGeneralFilters.Size = new System.Drawing.Size(760, 132);
            this.panelGeneralFilters.TabIndex = 83;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbApproved);
            this.panel3.Controls.Add(this.rdbNotApproved);
            this.panel3.Location = new System.Drawing.Point(616, 74);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(96, 48);
            this.panel3.TabIndex = 148;
            // 
            // rdbApproved
            // 
            this.rdbApproved.Location = new System.Drawing.Point(0, 5);
            this.rdbApproved.Name = "rdbApproved";
            this.rdbApproved.Size = new System.Drawing.Size(88, 16);
            this.rdbApproved.TabIndex = 145;
            this.rdbApproved.Text = "Aprobadas";
            // 
            // rdbNotApproved
            // 
            this.rdbNotApproved.Location = new System.Drawing.Point(0, 30);
            this.rdbNotApproved.Name = "rdbNotApproved";
            this.rdbNotApproved.Size = new System.Drawing.Size(96, 16);
            this.rdbNotApproved.TabIndex = 146;
            this.rdbNotApproved.Text = "No aprobadas";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdbDelivered);
            this.panel2.Controls.Add(this.rdbNotDelivered);
            this.panel2.Location = new System.Drawing.Point(516, 74);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(96, 48);
            this.panel2.TabIndex = 147;
            // 
            // rdbDelivered
            // 
            this.rdbDelivered.Location = new System.Drawing.Point(0, 5);
            this.rdbDelivered.Name = "rdbDelivered";
            this.rdbDelivered.Size = new System.Drawing.Size(88, 16);
            this.rdbDelivered.TabIndex = 145;
            this.rdbDelivered.Text = "Expedidas";
            // 
            // rdbNotDelivered
            // 
            this.rdbNotDelivered.Location = new System.Drawing.Point(0, 30);
            this.rdbNotDelivered.Name = "rdbNotDelivered";
            this.rdbNotDelivered.Size = new System.Drawing.Size(96, 16);
            this.rdbNotDelivered.TabIndex = 146;
            this.rdbNotDelivered.Text = "No Expedidas";
            // 
            // lblBtnBFSupplier
            // 
            this.lblBtnBFSupplier.Cancel = false;
            this.lblBtnBFSupplier.Control = this.cmbBFSupplier;
            this.lblBtnBFSupplier.DialogAssemblyClass = "SupplierSearchForm";
            this.lblBtnBFSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnBFSupplier.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnBFSupplier.Location = new System.Drawing.Point(12, 103);
            this.lblBtnBFSupplier.Name = "lblBtnBFSupplier";
            this.lblBtnBFSupplier.ParentForm = this;
            this.lblBtnBFSupplier.Size = new System.Drawing.Size(72, 20);
            this.lblBtnBFSupplier.TabIndex = 144;
            this.lblBtnBFSupplier.Tag = "Datos Generales";
            this.lblBtnBFSupplier.Text = "Proveedor";
            // 
            // cmbBFSupplier
            // 
            this.cmbBFSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBFSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBFSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFSupplier.Location = new System.Drawing.Point(112, 101);
            this.cmbBFSupplier.Name = "cmbBFSupplier";
            this.cmbBFSupplier.Size = new System.Drawing.Size(140, 21);
            this.cmbBFSupplier.TabIndex = 98;
            // 
            // dtpBFEntryDateTo
            // 
            this.dtpBFEntryDateTo.Checked = false;
            this.dtpBFEntryDateTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpBFEntryDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBFEntryDateTo.Location = new System.Drawing.Point(616, 53);
            this.dtpBFEntryDateTo.Name = "dtpBFEntryDateTo";
            this.dtpBFEntryDateTo.ShowCheckBox = true;
            this.dtpBFEntryDateTo.Size = new System.Drawing.Size(140, 20);
            this.dtpBFEntryDateTo.TabIndex = 104;
            // 
            // lblBFEntryDateFrom
            // 
            this.lblBFEntryDateFrom.AutoSize = true;
            this.lblBFEntryDateFrom.Location = new System.Drawing.Point(516, 31);
            this.lblBFEntryDateFrom.Name = "lblBFEntryDateFrom";
            this.lblBFEntryDateFrom.Size = new System.Drawing.Size(90, 13);
            this.lblBFEntryDateFrom.TabIndex = 103;
            this.lblBFEntryDateFrom.Tag = "Llave";
            this.lblBFEntryDateFrom.Text = "Fecha pedido de:";
            // 
            // lblBFEntryDateTo
            // 
            this.lblBFEntryDateTo.AutoSize = true;
            this.lblBFEntryDateTo.Location = new System.Drawing.Point(516, 55);
            this.lblBFEntryDateTo.Name = "lblBFEntryDateTo";
            this.lblBFEntryDateTo.Size = new System.Drawing.Size(84, 13);
            this.lblBFEntryDateTo.TabIndex = 102;
            this.lblBFEntryDateTo.Tag = "Llave";
            this.lblBFEntryDateTo.Text = "Fecha pedido a:";
            // 
            // lblBFType
            // 
            this.lblBFType.AutoSize = true;
            this.lblBFType.Location = new System.Drawing.Point(264, 55);
            this.lblBFType.Name = "lblBFType";
            this.lblBFType.Size = new System.Drawing.Size(31, 13);
            this.lblBFType.TabIndex = 94;
            this.lblBFType.Tag = "Llave";
            this.lblBFType.Text = "Tipo:";
            // 
            // lblBFProject
            // 
            this.lblBFProject.AutoSize = true;
            this.lblBFProject.Location = new System.Drawing.Point(264, 79);
            this.lblBFProject.Name = "lblBFProject";
            this.lblBFProject.Size = new System.Drawing.Size(52, 13);
            this.lblBFProject.TabIndex = 93;
            this.lblBFProject.Tag = "Llave";
            this.lblBFProject.Text = "Proyecto:";
            // 
            // lblBFSeason
            // 
            this.lblBFSeason.AutoSize = true;
            this.lblBFSeason.Location = new System.Drawing.Point(264, 103);
            this.lblBFSeason.Name = "lblBFSeason";
            this.lblBFSeason.Size = new System.Drawing.Size(64, 13);
            this.lblBFSeason.TabIndex = 92;
            this.lblBFSeason.Tag = "Llave";
            this.lblBFSeason.Text = "Temporada:";
            // 
            // lblBFStatus
            // 
            this.lblBFStatus.AutoSize = true;
            this.lblBFStatus.Location = new System.Drawing.Point(264, 31);
            this.lblBFStatus.Name = "lblBFStatus";
            this.lblBFStatus.Size = new System.Drawing.Size(45, 13);
            this.lblBFStatus.TabIndex = 91;
            this.lblBFStatus.Tag = "Llave";
            this.lblBFStatus.Text = "Estatus:";
            // 
            // mskTxtBFCode
            // 
            this.mskTxtBFCode.AllowBlank = true;
            this.mskTxtBFCode.AllowQuotes = false;
            this.mskTxtBFCode.ExpErrorMessage = "";
            this.mskTxtBFCode.Expression = "";
            this.mskTxtBFCode.ForceValidation = false;
            this.mskTxtBFCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtBFCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFCode.Max = 1.7976931348623157E+308;
            this.mskTxtBFCode.Min = 0;
            this.mskTxtBFCode.Name = "mskTxtBFCode";
            this.mskTxtBFCode.RangeValidator = false;
            this.mskTxtBFCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFCode.TabIndex = 89;
            // 
            // mskTxtBFOrderID
            // 
            this.mskTxtBFOrderID.AllowBlank = true;
            this.mskTxtBFOrderID.AllowQuotes = false;
            this.mskTxtBFOrderID.ExpErrorMessage = "";
            this.mskTxtBFOrderID.Expression = "";
            this.mskTxtBFOrderID.ForceValidation = false;
            this.mskTxtBFOrderID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtBFOrderID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFOrderID.Max = 1.7976931348623157E+308;
            this.mskTxtBFOrderID.Min = 0;
            this.mskTxtBFOrderID.Name = "mskTxtBFOrderID";
            this.mskTxtBFOrderID.RangeValidator = false;
            this.mskTxtBFOrderID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFOrderID.TabIndex = 88;
            // 
            // lblBFDestination
            // 
            this.lblBFDestination.AutoSize = true;
            this.lblBFDestination.Location = new System.Drawing.Point(12, 79);
            this.lblBFDestination.Name = "lblBFDestination";
            this.lblBFDestination.Size = new System.Drawing.Size(90, 13);
            this.lblBFDestination.TabIndex = 85;
            this.lblBFDestination.Tag = "Datos Generales";
            this.lblBFDestination.Text = "Almacén Destino:";
            // 
            // lblBFCode
            // 
            this.lblBFCode.AutoSize = true;
            this.lblBFCode.Location = new System.Drawing.Point(12, 55);
            this.lblBFCode.Name = "lblBFCode";
            this.lblBFCode.Size = new System.Drawing.Size(43, 13);
            this.lblBFCode.TabIndex = 84;
            this.lblBFCode.Tag = "Datos Generales";
            this.lblBFCode.Text = "Código:";
            // 
            // lblBFGeneralData
            // 
            this.lblBFGeneralData.AutoSize = true;
            this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblBFGeneralData.Name = "lblBFGeneralData";
            this.lblBFGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblBFGeneralData.TabIndex = 82;
            this.lblBFGeneralData.Tag = "Datos Generales";
            this.lblBFGeneralData.Text = "Datos Generales";
            // 
            // cmbBFStatus
            // 
            this.cmbBFStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBFStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBFStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFStatus.Location = new System.Drawing.Point(364, 29);
            this.cmbBFStatus.Name = "cmbBFStatus";
            this.cmbBFStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbBFStatus.TabIndex = 100;
            // 
            // cmbBFType
            // 
            this.cmbBFType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBFType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFType.Location = new System.Drawing.Point(364, 53);
            this.cmbBFType.Name = "cmbBFType";
            this.cmbBFType.Size = new System.Drawing.Size(140, 21);
            this.cmbBFType.TabIndex = 99;
            // 
            // dtpBFEntryDateFrom
            // 
            this.dtpBFEntryDateFrom.Checked = false;
            this.dtpBFEntryDateFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpBFEntryDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBFEntryDateFrom.Location = new System.Drawing.Point(616, 29);
            this.dtpBFEntryDateFrom.Name = "dtpBFEntryDateFrom";
            this.dtpBFEntryDateFrom.ShowCheckBox = true;
            this.dtpBFEntryDateFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpBFEntryDateFrom.TabIndex = 97;
            // 
            // cmbBFSeason
            // 
            this.cmbBFSeason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBFSeason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBFSeason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFSeason.Location = new System.Drawing.Point(364, 101);
            this.cmbBFSeason.Name = "cmbBFSeason";
            this.cmbBFSeason.Size = new System.Drawing.Size(140, 21);
            this.cmbBFSeason.TabIndex = 96;
            // 
            // cmbBFProject
            // 
            this.cmbBFProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBFProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBFProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFProject.Location = new System.Drawing.Point(364, 77);
            this.cmbBFProject.Name = "cmbBFProject";
            this.cmbBFProject.Size = new System.Drawing.Size(140, 21);
            this.cmbBFProject.TabIndex = 95;
            // 
            // cmbBFDestination
            // 
            this.cmbBFDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBFDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBFDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFDestination.Location = new System.Drawing.Point(112, 77);
            this.cmbBFDestination.Name = "cmbBFDestination";
            this.cmbBFDestination.Size = new System.Drawing.Size(140, 21);
            this.cmbBFDestination.TabIndex = 90;
            // 
            // separatorBF
            // 
            this.separatorBF.Location = new System.Drawing.Point(58, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(700, 4);
            this.separatorBF.TabIndex = 83;
            this.separatorBF.TabStop = false;
            // 
            // lblBFOrderID
            // 
            this.lblBFOrderID.AutoSize = true;
            this.lblBFOrderID.Location = new System.Drawing.Point(12, 31);
            this.lblBFOrderID.Name = "lblBFOrderID";
            this.lblBFOrderID.Size = new System.Drawing.Size(51, 13);
            this.lblBFOrderID.TabIndex = 86;
            this.lblBFOrderID.Tag = "Llave";
            this.lblBFOrderID.Text = "Id Órden:";
            // 
            // PurchaseOrderSearchForm
            // 

            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 190;
            this.Name = "PurchaseOrderSearchForm";
            this.Text = "Búsqueda de Órdenes de Compra";
            this.Load += new System.EventHandler(this.PurchaseOrderStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelPurchaseOrderDetail.ResumeLayout(false);
            this.panelDetailLineList.ResumeLayout(false);
            this.panelDetailLineList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDP)).EndInit();
            this.panelDetailHeader.ResumeLayout(false);
            this.panelDetailHeader.PerformLayout();
            this.panelDetailButtons.ResumeLayout(false);
            this.tabPageDateFilters.ResumeLayout(false);
            this.panelDateFilters.ResumeLayout(false);
            this.panelDateFilters.PerformLayout();
            this.panelGeneralFilters.ResumeLayout(false);
            this.panelGeneralFilters.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
