/*
 * Loads and saves a customer's contacts, fiscal telephones and delivery addresses, and handles
 * customer deletion and the new-customer tab controls on the customer form. Database work goes
 * through the shared DataHelper: a query is issued and its DataTable is read straight away and
 * bound to a grid, so the query that fills a grid has to come just before that read. Phone, fax
 * and email lists are stored as one comma-separated column value. The loaders split that value
 * into a one-column table with one row per piece, and SaveFiscalTelephones joins the rows back
 * into that column. The fields bpartnerId, custId and bpartnerAddressId choose the record each
 * query targets, and selection handlers set them before the loaders run.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Decissions;
using Pritelor.Suite;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class CustomerStdForm : TemplateForm // Inherit base form functionality
    {
        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each single quote,
        /// so "it's" becomes "it''s". A null value becomes an empty string, so callers can pass
        /// grid cell strings without checking them first.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void LoadCustomerContacts(string custId, ref DataTable dataTable, ref Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {
            // The list is sorted by contact name. customer_id is selected only so the bound table
            // carries it; its column style is removed at the end of this method.
            DataHelper.Query("SELECT customer_id, name, job_title, department, phone, phone2, phone3, fax, email, mobile_phone FROM customer_contacts WHERE customer_id = '"
                + EscapeLiteral(this.custId) + "' ORDER BY name").ToString();
            // The DataTable is read after Next() and before any other query, so the grid binds to
            // this result.
            DataHelper.Next();
            dataTable = DataHelper.DataTable;
            dataGrid.DataSource = dataTable;

            // Widths and Spanish headers are set by column name, so each name here has to match a
            // column in the SELECT above.
            dataGrid.SetColumnSize("name", 140);
            dataGrid.SetColumnSize("job_title", 100);
            dataGrid.SetColumnSize("department", 100);
            dataGrid.SetColumnSize("phone", 80);
            dataGrid.SetColumnSize("phone2", 80);
            dataGrid.SetColumnSize("phone3", 80);
            dataGrid.SetColumnSize("fax", 80);
            dataGrid.SetColumnSize("email", 80);
            dataGrid.SetColumnSize("mobile_phone", 80);

            dataGrid.SetColumnName("name", "Nombre");
            dataGrid.SetColumnName("job_title", "Puesto");
            dataGrid.SetColumnName("department", "Departamento");
            dataGrid.SetColumnName("phone", "Teléfono 1");
            dataGrid.SetColumnName("phone2", "Teléfono 2");
            dataGrid.SetColumnName("phone3", "Teléfono 3");
            dataGrid.SetColumnName("fax", "Fax");
            dataGrid.SetColumnName("email", "Email");
            dataGrid.SetColumnName("mobile_phone", "Tel.Celular");

            // Removing the grid column style hides customer_id on screen, but the column stays in
            // the bound DataTable.
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["customer_id"]);
        }

        /// <summary>
        /// Shows one comma-separated column (phones, faxes or emails) from either the partner
        /// record or its address row as a one-column grid. The first query gives the table its
        /// shape through the alias; the second query fetches the stored string, which is then split
        /// into rows.
        /// </summary>
        private void LoadPhonesFaxesEmails(string column, string table, ref DataTable dataTable, ref Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {

            // The header text depends on the column name. For any other column name the header
            // stays empty.
            string columnName="";
            if (column.ToString()=="phones")
                columnName="Teléfonos";

            if (column.ToString()=="faxes")
                columnName="Faxes";

            if (column.ToString()=="emails")
                columnName="E-Mails";



            // Only the two listed table names are mapped. Any other value leaves tableName empty.
            string tableName="";
            string filter="";
            if(table.ToString()=="business_partners")
                tableName="business_partners";
            if (table.ToString()=="bpartner_addresses")
            {
                tableName="bpartner_addresses";
                // Address rows are also narrowed by the form's addressType. Business partner rows
                // get no extra filter.
                filter="AND type = '" + EscapeLiteral(addressType.ToString()) + "'";
            }

            // The column is named after the alias, so row[column] below refers to it.
            DataHelper.Query("SELECT '' AS " + column + " FROM business_partners WHERE bpartner_id = '-1'");
            dataTable = DataHelper.DataTable;
            dataGrid.DataSource = dataTable;
            dataGrid.SetColumnSize(column	, 150 );
            dataGrid.SetColumnName(column, columnName);


            // The stored value is split on commas with nothing filtered out. For example,
            // "555,777" gives two rows, and an empty value gives one empty row.
            string phones = DataHelper.QueryScalar("SELECT " + column + " FROM " + tableName + " WHERE bpartner_id = '" + EscapeLiteral(bpartnerId) + "' " + filter).ToString();
            string[] phone = phones.Split(',');
            for(int i = 0; i<phone.Length; i++)
            {
                DataRow row = dataTable.NewRow();
                row[column] = phone[i];
                dataTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// This overload reads one specific delivery address by its bpartner_address_id and adds
        /// only non-empty pieces, so "555,,777," produces two rows.
        /// </summary>
        private void LoadPhonesFaxesEmails(string column, ref DataTable dataTable, ref Pritelor.Next.Windows.Forms.DataGrid dataGrid, string bpartnerAddressId)
        {
            string columnName="";
            if (column.ToString() == "phones")
                columnName = "Teléfonos";
            else if (column.ToString() == "faxes")
                columnName = "Faxes";
            else if (column.ToString() == "emails")
                columnName = "E-Mails";

            // The result gives the table its shape through the alias. It is bound before any rows
            // are added, so the rows added below show up in the grid.
            DataHelper.Query("SELECT '' AS " + column + " FROM bpartner_addresses WHERE bpartner_id = '-1'");
            dataTable = DataHelper.DataTable;
            dataGrid.DataSource = dataTable;
            dataGrid.SetColumnSize(column, 150);
            dataGrid.SetColumnName(column, columnName);

            string columnResults = "";

            // Besides matching the partner and the address id, the query only matches rows with
            // type '1'.
            DataHelper.Query("SELECT " + column + " FROM bpartner_addresses WHERE type = '1' AND bpartner_id = '" + EscapeLiteral(bpartnerId) + "' AND bpartner_address_id = '" + EscapeLiteral(bpartnerAddressId) + "'");
            // If no row matches, columnResults stays empty. It then splits into a single empty
            // piece, which the loop skips, leaving the grid with no rows.
            if (DataHelper.Next())
            {
                columnResults = DataHelper.FieldValue(column).ToString();
            }


            string[] phone = columnResults.Split(',');
            for (int i = 0; i < phone.Length; i++)
            {
                if (phone[i].ToString() != "")
                {
                    DataRow row = dataTable.NewRow();
                    row[column] = phone[i];
                    dataTable.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Deletes the customer selected in dataGridResult, but only if it has no invoice rows with
        /// is_paid '0'. As a side effect it sets the custId and bpartnerId fields from the selected
        /// row.
        /// </summary>
        private void DeleteCustomer()
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                custId = dataGridResult.GetCurrentRowId("customer_id").ToString();
                bpartnerId = dataGridResult.GetCurrentRowId("bpartner_id").ToString();

                // If this query returns any row, the customer has unpaid invoices. The else branch
                // then blocks the delete and shows a warning.
                DataHelper.Query("SELECT DISTINCT (customer_id) FROM sale_invoices WHERE is_paid = '0' AND customer_id = '" + EscapeLiteral(custId) + "'");
                if (!DataHelper.Next())
                {
                    // custOp is given the form's DataHelper before the delete, so it runs through
                    // the same helper.
                    custOp.DataHelper = DataHelper;
                    if (custOp.DeleteCustomer(bpartnerId, custId))
                    {
                        MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // On success the customer search runs again, so the deleted customer no
                        // longer shows in the result grid.
                        SearchCustomer();
                    }
                    else
                    {
                        MessageBox.Show("Hubo un error al dar de baja el registro", "Advertencia",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                    MessageBox.Show("El Cliente tiene facturas pendientes\npor pagar. No puede ser borrado", "Advertencia",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Para borrar un Cliente, seleccione un registro", "Advertencia",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Fills the delivery address grid for the partner in this.bpartnerId through
        /// customer.SearchDeliveryAddresses. The grid's names and sizes come from the helper's
        /// column hash table.
        /// </summary>
        private void SearchDeliveyAddresses(string bpartnerId)
        {

            Pritelor.Next.Collections.Hashtable hash = new Pritelor.Next.Collections.Hashtable();
            hash.Add("@bpartner_id@", this.bpartnerId, "True");

            if (customer.SearchDeliveryAddresses(hash))
            {
                // The result is taken from DataHelper.DataTable right after the search returns
                // true.
                DataTableEditDeliveryAddresses = DataHelper.DataTable;
                dataGridEditDeliveryAddresses.DataSource = DataTableEditDeliveryAddresses;
                dataGridEditDeliveryAddresses.ColumnHashTable = DataHelper.ColumnHashTable;

                dataGridEditDeliveryAddresses.SetColumnNames();
                dataGridEditDeliveryAddresses.SetColumnSizes();

                // The id columns are hidden by removing their column styles. Their values stay in
                // the DataTable, and LoadDeliveryAddress reads them back with GetCurrentCellValue.
                dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles.Remove(dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles["country_id"]);
                dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles.Remove(dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles["state_id"]);
                dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles.Remove(dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles["city_id"]);
                dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles.Remove(dataGridEditDeliveryAddresses.TableStyles[0].GridColumnStyles["bpartner_address_id"]);

                // The grid is made view-only, with no new row. Delivery address edits go through
                // the separate field controls instead.
                dataGridEditDeliveryAddresses.VoidEdit = true;
                dataGridEditDeliveryAddresses.AllowNewRow = false;
                dataGridEditDeliveryAddresses.ReadOnly = true;
            }
        }

        /// <summary>
        /// Clears the delivery address editor. The combos are reset to the value "-1", and the
        /// three list grids are rebuilt through the per-address overload with the address id "-1".
        /// </summary>
        private void CleanDeliveryAddressFields()
        {
            mskTxtEditDeliveryName.Text = "";
            mskTxtEditCustomerDeliveryAdress.Text = "";
            mskTxtEditDeliveryNeighborhood.Text = "";
            mskTxtEditCustomerDeliveryPOBox.Text = "";
            cmbEditCustomerDeliveryCountry.SelectedValue = "-1";
            cmbEditCustomerDeliveryState.SelectedValue = "-1";
            cmbEditCustomerDeliveryCity.SelectedValue = "-1";

            LoadPhonesFaxesEmails("phones", ref DataTableEditDeliveryTelephones, ref dgdEditDeliveryTelephones, "-1");
            LoadPhonesFaxesEmails("faxes", ref DataTableEditDeliveryFaxes, ref dgdEditDeliveryFaxes, "-1");
            LoadPhonesFaxesEmails("emails", ref DataTableEditDeliveryEmails, ref dgdEditDeliveryEmail, "-1");

        }

        /// <summary>
        /// Checks the delivery address fields in a fixed order. It stops at the first empty one,
        /// shows a warning, focuses that control and returns false. It returns true only when all
        /// seven fields have text.
        /// </summary>
        private bool ValidateDeliveryAddressFields()
        {
            if (mskTxtEditDeliveryName.Text == "")
            {
                MessageBox.Show("Favor de proporcionar el nombre del Contacto",
                   "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskTxtEditDeliveryName.Focus();
                return false;
            }
            if (mskTxtEditCustomerDeliveryAdress.Text == "")
            {
                MessageBox.Show("Favor de proporcionar la Dirección",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskTxtEditCustomerDeliveryAdress.Focus();
                return false;
            }
            if (mskTxtEditDeliveryNeighborhood.Text == "")
            {
                MessageBox.Show("Favor de proporcionar la Colonia",
                   "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskTxtEditDeliveryNeighborhood.Focus();
                return false;
            }

            if (mskTxtEditCustomerDeliveryPOBox.Text == "")
            {
                MessageBox.Show("Favor de proporcionar el Código Postal",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskTxtEditCustomerDeliveryPOBox.Focus();
                return false;
            }
            // The combos are checked by their displayed Text, not by SelectedValue.
            if (cmbEditCustomerDeliveryCountry.Text == "")
            {
                MessageBox.Show("Favor de proporcionar el País",
               "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbEditCustomerDeliveryCountry.Focus();
                return false;
            }
            if (cmbEditCustomerDeliveryState.Text == "")
            {
                MessageBox.Show("Favor de proporcionar el Estado",
                   "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbEditCustomerDeliveryState.Focus();
                return false;
            }
            if (cmbEditCustomerDeliveryCity.Text == "")
            {
                MessageBox.Show("Favor de proporcionar la Ciudad",
                   "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbEditCustomerDeliveryCity.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the selected delivery address row into the editor fields and loads its phones,
        /// faxes and emails. It does nothing when no row is selected.
        /// </summary>
        private void LoadDeliveryAddress()
        {
            if (dataGridEditDeliveryAddresses.CurrentRowIndex != -1)
            {
                // Clearing addingDeliveryAddress puts the editor into edit mode for an existing
                // address, not add mode.
                addingDeliveryAddress = false;

                mskTxtEditDeliveryName.Text = dataGridEditDeliveryAddresses.GetCurrentCellValue("contact_name").ToString();
                mskTxtEditCustomerDeliveryAdress.Text = dataGridEditDeliveryAddresses.GetCurrentCellValue("address1").ToString();
                mskTxtEditDeliveryNeighborhood.Text = dataGridEditDeliveryAddresses.GetCurrentCellValue("neighborhood").ToString();
                mskTxtEditCustomerDeliveryPOBox.Text = dataGridEditDeliveryAddresses.GetCurrentCellValue("postal_code").ToString();

                // The combos are set from the hidden id columns, so each combo's value list has to
                // contain these ids for the selection to take effect.
                cmbEditCustomerDeliveryCountry.SelectedValue = dataGridEditDeliveryAddresses.GetCurrentCellValue("country_id").ToString();
                cmbEditCustomerDeliveryState.SelectedValue = dataGridEditDeliveryAddresses.GetCurrentCellValue("state_id").ToString();
                cmbEditCustomerDeliveryCity.SelectedValue = dataGridEditDeliveryAddresses.GetCurrentCellValue("city_id").ToString();

                panelDeliveryAddressLine.Visible = true;

                // bpartnerAddressId has to be set before the three loads below, because they pass
                // this same field to pick the address.
                this.bpartnerAddressId = dataGridEditDeliveryAddresses.GetCurrentCellValue("bpartner_address_id").ToString();

                LoadPhonesFaxesEmails("phones", ref DataTableEditDeliveryTelephones, ref dgdEditDeliveryTelephones, bpartnerAddressId);
                LoadPhonesFaxesEmails("faxes", ref DataTableEditDeliveryFaxes, ref dgdEditDeliveryFaxes, bpartnerAddressId);
                LoadPhonesFaxesEmails("emails", ref DataTableEditDeliveryEmails, ref dgdEditDeliveryEmail, bpartnerAddressId);

                // The checkbox is cleared and disabled whenever an existing address is loaded.
                chkBoxEditDeliveryAdress.Checked = false;
                chkBoxEditDeliveryAdress.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes the selected delivery address after the user confirms. Answering No, or having
        /// no row selected, changes nothing.
        /// </summary>
        private void DeleteDeliveryAddress()
        {
            if (dataGridEditDeliveryAddresses.CurrentRowIndex != -1)
            {
                if (MessageBox.Show("Se eliminará la dirección seleccionada \n¿Desea continuar?", "Aviso",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    // The delete is a soft delete: the row's deleted flag is set to '1' and the
                    // row itself stays in the table. The grid is then reloaded.
                    DataHelper.Query("UPDATE bpartner_addresses SET deleted = '1' WHERE bpartner_address_id = '" + EscapeLiteral(dataGridEditDeliveryAddresses.GetCurrentCellValue("bpartner_address_id").ToString()) + "'");
                    SearchDeliveyAddresses(this.bpartnerId);

                }
            }


        }

        /// <summary>
        /// Loads the partner's fiscal phones into DataTableEditFiscalTelephones. Every
        /// comma-separated piece becomes a row, empty pieces included. It reads this.bpartnerId for
        /// the lookup.
        /// </summary>
        private void LoadFiscalTelephones(string bpartnerId)
        {
            DataHelper.Query("SELECT '' AS phones FROM business_partners WHERE bpartner_id = '-1'");
            DataTableEditFiscalTelephones = DataHelper.DataTable;
            dgdEditFiscalTelephones.DataSource = DataTableEditFiscalTelephones;
            dgdEditFiscalTelephones.SetColumnSize("phones", 150);
            dgdEditFiscalTelephones.SetColumnName("phones", "Teléfono");

            string Phones = DataHelper.QueryScalar("SELECT phones FROM business_partners WHERE bpartner_id = '" + EscapeLiteral(this.bpartnerId) + "'").ToString();

            string[] phone = Phones.Split(',');
            for (int i = 0; i < phone.Length; i++)
            {
                DataRow row = DataTableEditFiscalTelephones.NewRow();
                row["phones"] = phone[i];
                DataTableEditFiscalTelephones.Rows.Add(row);
            }
        }

        private string ConvertTelephonesToString()
        {
            string rows = "";
            foreach (DataRow row in DataTableEditFiscalTelephones.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                    rows += ",row";
            }
            return rows;
        }

        /// <summary>
        /// Joins the fiscal phone rows back into one comma-separated string and writes it to
        /// business_partners.phones for this.bpartnerId.
        /// </summary>
        private void SaveFiscalTelephones(string bpartnerId)
        {
            string telephones = "";

            foreach (DataRow row in DataTableEditFiscalTelephones.Rows)
            {
                // Rows marked Deleted are skipped, because ADO.NET does not allow their current
                // values to be read.
                if (row.RowState != DataRowState.Deleted)
                {
                    // Each kept value is followed by a comma, so the rows "555" and "777" are
                    // saved as "555,777,".
                    telephones += row["phones"].ToString();
                    telephones += ",";
                }
            }
            // InsertCommand and UpdateCommand are set to the same UPDATE, so whichever one the
            // grid runs, the whole list is written to the single phones column.
            dgdEditFiscalTelephones.InsertCommand = "UPDATE business_partners SET phones = '" + telephones.Replace("'", "''") + "'" + " WHERE bpartner_id = '" + EscapeLiteral(this.bpartnerId) + "'";
            dgdEditFiscalTelephones.UpdateCommand = "UPDATE business_partners SET phones = '" + telephones.Replace("'", "''") + "'" + " WHERE bpartner_id = '" + EscapeLiteral(this.bpartnerId) + "'";
            dgdEditFiscalTelephones.DataHelper = DataHelper;
            dgdEditFiscalTelephones.UpdateData();
        }

        /// <summary>
        /// Collects the edit tab values into a parameter table and saves them through
        /// customer.EditCustomer. Only after that succeeds does it save the contacts and then the
        /// fiscal phones.
        /// </summary>
        private void EditCustomerBXSL()
        {

            Pritelor.Next.Collections.Hashtable P_to_EDT = new Pritelor.Next.Collections.Hashtable();
            customer.DataHelper = DataHelper;

            // customer_id and bpartner_id are plain keys. The other keys are wrapped in @ signs.
            // Each entry carries the flag "True".
            P_to_EDT.Add("customer_id", mskTxtEditCustomerId.Text, "True");
            P_to_EDT.Add("bpartner_id", bpartnerId.ToString(), "True");
            P_to_EDT.Add("@trnprt_id@", cmbEditCustomerTransport.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@delivery_type@", cmbEditDeliveryType.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@trnprt_payment@", cmbEditCustomerPaymentTransport.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@sales_rep_id@", cmbEditSales.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@seller_id@", cmbEditSeller.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@zone_id@", cmbEditZone.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@origin_id@", cmbEditCustomerOrigin.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@bank_reference@", mskTxtEditReference.Text, "True");
            P_to_EDT.Add("@name@", mskTxtEditCustomerName.Text, "True");
            P_to_EDT.Add("@legal_code@", mskTxtEditCustomerRFC.Text, "True");
            P_to_EDT.Add("@legal_name@", mskTxtEditFiscalName.Text, "True");
            P_to_EDT.Add("@country_id@", cmbEditCustomerFiscalCountry.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@city_id@", cmbEditCustomerFiscalCity.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@state_id@", cmbEditCustomerFiscalState.SelectedValue.ToString(), "True");
            P_to_EDT.Add("@web_site@", mskTxtEditCustomerWebAdress.Text, "True");
            P_to_EDT.Add("@address@", mskTxtEditCustomerFiscalAdress.Text, "True");
            P_to_EDT.Add("@postal_code@", mskTxtEditCustomerFiscalPOBox.Text, "True");
            P_to_EDT.Add("@neighborhood@", mskTxtEditNeighborhood.Text, "True");





            // On failure nothing else is saved, and the message comes from DataHelper.exception.
            if (customer.EditCustomer(P_to_EDT))
            {
                SaveCustomerContacts();

                string phonesTotal = ConvertTelephonesToString();
                SaveFiscalTelephones(this.bpartnerId);

                MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskTxtEditCustomerName.Focus();
            }
            else
            {
                MessageBox.Show(DataHelper.exception.ToString(), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads phones, faxes or emails from the chosen table for bpartnerId, with one branch per
        /// column name. Unlike the overload above it applies no address type filter. Any other
        /// column name leaves the grid as it is.
        /// </summary>
        private void LoadPhonesFaxesEmails1(string column, string table, DataTable dataTable, Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {

            string tableName = "";
            if (table.ToString() == "business_partners")
                tableName = "business_partners";
            if (table.ToString() == "bpartner_addresses")
                tableName = "bpartner_addresses";

            // Each branch builds the table from an alias, binds it, then splits the stored value
            // on commas into rows, empty pieces included.
            if (column.ToString() == "phones")
            {

                DataHelper.Query("SELECT '' AS phones FROM business_partners WHERE bpartner_id = '-1'");
                dataTable = DataHelper.DataTable;
                dataGrid.DataSource = dataTable;
                dataGrid.SetColumnSize("phones", 150);
                dataGrid.SetColumnName("phones", "Teléfonos");

                string phones = DataHelper.QueryScalar("SELECT phones FROM " + tableName + " WHERE bpartner_id = '" + EscapeLiteral(bpartnerId) + "'").ToString();
                string[] phone = phones.Split(',');
                for (int i = 0; i < phone.Length; i++)
                {
                    DataRow row = dataTable.NewRow();
                    row["phones"] = phone[i];
                    dataTable.Rows.Add(row);
                }
            }
            else if (column.ToString() == "faxes")
            {

                DataHelper.Query("SELECT '' AS faxes FROM business_partners WHERE bpartner_id = '-1'");
                dataTable = DataHelper.DataTable;
                dataGrid.DataSource = dataTable;
                dataGrid.SetColumnSize("faxes", 150);
                dataGrid.SetColumnName("faxes", "Faxes");

                string faxes = DataHelper.QueryScalar("SELECT faxes FROM " + tableName + " WHERE bpartner_id = '" + EscapeLiteral(bpartnerId) + "'").ToString();
                string[] fax = faxes.Split(',');
                for (int i = 0; i < fax.Length; i++)
                {
                    DataRow row = dataTable.NewRow();
                    row["faxes"] = fax[i];
                    dataTable.Rows.Add(row);
                }
            }

            else if (column.ToString() == "emails")
            {

                DataHelper.Query("SELECT '' AS emails FROM business_partners WHERE bpartner_id = '-1'");
                dataTable = DataHelper.DataTable;
                dataGrid.DataSource = dataTable;
                dataGrid.SetColumnSize("emails", 150);
                // This branch's header is "E-mails", while the other loaders use "E-Mails".
                dataGrid.SetColumnName("emails", "E-mails");

                string emails = DataHelper.QueryScalar("SELECT emails FROM " + tableName + " WHERE bpartner_id = '" + EscapeLiteral(bpartnerId) + "'").ToString();
                string[] email = emails.Split(',');
                for (int i = 0; i < email.Length; i++)
                {
                    DataRow row = dataTable.NewRow();
                    row["emails"] = email[i];
                    dataTable.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Turns on or off, together, the input controls, the picture button and the save button of
        /// the new-customer tab.
        /// </summary>
        private void enableNewTabControls(bool enabled)
        {
            // enable controls
            mskTxtNewAddress.Enabled = enabled;
            // mskTxtNewID is not in this list, so it keeps its own enabled state even though
            // clearNewTabControls clears it.
            mskTxtNewCel.Enabled = enabled;
            mskTxtNewDetail.Enabled = enabled;
            mskTxtNewHeight.Enabled = enabled;
            mskTxtNewInvoiceAddress.Enabled = enabled;
            mskTxtNewInvoiceName.Enabled = enabled;
            mskTxtNewInvoiceRFC.Enabled = enabled;
            mskTxtNewInvoiceZip.Enabled = enabled;
            mskTxtNewMail.Enabled = enabled;
            mskTxtNewName.Enabled = enabled;
            mskTxtNewPhone.Enabled = enabled;
            mskTxtNewWeight.Enabled = enabled;
            mskTxtNewZipCode.Enabled = enabled;
            mskTxtNewNeighborhood.Enabled = enabled;
            mskTxtNewInvoiceNeighborhood.Enabled = enabled;
            cmbNewCity.Enabled = enabled;
            cmbNewCountry.Enabled = enabled;
            cmbNewInvoiceCity.Enabled = enabled;
            cmbNewInvoiceState.Enabled = enabled;
            cmbNewSkinTone.Enabled = enabled;
            cmbNewState.Enabled = enabled;
            pbNewCustomer.Enabled = enabled;
            btnNewLoadPicture.Enabled = enabled;
            btnSaveNew.Enabled = enabled;
            dtpBirthDate.Enabled = enabled;
            cmbNewInvoiceCountry.Enabled = enabled;
            cmbNewInvoiceState.Enabled = enabled;
            cmbNewInvoiceCity.Enabled = enabled;
            cmbNewStoreID.Enabled = enabled;
            cmbNewSalesRep.Enabled = enabled;
            mskTxtNewRecommendation.Enabled = enabled;
            mskTxtNewAreaCode.Enabled = enabled;
        }

        /// <summary>
        /// Resets the new-customer tab so a fresh customer can be typed in.
        /// </summary>
        private void clearNewTabControls()
        {
            // clear all controls
            mskTxtNewAddress.Text = "";
            mskTxtNewCel.Text = "";
            mskTxtNewDetail.Text = "";
            mskTxtNewHeight.Text = "";
            mskTxtNewInvoiceAddress.Text = "";
            mskTxtNewInvoiceName.Text = "";
            mskTxtNewInvoiceRFC.Text = "";
            mskTxtNewInvoiceZip.Text = "";
            mskTxtNewMail.Text = "";
            mskTxtNewName.Text = "";
            mskTxtNewPhone.Text = "";
            mskTxtNewWeight.Text = "";
            mskTxtNewZipCode.Text = "";
            mskTxtNewRecommendation.Text = "";
            mskTxtNewNeighborhood.Text = "";
            mskTxtNewInvoiceNeighborhood.Text = "";
            mskTxtNewID.Text = "";
            mskTxtNewAreaCode.Text = "";

            // The combos are reset by setting the value "-1", the same value the delivery address
            // editor uses.
            cmbNewCity.SelectedValue = "-1";
            cmbNewCountry.SelectedValue = "-1";
            cmbNewInvoiceCity.SelectedValue = "-1";
            cmbNewInvoiceState.SelectedValue = "-1";
            cmbNewSkinTone.SelectedValue = "-1";
            cmbNewState.SelectedValue = "-1";
            cmbNewInvoiceCountry.SelectedValue = "-1";
            cmbNewInvoiceState.SelectedValue = "-1";
            cmbNewInvoiceCity.SelectedValue = "-1";
            cmbNewStoreID.SelectedValue = "-1";
            cmbNewSalesRep.SelectedValue = "-1";

            // The picture is removed, and the birth date is set to the current date and time.
            pbNewCustomer.Image = null;
            dtpBirthDate.Value = DateTime.Now;
        }
    }
}
