/*
 * Drives the adjustment screen's save-and-execute, detail view, deletion, printing, mailing and
 * stock lookup by moving values between the form's controls and the adjmnt and invOp helpers, each
 * handed the form's DataHelper before use. EditAdjustment saves the edited record and, when the
 * executing flag is set, executes it, then runs the minimum-stock step, optional mail and print
 * prompt, and finally clears the entry fields through DisableFields. PrepareForDetail loads the
 * grid's current adjustment into the detail tab, using detAdjmntId and the watching flag so a
 * repeat request for the same row only switches tabs. CheckStock opens a stock picker whose choice
 * fills the location, status, cost and document codes that GetAvailableStock then uses to sum
 * matching stock lines into the available-quantity box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;
using Pritelor.Next.Net;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdjustmentStdForm : TemplateForm
    {
        #region . Aux Methods .

        /// <summary>
        /// Saves the entry fields as an update keyed by adjmntId and, if executing is true,
        /// executes the adjustment in the same call. executing goes back to false after any
        /// execution attempt, whether or not it succeeded, but keeps its value when the save itself
        /// fails.
        /// </summary>
        private void EditAdjustment()
        {
            // Both helpers get the form's DataHelper. The failure branch below reads
            // DataHelper.exception, so adjmnt must use this same helper for that message to
            // describe its error.
            adjmnt.DataHelper = DataHelper;
            SqlHelper.DataHelper = DataHelper;
            Hashtable ht = new Hashtable();
            PrepareAdjustmentParameters(ht);
            // The id entry is added after the shared parameters from PrepareAdjustmentParameters,
            // so the update is aimed at the record being edited.
            ht.Add("@adjmnt_id@", adjmntId, "True");

            if (adjmnt.EditAdjustment(ht))
            {
                if (executing)
                {
                    // Both ids are converted with Convert.ToInt32, which throws if either is not
                    // numeric text.
                    if (adjmnt.Execute(Convert.ToInt32(adjmntId), Convert.ToInt32(AppSession.UserId)))
                    {
                        #region Check Min Stock

                        // Only type "0" adjustments, the kind whose detail view shows just a final
                        // quantity, touch the minimum-stock alerts. Location and product changes
                        // skip this step.
                        if (cmbAdmnType.SelectedValue.ToString() == "0")
                        {

                            if (Convert.ToDouble(mskTxtAdmnQuantityAvailable.Text) > Convert.ToDouble(mskTxtAdmnFinalQuantity.Text))
                            {
                                invOp.DataHelper = DataHelper;
                                invOp.CheckMinStock(mskTxtAdmnCode.Text, AppSession.BpartnerId,
                                    cmbAdmnWarehouseID.SelectedValue.ToString(), mskTxtAdmnProductID.Text,
                                    AppSession.EnvVariables["userGroupToAlertOnMinimumStock"].ToString());
                            }
                            else
                            {
                                invOp.DataHelper = DataHelper;
                                invOp.DeleteReplenishAlert(cmbAdmnWarehouseID.SelectedValue.ToString(), mskTxtAdmnProductID.Text);
                                
                            }
                        }

                        #endregion

                        // Mailing comes before the print prompt. MailDocument catches its own
                        // exceptions, so a failed mail still leads to the prompt.
                        if (chkAdmnSendMail.Checked)
                        {
                            MailDocument(mskTxtAdmnCode.Text);
                        }

                        //Preguntar si se desea imprimir el documento.
                        DialogResult dr;
                        dr = MessageBox.Show("El ajuste '" + mskTxtAdmnCode.Text + "' ha sido ejecutado y los respectivos cambio en inventario se han llevado a cabo.\n¿Desea mandar a Imprimir?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                        if (dr == DialogResult.Yes)
                        {
                            PrintDocument(mskTxtAdmnCode.ToString());
                        }

                        // DisableFields has to run last. It clears mskTxtAdmnCode, which both
                        // MailDocument and PrintDocument read to pick the adjustment code.
                        DisableFields();
                    }
                    else
                    {
                        MessageBox.Show("Hubo un error al momento de ejecutar el Ajuste", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    executing = false;
                }
                else
                {
                    // On a plain save without execution, the entry fields are cleared once the
                    // message is acknowledged.
                    if (MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DisableFields();
                    }
                }
            }
            else
            {
                // The message appends the text of DataHelper.exception so the cause of the failed
                // save is shown.
                MessageBox.Show("Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + DataHelper.exception.ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region . Detail Methods .

        /// <summary>
        /// "-1" is the no-selection value these combo boxes use throughout the form. mskTxtDetCode
        /// and the executed radio buttons are left alone here because LoadDetFieldsFromAdjustment
        /// always sets them.
        /// </summary>
        private void ResetDetailFields()
        {
            cmbDetType.SelectedValue = "-1";
            cmbDetMotiveID.SelectedValue = "-1";
            cmbDetWarehouseID.SelectedValue = "-1";
            cmbDetLocationID.SelectedValue = "-1";
            cmbDetConditionID.SelectedValue = "-1";
            cmbDetProductStatusID.SelectedValue = "-1";
            mskTxtDetProductID.Text = "";
            mskTxtDetProductCode.Text = "";
            mskTxtDetProductName.Text = "";
            mskTxtDetUnitaryCost.Text = "";
            mskTxtDetSerialNumber.Text = "";
            cmbDetCurrencyID.SelectedValue = "-1";
            mskTxtDetQuantityAvailable.Text = "";

            // An unchecked picker stands for "no expiration date" in this form.
            if (dtpDetExpirationDate.Checked)
            {
                dtpDetExpirationDate.Checked = false;
            }

            ResetAdjmntDetActionFields();
        }

        /// <summary>
        /// Clears the action fields of all three adjustment types at once: the final quantity for
        /// type 0, the target warehouse, location, condition and status for type 1, and the target
        /// product for type 2.
        /// </summary>
        private void ResetAdjmntDetActionFields()
        {
            mskTxtDetQuantityToChangeLocationID.Text = "";
            cmbDetFinalWarehouseID.SelectedValue = "-1";
            cmbDetFinalLocationID.SelectedValue = "-1";
            cmbDetFinalConditionID.SelectedValue = "-1";
            cmbDetFinalProductStatusID.SelectedValue = "-1";
            mskTxtDetQuantityToChangeProductID.Text = "";
            mskTxtDetFinalProductCode.Text = "";
            mskTxtDetFinalProductID.Text = "";
            mskTxtDetFinaQuantity.Text = "";
            mskTxtDetRemark.Text = "";
        }

        /// <summary>
        /// Does nothing when the grid has no current row. watching records that the detail tab is
        /// already in the tab control, and detAdjmntId records which adjustment it shows.
        /// </summary>
        private void PrepareForDetail()
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                if (!watching)
                {
                    watching = true;

                    // Controls.Add appends at the end. Taking the edit and new tabs out before
                    // adding the detail tab, and putting them back afterwards, keeps the detail
                    // tab ahead of them.
                    if (editing)
                    {
                        tabControlContent.Controls.Remove(tabPageEditOut);
                    }

                    if (adding)
                    {
                        tabControlContent.Controls.Remove(tabPageNewOut);
                    }

                    //inicializar
                    adjmnt.DataHelper = DataHelper;
                    // The id comes from the current grid row's adjmnt_id column and is kept as
                    // text so later calls can compare it with the selected row.
                    detAdjmntId = dataGridResult.GetCurrentRowId("adjmnt_id").ToString();

                    if (adjmnt.LoadAdjustment(Convert.ToInt32(detAdjmntId)))
                    {
                        tabControlContent.Controls.Add(tabPageDetail);
                        tabControlContent.SelectedTab = tabPageDetail;
                        ResetDetailFields();
                        LoadDetFieldsFromAdjustment();
                    }
                    else
                    {
                        MessageBox.Show("Hubo un error cargando el registro de la base de datos", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // The detail tab was never added on this path, so watching is reset and
                        // the next call starts from the first branch again.
                        watching = false;
                    }

                    if (editing)
                    {
                        tabControlContent.Controls.Add(tabPageEditOut);
                    }

                    if (adding)
                    {
                        tabControlContent.Controls.Add(tabPageNewOut);
                    }
                }
                else
                {
                    // A different row replaces the loaded adjustment. If it is the same row, the
                    // tab is only brought to the front with no reload.
                    if (detAdjmntId != dataGridResult.GetCurrentRowId("adjmnt_id").ToString())
                    {
                        detAdjmntId = dataGridResult.GetCurrentRowId("adjmnt_id").ToString();

                        if (adjmnt.LoadAdjustment(Convert.ToInt32(detAdjmntId)))
                        {
                            tabControlContent.SelectedTab = tabPageDetail;
                            ResetDetailFields();
                            LoadDetFieldsFromAdjustment();
                        }
                        else
                        {
                            MessageBox.Show("Hubo un error cargando el registro de la base de datos", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Clearing the id, removing the tab and resetting watching puts the
                            // form back into the state the first branch expects.
                            detAdjmntId = "";
                            watching = false;
                            tabControlContent.Controls.Remove(tabPageDetail);
                            tabControlContent.SelectedTab = tabPageMaster;
                        }
                    }
                    else
                    {
                        tabControlContent.SelectedTab = tabPageDetail;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the adjustment that LoadAdjustment last loaded into adjmnt into the detail
        /// controls. It starts with ResetDetailFields, so fields a type does not use stay blank.
        /// </summary>
        public void LoadDetFieldsFromAdjustment()
        {
            ResetDetailFields();

            mskTxtDetCode.Text = adjmnt.Code.ToString();
            cmbDetType.SelectedValue = adjmnt.Type.ToString();
            cmbDetMotiveID.SelectedValue = adjmnt.AdjustmentMotiveID.ToString();
            cmbDetWarehouseID.SelectedValue = adjmnt.WarehouseID.ToString();
            cmbDetConditionID.SelectedValue = adjmnt.ConditionID.ToString();
            cmbDetProductStatusID.SelectedValue = adjmnt.ProductStatusID.ToString();
            mskTxtDetProductID.Text = adjmnt.ProductID.ToString();
            // Calling the Leave handler with null arguments runs the same product lookup as
            // leaving the id box. The location is set only after this call, so the stored value
            // overrides anything the handler puts in cmbDetLocationID.
            mskTxtDetProductID_Leave(null, null);
            cmbDetLocationID.SelectedValue = adjmnt.LocationID.ToString();
            mskTxtDetRemark.Text = adjmnt.Comments;
            mskTxtDetUnitaryCost.Text = adjmnt.UnitaryCost.ToString();
            cmbDetCurrencyID.SelectedValue = adjmnt.CurrencyID.ToString();

            try
            {
                // DateTimePicker.Value throws ArgumentOutOfRangeException for a date outside
                // MinDate and MaxDate. The catch then shows today's date with the picker
                // unchecked, meaning no expiration.
                dtpDetExpirationDate.Value = adjmnt.ExpirationDate;
            }
            catch (Exception f)
            {
                f.ToString();
                dtpDetExpirationDate.Value = DateTime.Today;

                if (dtpDetExpirationDate.Checked)
                {
                    dtpDetExpirationDate.Checked = false;
                }
            }

            // A SerialID of -1 means the adjustment has no serial. Any other value is turned into
            // its serial number text through invOp.
            if (adjmnt.SerialID != -1)
            {
                invOp.DataHelper = DataHelper;
                mskTxtDetSerialNumber.Text = invOp.GetSerialNumber(adjmnt.SerialID);
            }
            else
            {
                mskTxtDetSerialNumber.Text = "";
            }

            // InitialQuantity fills the detail's available-quantity box.
            mskTxtDetQuantityAvailable.Text = adjmnt.InitialQuantity.ToString();

            // The first character of Type picks which action fields get FinalQuantity. For
            // example, type 1 shows it as the quantity moved and fills the target warehouse,
            // condition, location and status. A first character other than 0, 1 or 2 leaves every
            // action field blank.
            switch (adjmnt.Type.ToString()[0])
            {
                case '0':
                    mskTxtDetFinaQuantity.Text = adjmnt.FinalQuantity.ToString();
                    break;

                case '1':
                    mskTxtDetQuantityToChangeLocationID.Text = adjmnt.FinalQuantity.ToString();
                    cmbDetFinalWarehouseID.SelectedValue = adjmnt.FinalWarehouseID.ToString();
                    cmbDetFinalConditionID.SelectedValue = adjmnt.FinalConditionID.ToString();
                    cmbDetFinalLocationID.SelectedValue = adjmnt.FinalLocationID.ToString();
                    cmbDetFinalProductStatusID.SelectedValue = adjmnt.FinalProductStatusID.ToString();
                    break;

                case '2':
                    mskTxtDetQuantityToChangeProductID.Text = adjmnt.FinalQuantity.ToString();
                    mskTxtDetFinalProductID.Text = adjmnt.FinalProductID.ToString();
                    // The final product is looked up through its Leave handler before the final
                    // cost and currency are filled in.
                    mskTxtDetFinalProductID_Leave(null, null);
                    mskTxtDetFinalUnitaryCost.Text = adjmnt.FinalUnitaryCost.ToString();
                    cmbDetFinalCurrencyID.SelectedValue = adjmnt.FinalCurrencyID.ToString();
                    break;
            }

            // Processed picks which of the two radio buttons shows the execution state.
            if (adjmnt.Processed)
            {
                rdbDetExecuted1.Checked = true;
            }
            else
            {
                rdbDetExecuted2.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// Deletes the current grid row's adjustment after confirmation, but refuses any row whose
        /// processed column is "1". On failure it shows both the last query and the exception from
        /// DataHelper.
        /// </summary>
        private void DeleteAdjustment()
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                if (dataGridResult.GetCurrentRowId("processed").ToString() == "1")
                {
                    MessageBox.Show("El ajuste no puede ser editado debido a que ya fue ejecutado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (MessageBox.Show("¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.", "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        adjmnt.DataHelper = DataHelper;

                        if (adjmnt.Erase(Convert.ToInt32(dataGridResult.GetCurrentRowId("adjmnt_id").ToString())))
                        {
                            // The grid is searched again before the success message, so the
                            // deleted row is already gone when the user reads it.
                            SearchAdjustments();
                            MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works only when Permissions.Print allows it; otherwise it names the login that lacks
        /// permission. The employee name printed on the document is looked up from the users table
        /// by the session's user id.
        /// </summary>
        private void PrintDocument(string docId)
        {
            if (Permissions.Print)
            {
                AdjRepDoc ard = new AdjRepDoc();
                ard.DataHelper = DataHelper;

                string employeeName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId + "'").ToString();

                // mskTxtAdmnCode wins over mskTxtDetCode. If both are empty, detAdjmntId keeps its
                // previous value, for example the id PrepareForDetail last loaded.
                if (mskTxtAdmnCode.Text != "")
                {
                    detAdjmntId = mskTxtAdmnCode.Text;
                }
                else if (mskTxtDetCode.Text != "")
                {
                    detAdjmntId = mskTxtDetCode.Text;
                }

                // The report loads AdjRepDoc.html only after PrintAdjustment has been called for
                // the chosen code and employee name.
                ard.PrintAdjustment(detAdjmntId, employeeName);

                this.report = new Report();
                report.LoadFile("AdjRepDoc.html");
                MessageBox.Show("El documento de impresión esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The wait cursor is shown only while the report prints.
                this.Cursor = Cursors.WaitCursor;
                report.Print();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Envia el documento por correo electronico.
        /// </summary>
        /// <param name="docId">Código del ajuste.</param>
        private void MailDocument(string docId)
        {
            // Any exception during the build or send is caught. The cursor is restored and a
            // generic message is shown, so callers continue normally after a mail failure.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AdjRepDoc ard = new AdjRepDoc();
                ard.DataHelper = DataHelper;

                string employeeName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId + "'").ToString();

                //Poner email
                Mail m = new Mail();
                m.Filename = "AdjustmentMailDoc.config";

                // MailAdjustment receives the code from mskTxtAdmnCode and the employee name
                // before the message's subject is set and it is sent.
                ard.MailAdjustment(mskTxtAdmnCode.Text, employeeName);

                m.Subject = "PRITELOR-ERP::Aviso Ajuste " + detAdjmntId;
                m.Send();
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                e.ToString();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Hubo problemas Enviando el correo electrónico.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs only when warehouse, product id and code, status, location, condition, unit cost
        /// and currency are all set. It sums quantity over the matching stock_lines joined to
        /// products and product_status. Every text value has its single quotes doubled before being
        /// placed inside quotes in the command.
        /// </summary>
        private void GetAvailableStock()
        {
            if (cmbAdmnWarehouseID.SelectedValue.ToString() != "-1" && mskTxtAdmnProductID.Text != "" && mskTxtAdmnProductCode.Text != "" && cmbAdmnProductStatusID.SelectedValue.ToString() != "-1" && cmbAdmnLocationID.SelectedValue.ToString() != "-1" && cmbAdmnConditionID.SelectedValue.ToString() != "-1" && mskTxtAdmnUnitaryCost.Text != "" && cmbAdmnCurrencyID.SelectedValue.ToString() != "-1")
            {
                string extraCond = "", extraFrom = "";

                // The serial_numbers table joins the query only when a serial number was typed,
                // matched through serial_id.
                if (mskTxtAdmnSerialNumber.Text != "")
                {
                    extraFrom = ",serial_numbers";
                    extraCond += " AND stock_lines.serial_id = serial_numbers.serial_id AND serial_numbers.serial_number = '" + mskTxtAdmnSerialNumber.Text.Replace("'", "''") + "'";
                }

                if (dtpAdmnExpirationDate.Checked)
                {
                    // The expiration filter compares against the date formatted as yyyy-MM-dd, and
                    // only when the picker is checked.
                    extraCond += " AND stock_lines.expiration_date = '" + dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd") + "'";
                }

                if (mskTxtAdmnUnitaryCost.Text != "")
                {
                    if (cmbAdmnCurrencyID.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Debe especificar la moneda del costo unitario especificado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cmbAdmnCurrencyID.Focus();
                        return;
                    }
                    
                    // Cost and currency are compared as quoted text from the boxes.
                    extraCond += " AND stock_lines.unitary_cost = '" + mskTxtAdmnUnitaryCost.Text.Replace("'", "''") + "'";
                    extraCond += " AND stock_lines.currency_id = '" + cmbAdmnCurrencyID.SelectedValue.ToString().Replace("'", "''") + "'";
                }

                // These document codes come from the last stock line chosen in CheckStock and stay
                // set until CheckStock assigns them again. A null or empty code adds no filter.
                if (invoiceCode != null && invoiceCode != "")
                {
                    extraCond += " AND stock_lines.invoice_code = '" + invoiceCode.Replace("'", "''") + "'";
                }

                if (importDocCode != null && importDocCode != "")
                {
                    extraCond += " AND stock_lines.import_doc_code = '" + importDocCode.Replace("'", "''") + "'";
                }

                if (importDutyCode != null && importDutyCode != "")
                {
                    extraCond += " AND stock_lines.import_duty_code = '" + importDutyCode.Replace("'", "''") + "'";
                }

                string Command = "SELECT SUM(quantity) AS quantity FROM stock_lines,products,product_status" + extraFrom + " WHERE stock_lines.product_id = products.product_id AND stock_lines.prod_status_id = product_status.prod_status_id AND stock_lines.condition_id = '" + cmbAdmnConditionID.SelectedValue.ToString().Replace("'", "''") + "' AND stock_lines.wrhs_id = '" + cmbAdmnWarehouseID.SelectedValue.ToString().Replace("'", "''") + "' AND stock_lines.product_id = '" + mskTxtAdmnProductID.Text.Replace("'", "''") + "' AND stock_lines.prod_status_id = '" + cmbAdmnProductStatusID.SelectedValue.ToString().Replace("'", "''") + "' AND stock_lines.loctn_id = '" + cmbAdmnLocationID.SelectedValue.ToString().Replace("'", "''") + "'" + extraCond;

                DataHelper.Query(Command);

                // SUM over no matching rows returns one row holding NULL, so the empty-value
                // branch is the usual "no stock" case. The quantity shows 0 and location, status,
                // cost and currency are cleared so a new line must be picked. The branch with no
                // row at all does the same.
                if (DataHelper.Next())
                {
                    if (DataHelper.FieldValue("quantity") != null && DataHelper.FieldValue("quantity").ToString() != "")
                    {
                        mskTxtAdmnQuantityAvailable.Text = DataHelper.FieldValue("quantity").ToString();
                    }
                    else
                    {
                        mskTxtAdmnQuantityAvailable.Text = "0";
                        cmbAdmnLocationID.SelectedValue = -1;
                        cmbAdmnProductStatusID.SelectedValue = -1;
                        mskTxtAdmnUnitaryCost.Text = "";
                        cmbAdmnCurrencyID.SelectedValue = -1;
                    }
                }
                else
                {
                    mskTxtAdmnQuantityAvailable.Text = "0";
                    cmbAdmnLocationID.SelectedValue = -1;
                    cmbAdmnProductStatusID.SelectedValue = -1;
                    mskTxtAdmnUnitaryCost.Text = "";
                    cmbAdmnCurrencyID.SelectedValue = -1;
                }
            }
        }

        /// <summary>
        /// Needs a warehouse, a condition and a product id. The picker receives those plus the
        /// serial number and, if checked, the expiration date as yyyy-MM-dd.
        /// </summary>
        private void CheckStock()
        {
            if (cmbAdmnWarehouseID.SelectedValue.ToString() != "-1" & cmbAdmnConditionID.SelectedValue.ToString() != "-1" & mskTxtAdmnProductID.Text != "")
            {
                StockReviewForm srf = new StockReviewForm();

                srf.WrhsID = cmbAdmnWarehouseID.SelectedValue.ToString();
                srf.WrhsName = cmbAdmnWarehouseID.Text;
                srf.ConditionID = cmbAdmnConditionID.SelectedValue.ToString();
                srf.ConditionName = cmbAdmnConditionID.Text;
                srf.ProductID = mskTxtAdmnProductID.Text;
                srf.SerialNumber = mskTxtAdmnSerialNumber.Text;

                if (dtpAdmnExpirationDate.Checked)
                {
                    srf.ExpirationDate = dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd");
                }

                srf.DataHelper = DataHelper;

                if (srf.ShowDialog() == DialogResult.OK)
                {
                    cmbAdmnLocationID.SelectedValue = srf.LocationID;
                    cmbAdmnProductStatusID.SelectedValue = srf.ProdStatusID;
                    cmbAdmnCurrencyID.SelectedValue = srf.CurrencyID;
                    mskTxtAdmnUnitaryCost.Text = srf.UnitaryCost;
                    invoiceCode = srf.InvoiceCode;
                    importDocCode = srf.ImportDocCode;
                    importDutyCode = srf.ImportDutyCode;

                    // A null ExpirationDate from the picker means the chosen line has no date, so
                    // the form's picker is unchecked. Otherwise it is checked and set by parsing
                    // the returned text with Convert.ToDateTime.
                    if (srf.ExpirationDate != null)
                    {
                        if (!dtpAdmnExpirationDate.Checked)
                        {
                            dtpAdmnExpirationDate.Checked = true;
                        }

                        dtpAdmnExpirationDate.Value = Convert.ToDateTime(srf.ExpirationDate);
                    }
                    else
                    {
                        if (dtpAdmnExpirationDate.Checked)
                        {
                            dtpAdmnExpirationDate.Checked = false;
                        }
                    }
                }

                // Runs whether the dialog was accepted or cancelled, so the available quantity
                // always matches the current fields. The dialog is disposed only afterwards.
                GetAvailableStock();
                srf.Dispose();
            }
            else
            {
                // Reports the first missing field in order: the product id or code, then the
                // condition, and otherwise the warehouse, and moves focus to it.
                if (mskTxtAdmnProductCode.Text == "" || mskTxtAdmnProductID.Text == "")
                {
                    MessageBox.Show("Necesitas Definir los Campos de Id y Código del Producto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mskTxtAdmnProductID.Focus();
                }
                else if (cmbAdmnConditionID.SelectedValue.ToString() == "" || cmbAdmnConditionID.SelectedValue.ToString() == "-1")
                {
                    MessageBox.Show("Necesitas Definir el Campo de Subinventario", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbAdmnConditionID.Focus();
                }
                else
                {
                    MessageBox.Show("Necesitas Definir el Almacén.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbAdmnWarehouseID.Focus();
                }
            }
        }

        private void AddSerialsToAdjustment()
        {
        }

        /// <summary>
        /// Disables both save buttons and the cost, currency, status, location and code inputs,
        /// then resets the entry section. Motive, warehouse and condition go to fixed preset values
        /// rather than -1, and the available quantity shows 0.
        /// </summary>
        private void DisableFields()
        {
            btnAdmnSave.Enabled = false;
            btnAdmnSaveAndExecute.Enabled = false;

            cmbAdmnLocationID.Enabled = false;
            cmbAdmnLocationID.SelectedValue = -1;
            cmbAdmnProductStatusID.Enabled = false;
            cmbAdmnProductStatusID.SelectedValue = -1;
            cmbAdmnCurrencyID.SelectedValue = -1;
            cmbAdmnCurrencyID.Enabled = false;
            cmbAdmnType.SelectedValue = -1;
            cmbAdmnMotiveID.SelectedValue = 6;
            cmbAdmnWarehouseID.SelectedValue = 7;
            cmbAdmnConditionID.SelectedValue = 0;
            mskTxtAdmnQuantityAvailable.Text = "0";
            mskTxtAdmnUnitaryCost.Text = "";
            mskTxtAdmnUnitaryCost.Enabled = false;
            mskTxtAdmnProductID.Text = "";
            mskTxtAdmnProductCode.Text = "";
            mskTxtAdmnProductName.Text = "";
            mskTxtAdmnSerialNumber.Text = "";
            mskTxtAdmnCode.Enabled = false;
            mskTxtAdmnCode.Text = "";

            // Unchecking the picker clears the entry's expiration date, matching the "no date"
            // meaning used elsewhere.
            if (dtpAdmnExpirationDate.Checked)
            {
                dtpAdmnExpirationDate.Checked = false;
            }
        }

        /// <summary>
        /// Only for type "2", the type whose detail view has a final product and final unit cost.
        /// It fills the final unit cost with invOp's last purchase cost for the warehouse and
        /// product, once both are chosen.
        /// </summary>
        private void SetLastPurchaseCost()
        {
            if (cmbAdmnType.SelectedValue.ToString() == "2")
            {
                if (cmbAdmnWarehouseID.SelectedValue.ToString() != "-1" && mskTxtAdmnProductID.Text != "")
                {
                    invOp.DataHelper = DataHelper;
                    mskTxtAdmnFinalUnitaryCost.Text = invOp.GetLastPurchaseCost(cmbAdmnWarehouseID.SelectedValue.ToString(), mskTxtAdmnProductID.Text).ToString();

                    // The final currency copies the source currency when one is selected,
                    // otherwise it is set to "1".
                    if (cmbAdmnCurrencyID.SelectedValue.ToString() != "-1")
                        cmbAdmnFinalCurrencyID.SelectedValue = cmbAdmnCurrencyID.SelectedValue;
                    else
                        cmbAdmnFinalCurrencyID.SelectedValue = "1";
                }
            }
        }
    }
}
