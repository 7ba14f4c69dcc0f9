/*
 * Connects the inventory-process form's buttons, type combo boxes and product fields to its
 * search, detail, add, edit and delete logic. Most button handlers only forward to methods of the
 * same partial class, passing "IN", "OUT" or "WASTE" to pick which product-line group a shared
 * method acts on. The flags adding, editing and watching and the field procId are shared with
 * those methods. The save handlers branch on adding, while the cancel and detail-close handlers
 * reset state and remove tab pages so the master tab shows again. The type combos add or remove a
 * waste-products tab depending on the selected value. Each product ID or code box, on losing
 * focus, looks up its counterpart through invOp and fills the paired box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class InventoryProcessesStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        #region Event Handlers

        /// <summary>
        /// These six handlers hold no logic of their own and call the matching search or
        /// maintenance method directly.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        { ResetSchField(); }

        private void buttonSearch_Click(object sender, EventArgs e)
        { SearchProcesses(); }

        private void buttonDetail_Click(object sender, EventArgs e)
        { PrepareForDetail(); }

        private void buttonAdd_Click(object sender, EventArgs e)
        { PrepareToAdd(); }

        private void buttonEdit_Click(object sender, EventArgs e)
        { PrepareToEdit(); }

        private void buttonDelete_Click(object sender, EventArgs e)
        { DeleteProcess(); }

        /// <summary>
        /// Closing the detail view removes its tab page instead of hiding it, so the page has to be
        /// added back to tabControlContent before the next detail view can show. The master tab is
        /// then selected and watching is cleared.
        /// </summary>
        private void btnDetOK_Click(object sender, System.EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster; watching = false;
        }


        /// <summary>
        /// Does exactly the same as btnDetOK_Click: it removes the detail page, returns to the
        /// master tab and clears watching.
        /// </summary>
        private void btnDetAccept_Click(object sender, System.EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster; watching = false;
        }

        #endregion Event Handlers

        /// <summary>
        /// Validation runs first and returns without saving when it fails. After that only adding
        /// is checked: true calls AddProcess, and any other state calls EditProcess.
        /// </summary>
        private void btnAdmnSave_Click(object sender, System.EventArgs e)
        {
            if (!ValidateProcessFields()) { return; }

            if (adding) { AddProcess(); }
            else { EditProcess(); }
        }

        /// <summary>
        /// Follows the same validate-then-add-or-edit steps as btnAdmnSave_Click.
        /// </summary>
        private void btnAdmnSaveAndExecute_Click(object sender, System.EventArgs e)
        {
            if (!ValidateProcessFields()) { return; }

            if (adding) { AddProcess(); }
            else { EditProcess(); }
        }

        /// <summary>
        /// Both mode flags and procId are reset before the tabs change, so a later save cannot act
        /// on the abandoned process. Both admin pages are removed whichever mode was active.
        /// </summary>
        private void btnAdmnCancel_Click(object sender, System.EventArgs e)
        {
            adding = false; editing = false;
            procId = "";

            tabControlContent.Controls.Remove(tabPageNewProc);
            tabControlContent.Controls.Remove(tabPageEditProc);

            tabControlContent.SelectedTab = tabPageMaster;
        }


        #region Product Action-Lines Buttons Events

        /// <summary>
        /// The string argument selects the IN, OUT or WASTE field group. The same three keys are
        /// passed to AddLines and DeleteLines below, so a new group needs a matching key in all
        /// three shared methods.
        /// </summary>
        private void btnAdmnInClear_Click(object sender, System.EventArgs e)
        { ResetProcessActionFields("IN"); }
        private void btnAdmnOutClear_Click(object sender, System.EventArgs e)
        { ResetProcessActionFields("OUT"); }
        private void btnAdmnWasteClear_Click(object sender, System.EventArgs e)
        { ResetProcessActionFields("WASTE"); }


        /// <summary>
        /// AddLines runs only when ValidateAdmnLineFields accepts that group's fields. Deleting a
        /// line has no validation step.
        /// </summary>
        private void btnAdmnInAddLine_Click(object sender, System.EventArgs e)
        {
            if (ValidateAdmnLineFields("IN"))
            { AddLines("IN"); }
        }

        private void btnAdmnOutAddLine_Click(object sender, System.EventArgs e)
        {
            if (ValidateAdmnLineFields("OUT"))
            { AddLines("OUT"); }
        }

        private void btnAdmnWasteAddLine_Click(object sender, System.EventArgs e)
        {
            if (ValidateAdmnLineFields("WASTE"))
            { AddLines("WASTE"); }
        }


        private void btnAdmnInDeleteLine_Click(object sender, System.EventArgs e)
        { DeleteLines("IN"); }

        private void btnAdmnOutDeleteLine_Click(object sender, System.EventArgs e)
        { DeleteLines("OUT"); }

        private void btnAdmnWasteDeleteLine_Click(object sender, System.EventArgs e)
        { DeleteLines("WASTE"); }

        #endregion Product Action-Lines Buttons Events



        #region Fields Events

        /// <summary>
        /// SelectedValue is compared as text with "0" and "1". Value 1 adds the waste-product
        /// filter tab. Value 0 and any other value both remove that tab if present and move the
        /// selection back to the general filter tab, so those two branches do the same work.
        /// </summary>
        private void cmbSchType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbSchType.SelectedValue.ToString() == 0.ToString())
            {
                // The Contains check keeps Remove and the tab switch from running when the waste
                // tab is not shown.
                if (tabControlFilter.Controls.Contains(tabPageSchWasteProductInfo))
                {
                    tabControlFilter.Controls.Remove(tabPageSchWasteProductInfo);
                    tabControlFilter.SelectedTab = tabPageFilterGeneral;
                }
            }

            else if (this.cmbSchType.SelectedValue.ToString() == 1.ToString()) { tabControlFilter.Controls.Add(tabPageSchWasteProductInfo); }

            else
            {
                if (tabControlFilter.Controls.Contains(tabPageSchWasteProductInfo))
                {
                    tabControlFilter.Controls.Remove(tabPageSchWasteProductInfo);
                    tabControlFilter.SelectedTab = tabPageFilterGeneral;
                }
            }
        }


        /// <summary>
        /// Follows the same rule as cmbSchType_SelectedIndexChanged, but for the detail view. Value
        /// 1 shows the waste-products page, and any other value removes it and falls back to the
        /// in-products page.
        /// </summary>
        private void cmbDetType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbDetType.SelectedValue.ToString() == 0.ToString())
            {
                if (tabControlDetProcessProducts.Controls.Contains(tabPageDetWateProducts))
                {
                    tabControlDetProcessProducts.Controls.Remove(tabPageDetWateProducts);
                    tabControlDetProcessProducts.SelectedTab = tabPageDetInProducts;
                }
            }

            else if (this.cmbDetType.SelectedValue.ToString() == 1.ToString()) { tabControlDetProcessProducts.Controls.Add(tabPageDetWateProducts); }

            else
            {
                if (tabControlDetProcessProducts.Controls.Contains(tabPageDetWateProducts))
                {
                    tabControlDetProcessProducts.Controls.Remove(tabPageDetWateProducts);
                    tabControlDetProcessProducts.SelectedTab = tabPageDetInProducts;
                }
            }
        }


        /// <summary>
        /// Follows the same rule for the add and edit view's product tabs, falling back to the
        /// admin in-products page.
        /// </summary>
        private void cmbAdmnType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbAdmnType.SelectedValue.ToString() == 0.ToString())
            {
                if (tabControlAdmnProcessProducts.Controls.Contains(tabPageAdmnWateProducts))
                {
                    tabControlAdmnProcessProducts.Controls.Remove(tabPageAdmnWateProducts);
                    tabControlAdmnProcessProducts.SelectedTab = tabPageAdmnInProducts;
                }
            }

            else if (this.cmbAdmnType.SelectedValue.ToString() == 1.ToString()) { tabControlAdmnProcessProducts.Controls.Add(tabPageAdmnWateProducts); }

            else
            {
                if (tabControlAdmnProcessProducts.Controls.Contains(tabPageAdmnWateProducts))
                {
                    tabControlAdmnProcessProducts.Controls.Remove(tabPageAdmnWateProducts);
                    tabControlAdmnProcessProducts.SelectedTab = tabPageAdmnInProducts;
                }
            }
        }


        #region Product Action Fields

        /// <summary>
        /// When the ID box loses focus and is not empty, the ID is converted to an integer and
        /// passed to invOp.GetProductCode. A non-null result fills the code box. A null result
        /// shows an error, puts focus back on the ID box and clears the code box. An empty ID
        /// clears the code box, so the ID and code pair never disagree.
        /// </summary>
        private void mskTxtSchInProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchInProductID.Text != "")
            {
                // The form's DataHelper is assigned to invOp right before each lookup, so the
                // query uses this form's current data access.
                invOp.DataHelper = this.DataHelper;

                // Convert.ToInt32 throws on text that is not a whole number within the Int32
                // range.
                object val = invOp.GetProductCode(Convert.ToInt32(mskTxtSchInProductID.Text));

                if (val != null) { mskTxtSchInProductCode.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Focus goes back to the box whose value failed, and the paired box is cleared
                    // so it keeps no value from a previous lookup.
                    mskTxtSchInProductID.Focus();
                    mskTxtSchInProductCode.Text = "";
                }
            }
            else { mskTxtSchInProductCode.Text = ""; }
        }



        /// <summary>
        /// Works in the reverse direction: the code text goes to GetProductID as a string, and a
        /// found ID fills the ID box. An unknown or empty code clears the ID box.
        /// </summary>
        private void mskTxtSchInProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchInProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductID(mskTxtSchInProductCode.Text);

                if (val != null) { mskTxtSchInProductID.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtSchInProductCode.Focus();
                    mskTxtSchInProductID.Text = "";
                }
            }
            else { mskTxtSchInProductID.Text = ""; }
        }




        /// <summary>
        /// Repeats the In pair's lookup for the search filter's Out product boxes.
        /// </summary>
        private void mskTxtSchOutProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchOutProductID.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductCode(Convert.ToInt32(mskTxtSchOutProductID.Text));

                if (val != null) { mskTxtSchOutProductCode.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtSchOutProductID.Focus();
                    mskTxtSchOutProductCode.Text = "";
                }
            }
            else { mskTxtSchOutProductCode.Text = ""; }
        }



        /// <summary>
        /// Code-to-ID lookup for the search filter's Out product, with the same clearing rules as
        /// the In code box.
        /// </summary>
        private void mskTxtSchOutProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchOutProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductID(mskTxtSchOutProductCode.Text);

                if (val != null) { mskTxtSchOutProductID.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtSchOutProductCode.Focus();
                    mskTxtSchOutProductID.Text = "";
                }
            }
            else { mskTxtSchOutProductID.Text = ""; }
        }



        /// <summary>
        /// ID-to-code lookup for the waste-product filter, whose tab exists only while the search
        /// type value is 1.
        /// </summary>
        private void mskTxtSchWasteProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchWasteProductID.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductCode(Convert.ToInt32(mskTxtSchWasteProductID.Text));

                if (val != null) { mskTxtSchWasteProductCode.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtSchWasteProductID.Focus();
                    mskTxtSchWasteProductCode.Text = "";
                }
            }
            else { mskTxtSchWasteProductCode.Text = ""; }
        }



        /// <summary>
        /// Code-to-ID lookup for the waste-product filter boxes.
        /// </summary>
        private void mskTxtSchWasteProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchWasteProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductID(mskTxtSchWasteProductCode.Text);

                if (val != null) { mskTxtSchWasteProductID.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtSchWasteProductCode.Focus();
                    mskTxtSchWasteProductID.Text = "";
                }
            }
            else { mskTxtSchWasteProductID.Text = ""; }
        }



        /// <summary>
        /// The same ID-to-code lookup for the In product fields on the add and edit page, which
        /// feed the IN action lines.
        /// </summary>
        private void mskTxtAdmnInProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnInProductID.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnInProductID.Text));

                if (val != null) { mskTxtAdmnInProductCode.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtAdmnInProductID.Focus();
                    mskTxtAdmnInProductCode.Text = "";
                }
            }
            else { mskTxtAdmnInProductCode.Text = ""; }
        }



        /// <summary>
        /// Code-to-ID lookup for the add and edit page's In product fields.
        /// </summary>
        private void mskTxtAdmnInProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnInProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductID(mskTxtAdmnInProductCode.Text);

                if (val != null) { mskTxtAdmnInProductID.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtAdmnInProductCode.Focus();
                    mskTxtAdmnInProductID.Text = "";
                }
            }
            else { mskTxtAdmnInProductID.Text = ""; }
        }


        /// <summary>
        /// ID-to-code lookup for the add and edit page's Out product fields.
        /// </summary>
        private void mskTxtAdmnOutProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnOutProductID.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnOutProductID.Text));

                if (val != null) { mskTxtAdmnOutProductCode.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtAdmnOutProductID.Focus();
                    mskTxtAdmnOutProductCode.Text = "";
                }
            }
            else { mskTxtAdmnOutProductCode.Text = ""; }
        }



        /// <summary>
        /// Code-to-ID lookup for the add and edit page's Out product fields.
        /// </summary>
        private void mskTxtAdmnOutProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnOutProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductID(mskTxtAdmnOutProductCode.Text);

                if (val != null) { mskTxtAdmnOutProductID.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtAdmnOutProductCode.Focus();
                    mskTxtAdmnOutProductID.Text = "";
                }
            }
            else { mskTxtAdmnOutProductID.Text = ""; }
        }



        /// <summary>
        /// ID-to-code lookup for the add and edit page's waste product fields, shown only while the
        /// admin type value is 1.
        /// </summary>
        private void mskTxtAdmnWasteProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnWasteProductID.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnWasteProductID.Text));

                if (val != null) { mskTxtAdmnWasteProductCode.Text = val.ToString(); }

                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtAdmnWasteProductID.Focus();
                    mskTxtAdmnWasteProductCode.Text = "";
                }
            }
            else { mskTxtAdmnWasteProductCode.Text = ""; }
        }



        /// <summary>
        /// Code-to-ID lookup for the add and edit page's waste product fields. Like every lookup
        /// above, it resets invOp.DataHelper before querying.
        /// </summary>
        private void mskTxtAdmnWasteProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnWasteProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;

                object val = invOp.GetProductID(mskTxtAdmnWasteProductCode.Text);

                if (val != null) { mskTxtAdmnWasteProductID.Text = val.ToString(); }

                else
                {
                    // The error text names the product code, while the ID-box handlers name the
                    // product ID, so the message points to the box the user just left.
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskTxtAdmnWasteProductCode.Focus();
                    mskTxtAdmnWasteProductID.Text = "";
                }
            }
            else { mskTxtAdmnWasteProductID.Text = ""; }
        }

        #endregion
        #endregion

    }
}
