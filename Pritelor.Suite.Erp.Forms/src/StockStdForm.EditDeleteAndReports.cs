/*
 * Edits, deletes and prints warehouse stock lines, and prepares the filter data for a totals
 * window, all from the stock form's admin and filter pages. EditStock and DeleteStock copy control
 * values into hashtables keyed by @name@ placeholders and pass them to the stockLine and serial
 * objects, which all work through the form's DataHelper. The fields stocklnId and serialId
 * identify the selected stock line and its serial across these methods, and "-1" means "none" in
 * both ids and combo values. SaveWarehouseInformation stores a snapshot of the filters in fields
 * that OpenStockTotalsForm reads later. InitializeControls fills every combo and sets the layout
 * and visibility rules before the form is used.
 */
using System;
using System.Drawing;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using DPFP.Capture;

using wnvhtmlconvert;

using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Erp.Forms.Inventarios;
using Pritelor.Suite.Forms;


namespace Pritelor.Suite.Erp.Forms
{
 public partial class  StockStdForm : Pritelor.Suite.Forms.TemplateForm
 {	
   #region Form functions
    /// <summary>
    /// Saves the admin page into the stock line identified by stocklnId and its serial identified
    /// by serialId. The serial is resolved first: it is reused, edited, created or erased. Then the
    /// line is either updated in place or, when it has no serial and another line has the same
    /// attributes, merged into that line.
    /// </summary>
    private void EditStock()
        {
            string message = "";
            Boolean serialSearchFlag = false;
            object serialNumberResult = null;
            object stockLineId = null;
            Boolean serialAdded = false;

            // Both record objects and SqlHelper get the form's DataHelper, so the
            // Begin/Commit/Rollback calls further down cover the Erase and AddQuantityToStock
            // calls made through them.
            stockLine.DataHelper = DataHelper;
            serial.DataHelper = DataHelper;
            SqlHelper.DataHelper = DataHelper;
            // Later branches add @serial_id@ and @stockln_id@ to this same hash, so which serial
            // and line a command touches depends on the path taken.
            Hashtable hash = new Hashtable();

            // Update the editing values of the form
            hash.Add("@product_id@", mskTxtAdmnProductID.Text);
            hash.Add("@quantity@", mskTxtAdmnQuantity.Text);
            hash.Add("@wrhs_id@", cmbAdmnWarehouseID.SelectedValue.ToString());
            hash.Add("@condition_id@", cmbAdmnProductConditionID.SelectedValue.ToString());
            hash.Add("@prod_status_id@", cmbAdmnProductStatusID.SelectedValue.ToString());
            hash.Add("@loctn_id@", cmbAdmnLocationID.SelectedValue.ToString());
            hash.Add("@unitary_cost@", mskTxtAdmnUnitaryCost.Text);
            hash.Add("@currency_id@", cmbAdmnCurrencyID.SelectedValue.ToString());
            hash.Add("@updated_by@", AppSession.UserId);
            hash.Add("@serial_number@", mskTxtAdmnSerialNumber.Text);
            // Every serial or line written with this hash gets serial status "0" and is marked not
            // deleted.
            hash.Add("@serialnum_status_id@", "0");
            hash.Add("@deleted@", "0");

            // An unchecked date picker sends the text "null" with the flag "False" instead of a
            // formatted date. The same rule applies to the match criteria built further down.
            if (dtpAdmnExpirationDate.Checked){
                hash.Add("@expiration_date@", dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd"));
            }
            else {
                hash.Add("@expiration_date@", "null", "False");
            }

            // An empty serial box means the line is to have no serial. That case is handled
            // further down, where serialSearchFlag stays false.
            if (mskTxtAdmnSerialNumber.Text != "")
            {
                serialSearchFlag = true;
                Hashtable serialHash = new Hashtable();
                serialHash.Add("serial_number", mskTxtAdmnSerialNumber.Text, "True");
                // A non-null result is treated as an existing record for the entered serial
                // number. If it is still non-null at the end, this is the value shown in the
                // "already registered" error.
                serialNumberResult = SqlHelper.TableOf("serial_numbers", "serial_number", "serial_id", serialId, serialHash);

                if (serialNumberResult != null)
                {
                    object serialStatus = SqlHelper.TableOf("serial_numbers", "serialnum_status_id", "serial_id", serialId, serialHash);
                    // An existing serial whose status is "1" is taken over by this line. Any other
                    // status leaves serialNumberResult set, and the method ends with the "already
                    // registered" message without changing anything.
                    if (serialStatus.ToString() == "1")
                    {
                        // Before the matched serial is taken over, the line's own serial, if it
                        // has one, is erased.
                        if (serialId != "-1")
                        {
                            Hashtable idHashtable = new Hashtable();
                            idHashtable.Add("@serial_id@", serialId);
                            if (!serial.Erase(idHashtable))
                            {
                                message = "Hubo un error agregando el registro a la base de datos";
                                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        // The matched record's serial_id becomes serialId, so the status change
                        // and the line update both point at the reused serial.
                        serialStatus = SqlHelper.TableOf("serial_numbers", "serial_id", "serial_id", serialId, serialHash);

                        serialId = serialStatus.ToString();

                        hash.Add("@serial_id@", serialId);
                        if (!serial.ChangeSerialStatus(hash))
                        {
                            message = "Hubo un error agregando el registro a la base de datos";
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // Clearing the result lets the stock line update below run.
                        serialNumberResult = null;
                    }
                }
                else
                { 
                   // The number is new. A line that already has a serial record keeps that record
                   // and gets the new number through Edit. A line without one gets a new id from
                   // the sq_serial_numbers sequence.
                   if (serialId != "-1")
                    {
                        hash.Add("@serial_id@", serialId);
                        if (!serial.Edit(hash))
                        {
                            message = "Hubo un error agregando el registro a la base de datos";
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        serialId = SqlHelper.NextValue("sq_serial_numbers").ToString();
                        hash.Add("@serial_id@", serialId);
                        if (!serial.Add(hash))
                        {
                            message = "Hubo un error agregando el registro a la base de datos";
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // Records that this call created the serial, so it can be erased if the
                        // line update fails.
                        serialAdded = true;
                    }
                    serialNumberResult = null;
                }
            }

            if (serialNumberResult == null)
            {
                // A line that carries a serial is updated directly. The search for a duplicate
                // line and the merge run only for lines without a serial.
                if (serialSearchFlag)
                {
                    hash.Add("@stockln_id@", stocklnId);
                    // The serial is already resolved at this point, so a failed line update erases
                    // a newly created serial to avoid leaving it attached to a line that did not change.
                    if (stockLine.Edit(hash))
                    {
                        SearchStock();
                        MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {   
                        // Only a serial created in this call is erased. A reused or edited serial
                        // keeps the changes already written.
                        if (serialAdded)
                        {
                            Hashtable idHashtable = new Hashtable();
                            idHashtable.Add("@serial_id@", serialId);
                            serial.Erase(idHashtable);
                        }
                        message = "Hubo un error agregando el registro a la base de datos";
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // The line is to have no serial, so the serial it had before, if any, is
                    // erased first.
                    if (serialId != "-1")
                    {
                        hash.Add("@serial_id@", serialId);
                        if (!serial.Erase(hash))
                        {
                            message = "Hubo un error agregando el registro a la base de datos";
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // The key is removed so it can be added again holding "-1" for the line
                        // update.
                        hash.Remove("@serial_id@");
                    }
                    hash.Add("@serial_id@", "-1");
                    // These criteria describe the edited line as it will be saved. Quantity and
                    // currency are not among them, so lines that differ only in those values still
                    // count as a match.
                    Hashtable hashLineData = new Hashtable();

                    hashLineData.Add("wrhs_id", cmbAdmnWarehouseID.SelectedValue.ToString(), "True");
                    hashLineData.Add("product_id", mskTxtAdmnProductID.Text, "False");
                    hashLineData.Add("loctn_id", cmbAdmnLocationID.SelectedValue.ToString(), "True");
                    hashLineData.Add("serial_id", "-1", "True");
                    hashLineData.Add("unitary_cost",  mskTxtAdmnUnitaryCost.Text, "False");
                    hashLineData.Add("prod_status_id", cmbAdmnProductStatusID.SelectedValue, "False");
                    hashLineData.Add("condition_id", cmbAdmnProductConditionID.SelectedValue, "False");
                    hashLineData.Add("deleted", "0", "True");
                    hashLineData.Add("incoming_date", dtpAdmnIncomingDate.Value.ToString("yyyy-MM-dd"), "True");
                    if (dtpAdmnExpirationDate.Checked)
                    {
                        hashLineData.Add("expiration_date", dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd"), "True");
                    }
                    else
                    {
                        hashLineData.Add("expiration_date", "null", "False");
                    }
                       /*---------DONDE CONSULTARA LOS VALORES EXACTOS A CAMBIAR*/
                   stockLineId = SqlHelper.TableOf("stock_lines", "stockln_id", "stockln_id", stocklnId, hashLineData);
                     // A match is merged. The edited line is erased and its quantity is added to
                     // the matching line. For example, editing a line to 5 units when a matching
                     // line holds 10 leaves one line with 15.
                     if (stockLineId != null)
                    {
                        //Dado que sera exactamente igual a la que ya existe, entonces es la misma linea de almacen, por tanto debemos borrarla
                        Hashtable hashToDelete = new Hashtable();
                        hashToDelete.Add("@stockln_id@", stocklnId);
                        // The edited line is erased and its quantity added to the matching line in
                        // one transaction; if either fails both are rolled back, so the quantity is
                        // never lost nor counted twice.
                        DataHelper.Begin();
                        if (!stockLine.Erase(hashToDelete))
                        {
                            DataHelper.Rollback();
                            message = "Hubo un error agregando el registro a la base de datos";
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            // @stockln_id@ now names the surviving line, not the edited one.
                            hash.Add("@stockln_id@", stockLineId.ToString());
                            // Because of &&, Commit is tried only after the quantity was added. If
                            // either call returns false, the else branch rolls back the erase as
                            // well.
                            if (stockLine.AddQuantityToStock(hash) && DataHelper.Commit())
                            {
                                // The edited line no longer exists, so stocklnId moves to the line
                                // that absorbed it.
                                stocklnId = stockLineId.ToString();
                                message = "Puesto que ya habia otra linea de inventario con las mismas caracteristicas se agrego la cantidad especificada a dicha linea.";
                                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                SearchStock();
                            }
                            else
                            {
                                DataHelper.Rollback();
                                message = "Hubo un error agregando el registro a la base de datos";
                                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                     else
                     {
                        // Second search without the entry date: a line equal in every other
                        // attribute is offered to the user as a merge target instead of being
                        // merged automatically.
                        hashLineData.Remove("incoming_date");
                        stockLineId = SqlHelper.TableOf("stock_lines", "stockln_id", "stockln_id", stocklnId, hashLineData);
                        if (stockLineId != null)
                        {
                            //Si los datos son los mismos pero la fecha es diferente aún cuenta como la misma linea de almacen (o por lo menos eso esperamos..) caso muy extraño, pero aceptable
                            object incomingDate = SqlHelper.TableOf("stock_lines", "incoming_date", "stockln_id", stocklnId, hashLineData);
                            // The question shows the date as dd/MM/yyyy. The later success message
                            // prints the raw value with its default ToString.
                            DateTime incDate = Convert.ToDateTime(incomingDate);
                            message = "Se ha encontrado otra linea de inventario con los mismo datos que la que desea agregar pero con una fecha de entrada de '" + incDate.ToString("dd/MM/yyyy") + "'\n" + "¿Desea agregar los productos a esta linea?";
                            // Yes runs the same erase-and-add transaction as the automatic merge.
                            // No saves the edited line as it is, and the two lines stay separate.
                            if (MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Hashtable hashToDelete = new Hashtable();
                                hashToDelete.Add("@stockln_id@", stocklnId);
                                DataHelper.Begin();
                                if (!stockLine.Erase(hashToDelete))
                                {
                                    DataHelper.Rollback();
                                    message = "Hubo un error agregando el registro a la base de datos";
                                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    hash.Add("@stockln_id@", stockLineId.ToString());
                                    if (stockLine.AddQuantityToStock(hash) && DataHelper.Commit())
                                    {
                                        stocklnId = stockLineId.ToString();
                                        message = "Los productos han sido añadidos a la linea ya existente con la fecha de entrada a inventario '" + incomingDate.ToString() + "'.";
                                        MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        SearchStock();
                                    }
                                    else
                                    {
                                        DataHelper.Rollback();
                                        message = "Hubo un error agregando el registro a la base de datos";
                                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }

                                }
                            }
                            else
                            {
                                // The user declined the merge, so the line is updated in place
                                // with the original stocklnId.
                                hash.Add("@stockln_id@", stocklnId);
                                if (stockLine.Edit(hash))
                                {
                                    MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    SearchStock();
                                }
                                else
                                {
                                    message = "Hubo un error agregando el registro a la base de datos";
                                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }

                            }
                        }
                        else
                        {
                            // No matching line under either search: the edited line is simply
                            // updated.
                            hash.Add("@stockln_id@", stocklnId);
                            if (stockLine.Edit(hash))
                            {
                                MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                SearchStock();
                            }
                            else
                            {
                                message = "Hubo un error agregando el registro a la base de datos";
                                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached only when the entered serial belongs to an existing record whose status
                // is not "1".
                message = "Los sentimos, el Número Serial " + serialNumberResult.ToString() + " ya esta registrado en el inventario";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Deletes the stock line of the selected grid row together with its serial, after the user
        /// confirms.
        /// </summary>
        private void DeleteStock()
        {
            var message = "";
            // A CurrentRowIndex of -1 means no row is selected, and the method then does nothing.
            if (dataGridResult.CurrentRowIndex != -1) 
            {
            
                message = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
                if (MessageBox.Show(message, "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Hashtable hashSerial = new Hashtable();
                    Hashtable hashStockLine = new Hashtable();
                    stockLine.DataHelper = DataHelper;
                    serial.DataHelper = DataHelper;
                    // The shared fields are overwritten with the selected row's ids, so they point
                    // at the row being deleted from here on.
                    stocklnId = dataGridResult.GetCurrentRowId("stockln_id").ToString();
                    serialId = dataGridResult.GetCurrentRowId("serial_id").ToString();
                    // The serial is erased before the line. If that fails, the method stops with
                    // the line untouched.
                    if (serialId != "-1")
                    {
                        hashSerial.Add("@serial_id@", serialId);
                        
                        if (!serial.Erase(hashSerial))
                        {
                            message = "Hubo un error borrando el registro a la base de datos";
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    hashStockLine.Add("@stockln_id@", stocklnId);
                    if (stockLine.Erase(hashStockLine))
                    {
                        SearchStock();
                        MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The line erase failed after its serial was already erased, so
                        // ChangeSerialStatus is called with the same serial id hash before the
                        // error is shown.
                        if (serialId != "-1")
                        {
                            serial.ChangeSerialStatus(hashSerial);
                        }
                        message = "Hubo un error borrando el registro a la base de datos";
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                { 
                    //////////////////////////Operacion Cancelada
                }
            }                      
        }

        /// <summary>
        /// Prints the stock report for the current filters. Only users whose permissions include
        /// Print can run it.
        /// </summary>
        private void PrintStockReport()
        {
            if(Permissions.Print)
            { 
                // A value of "-1" means no warehouse is chosen. The report needs one, so the user
                // is taken to the general filter tab with the warehouse combo focused.
                if (cmbWarehouseID.SelectedValue.ToString() == "-1")
                {
                    MessageBox.Show("Porfavor defina un almacén para realizar la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabControlFilter.SelectedTab = tabPageFilterGeneral;
                    cmbWarehouseID.Focus();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The search is run again so the data and PrepareSearchParameters below
                    // reflect the filters as they are now.
                    SearchStock();
                    DataTable dt = DataHelper.DataTable;
                    StockRepDoc stockRepDoc = new StockRepDoc();
                    stockRepDoc.DataHelper = DataHelper;

                    // The current user's name is printed as the applicant. Single quotes in the id
                    // are doubled before it is placed in the SQL text.
                    string applicant = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + ("" + AppSession.UserId).Replace("'", "''") + "'").ToString();
                    stockRepDoc.PrintStockReport(applicant, PrepareSearchParameters(null));

                    Pritelor.Suite.Decissions.Report decReport = new Pritelor.Suite.Decissions.Report();
                    // The file named StockRepDoc.html is loaded and sent to the printer after the
                    // user is told the document is being generated.
                    decReport.LoadFile("StockRepDoc.html");
                    MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    decReport.Print();
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("El usuario " + AppSession.LoginName +" no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores the current filter values for OpenStockTotalsForm, which reads these fields
        /// instead of the combos.
        /// </summary>
        private void SaveWarehouseInformation()
        {
            warehouseTotals = "";
            if (cmbWarehouseID.SelectedValue.ToString() != "-1")
            {
                string warehouse = cmbWarehouseID.SelectedValue.ToString();
                warehouseTotals = warehouse;
            }
            else 
            {
                // With no warehouse chosen, the ids of all active, non-deleted warehouses are
                // joined in id order. For ids 1, 3 and 4 this gives "1,3,4". The start flag keeps
                // a comma from appearing before the first id, and no rows leaves the text empty.
                Boolean start = true;
                DataHelper.Query("SELECT wrhs_id FROM warehouses WHERE deleted != '1' AND activated = '1' ORDER BY wrhs_id");
                while(DataHelper.Next())
                {
                     if (start)
                     {
                         warehouseTotals = DataHelper.FieldValue("wrhs_id").ToString();
                         start = false;
                     }
                     else 
                     {
                         warehouseTotals = warehouseTotals + "," + DataHelper.FieldValue("wrhs_id").ToString();
                     }
                }    
            }

            // The remaining filters are stored as the raw combo values or text, so "-1" and ""
            // still mean "not set" here.
            productConditionStatus = cmbProductConditionID.SelectedValue.ToString();
            productStatus = cmbProductStatusID.SelectedValue.ToString();
            productLocation = cmbLocationID.SelectedValue.ToString();
            prodId = mskTxtProductID.Text;
        }

        /// <summary>
        /// Opens the totals window for the filters last stored by SaveWarehouseInformation. It
        /// requires a selected row, which exists only after a search.
        /// </summary>
        private void OpenStockTotalsForm()
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                StockTotalsForm form = new StockTotalsForm();
                form.DataHelper = DataHelper;
                form.ParentForm = this;
                // "totals" is always passed. The other variables are added only for filters that
                // are set, so the totals window receives only the active filters.
                form.Variables.Add("totals", warehouseTotals);
                if (productConditionStatus.ToString() != "-1")
                {
                    form.Variables.Add("conditionStatus", productConditionStatus);
                }
                if (productStatus.ToString() != "-1")
                {
                    form.Variables.Add("productStatus", productStatus);
                }
                if (productLocation.ToString() != "-1")
                {
                    form.Variables.Add("productLocation", productLocation);
                }
                if (prodId.ToString() != "")
                {
                    form.Variables.Add("productId", prodId);
                }
                // The dialog is shown through InitializeDialogForm, and Close runs after that call
                // returns.
                form.InitializeDialogForm();
                form.Close();
            }
            else
            {
                MessageBox.Show("Favor de realizar una Búsqueda antes de generar los Totales", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        #endregion

        #region TemplateForm Members
        /// <summary>
        /// Loads every combo, reads the configuration flags, and sets the layout, buttons and grid
        /// behaviour before the form is shown.
        /// </summary>
        protected override void InitializeControls()
        {
            // Base initialization runs first, before the form-specific setup below.
            base.InitializeControls();
            
            // Filter page
            SqlHelper.ComboBox(cmbWarehouseID, "warehouses", "wrhs_id", "name", null,
                "deleted != '1' AND activated = '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY wrhs_id");
            // The location list is filtered by whatever the warehouse combo holds at this moment,
            // with single quotes doubled. The warehouse list itself is limited to the ids in the
            // user's CsvAllowedWrhsView list.
            SqlHelper.ComboBox(cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null,
                "wrhs_id = '" + cmbWarehouseID.SelectedValue.ToString().Replace("'", "''") + "' AND wrhs_id != '-1'", "ORDER BY code");
            SqlHelper.ComboBox(cmbProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1'", "ORDER BY prod_cond_status_id");
            SqlHelper.ComboBox(cmbProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", " ORDER BY prod_status_id ");
            
            // Se agrega el combox de marcas
            SqlHelper.ComboBox(cmbBrand, "brands", "brand_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
            // Category and group lists, and the project list after them, show only activated,
            // non-deleted rows. Projects are further limited to those with a sale order line whose
            // is_out is '0', and distinct keeps each project to one entry.
            SqlHelper.ComboBox(cmbCategory, "categories", "category_id", "name", null, "activated = 1 AND deleted != '1'", "ORDER BY name");
            // Para la nueva tabla de stock
            SqlHelper.ComboBox(cmbGroup, "groups", "group_id", "name", null, "activated = 1 AND deleted != '1'", "ORDER BY name");
            // Para filtrar por proyecto
            SqlHelper.ComboBox(cmbProject, "projects a, sale_orders b, sale_order_lines c", "distinct a.project_id", "a.name", null, "a.project_id = b.project_id AND b.sale_order_id = c.sale_order_id AND c.is_out = '0' and a.activated = '1' and a.deleted = '0'", "ORDER BY a.name");
            

            // Administration page
            SqlHelper.ComboBox(cmbAdmnWarehouseID, "warehouses", "wrhs_id", "name", null, 
                "deleted != '1' AND activated = '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY wrhs_id");
            // The admin page repeats the filter page's warehouse restriction and location
            // dependency, so it offers the same choices.
            SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null,
                "wrhs_id = '" + cmbAdmnWarehouseID.SelectedValue.ToString().Replace("'", "''") + "' AND wrhs_id != '-1'", "ORDER BY code");
            // Currencies are loaded with no filter and no ordering.
            SqlHelper.ComboBox(cmbAdmnCurrencyID, "currency", "currency_id", "code", null, null, null);
            SqlHelper.ComboBox(cmbAdmnProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1'", "ORDER BY prod_cond_status_id");
            SqlHelper.ComboBox(cmbAdmnProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", " ORDER BY prod_status_id ");
            
            //carga valores ocultos de Tags
            wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
            // Both theme values are read as strings and converted with Convert.ToBoolean. Text
            // other than true or false, in any letter case, makes Convert.ToBoolean throw a
            // FormatException.
            showUnitaryCostCheckBox = Convert.ToBoolean(ThemeConfig.GetValue("showUnitaryCostCheckBox", typeof(string)));
            doubleClickShowSalePrice = Convert.ToBoolean(ThemeConfig.GetValue("doubleClickShowSalePrice",typeof(string)));
            
            // With the unitary cost box hidden, the remaining boxes fill the gap in a grid of
            // columns at x 12, 162, 312, 462 and 612, each 150 pixels apart, and rows at y 32, 56
            // and 80.
            if (!showUnitaryCostCheckBox)
            {
                // Reordering the location of the column filter checkbox's
                chkBoxUnitaryCostColumn.Visible = false;
                chkBoxSerialNumberColumn.Location = new Point(12, 80);
                chkBoxExpirationDateColumn.Location = new Point(162, 32);
                chkBoxIncomingDateColumn.Location = new Point(162, 56);
                chkBoxIODocCodeColumn.Location = new Point(162, 80);
                chkBoxBoxCode.Location = new Point(312, 32);
                chkBoxInvoiceCode.Location = new Point(312, 56);
                chkBoxImportDocCode.Location = new Point(312, 80);
                chkBoxIncomingPort.Location = new Point(462, 32);
                chkBoxImportDutyCode.Location = new Point(462, 56);
                chkBoxSOSeparating.Location = new Point(462, 80);
                chkBoxProject.Location = new Point(612, 32);
                chkBoxAll.Location = new Point(612, 56);
            }
          
            // Solo el usuario admin puede editar o borrar en la pagina principal de Existencias.
            if (AppSession.UserId == "8")
            {
                // Every other user gets both buttons hidden.
                ShowButtonDelete = true;
                ShowButtonEdit = true;
            } else {
                ShowButtonDelete = false;
                ShowButtonEdit = false;
            }
            
            // Edits made inside the grid can change only loctn_id, written to the stock line of
            // the edited row.
            dataGridResult.UpdateCommand = @"UPDATE stock_lines SET loctn_id=@loctn_id@ WHERE stockln_id=@stockln_id@";
            // The complex relocation menu item and its handler are created here, wired to
            // complexRelocMenu_Click.
            complexRelocHdl = new EventHandler(complexRelocMenu_Click);
            complexRelocMenu = new MenuItem("Relocalización Compleja",complexRelocHdl);


            // Filter fields are reset only after every combo above has been filled.
            ResetFilterFields();
            // The Add button is hidden, so stock lines are never created from this form.
            buttonAdd.Visible = false;

            // Special
            try
            {
                // A missing or non-boolean clothingPOS variable is swallowed by the empty catch,
                // and ClothingPOS keeps the value it had before.
                ClothingPOS = Convert.ToBoolean(AppSession.EnvVariables["clothingPOS"].ToString());
            }
            catch { }
            // The label button is only made visible here, never hidden, so its default visibility
            // holds when ClothingPOS is false.
            if (ClothingPOS) btnAdmnPrintLabel.Visible = true;
        }
        #endregion
    }
}
