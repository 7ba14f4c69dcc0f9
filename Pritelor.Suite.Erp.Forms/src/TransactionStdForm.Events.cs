/*
 * Handles the user events of a transaction form and routes them to the form's search, detail, add,
 * edit, delete, print and mail routines. Shared flags (adding, editing, executing, addingLine,
 * linesChange, watching) and ids (transacId, detTransacId, actualAdmnSourceWrhsID) decide which
 * routine runs and what it works on. Tabs are opened and closed by adding or removing their pages
 * from tabControlContent. Product Id and Code boxes are kept in step through invOp lookups on
 * Leave or Enter. The location list is rebuilt from the cached source warehouse each time the
 * product detail tab is shown.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class TransactionStdForm : TemplateForm
    {
        #region Events

        #region General Events
        private void TransactionStdForm_Load(object sender, EventArgs e)
        {
            // The search fields start blank on load, the same state the Clear button restores.
            ResetSchFields();
        }
        #endregion

        #region General Toolbar Events
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchTransactions();
        }

        private void buttonDetail_Click(object sender, EventArgs e)
        {
            PrepareForDetail();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // When product lines have unsaved changes, answering No returns before PrepareToAdd,
            // so the pending line edits stay on screen.
            if (this.linesChange)
            {
                if (MessageBox.Show("Si no presiona el botón de 'Guardar Transferencia' o el de 'Guardar y Ejecutar' antes de cancelar la acción, todos los cambios hechos en el detalle de productos de la orden se perderán.\n¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            }
            // Reached when there are no pending line changes or the user chose Yes.
            PrepareToAdd();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (this.linesChange)
            {
                if (MessageBox.Show("Si no presiona el botón de 'Guardar Transferencia' o el de 'Guardar y Ejecutar' antes de cancelar la acción, todos los cambios hechos en el detalle de productos de la orden se perderán.\n¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            }
            // Same guard as Add: a No answer keeps the current edit and skips PrepareToEdit.
            PrepareToEdit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteTransaction();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ResetSchFields();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Refresh repeats the search only while firstSearch is true; otherwise the click does
            // nothing.
            if (firstSearch) SearchTransactions();
        }
        #endregion

        #region Admn Events
        private void btnDetOK_Click(object sender, EventArgs e)
        {
            // Removing the page from the tab collection closes the detail view, and watching is
            // cleared so the form is no longer marked as viewing a detail.
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
            watching = false;
        }

        private void btnDetAccept_Click(object sender, EventArgs e)
        {
            // Same close sequence as btnDetOK_Click.
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
            watching = false;
        }

        private void btnDetPrint_Click(object sender, EventArgs e)
        {
            // Print and mail here use detTransacId, the transaction shown in the detail tab, not
            // transacId from the edit tabs.
            PrintDocument(detTransacId);
        }

        private void btnDetSendMail_Click(object sender, EventArgs e)
        {
            MailDocument(detTransacId);
        }

        private void btnAdmnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved when validation fails; otherwise the adding flag chooses between
            // insert and update.
            if (ValidateAdmnFields())
            {
                if (adding) AddTransaction(); else EditTransaction();
            }
        }

        private void btnAdmnCancel_Click(object sender, EventArgs e)
        {
            if (this.linesChange)
            {
                // A No answer leaves the edit open with its flags and ids untouched.
                if (MessageBox.Show("Si no presiona el botón de 'Guardar Transferencia' o el de 'Guardar y Ejecutar' antes de cancelar la acción, todos los cambios hechos en el detalle de productos de la orden se perderán.\n¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            }

            // Mode flags and ids are cleared before the tabs close, so the next add or edit starts
            // with no transaction or line selected.
            adding = false;
            editing = false;
            transacId = "";
            transacLineId = "";

            // Both the new and the edit pages are removed because only one was open;
            // ControlCollection.Remove does nothing for a page it does not contain.
            tabControlContent.Controls.Remove(tabPageNewOut);
            tabControlContent.Controls.Remove(tabPageEditOut);
            tabControlContent.SelectedTab = tabPageMaster;
        }

        private void btnAdmnAddLine_Click(object sender, EventArgs e)
        {
            // A new line needs a product, so the Id and Code boxes are enabled.
            mskTxtAdmnProductID.Enabled = true;
            mskTxtAdmnProductCode.Enabled = true;
            PrepareToAddLines();
        }

        private void btnAdmnEditLine_Click(object sender, EventArgs e)
        {
            // When a line is edited its product is locked, so only its other fields can change.
            mskTxtAdmnProductID.Enabled = false;
            mskTxtAdmnProductCode.Enabled = false;
            PrepareToEditLines();
        }

        private void btnAdmnDeleteLine_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        private void btnAdmnSaveLine_Click(object sender, EventArgs e)
        {
            if (ValidateAdmnLineFields())
            {
                // For an edit, the product boxes are enabled again after EditLines, ready for the
                // next new line.
                if (addingLine) AddLines(); 
                else 
                {
                    EditLines();
                    mskTxtAdmnProductID.Enabled = true;
                    mskTxtAdmnProductCode.Enabled = true;
                }
            }
        }

        private void btnAdmnCancelLine_Click(object sender, EventArgs e)
        {
            // Cancel clears the line fields and also hides them; the clean button below only
            // clears them.
            ResetAdmnLineFields();
            ShowAdmnLineFields(false);
        }

        private void btnAdmnCleanLineFields_Click(object sender, EventArgs e)
        {
            ResetAdmnLineFields();
        }

        private void btnAdmnCheckStock_Click(object sender, EventArgs e)
        {
            CheckStock();
        }

        private void btnAdmnSaveAndExecute_Click(object sender, EventArgs e) 
        {
            if (ValidateAdmnFields())
            {
                // Executing cannot be undone: the message says the transfer becomes read-only and
                // that an entry and an exit order are created for the warehouses.
                if (MessageBox.Show("Una vez Ejecutada, la Transferencia ya no podrá ser modificada puesto que\nse generarán una orden de entrada y una de salida para los almacenes involucrados en la operación.\n                       ¿Desea continuar con la operación?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // executing is set before the save call so the add or edit path can see that
                    // this save also executes the transfer.
                    executing = true;
                    if (adding) AddTransaction(); else EditTransaction();
                }
            }
        }

        private void btnAdmnPrint_Click(object sender, EventArgs e)
        {
            // Uses transacId, the transaction open in the edit tabs.
            PrintDocument(transacId);
        }

        private void btnAdmnSendMail_Click(object sender, EventArgs e)
        {
            MailDocument(transacId);
        }
        #endregion

        #region Search Events
        private void mskTxtSchProductID_Leave(object sender, EventArgs e)
        {
            // An empty Id clears the Code box. Otherwise the Id is looked up; for example typing
            // 15 calls GetProductCode(15) and writes the returned code into the Code box.
            if (mskTxtSchProductID.Text != "")
            {
                // DataHelper is assigned before every lookup so invOp queries through the form's
                // current data helper.
                invOp.DataHelper = DataHelper;
                object result = invOp.GetProductCode(Convert.ToInt32(mskTxtSchProductID.Text));
                if (result != null) mskTxtSchProductCode.Text = result.ToString();
                else
                {
                    // An unknown Id shows a warning, returns focus to the Id box and blanks the
                    // code, so the pair never shows a mismatched product.
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtSchProductID.Focus();
                    mskTxtSchProductCode.Text = "";
                }
            }
            else mskTxtSchProductCode.Text = "";
        }

        private void mskTxtSchProductCode_Leave(object sender, EventArgs e)
        {
            // The reverse lookup: a code is resolved to its product Id, and an empty code clears
            // the Id box.
            if (mskTxtSchProductCode.Text != "")
            {
                invOp.DataHelper = DataHelper;
                object result = invOp.GetProductID(mskTxtSchProductCode.Text);
                if (result != null) mskTxtSchProductID.Text = result.ToString();
                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtSchProductCode.Focus();
                    mskTxtSchProductID.Text = "";
                }
            }
            else mskTxtSchProductID.Text = "";
        }

        private void mskTxtSchProductID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same lookup as leaving the box; the handler does not read its
            // arguments, so nulls are passed.
            if (e.KeyCode == Keys.Enter) mskTxtSchProductID_Leave(null, null);
        }

        private void mskTxtSchProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) mskTxtSchProductCode_Leave(null, null);
        }
        #endregion

        #region Adm Product Detail
        private void mskTxtAdmnProductID_Leave(object sender, EventArgs e)
        {
            // Same Id-to-code lookup as the search box, but in the line editor and with an error
            // icon.
            if (mskTxtAdmnProductID.Text != "")
            {
                invOp.DataHelper = DataHelper;
                object result = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnProductID.Text));
                if (result != null) mskTxtAdmnProductCode.Text = result.ToString();
                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskTxtAdmnProductCode.Text = "";
                    mskTxtAdmnProductID.Focus();
                }
            }
            else mskTxtAdmnProductCode.Text = "";
        }

        private void mskTxtAdmnProductCode_Leave(object sender, EventArgs e)
        {
            // Code-to-Id lookup for the line editor; an unknown code blanks the Id and returns
            // focus to the Code box.
            if (mskTxtAdmnProductCode.Text != "")
            {
                invOp.DataHelper = DataHelper;
                object result = invOp.GetProductID(mskTxtAdmnProductCode.Text);
                if (result != null) mskTxtAdmnProductID.Text = result.ToString();
                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskTxtAdmnProductCode.Focus();
                    mskTxtAdmnProductID.Text = "";
                }
            }
            else mskTxtAdmnProductID.Text = "";
        }
        #endregion

        #region Adm Wrhs Locations
        private void cmbAdmnSourceWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen source warehouse is cached as a string for the location filter used when
            // the product detail tab opens.
            actualAdmnSourceWrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
        }

        private void tabControlAdmnOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Locations are rebuilt only when the product detail tab is selected, so they follow
            // the source warehouse chosen at that moment.
            if (tabControlAdmnOut.SelectedTab == tabPageAdmnProductDetail)
            {
                // The current location is remembered before rebinding so it can be selected again
                // afterwards.
                string actual = cmbAdmnLocationID.SelectedValue?.ToString();
                // The data source is detached before SqlHelper.ComboBox loads the new list.
                cmbAdmnLocationID.DataSource = null;
                // The filter keeps rows not marked deleted, belonging to the cached warehouse and
                // not warehouse -1, ordered by code. A null warehouse becomes an empty string, and
                // single quotes are doubled so the id stays inside its quoted literal.
                SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '" + (actualAdmnSourceWrhsID ?? "").Replace("'", "''") + "' AND wrhs_id != '-1'", "ORDER BY code");
                if (actual != null) cmbAdmnLocationID.SelectedValue = actual;
            }
        }
        #endregion

        #endregion
    }
}
