/*
 * Builds, checks, saves and reloads stock adjustments for the adjustment form. AddAdjustment
 * assigns a document code, has PrepareAdjustmentParameters turn the form controls into a keyed
 * parameter table, saves it through adjmnt, and may execute it at once before moving adjmntId to
 * the next sequence value. PrepareToEdit loads the record for the selected grid row into adjmnt,
 * and LoadAdmnFieldsFromAdjustment copies it back into the same controls. The form fields
 * adjmntId, adding, editing and executing carry state between these methods, so adjmntId must hold
 * the current record's id before a save or a load. ValidateAdjustmentFields guards the form, and
 * it stops at the first check that fails.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdjustmentStdForm
    {
        #region Private Store Procedures
        /// <summary>
        /// Fills adjmntInfo with one entry per stored-procedure parameter, taken from the current
        /// control values. Every entry whose value is the literal string "null" is added with the
        /// flag "False", and every other entry with "True". Combo values are read through
        /// SelectedValue.ToString(), so each combo needs a selected value before this runs, which
        /// ValidateAdjustmentFields is there to ensure.
        /// </summary>
        private void PrepareAdjustmentParameters(Pritelor.Next.Collections.Hashtable adjmntInfo) 
        {
            adjmntInfo.Add("@code@", mskTxtAdmnCode.Text, "True");
            adjmntInfo.Add("@type@", cmbAdmnType.SelectedValue.ToString(), "True");
            adjmntInfo.Add("@adjmnt_motive_id@", cmbAdmnMotiveID.SelectedValue.ToString(), "True");
            adjmntInfo.Add("@wrhs_id@", cmbAdmnWarehouseID.SelectedValue.ToString(), "True");
            adjmntInfo.Add("@condition_id@", cmbAdmnConditionID.SelectedValue.ToString(), "True");
            adjmntInfo.Add("@product_id@", mskTxtAdmnProductID.Text, "True");
            adjmntInfo.Add("@prod_status_id@", cmbAdmnProductStatusID.SelectedValue.ToString(), "True");
            adjmntInfo.Add("@loctn_id@", cmbAdmnLocationID.SelectedValue.ToString(), "True");
            // The current session user is written as both creator and last updater, so the same
            // table fits a new record.
            adjmntInfo.Add("@created_by@", base.AppSession.UserId, "True");
            adjmntInfo.Add("@updated_by@", base.AppSession.UserId, "True");
            adjmntInfo.Add("@remark@", mskTxtAdmnRemark.Text, "True");
            // A new adjustment is always stored as not processed; execution is a separate step in
            // AddAdjustment.
            adjmntInfo.Add("@processed@", "0", "True");
            // local_id takes the adjmntId in effect when this runs, which AddAdjustment also uses
            // for the code and the adjmnt_id parameter.
            adjmntInfo.Add("@local_id@", adjmntId, "True");
            adjmntInfo.Add("@terminal_id@", terminalID.ToString(), "True");
            adjmntInfo.Add("@sync_date@", "null", "False");
            adjmntInfo.Add("@unitary_cost@", mskTxtAdmnUnitaryCost.Text, "True");
            adjmntInfo.Add("@currency_id@", cmbAdmnCurrencyID.SelectedValue.ToString(), "True");
            // The date picker's check box decides whether an expiration date is stored: checked
            // sends the date as yyyy-MM-dd, unchecked sends a null entry.
            if (dtpAdmnExpirationDate.Checked) 
            {
                adjmntInfo.Add("@expiration_date@", dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd"), "True");
            }
            else 
            {
                adjmntInfo.Add("@expiration_date@", "null", "False");
            }
            adjmntInfo.Add("@initial_quantity@", mskTxtAdmnQuantityAvailable.Text, "True");
            // An entered serial number is looked up through invOp to get its id; with no serial,
            // the id "-1" is sent, the same value LoadAdmnFieldsFromAdjustment reads as "no
            // serial".
            if (mskTxtAdmnSerialNumber.Text != "")
            {
                invOp.DataHelper = base.DataHelper;
                string serialId = invOp.GetSerialID(mskTxtAdmnSerialNumber.Text);
                adjmntInfo.Add("@serial_id@", serialId, "True");
                adjmntInfo.Add("@serial_number@", mskTxtAdmnSerialNumber.Text, "True");
            }
            else 
            {
                adjmntInfo.Add("@serial_id@", "-1", "True");
                adjmntInfo.Add("@serial_number@", "null", "False");
            }

            // The three document codes are added only when they hold a real value; when a field is
            // null or the text "null", the key is left out of the table entirely and is not sent
            // as a null entry.
            if (invoiceCode != null && invoiceCode != "null") { adjmntInfo.Add("@invoice_code@", invoiceCode, "True"); }
            if (importDocCode != null && importDocCode != "null") { adjmntInfo.Add("@import_doc_code@", importDocCode, "True"); }
            if (importDutyCode != null && importDutyCode != "null") { adjmntInfo.Add("@import_duty_code@", importDutyCode, "True"); }
            
            // The adjustment type decides which final-state controls are read. Each of the three
            // cases adds all eight final_* keys, filling the ones that do not apply with null
            // entries, so the parameter set has the same keys whichever type was chosen.
            switch (cmbAdmnType.SelectedValue.ToString()[0]) 
            {
                // Type 0 records a new quantity in place: only final_quantity is taken from the
                // form.
                case '0':
                    adjmntInfo.Add("@final_quantity@", mskTxtAdmnFinalQuantity.Text, "True");
                    adjmntInfo.Add("@final_wrhs_id@", "null", "False");
                    adjmntInfo.Add("@final_condition_id@", "null", "False");
                    adjmntInfo.Add("@final_product_id@", "null", "False");
                    adjmntInfo.Add("@final_unitary_cost@", "null", "False");
                    adjmntInfo.Add("@final_currency_id@", "null", "False");
                    adjmntInfo.Add("@final_loctn_id@", "null", "False");
                    adjmntInfo.Add("@final_prod_status_id@", "null", "False");
                    break;
                // Type 1 moves stock: the quantity to move and the target warehouse, condition,
                // location and product status come from the form, and product, cost and currency
                // stay null.
                case '1':
                    adjmntInfo.Add("@final_quantity@", mskTxtAdmnQuantityToChangeLocation.Text, "True");
                    adjmntInfo.Add("@final_wrhs_id@", cmbAdmnFinalWarehouseID.SelectedValue.ToString(), "True");
                    adjmntInfo.Add("@final_condition_id@", cmbAdmnFinalConditionID.SelectedValue.ToString(), "True");
                    adjmntInfo.Add("@final_loctn_id@", cmbAdmnFinalLocationID.SelectedValue.ToString(), "True");
                    adjmntInfo.Add("@final_prod_status_id@", cmbAdmnFinalProductStatusID.SelectedValue.ToString(), "True");
                    adjmntInfo.Add("@final_product_id@", "null", "False");
                    adjmntInfo.Add("@final_unitary_cost@", "null", "False");
                    adjmntInfo.Add("@final_currency_id@", "null", "False");
                    break;
                // Type 2 moves stock to another product: the quantity, target product, its unit
                // cost and currency come from the form, and the location-related targets stay
                // null.
                case '2':
                    adjmntInfo.Add("@final_quantity@", mskTxtAdmnQuantityToChangeProduct.Text, "True");
                    adjmntInfo.Add("@final_product_id@", mskTxtAdmnFinalProductID.Text, "True");
                    adjmntInfo.Add("@final_unitary_cost@", mskTxtAdmnFinalUnitaryCost.Text, "True");
                    adjmntInfo.Add("@final_currency_id@", cmbAdmnFinalCurrencyID.SelectedValue.ToString(), "True");
                    adjmntInfo.Add("@final_wrhs_id@", "null", "False");
                    adjmntInfo.Add("@final_condition_id@", "null", "False");
                    adjmntInfo.Add("@final_loctn_id@", "null", "False");
                    adjmntInfo.Add("@final_prod_status_id@", "null", "False");
                    break;
            }
        }
        
        /// <summary>
        /// Checks the form in a fixed order and stops at the first problem, showing a warning,
        /// moving focus to the control at fault and returning false. A combo value of "-1" is
        /// treated as nothing selected. Returns true only when every check that applies to the
        /// chosen type passes.
        /// </summary>
        private bool ValidateAdjustmentFields() {
            if (cmbAdmnType.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Tipo de Ajuste", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbAdmnType.Focus();
                return false;
            }
            else if (cmbAdmnMotiveID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Motivo del Ajuste", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbAdmnMotiveID.Focus();
                return false;
            }
            else if (cmbAdmnMotiveID.SelectedValue.ToString() == "7")
            {
                MessageBox.Show("El motivo que seleccionó solo se utiliza para generar Ajustes automáticos", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbAdmnMotiveID.Focus();
                return false;
            }
            else if (cmbAdmnWarehouseID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Almacén en el que se llevara acabo el Ajuste", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbAdmnWarehouseID.Focus();
                return false;
            }
            else if (cmbAdmnConditionID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Subinventario en el que se llevará acabo el Ajuste", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbAdmnConditionID.Focus();
                return false;
            }
            else if (mskTxtAdmnProductID.Text == "")
            {
                MessageBox.Show("Tiene que definir el ID del Producto", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskTxtAdmnProductID.Focus();
                return false;
            }
            else if (cmbAdmnProductStatusID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Estatus de la mercancía en el que se llevará acabo el Ajuste", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbAdmnProductStatusID.Focus();
                return false;
            }
            else if (cmbAdmnLocationID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que definirla Ubicación del Producto", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbAdmnLocationID.Focus();
                return false;
            }
            else if (mskTxtAdmnUnitaryCost.Text == "")
            {
                MessageBox.Show("Debe especificar el costo unitario.", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskTxtAdmnUnitaryCost.Focus();
                return false;
            }
            else if (mskTxtAdmnUnitaryCost.Text != "")
            {
                if (cmbAdmnCurrencyID.SelectedValue.ToString() == "-1")
                {
                    MessageBox.Show("Debe especificar la moneda del costo unitario especificado.", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbAdmnCurrencyID.Focus();
                    return false;
                }
            }
            // The type-specific checks run only after all the common fields have passed.
            if (cmbAdmnType.SelectedValue.ToString() == "0")
            {
                if (mskTxtAdmnFinalQuantity.Text == "")
                {
                    MessageBox.Show("Debe especificar la Nueva Cantidad del Producto.", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mskTxtAdmnFinalQuantity.Focus();
                    return false;
                }
            }
            else if (cmbAdmnType.SelectedValue.ToString() == "1")
            {
                if (mskTxtAdmnQuantityToChangeLocation.Text == "")
                {
                    MessageBox.Show("Debe especificar la Cantidad de producto que cambiará de Ubicación.", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mskTxtAdmnQuantityToChangeLocation.Focus();
                    return false;
                }
                else
                {
                    // The quantity to move may not exceed the available quantity. For example, 5
                    // available and 8 to move is rejected, while 5 and 5 passes, since the test is
                    // strictly less-than.
                    float currentStock = Convert.ToSingle(mskTxtAdmnQuantityAvailable.Text);
                    float modifiedStock = Convert.ToSingle(mskTxtAdmnQuantityToChangeLocation.Text);
                    if (currentStock < modifiedStock) 
                    {
                        MessageBox.Show("La cantidad que desea cambiar de ubicación es mayor que la cantidad disponible.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        mskTxtAdmnQuantityToChangeLocation.Focus();
                        return false;
                    }
                    if (cmbAdmnFinalWarehouseID.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Debe especificar el nuevo Almacén en el que se ubicará la mercancía.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cmbAdmnFinalWarehouseID.Focus();
                        return false;
                    }
                    if (cmbAdmnFinalConditionID.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Debe especificar el nuevo Subinventario en el que se ubicará la mercancía.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cmbAdmnFinalConditionID.Focus();
                        return false;
                    }
                    if (cmbAdmnFinalLocationID.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Debe especificar la nueva Localización del Almacén en la que se ubicará la mercancía.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cmbAdmnFinalLocationID.Focus();
                        return false;
                    }
                    if (cmbAdmnFinalProductStatusID.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Debe especificar la nuevo Estatus de la mercancía.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cmbAdmnFinalProductStatusID.Focus();
                        return false;
                    }
                }
            }
            else if (cmbAdmnType.SelectedValue.ToString() == "2")
            {
                if (mskTxtAdmnQuantityToChangeProduct.Text == "")
                {
                    MessageBox.Show("Debe especificar la Cantidad de mercancía a la que cambiara el ID de producto.", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mskTxtAdmnQuantityToChangeProduct.Focus();
                    return false;
                }
                else
                {
                    // Same limit for type 2: the quantity moved to another product must not exceed
                    // the available quantity.
                    float currentStock = Convert.ToSingle(mskTxtAdmnQuantityAvailable.Text);
                    float modifiedStock = Convert.ToSingle(mskTxtAdmnQuantityToChangeProduct.Text);
                    if (currentStock < modifiedStock) 
                    {
                        MessageBox.Show("La cantidad que desea cambiar de producto es mayor que la cantidad disponible.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        mskTxtAdmnQuantityToChangeProduct.Focus();
                        return false;
                    }
                    if (mskTxtAdmnFinalProductID.Text == "")
                    {
                        MessageBox.Show("Debe especificar el ID de producto final, que tendrá mercancía.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        mskTxtAdmnFinalProductID.Focus();
                        return false;
                    }
                    if (mskTxtAdmnFinalUnitaryCost.Text == "")
                    {
                        MessageBox.Show("Debe especificar el costo unitario final de la mercancía.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        mskTxtAdmnFinalUnitaryCost.Focus();
                        return false;
                    }
                    if (mskTxtAdmnFinalUnitaryCost.Text != "")
                    {
                        if (cmbAdmnFinalCurrencyID.SelectedValue.ToString() == "-1")
                        {
                            MessageBox.Show("Debe especificar la moneda del costo unitario final especificado.", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            cmbAdmnFinalCurrencyID.Focus();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves a new adjustment and, when executing is set, executes it straight away. The code
        /// and the id come from adjmntId, which must already hold a fresh sequence value when this
        /// is called.
        /// </summary>
        private void AddAdjustment()
        {
            // Both helpers are pointed at the form's DataHelper before any database call.
            adjmnt.DataHelper = base.DataHelper;
            base.SqlHelper.DataHelper = base.DataHelper;
            Pritelor.Next.Collections.Hashtable admnInfo = new Pritelor.Next.Collections.Hashtable();
            string today = DateTime.Today.ToString("yyMMdd");

            invOp.DataHelper = base.DataHelper;
            String wrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnWarehouseID.SelectedValue.ToString()));

            // Code layout is "AD-" + warehouse code + six date digits + "-" + terminal id +
            // adjustment id. For example, warehouse code "ALM", terminal 3 and id 45 give
            // "AD-ALM", the date digits, then "-345". Terminal and id are joined with no
            // separator. The code goes into the text box first because PrepareAdjustmentParameters
            // reads it from there.
            mskTxtAdmnCode.Text = "AD-" + wrhsCode + today + "-" + terminalID + adjmntId;
            
            
            PrepareAdjustmentParameters(admnInfo);
            // The id itself is added only on this path, after the shared parameters are prepared.
            admnInfo.Add("@adjmnt_id@", adjmntId, "True");
            if (adjmnt.AddAdjustment(admnInfo))
            {
                // When executing is set, the saved adjustment is run for the current user so the
                // stock changes take effect; otherwise the record stays saved but unprocessed.
                if (executing) 
                {
                    if (adjmnt.Execute(Convert.ToInt32(adjmntId), Convert.ToInt32(base.AppSession.UserId))) 
                    {

                        // For a type 0 adjustment, the stock alerts follow the direction of the
                        // change. With 10 available and a final quantity of 4, stock fell, so the
                        // minimum-stock check runs. With 4 available and a final 10, or with equal
                        // values, the replenish alert for that warehouse and product is removed.
                        if (cmbAdmnType.SelectedValue.ToString() == "0")
                        {
                            if (Convert.ToDouble(mskTxtAdmnQuantityAvailable.Text) > Convert.ToDouble(mskTxtAdmnFinalQuantity.Text))
                            {
                                invOp.DataHelper = base.DataHelper;
                                // The user group to alert is read from the session's environment
                                // variables under "userGroupToAlertOnMinimumStock".
                                invOp.CheckMinStock(mskTxtAdmnCode.Text, base.AppSession.BpartnerId, cmbAdmnWarehouseID.SelectedValue.ToString(), mskTxtAdmnProductID.Text, base.AppSession.EnvVariables["userGroupToAlertOnMinimumStock"].ToString());
                            }
                            else
                            {
                                invOp.DataHelper = base.DataHelper;
                                invOp.DeleteReplenishAlert(cmbAdmnWarehouseID.SelectedValue.ToString(), mskTxtAdmnProductID.Text);
                            }
                        }

                        if (chkAdmnSendMail.Checked)
                        {
                           // Mailing and printing use the generated code, so both happen after the
                           // save and the execution have succeeded.
                           MailDocument(mskTxtAdmnCode.Text);
                        }

                        if (MessageBox.Show("El ajuste ha sido creado y ejecutado con el Código '" + mskTxtAdmnCode.Text + "' y los respectivos cambios en inventario se han llevado a cabo.\n" + "¿Desea mandar a Imprimir?", "Aviso", MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            PrintDocument(mskTxtAdmnCode.Text);
                        }


                        // Fields are locked only after a successful execution; a failed execution
                        // leaves them editable.
                        DisableFields();
                    }
                    else 
                    {
                        MessageBox.Show("Hubo un error al momento de ejecutar el Ajuste", "Aviso",
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // executing is cleared whether execution succeeded or not, so the next save
                    // does not execute unless the flag is set again.
                    executing = false;
                }
                else
                {
                    MessageBox.Show("El ajuste ha sido guardado exitosamente con el Código '" + mskTxtAdmnCode.Text +
                                    "'", "Aviso", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    DisableFields();
                }
                // After any successful save, adjmntId moves to the next "sq_adjustments" value,
                // ready for the next new adjustment. A failed save keeps the old id.
                adjmntId = base.SqlHelper.NextValue("sq_adjustments").ToString();
            }
            else
            {
                // On a failed save, the DataHelper's recorded exception text is shown with the
                // message.
                MessageBox.Show("Hubo problemas guardando el ajuste y es posible que no se haya guardado correctamente.\n" + base.DataHelper.exception.ToString(), "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the grid's selected adjustment for editing. Rows with processed = "1" are refused.
        /// The edit tab and the shared main panel are set up only the first time, and later calls
        /// either reuse them or reload a different row.
        /// </summary>
        private void PrepareToEdit() 
        {
            // CurrentRowIndex of -1 means no row is selected, and then nothing happens.
            if (dataGridResult.CurrentRowIndex != -1) 
            {
                if (dataGridResult.GetCurrentRowId("processed").ToString() == "1")
                {
                    MessageBox.Show("El ajuste no puede ser editado debido a que ya fue ejecutado.", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (!editing)
                    {
                        adjmnt.DataHelper = base.DataHelper;
                        // adjmntId is set before loading so the form works on the selected row's
                        // id; on a failed load it is reset to "".
                        adjmntId = dataGridResult.GetCurrentRowId("adjmnt_id").ToString();
                        if (adjmnt.LoadAdjustment(Convert.ToInt32(adjmntId)))
                        {
                            // The new-record tab is swapped for the edit tab, and panelAdmnMain is
                            // moved onto it, so one set of controls serves both adding and
                            // editing.
                            tabControlContent.Controls.Remove(tabPageNewOut);
                            tabControlContent.Controls.Add(tabPageEditOut);
                            tabPageEditOut.Controls.Add(panelAdmnMain);
                            tabControlContent.SelectedTab = tabPageEditOut;
                            LoadAdmnFieldsFromAdjustment();
                        }
                        else
                        {
                            adjmntId = "";
                            MessageBox.Show("Hubo un error cargando el registro de la base de datos", "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Already editing: the record is reloaded only when the selected row is a
                        // different adjustment; the same row just brings its tab forward.
                        if (adjmntId != dataGridResult.GetCurrentRowId("adjmnt_id").ToString())
                        {
                            adjmntId = dataGridResult.GetCurrentRowId("adjmnt_id").ToString();
                            if (adjmnt.LoadAdjustment(Convert.ToInt32(adjmntId)))
                            {
                                tabControlContent.SelectedTab = tabPageEditOut;
                                LoadAdmnFieldsFromAdjustment();
                            }
                            else
                            {
                                MessageBox.Show("Hubo un error cargando el registro de la base de datos", "Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // A failed reload drops the edit state entirely, removing both the
                                // new and the edit tabs and returning to the master tab, because
                                // the panel's contents no longer match any record.
                                adjmntId = "";
                                adding = false;
                                editing = false;
                                tabControlContent.Controls.Remove(tabPageNewOut);
                                tabControlContent.Controls.Remove(tabPageEditOut);
                                tabControlContent.SelectedTab = tabPageMaster;
                            }
                        }
                        else
                        {
                            tabControlContent.SelectedTab = tabPageEditOut;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the adjustment loaded into adjmnt back into the form controls and switches the
        /// form into edit mode. Call it only after a successful adjmnt.LoadAdjustment.
        /// </summary>
        public void LoadAdmnFieldsFromAdjustment()
        {
            // Fields are cleared first so no values from an earlier record stay in controls that
            // this record's type does not fill.
            ResetAdmnFields();
            editing = true;
            adding = false;

            mskTxtAdmnCode.Text = adjmnt.Code;
            cmbAdmnType.SelectedValue = adjmnt.Type.ToString();
            cmbAdmnMotiveID.SelectedValue = adjmnt.AdjustmentMotiveID.ToString();
            cmbAdmnWarehouseID.SelectedValue = adjmnt.WarehouseID.ToString();
            cmbAdmnConditionID.SelectedValue = adjmnt.ConditionID.ToString();
            cmbAdmnProductStatusID.SelectedValue = adjmnt.ProductStatusID.ToString();
            mskTxtAdmnProductID.Text = adjmnt.ProductID.ToString();
            // The product field's Leave handler is run directly with null sender and args, so the
            // same work happens as when the user leaves the field; the location is assigned only
            // after it.
            mskTxtAdmnProductID_Leave(null, null);
            cmbAdmnLocationID.SelectedValue = adjmnt.LocationID.ToString();
            mskTxtAdmnRemark.Text = adjmnt.Comments;
            mskTxtAdmnUnitaryCost.Text = adjmnt.UnitaryCost.ToString();
            cmbAdmnCurrencyID.SelectedValue = adjmnt.CurrencyID.ToString();
            // If assigning the stored expiration date throws, the picker falls back to today and
            // is unchecked, which saving then treats as no expiration date.
            try
            {
                dtpAdmnExpirationDate.Value = adjmnt.ExpirationDate;
            }
            catch (Exception ex) 
            {
                ex.ToString();
                dtpAdmnExpirationDate.Value = DateTime.Today;
                if (dtpAdmnExpirationDate.Checked) { dtpAdmnExpirationDate.Checked = false; }
            }

            // A serial id of -1 means no serial, matching what PrepareAdjustmentParameters writes
            // when the serial box is empty.
            if (adjmnt.SerialID != -1)
            {
                invOp.DataHelper = base.DataHelper;
                mskTxtAdmnSerialNumber.Text = invOp.GetSerialNumber(adjmnt.SerialID);
            }
            else
            {
                mskTxtAdmnSerialNumber.Text = "";
            }

            // Available stock is refreshed before the type-specific fields are filled in.
            GetAvailableStock();
            // Dispatches on the first character of the type, as PrepareAdjustmentParameters does.
            // The stored FinalQuantity goes into whichever quantity box matches the type, the
            // reverse of the mapping used when saving.
            switch (adjmnt.Type.ToString()[0]) 
            {
                case '0':
                    mskTxtAdmnFinalQuantity.Text = adjmnt.FinalQuantity.ToString();
                    break;
                case '1':
                    mskTxtAdmnQuantityToChangeLocation.Text = adjmnt.FinalQuantity.ToString();
                    cmbAdmnFinalWarehouseID.SelectedValue = adjmnt.FinalWarehouseID.ToString();
                    cmbAdmnFinalConditionID.SelectedValue = adjmnt.FinalConditionID.ToString();
                    cmbAdmnFinalLocationID.SelectedValue = adjmnt.FinalLocationID.ToString();
                    cmbAdmnFinalProductStatusID.SelectedValue = adjmnt.FinalProductStatusID.ToString();
                    break;
                case '2':
                    mskTxtAdmnQuantityToChangeProduct.Text = adjmnt.FinalQuantity.ToString();
                    mskTxtAdmnFinalProductID.Text = adjmnt.FinalProductID.ToString();
                    // As with the main product, the final product's Leave handler is run before
                    // its cost and currency are set.
                    mskTxtAdmnFinalProductID_Leave(null, null);
                    mskTxtAdmnFinalUnitaryCost.Text = adjmnt.FinalUnitaryCost.ToString();
                    cmbAdmnFinalCurrencyID.SelectedValue = adjmnt.FinalCurrencyID.ToString();
                    break;
            }
        }
        #endregion
    }
}
