/*
 * Event handlers for a report form with a search panel and a detail tab. The search buttons run a
 * query and then totals, reset the filters, open the detail view or print. The product ID and
 * product code boxes fill each other in through invOp when the user leaves a box or presses
 * Return. The type combos switch the source field between a business-partner lookup and a
 * warehouse list, and copy the destination warehouse into the source warehouse when the type calls
 * for it. Partner lookups pass the id through the shared Variables collection.
 */
using System;
using System.Windows.Forms;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;
using ComboBox = Pritelor.Next.Windows.Forms.ComboBox;
using LabelButton = Pritelor.Next.Windows.Forms.LabelButton;

namespace Pritelor.Suite.Erp.Forms {

	public partial class AdvInReportForm : TemplateForm {
		private MaskedTextBox mskTxtSchInternalDocument;
		private MaskedTextBox mskTxtSchInvoiceCode;
		private MaskedTextBox mskTxtSchIODocCode;
		private ComboBox cmbSchType;
		private MaskedTextBox mskTxtSchSourceID;
		private MaskedTextBox mskTxtSchCode;
		private DateTimePicker dtpSchPromRecepDateMax;
		private ComboBox cmbSchStatus;
		private DateTimePicker dtpSchPromRecepDateMin;		
		private ComboBox cmbSchTransportID;
		private ComboBox cmbSchDestinatedWarehouseID;		
		private LabelButton lblBtnDetSourceID;
		private MaskedTextBox mskTxtDetSourceID;
						
		private ComboBox cmbDetDestinatedWarehouseID;
		private ComboBox cmbDetType;
		private ComboBox cmbSchSourceWarehouseID;
		private ComboBox cmbDetSourceWarehouseID;
		private Label lblDetSourceWarehouseID;
		private CheckBox chkBoxSchShowProducts;
		private ComboBox cmbSchProductStatusID;
		private MaskedTextBox mskTxtSchSerialNumber;
		private MaskedTextBox mskTxtSchProductCode;
		private MaskedTextBox mskTxtSchProductID;
		private DateTimePicker dtpSchExpirationDateMax;
		private DateTimePicker dtpSchExpirationDateMin;
		private ComboBox cmbSchIncomingPortID;		
		private ComboBox cmbDetIncomingPortID;
		private MaskedTextBox mskTxtSchPedimento;
		private MaskedTextBox mskTxtSchProject;
				
		/// <summary>
		/// Set to false when the detail tab is closed; no handler here sets it to true.
		/// </summary>
		private bool watching = false;		

		private void buttonSearch_Click(object sender, EventArgs e) {
			SearchInOrders();
			GenerateTotals();
		}
		private void buttonClear_Click(object sender, EventArgs e) {
			mskTxtSchCode.Text = "";
			// "-1" is the value these combos use for "no selection", so every filter combo goes
			// back to that entry.
			cmbSchType.SelectedValue = "-1";
			mskTxtSchSourceID.Text = "";
			cmbSchSourceWarehouseID.SelectedValue = "-1";
			cmbSchDestinatedWarehouseID.SelectedValue = "-1";
			mskTxtSchInternalDocument.Text = "";
			cmbSchTransportID.SelectedValue = "-1";			
			cmbSchStatus.SelectedValue = "-1";
			mskTxtSchIODocCode.Text = "";
			mskTxtSchInvoiceCode.Text = "";
			mskTxtSchPedimento.Text = "";
			cmbSchIncomingPortID.SelectedValue = "-1";
			// Each date is reset to today before its checkbox is cleared, so re-checking a picker
			// starts from today rather than the last date used.
			dtpSchPromRecepDateMin.Value = DateTime.Today;
			dtpSchPromRecepDateMax.Value = DateTime.Today;
			dtpSchPromRecepDateMin.Checked = false;
			dtpSchPromRecepDateMax.Checked = false;
			mskTxtSchProductID.Text = "";
			mskTxtSchProductCode.Text = "";
			cmbSchProductStatusID.SelectedValue = "-1";
			mskTxtSchSerialNumber.Text = "";
			dtpSchExpirationDateMin.Value = DateTime.Today;
			dtpSchExpirationDateMax.Value = DateTime.Today;
			dtpSchExpirationDateMin.Checked = false;
			dtpSchExpirationDateMax.Checked = false;
			chkBoxSchShowProducts.Checked = false;
			mskTxtSchProject.Text = "";
		}
		private void buttonDetail_Click(object sender, EventArgs e) {
			PrepareForDetail();
		}
		
		private void buttonAdd_Click(object sender, EventArgs e) {			
			PrintReport();
		}

		private void lblBtnSchSourceID_Click(object sender, EventArgs e) {
			// Stores the current partner id in Variables before the search dialog opens, so the
			// dialog can start from it.
			Variables.Add("bpartner_id", mskTxtSchSourceID.Text);
		}
		private void lblBtnSchSourceID_OpenToReturn(object sender, EventArgs e) {
			// The id is copied back only if the dialog left one, but Variables is cleared either
			// way so no stale id carries into the next lookup.
			if (this.Variables.Contains("bpartner_id")) mskTxtSchSourceID.Text = this.Variables["bpartner_id"].ToString();
			Variables.Clear();
		}
		
		private void btnDetAccept_Click(object sender, EventArgs e) {
			// The detail tab is removed from the tab control, not hidden, so it does not show
			// until it is added again.
			tabControlContent.Controls.Remove(tabPageDetail);
			tabControlContent.SelectedTab = tabPageMaster;
			watching = false;
		}
		private void btnDetPrint_Click(object sender, EventArgs e) {	
			// detInId identifies the document loaded in the detail tab.
			PrintDocument(detInId);
		}
		
		private void btnDetSendMail_Click(object sender, EventArgs e) {			
			MailDocument(detInId);
		}

		private void mskTxtSchProductID_KeyDown(object sender, KeyEventArgs e) {
			// Return runs the same lookup as leaving the box; null sender and args are fine
			// because the handler ignores both.
			if (e.KeyCode == Keys.Return) mskTxtSchProductID_Leave(null, null);	
		}		
		private void mskTxtSchProductID_Leave(object sender, EventArgs e) {
			// Looks up the product code for the typed ID. An empty ID just clears the code. An
			// unknown ID shows an error, puts focus back on the ID box and clears the code. Text
			// that is not a number makes Convert.ToInt32 throw here.
			if (mskTxtSchProductID.Text != "") {
				// The form's DataHelper is assigned before each query so invOp runs against the
				// form's current data connection.
				invOp.DataHelper = DataHelper;
				object oCode = invOp.GetProductCode(Convert.ToInt32(mskTxtSchProductID.Text));
				if (oCode != null) {
					mskTxtSchProductCode.Text = oCode.ToString();
				}
				else {										
					MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtSchProductID.Focus();
					mskTxtSchProductCode.Text = "";
				}
			}
			else {
				mskTxtSchProductCode.Text = "";
			}
		}		
		private void mskTxtSchProductCode_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) mskTxtSchProductCode_Leave(null, null);	
		}
		private void mskTxtSchProductCode_Leave(object sender, EventArgs e)	{
			// Mirror of the ID lookup: the code is resolved to an ID, and an empty or unknown code
			// clears the ID.
			if (mskTxtSchProductCode.Text != "") {
				invOp.DataHelper = DataHelper;
				object oID = invOp.GetProductID(mskTxtSchProductCode.Text);
				if (oID != null) {
					mskTxtSchProductID.Text = oID.ToString();
				}
				else {											
					MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtSchProductCode.Focus();
					mskTxtSchProductID.Text = "";
				}
			}
			else {
				mskTxtSchProductID.Text = "";
			}
		}				
		private void cmbSchType_SelectedIndexChanged(object sender, EventArgs e) {
			ValidateSchInType();
		}
		private void cmbSchDestinatedWarehouseID_SelectedIndexChanged(object sender, EventArgs e) {
			// When the in_type row for the selected type has source_equal_destination set, the
			// source warehouse is made to match the destination. Any error, such as a null
			// SelectedValue during binding, is swallowed and nothing changes.
			try {
				int inTypeID = Convert.ToInt32(cmbSchType.SelectedValue.ToString());
				inOut.DataHelper = DataHelper;
				bool equal = inOut.GetDestinationSourceEqual("source_equal_destination", "in_type", "in_type_id", inTypeID);
				if (equal) {
					cmbSchSourceWarehouseID.SelectedValue = cmbSchDestinatedWarehouseID.SelectedValue;
				}				
			}
			catch (Exception ex) {
				ex.ToString();
			}
		}

		private void cmbDetType_SelectedIndexChanged(object sender, EventArgs e) {
			// Chooses how the detail source is entered. Types 0 and 3–9 use a partner lookup: type
			// 9 opens the customer search and the rest open the supplier search. Types 1, 2 and 10
			// use a warehouse combo. Any other value, such as -1, shows the partner box with its
			// button disabled. Each branch clears the source fields and disables the incoming port
			// combo.
			try {
				int inTypeID = Convert.ToInt32(cmbDetType.SelectedValue.ToString());
				if ((inTypeID == 0 | inTypeID == 3 | inTypeID == 4 | inTypeID == 5 | inTypeID == 6 | inTypeID == 7 | inTypeID == 8 | inTypeID == 9)) {
					lblBtnDetSourceID.Visible = true;
					mskTxtDetSourceID.Visible = true;
					lblDetSourceWarehouseID.Visible = false;
					cmbDetSourceWarehouseID.Visible = false;
					lblBtnDetSourceID.Enabled = true;
					mskTxtDetSourceID.Text = "";
					cmbDetSourceWarehouseID.SelectedValue = "-1";
					cmbDetIncomingPortID.Enabled = false;
					if (inTypeID == 9) {
						lblBtnDetSourceID.DialogAssemblyClass = "CustomerSearchForm";
					}
					else {					
						lblBtnDetSourceID.DialogAssemblyClass = "SupplierSearchForm";
					}
				}
				else if ((inTypeID == 1 | inTypeID == 2 | inTypeID == 10 )) {
					lblBtnDetSourceID.Visible = false;
					mskTxtDetSourceID.Visible = false;
					lblDetSourceWarehouseID.Visible = true;	
					lblBtnDetSourceID.DialogAssemblyClass = "";
					lblBtnDetSourceID.Enabled = false;
					mskTxtDetSourceID.Text = "";
					cmbDetSourceWarehouseID.SelectedValue = "-1";
					cmbDetSourceWarehouseID.Visible = true;
					cmbDetIncomingPortID.Enabled = false;
					// The data source is dropped before the combo is reloaded with the warehouse
					// list for the chosen type.
					cmbDetSourceWarehouseID.DataSource = null;
					
					if (inTypeID == 1) {						
						// Type 1 lists warehouses of type '0', type 2 lists those of type '1', and
						// type 10 lists all warehouses that are not deleted.
						SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses",
							"wrhs_id", "name",
							null,
							"deleted != '1' AND type = '0'",
							"ORDER BY name");
					}
					else if (inTypeID == 2) {
						SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses",
							"wrhs_id", "name",
							null,
							"deleted != '1' AND type = '1'",
							"ORDER BY name");
					}
					else if (inTypeID == 10) {
						SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses",
							"wrhs_id", "name",
							null,
							"deleted != '1'",
							"ORDER BY name");
						// For type 10 the source is locked to the destination warehouse; the
						// destination handler below keeps the two in step.
						cmbDetSourceWarehouseID.Enabled = false;
						cmbDetSourceWarehouseID.SelectedValue = cmbDetDestinatedWarehouseID.SelectedValue;
					}
				}
				else {
					lblBtnDetSourceID.Visible = true;
					mskTxtDetSourceID.Visible = true;
					lblDetSourceWarehouseID.Visible = false;
					cmbDetSourceWarehouseID.Visible = false;	
					lblBtnDetSourceID.DialogAssemblyClass = "";				
					lblBtnDetSourceID.Enabled = false;
					mskTxtDetSourceID.Text = "";
					cmbDetSourceWarehouseID.SelectedValue = "-1";
					cmbDetIncomingPortID.Enabled = false;
				}
			}
			catch (Exception ex) {
				// Errors are only written to the console, so the controls stay as they were before
				// the failure.
				Console.WriteLine(ex.ToString());
			}
		}
		private void cmbDetDestinatedWarehouseID_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				int inTypeID = Convert.ToInt32(cmbDetType.SelectedValue.ToString());
				// Only type 10 ties the source to the destination; for example, picking a new
				// destination while type 10 is selected moves the source to the same warehouse.
				if (inTypeID == 10) {
					cmbDetSourceWarehouseID.SelectedValue = cmbDetDestinatedWarehouseID.SelectedValue;
				}		
			}
			catch (Exception ex) {
				ex.ToString();
			}
		}
	}
}
