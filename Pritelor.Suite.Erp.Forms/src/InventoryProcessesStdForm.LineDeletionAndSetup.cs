/*
 * Sets up the inventory process form and removes lines from its three product grids (input, output
 * and waste). InitializeControls hides several tab pages and fills the type and currency combos.
 * It then takes the session from the parent form, gives each grid its UPDATE, INSERT and DELETE
 * SQL against inv_process_lines, and reads two numeric session variables. DeleteLines works only
 * on the DataTable behind one grid, and uses the shared procLineId field only while it runs.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Pritelor.Next.Windows;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms {
    public partial class InventoryProcessesStdForm : TemplateForm {

        /// <summary>
        /// Deletes the current row of the input, output or waste grid, chosen by lineType being "IN",
        /// "OUT" or "WASTE". Any other value does nothing. The row is only marked in the DataTable;
        /// nothing is written to the database here.
        /// </summary>
        private void DeleteLines(string lineType) {
            // index and i serve all three branches; i is declared outside the loops so a match can
            // end the loop by setting it to the row count.
            int index;
            int i;

            // IN
            if (lineType == "IN") {
                // A CurrentRowIndex of -1 means no row is selected, so nothing is deleted and no
                // message is shown.
                if (dgdAdmnInProductDetail.CurrentRowIndex != -1) {
                    procLineId = dgdAdmnInProductDetail.GetCurrentRowId("inv_processln_id").ToString();
                    index = 0;

                    // Rows already marked Deleted are skipped, because reading a column of a
                    // deleted DataRow throws. Ids are compared as strings. Example: ids "5", "7"
                    // and "9" with the grid on "7" give index 1.
                    for (i = 0; i < DataTableAdmnInLines.Rows.Count; i++) {
                        if (DataTableAdmnInLines.Rows[i].RowState != DataRowState.Deleted && DataTableAdmnInLines.Rows[i]["inv_processln_id"].ToString() == procLineId) {
                            index = i;
                            // Setting i to the row count stops the loop at the first match, so a
                            // later row with the same id is not chosen.
                            i = DataTableAdmnInLines.Rows.Count;
                        }
                    }

                    // Delete marks the row as Deleted, or removes it at once if it was added and
                    // never accepted, so the change stays pending in the table.
                    DataTableAdmnInLines.Rows[index].Delete();
                    // The shared field is cleared so it holds no id from this deletion.
                    procLineId = "";
                    MessageBox.Show("La linea ha sido borrada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // OUT
            else if (lineType == "OUT") {
                // These are the same steps as the IN branch, run against the output grid and its
                // table.
                if (dgdAdmnOutProductDetail.CurrentRowIndex != -1) {
                    procLineId = dgdAdmnOutProductDetail.GetCurrentRowId("inv_processln_id").ToString();
                    index = 0;

                    for (i = 0; i < DataTableAdmnOutLines.Rows.Count; i++) {
                        if (DataTableAdmnOutLines.Rows[i].RowState != DataRowState.Deleted && DataTableAdmnOutLines.Rows[i]["inv_processln_id"].ToString() == procLineId) {
                            index = i;
                            i = DataTableAdmnOutLines.Rows.Count;
                        }
                    }

                    DataTableAdmnOutLines.Rows[index].Delete();
                    procLineId = "";
                    MessageBox.Show("La linea ha sido borrada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // WASTE
            else if (lineType == "WASTE") {
                // These are the same steps again, run against the waste grid and its table.
                if (dgdAdmnWasteProductDetail.CurrentRowIndex != -1) {
                    procLineId = dgdAdmnWasteProductDetail.GetCurrentRowId("inv_processln_id").ToString();
                    index = 0;

                    for (i = 0; i < DataTableAdmnWasteLines.Rows.Count; i++) {
                        if (DataTableAdmnWasteLines.Rows[i].RowState != DataRowState.Deleted && DataTableAdmnWasteLines.Rows[i]["inv_processln_id"].ToString() == procLineId) {
                            index = i;
                            i = DataTableAdmnWasteLines.Rows.Count;
                        }
                    }

                    DataTableAdmnWasteLines.Rows[index].Delete();
                    procLineId = "";
                    MessageBox.Show("La linea ha sido borrada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        protected override void InitializeControls() {

            // The base setup runs first; the Apply and Cancel buttons are then hidden for this
            // form.
            base.InitializeControls();
            ShowButtonApply = false;
            ShowButtonCancel = false;

            // Removing pages from a tab control hides them, and each SelectedTab is set afterwards
            // so that a remaining page is shown.
            this.tabControlContent.Controls.Remove(this.tabPageNewProc);
            this.tabControlContent.Controls.Remove(this.tabPageEditProc);
            this.tabControlContent.Controls.Remove(this.tabPageDetail);

            this.tabControlFilter.Controls.Remove(tabPageSchWasteProductInfo);

            this.tabControlFilter.SelectedTab = tabPageFilterGeneral;

            this.tabControlAdmnProcessProducts.Controls.Remove(this.tabPageAdmnWateProducts);

            this.tabControlAdmnProcessProducts.SelectedTab = tabPageAdmnInProducts;

            this.tabControlDetProcessProducts.Controls.Remove(this.tabPageDetWateProducts);

            this.tabControlDetProcessProducts.SelectedTab = tabPageDetInProducts;

            // Set combo datasources

            this.SqlHelper.ComboBox(this.cmbSchType, "inv_process_type", "inv_process_type_id", "name", null, null, "ORDER BY inv_process_type_id");

            // All three type combos use the same query on inv_process_type, ordered by its id; the
            // currency combo lists currency codes with no ordering.
            this.SqlHelper.ComboBox(this.cmbAdmnType, "inv_process_type", "inv_process_type_id", "name", null, null, "ORDER BY inv_process_type_id");

            this.SqlHelper.ComboBox(this.cmbAdmnOutCurrencyID, "currency", "currency_id", "code", null, null, null);

            this.SqlHelper.ComboBox(this.cmbDetType, "inv_process_type", "inv_process_type_id", "name", null, null, "ORDER BY inv_process_type_id");

            // AppSession must be taken from the parent form before the user id and environment
            // variables below are read from it.
            AppSession = ParentForm.AppSession;

            // The user id is put into the SQL as a quoted literal, with each single quote doubled;
            // a null id becomes an empty literal. Example: ab'c becomes 'ab''c'.
            string _userID = "'" + (AppSession.UserId ?? "").Replace("'", "''") + "'";

            this.SqlHelper.DataHelper = this.DataHelper;

            #region Admn IN

            // Fields in @name@ form are placeholders, while the user literal is spliced directly
            // into the text for updated_by.
            dgdAdmnInProductDetail.UpdateCommand = "UPDATE inv_process_lines SET product_id=@product_id@,quantity=@quantity@,updated=CURRENT_TIMESTAMP,updated_by=" + _userID + "WHERE inv_processln_id=@inv_processln_id@";

            // The three grids write to the same table: IN lines are inserted with type '0', OUT
            // with '1' and WASTE with '2'.
            dgdAdmnInProductDetail.InsertCommand = "INSERT INTO inv_process_lines " +
                "(inv_processln_id,inv_process_id,product_id,quantity,type,created,created_by,updated,updated_by) VALUES" +
                "(@inv_processln_id@,@inv_process_id@,@product_id@,@quantity@,'0',CURRENT_TIMESTAMP," + _userID + "," + "CURRENT_TIMESTAMP," + _userID + ")";

            dgdAdmnInProductDetail.DeleteCommand = "DELETE FROM inv_process_lines WHERE inv_processln_id = @inv_processln_id@";

            #endregion

            #region Admn OUT
            // Only output lines set unitary_cost and currency_id, which match the currency combo
            // filled above.
            dgdAdmnOutProductDetail.UpdateCommand = "UPDATE inv_process_lines SET product_id=@product_id@,quantity=@quantity@,unitary_cost=@unitary_cost@,currency_id=@currency_id@,updated=CURRENT_TIMESTAMP,updated_by=" + _userID + "WHERE inv_processln_id=@inv_processln_id@";

            dgdAdmnOutProductDetail.InsertCommand = "INSERT INTO inv_process_lines " +
                "(inv_processln_id,inv_process_id,product_id,quantity,unitary_cost,currency_id,type,created,created_by,updated,updated_by) VALUES" +
                "(@inv_processln_id@,@inv_process_id@,@product_id@,@quantity@,@unitary_cost@,@currency_id@,'1',CURRENT_TIMESTAMP," + _userID + "," + "CURRENT_TIMESTAMP," + _userID + ")";

            dgdAdmnOutProductDetail.DeleteCommand = "DELETE FROM inv_process_lines WHERE inv_processln_id = @inv_processln_id@";

            #endregion

            #region Admn WASTE
            dgdAdmnWasteProductDetail.UpdateCommand = "UPDATE inv_process_lines SET product_id=@product_id@,quantity=@quantity@,updated=CURRENT_TIMESTAMP,updated_by=" + _userID + "WHERE inv_processln_id=@inv_processln_id@";

            dgdAdmnWasteProductDetail.InsertCommand = "INSERT INTO inv_process_lines " +
                "(inv_processln_id,inv_process_id,product_id,quantity,type,created,created_by,updated,updated_by) VALUES" +
                "(@inv_processln_id@,@inv_process_id@,@product_id@,@quantity@,'2',CURRENT_TIMESTAMP," + _userID + "," + "CURRENT_TIMESTAMP," + _userID + ")";

            dgdAdmnWasteProductDetail.DeleteCommand = "DELETE FROM inv_process_lines WHERE inv_processln_id = @inv_processln_id@";

            #endregion

            // Both values go through Convert.ToInt32, so a non-numeric entry throws
            // FormatException and stops the setup at this point.
            this.wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"].ToString());
            this.terminalID = Convert.ToInt32(this.AppSession.EnvVariables["terminalID"].ToString());

        }
    }
}
