/*
 * Handles the events of a report form that searches outgoing orders and shows one of them on a
 * detail tab. The Search button runs the search and then the totals. The product ID and product
 * code boxes fill each other in through invOp lookups. Partner lookups pass values through the
 * shared Variables collection under "bpartner_id". The type combos choose which destination
 * controls are shown and reload the source warehouse list. The search source warehouse is stored
 * in actualSchSourceWrhsID, and the Product Info tab uses it later to filter locations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pritelor.Suite.Forms; using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvOutReportForm : Pritelor.Suite.Forms.TemplateForm
    {
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            // The search and the totals both run on every click, in this order.
            SearchOutOrders();
            GenerateTotals();
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            CleanSchFields();
        }

        private void buttonDetail_Click(object sender, System.EventArgs e)
        {
            PrepareForDetail();
        }

        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            PrintReport();
        }

        private void lblBtnSchDestinationID_Click(object sender, System.EventArgs e)
        {
            // Stores the current destination text under "bpartner_id" so that the value is in
            // Variables when the click is handled; the OpenToReturn handlers read the same key.
            Variables.Add("bpartner_id", this.mskTxtSchDestinationID.Text);
        }

        private void lblBtnSchDestinationID_OpenToReturn(object sender, System.EventArgs e)
        {
            // Copies a returned partner ID into the box only if the key exists, so a lookup that
            // returns nothing leaves the current text as it is.
            if (Variables.Contains("bpartner_id"))
                this.mskTxtSchDestinationID.Text = Variables["bpartner_id"].ToString();
            // Clearing after the read empties the collection, so the next Click starts its Add
            // with no entries left over.
            Variables.Clear();
        }

        private void btnDetAccept_Click(object sender, System.EventArgs e)
        {
            // Removing the page hides the detail tab, and selecting the master tab returns the
            // user to the list.
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
            watching = false;
        }

        private void btnDetPrint_Click(object sender, System.EventArgs e)
        {
            PrintDocument(this.detOutId);
        }

        private void btnDetSendMail_Click(object sender, System.EventArgs e)
        {
            MailDocument(this.detOutId);
        }

        private void lblBtnDetDestinationID_OpenToReturn(object sender, EventArgs e)
        {
            if (Variables.Contains("bpartner_id"))
                mskTxtDetDestinationID.Text = Variables["bpartner_id"].ToString();
            Variables.Clear();
        }

        private void mskTxtSchProductID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter runs the same lookup as leaving the box; the nulls are harmless
                // because the Leave handler never uses its arguments.
                mskTxtSchProductID_Leave(null, null);
            }
        }

        private void mskTxtSchProductID_Leave(object sender, EventArgs e)
        {
            // An empty ID clears the code box, so the two boxes never show a code left over from
            // an earlier product.
            if (mskTxtSchProductID.Text != "")
            {
                invOp.DataHelper = DataHelper;
                // The ID text is converted to an int and looked up; a null result means no product
                // has that ID.
                object productCode = invOp.GetProductCode(Convert.ToInt32(this.mskTxtSchProductID.Text));

                if (productCode != null)
                {
                    this.mskTxtSchProductCode.Text = productCode.ToString();
                }
                else
                {
                    // For an unknown ID, a message is shown, focus returns to the ID box and the
                    // code is cleared, so no stale code stays next to a bad ID.
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mskTxtSchProductID.Focus();
                    this.mskTxtSchProductCode.Text = "";
                }
            }
            else
            {
                this.mskTxtSchProductCode.Text = "";
            }
        }

        private void mskTxtSchProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mskTxtSchProductCode_Leave(null, null);
            }

        }

        private void mskTxtSchProductCode_Leave(object sender, EventArgs e)
        {
            // This mirrors the ID lookup in the other direction: a code resolves to an ID, and an
            // empty or unknown code clears the ID box.
            if (mskTxtSchProductCode.Text != "")
            {
                invOp.DataHelper = DataHelper;
                object productId = invOp.GetProductID(mskTxtSchProductCode.Text);

                if (productId != null)
                {
                    this.mskTxtSchProductID.Text = productId.ToString();
                }
                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mskTxtSchProductCode.Focus();
                    this.mskTxtSchProductID.Text = "";
                }
            }
            else
            {
                this.mskTxtSchProductID.Text = "";
            }
        }

        private void cmbSchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateSchOutType();
        }

        private void cmbSchSourceWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int outTypeId = Convert.ToInt32(this.cmbSchType.SelectedValue.ToString());
                inOut.DataHelper = DataHelper;
                // Reads the destination_equal_source flag of the selected out_type row; when it is
                // true, the destination warehouse is forced to match the source.
                bool destinationEqualSource = inOut.GetDestinationSourceEqual("destination_equal_source", "out_type", "out_type_id", outTypeId);

                if (destinationEqualSource == true)
                {
                    cmbSchDestinatedWarehouseID.SelectedValue = cmbSchSourceWarehouseID.SelectedValue;
                }

                // The selected source warehouse is kept for the location filter built when the
                // Product Info tab opens.
                actualSchSourceWrhsID = cmbSchSourceWarehouseID.SelectedValue.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, such as no type being selected, is caught and ignored, and
                // actualSchSourceWrhsID keeps its previous value.
                ex.ToString();
            }
        }

        private void cmbDetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int outTypeId = Convert.ToInt32(this.cmbDetType.SelectedValue.ToString());

                // Types 0, 4, 6 and 7 send goods to a business partner, so the partner lookup is
                // shown and the destination warehouse is hidden and reset to "-1".
                if (outTypeId == 0 | outTypeId == 4 | outTypeId == 6 | outTypeId == 7)
                {
                    lblBtnDetDestinationID.Visible = true;
                    mskTxtDetDestinationID.Visible = true;
                    lblDetDestinatedWarehouseID.Visible = false;
                    cmbDetDestinatedWarehouseID.Visible = false;

                    lblBtnDetDestinationID.Enabled = true;
                    mskTxtDetDestinationID.Text = "";
                    cmbDetDestinatedWarehouseID.SelectedValue = "-1";

                    lblDetSalesAgent.Visible = false;
                    cmbDetSalesAgent.Visible = false;

                    if (outTypeId == 4)
                    {
                        // Type 4 opens the supplier search from the lookup label; types 0, 6 and 7
                        // open the customer search.
                        lblBtnDetDestinationID.DialogAssemblyClass = "SupplierSearchForm";
                    }
                    else
                    {
                        lblBtnDetDestinationID.DialogAssemblyClass = "CustomerSearchForm";
                    }
                }
                else if (outTypeId == 1 | outTypeId == 2 | outTypeId == 3 | outTypeId == 5)
                {
                    lblBtnDetDestinationID.Visible = false;
                    mskTxtDetDestinationID.Visible = false;
                    lblDetDestinatedWarehouseID.Visible = true;
                    cmbDetDestinatedWarehouseID.Visible = true;

                    lblBtnDetDestinationID.DialogAssemblyClass = "";
                    lblBtnDetDestinationID.Enabled = false;
                    mskTxtDetDestinationID.Text = "";
                    cmbDetDestinatedWarehouseID.SelectedValue = "-1";
                
                    // Unbinding the source combo before SqlHelper.ComboBox reloads it replaces the
                    // old list instead of stacking a new one on top.
                    cmbDetSourceWarehouseID.DataSource = null;

                    lblDetSalesAgent.Visible = false;
                    cmbDetSalesAgent.Visible = false;


                    if (outTypeId == 1)
                    {
                        // Type 1 lists only warehouses with type '0', and type 2 lists only those
                        // with type '1'; deleted warehouses are excluded in every case.
                        SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '0'", "ORDER BY name");
                    }
                    else if (outTypeId == 2)
                    {
                        SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '1'", "ORDER BY name");
                    }
                    else if (outTypeId == 3 | outTypeId == 5)
                    {
                        // For types 3 and 5, any source warehouse may be chosen, and the
                        // destination combo is locked to the same value; the source change handler
                        // keeps them matched afterward.
                        cmbDetDestinatedWarehouseID.Enabled = false;

                        SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1'", "ORDER BY name");

                        cmbDetDestinatedWarehouseID.SelectedValue = cmbDetSourceWarehouseID.SelectedValue;
                    }
                }
                else if (outTypeId == 8)
                {
                    lblBtnDetDestinationID.Visible = false;
                    mskTxtDetDestinationID.Visible = false;
                    lblDetDestinatedWarehouseID.Visible = false;
                    cmbDetDestinatedWarehouseID.Visible = false;

                    lblDetSalesAgent.Visible = false;
                    cmbDetSalesAgent.Visible = false;
                }
                else if (outTypeId == 9)
                {
                    lblBtnDetDestinationID.Visible = false;
                    mskTxtDetDestinationID.Visible = false;
                    lblDetDestinatedWarehouseID.Visible = false;
                    cmbDetDestinatedWarehouseID.Visible = false;

                    // Type 9 alone shows the sales agent combo in place of a destination.
                    lblDetSalesAgent.Visible = true;
                    cmbDetSalesAgent.Visible = true;
 
                }
                    else
                {
                    // Any other type shows the partner box but disables its lookup and clears it,
                    // so no partner can be chosen.
                    lblBtnDetDestinationID.Visible = true;
                    mskTxtDetDestinationID.Visible = true;
                    lblDetDestinatedWarehouseID.Visible = false;
                    cmbDetDestinatedWarehouseID.Visible = false;

                    lblBtnDetDestinationID.DialogAssemblyClass = "";
                    lblBtnDetDestinationID.Enabled = false;
                    mskTxtDetDestinationID.Text = "";
                    cmbDetDestinatedWarehouseID.SelectedValue = "-1";
                }


                // If the source still holds the "-1" entry after a reload, it falls back to
                // wrhsID; for example, choosing type 1 rebinds the list and then preselects
                // wrhsID.
                if (this.cmbDetSourceWarehouseID.SelectedValue.ToString() == "-1")
                {
                    this.cmbDetSourceWarehouseID.SelectedValue = wrhsID.ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void cmbDetSourceWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the destination equal to the source for types 3 and 5, the same rule the
                // type handler sets when it locks the destination combo.
                if (Convert.ToInt32(this.cmbDetType.SelectedValue.ToString()) == 3 | Convert.ToInt32(this.cmbDetType.SelectedValue.ToString()) == 5)
                {
                    cmbDetDestinatedWarehouseID.SelectedValue = cmbDetSourceWarehouseID.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void tabControlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlFilter.SelectedTab == tabPageProductInfo)
            {
                // The current location is saved before the rebind and restored afterward, so
                // reloading the list does not lose the user's choice.
                string selectedLocation = this.cmbSchLocationID.SelectedValue.ToString();
                this.cmbSchLocationID.DataSource = null;
                // A null warehouse becomes "" and each single quote is doubled, so a value such as
                // O'B becomes O''B inside the quoted SQL literal.
                string safeWrhsID = (actualSchSourceWrhsID ?? "").Replace("'", "''");
                // Loads the non-deleted locations of the remembered warehouse, each labeled as its
                // code followed by its x, y and z coordinates; the "-1" warehouse ID is excluded.
                SqlHelper.ComboBox(this.cmbSchLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '" + safeWrhsID + "' AND wrhs_id != '-1'", "ORDER BY code");
                this.cmbSchLocationID.SelectedValue = selectedLocation;
            }
        }

    }
}
