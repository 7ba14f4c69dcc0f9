/*
 * Handles events for the business-partner form's edit panel and home-delivery panel. Country,
 * state, city and district combo boxes cascade, each selection reloading the next list from the
 * database, and a district choice picks the delivery sector for the current store. Phone, email
 * and fax lists are backed by in-memory DataTables that several panels share. Company checklists
 * filter a warehouse grid kept in each list's Tag, and profile checkboxes show or hide tab pages.
 * Fingerprints are captured in a modal EnrollmentForm whose callback fills the shared Template
 * property, and the save handler later writes that property to bpartner_fingerprints.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using DPFP;

using Pritelor.Api.Database;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using CheckedListBox = Pritelor.Next.Windows.Forms.CheckedListBox;
using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;

namespace Pritelor.Suite.Erp.Forms {
  public partial class BPartnerStdForm : TemplateForm {

    /// <summary>
    /// A value of -1 on any row but the first means the district is typed by hand, so the
    /// neighborhood field and sector combo are unlocked. Any other choice locks them and picks the
    /// sector mapped to this district and storeID. Any exception, such as a null SelectedValue
    /// during binding, leaves both fields cleared and disabled.
    /// </summary>
    private void cmbDistricts_SelectedIndexChanged(object sender, System.EventArgs e) {
      try {
        if (Convert.ToInt32(cmbDistricts.SelectedValue) == -1
          && cmbDistricts.SelectedIndex != 0
          ) {
          mskTxtNeighborhood.Enabled = true;
          cmbDeliverySectors.Enabled = true;
        } else {
          if (cmbDistricts.SelectedIndex != 0) {
            // The first row only clears the delivery neighborhood text. Any other row copies that
            // district's "name" column into it.
            mskTxtHDNeighborhood.Text = ((DataRowView)cmbDistricts.SelectedItem).Row["name"].ToString();
          } else {
            mskTxtHDNeighborhood.Text = "";
          }
          mskTxtNeighborhood.Text = "";
          cmbDeliverySectors.Text = "";
          mskTxtNeighborhood.Enabled = false;
          cmbDeliverySectors.Enabled = false;
          // The sector comes from district_sector_store for this district and store, and the
          // sector combo selects it by value.
          int deliverySectorId = Convert.ToInt32(DataHelper.QueryScalar("select delivery_sector_id from district_sector_store where district_id = " + cmbDistricts.SelectedValue.ToString() + " and store_id = "+storeID.ToString()));
          cmbDeliverySectors.SelectedValue = deliverySectorId;
        }
      } catch {
        mskTxtNeighborhood.Text = "";
        cmbDeliverySectors.Text = "";
        mskTxtNeighborhood.Enabled = false;
        cmbDeliverySectors.Enabled = false;
      }
    }

    /// <summary>
    /// A country change reloads the delivery states filtered by country_id. A null SelectedValue
    /// throws on ToString and is swallowed, so the states list keeps its old contents.
    /// </summary>
    private void cmbHDCountries_SelectedValueChanged(object sender, System.EventArgs e) {
      try {
        SqlHelper.ComboBox(cmbHDStates, "states", "state_id", "state_name", null, "country_id=" + cmbHDCountries.SelectedValue.ToString(), "ORDER BY state_name ASC");
      } catch { }
    }

    /// <summary>
    /// A state change reloads the delivery cities filtered by state_id. Errors are swallowed in the
    /// same way as the countries handler.
    /// </summary>
    private void cmbHDStates_SelectedValueChanged(object sender, System.EventArgs e) {
      try {
        SqlHelper.ComboBox(cmbHDCities, "cities", "city_id", "city_name", null, "state_id=" + cmbHDStates.SelectedValue.ToString(), "ORDER BY city_name ASC");
      } catch {
      }
    }

    /// <summary>
    /// Shared AfterItemCheck handler for the company checklists. It keeps the "-1" entry exclusive
    /// and turns the checked rows into a filter on the DataGrid stored in the list's Tag. Each
    /// checked item is cast to DataRow, so the list must be bound to DataRows.
    /// </summary>
    private void chekedListbox_AfterItemCheck(object sender, ItemCheckEventArgs ice)
    {

      CheckedListBox checklistbox = (CheckedListBox)sender;

      //if there is companies selected
      if (checklistbox.DataSource != null && checklistbox.CheckedIndices.Count > 0)
      {

        //if "all companies" option was checked, clears the checklistbox and selects it again
        if (checklistbox.GetValueChecked("-1"))
        {
          // The handler is detached while it rewrites the checks itself and reattached afterwards,
          // so its own ClearChecked and SetItemChecked calls are not handled again. After the
          // reset, "-1" is the only checked value.
          checklistbox.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
          checklistbox.ClearChecked();
          checklistbox.SetItemChecked(checklistbox.FindStringValue("-1", 0), true);
          checklistbox.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
        }

        if (checklistbox.Tag != null)
        {
          // Example: checked rows with company ids 3 and 7 build "company_id IN (3,7," and then
          // "company_id IN (3,7)". The count check above ensures at least one id, so the character
          // removed is always the trailing comma.
          String filter = "company_id IN (";
          foreach (DataRow row in checklistbox.CheckedItems)
          {
            filter += row[COLUMN_NAME_COMPANY_ID].ToString() + ",";
          }
          filter = filter.Remove(filter.Length - 1, 1);
          filter += ")";

          ((DataGrid)checklistbox.Tag).Filter(filter);
        }

      }
      else
      {
        //if no companies selected, ignores bodega
        if (checklistbox.Tag != null) ((DataGrid)checklistbox.Tag).Filter(WAREHOUSES_EMPTY_FILTER);
      }
    }

    /// <summary>
    /// Asks for confirmation first. In delivery-service mode it validates, saves the customer,
    /// returns the district info, stores any captured fingerprint and closes the form. Otherwise it
    /// validates and saves the partner in place.
    /// </summary>
    private void buttonEPSave_Click(object sender, System.EventArgs e) {

      string message =
        "Los registros serán modificados permanentemente en la Base de Datos.\n" +
        "¿Desea continuar?";

      DialogResult result =
        MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

      if (result == DialogResult.Yes) {

        // The form closes only when SaveEditedBPartnerCustomer returns true. A failed validation
        // or save leaves it open.
        if (fromDeliveryService) {
          if (ValidateHomeDeliveryFieldsEdit()) {
            if (SaveEditedBPartnerCustomer()) {
              ReturnDeliveryDistrictEditInfo();
              // Both fingerprint blocks delete every stored row for this partner before inserting
              // one, so if both template and Template are set, the second block's row is the one
              // kept. The bytes are bound through the :picture parameter rather than placed in the
              // SQL text.
              if (template != null)
              {
                try {
                  DataHelper.Query("delete from bpartner_fingerprints where bpartner_id=" + customer.BPartnerID);
                  Hashtable fileParams = new Hashtable();
                  byte[] picture = template.Buffer;
                  fileParams.Add(":picture", picture);

                  DataHelper.FileQuery("insert into bpartner_fingerprints(bpartner_id,customer_id,created,fingerprint)values(" + customer.BPartnerID + "," + 
                      customer.CustomerID + ",current_timestamp,:picture)", fileParams);

                  // DataHelper reports errors through its exception field, and the message "No
                  // Exception" means success. Any other message is rethrown so the catch shows it.
                  // A fingerprint failure only shows a message and does not stop the close below.
                  if (DataHelper.exception.Message.ToString() != "No Exception") throw new Exception(DataHelper.exception.ToString());
                } catch (Exception exc) 
                { 
                  MessageBox.Show("No se pudo guardar la huella \n" + exc.ToString());                
                  exc.ToString();
                }
              }

              if (Template != null)
              {
                try
                {
                  DataHelper.Query("delete from bpartner_fingerprints where bpartner_id=" + customer.BPartnerID);
                  Hashtable fileParams = new Hashtable();
                  byte[] picture = null;
                  // Template is serialized into a byte array here, whereas the lowercase template
                  // field above supplies its Buffer directly.
                  Template.Serialize(ref picture);
                  fileParams.Add(":picture", picture);

                  DataHelper.FileQuery("insert into bpartner_fingerprints(bpartner_id,customer_id,created,fingerprint)values(" + customer.BPartnerID + "," +
                      customer.CustomerID + ",current_timestamp,:picture)", fileParams);

                  if (DataHelper.exception.Message.ToString() != "No Exception") throw new Exception(DataHelper.exception.ToString());
                  // Reads the stored row back and checks DataHelper.exception again, so a failed
                  // read is reported the same way as a failed insert.
                  var query = "SELECT customer_id,fingerprint FROM bpartner_fingerprints where bpartner_id = " + customer.BPartnerID + " ";
                  DataHelper.Query(query);
                  if (DataHelper.Next())
                  {

                    byte[] imgBuffer = (byte[])DataHelper.FieldValue("fingerprint");
                    
                  }

                  if (DataHelper.exception.Message.ToString() != "No Exception") throw new Exception(DataHelper.exception.ToString());
                }
                catch (Exception exc)
                {
                  MessageBox.Show("No se pudo guardar la huella \n" + exc.ToString());
                  exc.ToString();
                }
              }


              Close();
            }
          }
        } else {
          if (ValidateEPFields())
            SaveEditedBpartner();
        }
      } else {
        // Answering No in delivery-service mode leaves the form exactly as it is. In the normal
        // mode it returns to full mode and reloads the data.
        if (fromDeliveryService) {
          return;
        }


        FullMode();
        buttonRefresh_Click(sender, e);
      }
    }

    /// <summary>
    /// In delivery-service mode the form closes with no prompt. Otherwise it asks only when saved
    /// is false, then detaches the edit-panel handlers and goes back to full mode. Using -= with a
    /// new delegate for the same method removes one matching subscription, and does nothing if none
    /// is attached.
    /// </summary>
    private void buttonEPCancel_Click(object sender, System.EventArgs e) {
      if (fromDeliveryService) {
        Close();
      } else if (!saved) {
        string message =
            "Todavía no guarda los cambios, ¿Está seguro que desea salir?";

        DialogResult result =
          MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        // Answering No leaves the edit panel open with its handlers still attached.
        if (result == DialogResult.Yes) {

          chkLbxEPUCompanies.Leave -= new EventHandler(lbxEPCompanies_Leave);
          chkLbxEPUCompanies.Enter -= new EventHandler(lbxEPCompanies_Enter);

          cmbEPBPartnerCountry.SelectedValueChanged -= new System.EventHandler(this.cmbEPBPartnerCountry_Click);
          cmbEPBPartnerState.SelectedValueChanged -= new System.EventHandler(this.cmbEPBPartnerState_Click);

          //profiles unregistration
          chkLbxEPSCompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);
          chkLbxEPCCompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);
          chkLbxEPECompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);

          FullMode();
          buttonRefresh_Click(sender, e);
        }
      } else {
        // The saved case runs the same teardown with no question asked.
        chkLbxEPUCompanies.Leave -= new EventHandler(lbxEPCompanies_Leave);
        chkLbxEPUCompanies.Enter -= new EventHandler(lbxEPCompanies_Enter);

        cmbEPBPartnerCountry.SelectedValueChanged -= new System.EventHandler(this.cmbEPBPartnerCountry_Click);
        cmbEPBPartnerState.SelectedValueChanged -= new System.EventHandler(this.cmbEPBPartnerState_Click);

        //profiles unregistration
        chkLbxEPSCompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);
        chkLbxEPCCompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);
        chkLbxEPECompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);
        

        FullMode();
        buttonRefresh_Click(sender, e);
      }
    }

    /// <summary>
    /// Unlike the email and fax handlers, this one rejects whitespace-only input because it trims
    /// first. The list is rebound on every add so it shows the new row.
    /// </summary>
    private void btnEPAddPhone_Click(object sender, System.EventArgs e) {

      if (mskTxtEPBPartnerPhone.Text.Trim() != "") {
        //agrego un nuevo numero a la tabla
        DataRow newRow = dtEPhones.NewRow();

        newRow["phone"] = mskTxtEPBPartnerPhone.Text;

        mskTxtEPBPartnerPhone.Text = "";

        //Registro en la tabla
        dtEPhones.Rows.Add(newRow);
        //Carpo la lista
        lbxEPBPartnerPhones.DataSource = dtEPhones;
        lbxEPBPartnerPhones.DisplayMember = "phone";
        lbxEPBPartnerPhones.ValueMember = "phone";
      }
    }

    /// <summary>
    /// The selected list index is used as the table row index, so the list must show rows in table
    /// order. RemoveAt drops the row outright, then AcceptChanges marks every remaining row,
    /// including ones added since loading, as Unchanged. Errors are swallowed.
    /// </summary>
    private void btnEditRemovePhone_Click(object sender, System.EventArgs e) {
      try {
        if (lbxEPBPartnerPhones.Items.Count > 0)
          if (lbxEPBPartnerPhones.SelectedIndex >= 0) {
            //borro el numero dede la tabla
            ((DataTable)lbxEPBPartnerPhones.DataSource).Rows.RemoveAt(lbxEPBPartnerPhones.SelectedIndex);
            //Configuro la tabla para que se borre el numero al actualizar (UPDATE)
            ((DataTable)lbxEPBPartnerPhones.DataSource).AcceptChanges();
          }
      } catch { }
    }

    /// <summary>
    /// Any non-empty text is added, including spaces only. The field is cleared before the row is
    /// added.
    /// </summary>
    private void btnEPAddEmail_Click(object sender, System.EventArgs e) {

      if (mskTxtEPBPartnerMail.Text != "") {
        //agrego un nuevo correo a la tabla
        DataRow newRow = dtEEmails.NewRow();

        newRow["email"] = mskTxtEPBPartnerMail.Text;

        mskTxtEPBPartnerMail.Text = "";

        //Registro en la tabla
        dtEEmails.Rows.Add(newRow);
        //Carpo la lista
        lbxEPBPartnerMails.DataSource = dtEEmails;
        lbxEPBPartnerMails.DisplayMember = "email";
        lbxEPBPartnerMails.ValueMember = "email";
      }
    }

    /// <summary>
    /// Same removal as for phones: RemoveAt on the selected index, followed by AcceptChanges on the
    /// whole table.
    /// </summary>
    private void btnEditRemoveEmail_Click(object sender, System.EventArgs e) {
      try {
        if (lbxEPBPartnerMails.Items.Count > 0)
          if (lbxEPBPartnerMails.SelectedIndex >= 0) {
            //borro el correo dede la tabla
            ((DataTable)lbxEPBPartnerMails.DataSource).Rows.RemoveAt(lbxEPBPartnerMails.SelectedIndex);
            //Configuro la tabla para que se borre el correo al actualizar (UPDATE)
            ((DataTable)lbxEPBPartnerMails.DataSource).AcceptChanges();
          }
      } catch { }
    }

    /// <summary>
    /// Adds any non-empty fax text to dtEFaxes and rebinds the list.
    /// </summary>
    private void btnEPAddFax_Click(object sender, System.EventArgs e) {

      if (mskTxtEPBPartnerFax.Text != "") {
        //agrego un nuevo fax a la tabla
        DataRow newRow = dtEFaxes.NewRow();

        newRow["fax"] = mskTxtEPBPartnerFax.Text;

        mskTxtEPBPartnerFax.Text = "";

        //Registro en la tabla
        dtEFaxes.Rows.Add(newRow);
        //Carpo la lista
        lbxEPBPartnerFaxes.DataSource = dtEFaxes;
        lbxEPBPartnerFaxes.DisplayMember = "fax";
        lbxEPBPartnerFaxes.ValueMember = "fax";
      }
    }

    /// <summary>
    /// Same removal as for phones and emails, with errors swallowed.
    /// </summary>
    private void btnEditRemoveFax_Click(object sender, System.EventArgs e) {
      try {
        if (lbxEPBPartnerFaxes.Items.Count > 0)
          if (lbxEPBPartnerFaxes.SelectedIndex >= 0) {
            //borro el fax dede la tabla
            ((DataTable)lbxEPBPartnerFaxes.DataSource).Rows.RemoveAt(lbxEPBPartnerFaxes.SelectedIndex);
            //Configuro la tabla para que se borre el fax al actualizar (UPDATE)
            ((DataTable)lbxEPBPartnerFaxes.DataSource).AcceptChanges();
          }
      } catch { }
    }

    /// <summary>
    /// If customer_id is already present, the whole Variables collection is cleared, not just that
    /// key. Then the customer id for the partner id typed in the field is added. Single quotes in
    /// the typed id are doubled before it goes into the SQL literal.
    /// </summary>
    private void lblBtnECDetail_Click(object sender, System.EventArgs e) {

      if (Variables.Contains("customer_id")) {
        Variables.Clear();
      }

      string id = DataHelper.QueryScalar("SELECT customer_id FROM customers WHERE bpartner_id = '" + mskTxtEPBPartnerId.Text.Replace("'", "''") + "'").ToString();

      Variables.Add("customer_id", id);

    }

    #region Edit

    private void mskTxtEPUserLogin_Leave(object sender, System.EventArgs e) {
      // Counts logins that match once case is folded by UPPER and accents by TO_ASCII. One match
      // is rejected unless it exactly equals login_name, and more than one match is always
      // rejected. Example: typing "luis" while another account is "Luis" and login_name is "maria"
      // gives 1 match, so the field is cleared.
      int rows = int.Parse(DataHelper.QueryScalar("SELECT COUNT(*) FROM users WHERE TO_ASCII(UPPER(login_name)) = TO_ASCII(UPPER('" + mskTxtEPUserLogin.Text.Replace("'", "''") + "'))").ToString());

      //SI ENCUENTRA UN LOGIN_NAME IGUAL Y NO ES EL MISMO CON EL QUE LOGGEÓ
      if (rows == 1 && !login_name.Equals(mskTxtEPUserLogin.Text)) {
        MessageBox.Show("Ya existe otra cuenta de acceso con ese nombre, favor de seleccionar otra cuenta de acceso", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        mskTxtEPUserLogin.Focus();
        mskTxtEPUserLogin.Text = "";
      } else {
        if (rows > 1) {
          MessageBox.Show("Ya existe otra cuenta de acceso con ese nombre, favor de seleccionar otra cuenta de acceso", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          mskTxtEPUserLogin.Focus();
          mskTxtEPUserLogin.Text = "";
        }
      }
    }

    /// <summary>
    /// Wired to SelectedValueChanged, as the teardown in buttonEPCancel_Click shows. It has no try
    /// block, so a null SelectedValue throws from here.
    /// </summary>
    private void cmbEPBPartnerCountry_Click(object sender, System.EventArgs e) {
      //mandamos a llamar la lista de regiones
        SqlHelper.ComboBox(cmbEPBPartnerState, "states", "state_id", "state_name", null, "country_id="+cmbEPBPartnerCountry.SelectedValue.ToString(), "ORDER BY state_name ASC");
    }

    /// <summary>
    /// Reloads the edit panel's cities for the selected state. Like the country handler, it has no
    /// exception guard.
    /// </summary>
    private void cmbEPBPartnerState_Click(object sender, System.EventArgs e) {
      //mandamos a llamar la lista de regiones
        SqlHelper.ComboBox(cmbEPBPartnerCity, "cities", "city_id", "city_name", null, "state_id=" + cmbEPBPartnerState.SelectedValue.ToString(), "ORDER BY city_name ASC");
    }

    /// <summary>
    /// The users company list filters only while it has focus. Enter attaches the shared handler
    /// and Leave detaches it.
    /// </summary>
    private void lbxEPCompanies_Enter(object sender, System.EventArgs e)
    {
      
        chkLbxEPUCompanies.AfterItemCheck += new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);
      

    }

    /// <summary>
    /// Pairs with the Enter handler. Leaving the list removes the subscription, so checks made
    /// elsewhere do not refilter.
    /// </summary>
    private void lbxEPCompanies_Leave(object sender, System.EventArgs e)
    {

      
        chkLbxEPUCompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);


    }

    #region Perfiles

    /// <summary>
    /// Checking a profile adds its tab once, guarded by Contains, and activates the profile if the
    /// partner is active. Unchecking removes the tab and deactivates the profile.
    /// </summary>
    private void chkEPSupplier_CheckedChanged(object sender, EventArgs e) {
      if (chkEPSupplier.Checked) {
        if (!tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPSupplier)) {
          tabCtrlEPProfiles.Controls.Add(tabPageEPTCPSupplier);
        }
        if (chkEBPActivated.Checked) {
          chkEPSupplierActivated.Checked = true;
        }
      } else {
        tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPSupplier);
        chkEPSupplierActivated.Checked = false;
      }
    }

    /// <summary>
    /// Same show/hide and activation rule for the user profile tab.
    /// </summary>
    private void chkEPUser_CheckedChanged(object sender, EventArgs e) {
      if (chkEPUser.Checked) {
        if (!tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPUser)) {
          tabCtrlEPProfiles.Controls.Add(tabPageEPTCPUser);
        }
        if (chkEBPActivated.Checked) {
          chkEPUserActivated.Checked = true;
        }
      } else {
        tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPUser);
        chkEPUserActivated.Checked = false;
      }
    }

    /// <summary>
    /// Besides the tab logic, reads the ShowConsign system variable. Only the first row is read,
    /// and a value above 0 relabels the field "Consignados". If no row is found, the label reads
    /// "Descripción".
    /// </summary>
    private void chkEPCustomer_CheckedChanged(object sender, EventArgs e) {

      if (chkEPCustomer.Checked) {
        if (!tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPCustomer)) {
          tabCtrlEPProfiles.Controls.Add(tabPageEPTCPCustomer);
        }
        if (chkEBPActivated.Checked) {
          chkEPCustomerActivated.Checked = true;
        }

        bool showConsign = false;
        DataHelper.Query("select value from system_variables where name like 'ShowConsign'");
        if (DataHelper.Next())
        {
          if (Convert.ToInt32(DataHelper.FieldValue("value").ToString()) > 0)
          {
            showConsign = true;
          }
        }
        
        if (showConsign)
          label75.Text = "Consignados";
        else
          label75.Text = "Descripción";

      } else {
        tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPCustomer);
        chkEPCustomerActivated.Checked = false;
      }
    }

    /// <summary>
    /// Same show/hide and activation rule for the employee profile tab.
    /// </summary>
    private void chkEPEmployee_CheckedChanged(object sender, EventArgs e) {
      if (chkEPEmployee.Checked) {
        if (!tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPEmployee)) {
          tabCtrlEPProfiles.Controls.Add(tabPageEPTCPEmployee);
        }
        if (chkEBPActivated.Checked) {
          chkEPEmployeeActivated.Checked = true;
        }
      } else {
        tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPEmployee);
        chkEPEmployeeActivated.Checked = false;
      }
    }

    /// <summary>
    /// Deactivating the partner unchecks and disables all four profile activation boxes.
    /// Reactivating only re-enables them and leaves them unchecked.
    /// </summary>
    private void chkEBPActivated_CheckedChanged(object sender, EventArgs e) {
      if (!chkEBPActivated.Checked) {
        chkEPSupplierActivated.Checked = false;
        chkEPUserActivated.Checked = false;
        chkEPCustomerActivated.Checked = false;
        chkEPEmployeeActivated.Checked = false;

        chkEPSupplierActivated.Enabled = false;
        chkEPUserActivated.Enabled = false;
        chkEPCustomerActivated.Enabled = false;
        chkEPEmployeeActivated.Enabled = false;
      } else {
        chkEPSupplierActivated.Enabled = true;
        chkEPUserActivated.Enabled = true;
        chkEPCustomerActivated.Enabled = true;
        chkEPEmployeeActivated.Enabled = true;
      }
    }
    #endregion

    #region Entrega a domicilio

    //añade los numeros de teléfono a la lista en tiempo real de edición de cliente

    private void btnEHDAddPhone_Click(object sender, System.EventArgs e) {

      // Writes into the same dtEPhones table and list as the edit panel, so phones added here
      // appear in both.
      if (mskTxtEHDPhone.Text.Trim() != "") {
        //agrego un nuevo numero a la tabla
        DataRow newRow = dtEPhones.NewRow();

        newRow["phone"] = mskTxtEHDPhone.Text;
        mskTxtEHDPhone.Text = "";

        dtEPhones.Rows.Add(newRow);

        lbxEPBPartnerPhones.DataSource = dtEPhones;
        lbxEPBPartnerPhones.DisplayMember = "phone";
        lbxEPBPartnerPhones.ValueMember = "phone";
      }
    }

    private void btnEHDAddFax_Click(object sender, System.EventArgs e) {

      // Adds to the shared dtEFaxes table and the edit panel's fax list.
      if (mskTxtEHDFax.Text != "") {
        DataRow newRow = dtEFaxes.NewRow();

        newRow["fax"] = mskTxtEHDFax.Text;
        mskTxtEHDFax.Text = "";

        dtEFaxes.Rows.Add(newRow);

        lbxEPBPartnerFaxes.DataSource = dtEFaxes;
        lbxEPBPartnerFaxes.DisplayMember = "fax";
        lbxEPBPartnerFaxes.ValueMember = "fax";
      }
    }

    private void btnEHDAddEmail_Click(object sender, System.EventArgs e) {

      // Adds to the shared dtEEmails table and the edit panel's mail list. Empty text is ignored,
      // which makes the automatic call from the email field's Leave safe.
      if (mskTxtEHDEmail.Text != "") {
        //agrego un nuevo correo a la tabla
        DataRow newRow = dtEEmails.NewRow();

        newRow["email"] = mskTxtEHDEmail.Text;
        mskTxtEHDEmail.Text = "";

        dtEEmails.Rows.Add(newRow);

        lbxEPBPartnerMails.DataSource = dtEEmails;
        lbxEPBPartnerMails.DisplayMember = "email";
        lbxEPBPartnerMails.ValueMember = "email";
      }
    }

    /// <summary>
    /// Same rule as cmbDistricts_SelectedIndexChanged, except that no district name is copied. The
    /// -1 row reaching this handler is the "Otra" row appended by
    /// cmbEHDCities_SelectedIndexChanged.
    /// </summary>
    private void cmbEHDDistricts_SelectedIndexChanged(object sender, EventArgs e) {
      try {
        if (Convert.ToInt32(cmbEHDDistricts.SelectedValue) == -1
            && cmbEHDDistricts.SelectedIndex != 0
            ) {
          mskTxtEHDNeighborhood.Enabled = true;
          cmbEHDDeliverySectors.Enabled = true;
        } else {
          mskTxtEHDNeighborhood.Text = "";
          cmbEHDDeliverySectors.Text = "";
          mskTxtEHDNeighborhood.Enabled = false;
          cmbEHDDeliverySectors.Enabled = false;
          int deliverySectorId = Convert.ToInt32(DataHelper.QueryScalar("select delivery_sector_id from district_sector_store where district_id = " + cmbEHDDistricts.SelectedValue.ToString() + " and store_id = " + storeID.ToString()));
          cmbEHDDeliverySectors.SelectedValue = deliverySectorId;
        }
      } catch {
        mskTxtEHDNeighborhood.Text = "";
        cmbEHDDeliverySectors.Text = "";
        mskTxtEHDNeighborhood.Enabled = false;
        cmbEHDDeliverySectors.Enabled = false;
      }
    }

    private void cmbEHDCountries_SelectedIndexChanged(object sender, EventArgs e) {
      try {
        SqlHelper.ComboBox(cmbEHDStates, "states", "state_id", "state_name", null, "country_id=" + cmbEHDCountries.SelectedValue.ToString(), "ORDER BY state_name ASC");
      } catch { }
    }

    private void cmbEHDStates_SelectedIndexChanged(object sender, EventArgs e) {
      try {
        //mandamos a llamar la lista de regiones
        SqlHelper.ComboBox(cmbEHDCities, "cities", "city_id", "city_name", null, "state_id=" + cmbEHDStates.SelectedValue.ToString(), "ORDER BY city_name ASC");
      } catch {
      }
    }

    /// <summary>
    /// Loads the active, non-deleted districts of the chosen city and state that are mapped to this
    /// store. GROUP BY merges districts mapped to several sectors. Then "Otra" is appended with id
    /// -1. Example: districts A(5) and B(9) give the list A, B, Otra.
    /// </summary>
    private void cmbEHDCities_SelectedIndexChanged(object sender, EventArgs e) {
      try {

        //mandamos a llamar la lista de colonias (distritos)
        SqlHelper.ComboBoxDataRow(cmbEHDDistricts, "select d.name, d.district_id from district d inner join district_sector_store dss on d.district_id = dss.district_id and dss.store_id=" + storeID + " where d.city_id=" + cmbEHDCities.SelectedValue.ToString() +
                                     " and d.state_id=" + cmbEHDStates.SelectedValue.ToString()
                                      + " and d.activated='1' and d.deleted='0' group by d.name, d.district_id ORDER BY name ASC", "district_id", "name", "-1");

        DataRow newRow = ((DataTable)cmbEHDDistricts.DataSource).NewRow();
        newRow["name"] = "Otra";
        newRow["district_id"] = -1;
        ((DataTable)cmbEHDDistricts.DataSource).Rows.Add(newRow);
      } catch {
      }
    }

    /// <summary>
    /// Reloads the legal-address states for the selected country, with errors swallowed.
    /// </summary>
    private void cmbEHDLegalCountries_SelectedValueChanged(object sender, EventArgs e) {
      try
      {
        SqlHelper.ComboBox(cmbEHDLegalStates, "states", "state_id", "state_name", null, "country_id=" + cmbEHDLegalCountries.SelectedValue.ToString(), "ORDER BY state_name ASC");
      }
      catch { }
    }

    /// <summary>
    /// Reloads the legal-address cities for the selected state, with errors swallowed.
    /// </summary>
    private void cmbEHDLegalStates_SelectedValueChanged(object sender, EventArgs e) {
      try
      {
        SqlHelper.ComboBox(cmbEHDLegalCities, "cities", "city_id", "city_name", null, "state_id=" + cmbEHDLegalStates.SelectedValue.ToString(), "ORDER BY city_name ASC");
      } catch
      {
      }
    }

    #endregion

    #endregion
    

    /// <summary>
    /// Leaves the panel the same way as the other exits: FullMode, then a refresh.
    /// </summary>
    private void buttonDPAccept_Click(object sender, EventArgs e)
    {
      FullMode();
      buttonRefresh_Click(sender, e);
    }

    /// <summary>
    /// OnTemplate is subscribed before the modal ShowDialog, so the capture result arrives while
    /// the dialog is open.
    /// </summary>
    private void btnFingerPrint_Click(object sender, EventArgs e)
    {
      EnrollmentForm enroll = new EnrollmentForm();
      enroll.OnTemplate += new BPartnerStdForm.EnrollmentForm.OnTemplateEventHandler(OnTemplate);
      enroll.ShowDialog();
    }

    private void OnTemplate(Template template)
    {
      // Invoke runs the body on the form's UI thread, so the event can be raised from any thread.
      // A null template still overwrites Template, dropping any earlier capture.
      this.Invoke(new Function(delegate()
      {
        this.Template = template;
        if (this.Template != null)
        {
          btnEditFinger.BackColor = Color.Green;
          btnFingerPrint.BackColor = Color.Green;
          MessageBox.Show("Puede guardar la información de la huella", "Captura de Huella");
        }
        else
          MessageBox.Show("La huella no es válida, favor de repetir la captura", "Captura de Huella");
      }));
    }

		/// <summary>
		/// Same capture flow as btnFingerPrint_Click, and it turns the same two buttons green.
		/// </summary>
		private void btnEditFinger_Click(object sender, EventArgs e) {
			EnrollmentForm enroll = new EnrollmentForm();
			enroll.OnTemplate += new BPartnerStdForm.EnrollmentForm.OnTemplateEventHandler(OnTemplate);
			enroll.ShowDialog();
		}

    private void mskTxtHDPhone_Leave(object sender, System.EventArgs e)
    {
      // Empty text skips the length check and still calls the add handler. Non-empty text must be
      // exactly 10 characters. Example: "55123" is rejected and refocused, while "5512345678" is
      // added.
      if(mskTxtHDPhone.Text != "")
        if (mskTxtHDPhone.Text.Length != 10)
        {
            MessageBox.Show("Favor de ingresar los 10 dígitos del teléfono");
            mskTxtHDPhone.Focus();
            return;
        }
      btnHDAddPhone_Click(null, null);
    }

    private void mskTxtHDEmail_Leave(object sender, System.EventArgs e)
    {
        // Leaving the email field adds its contents to the email list without a button press.
        btnHDAddEmail_Click(null, null);
    }

    private void mskTxtEHDEmail_Leave(object sender, System.EventArgs e)
    {
        // Same automatic add for the delivery panel's email field. btnEHDAddEmail_Click ignores
        // empty text.
        btnEHDAddEmail_Click(null, null);
    }
		/// <summary>
		/// Employee capture uses OnTemplateEmp, which writes the same Template property that
		/// buttonEPSave_Click serializes. The last capture from either path is therefore the one
		/// saved.
		/// </summary>
		private void btnEmpFingerNew_Click(object sender, EventArgs e) {
			EnrollmentForm enroll = new EnrollmentForm();
			enroll.OnTemplate += new BPartnerStdForm.EnrollmentForm.OnTemplateEventHandler(OnTemplateEmp);
			enroll.ShowDialog();
		}

		/// <summary>
		/// Like OnTemplate, but it turns the employee fingerprint buttons green.
		/// </summary>
		private void OnTemplateEmp(Template template) {
			this.Invoke(new Function(delegate () {
				this.Template = template;
				if (this.Template != null) {
					btnEmpFingerNew.BackColor = Color.Green;
					btnEmpFingerEdit.BackColor = Color.Green;
					MessageBox.Show("Puede guardar la información de la huella", "Captura de Huella");
				}
				else
					MessageBox.Show("La huella no es válida, favor de repetir la captura", "Captura de Huella");
			}));
		}

		/// <summary>
		/// Same employee capture flow, started from the edit button.
		/// </summary>
		private void btnEmpFingerEdit_Click(object sender, EventArgs e) {
			EnrollmentForm enroll = new EnrollmentForm();
			enroll.OnTemplate += new BPartnerStdForm.EnrollmentForm.OnTemplateEventHandler(OnTemplateEmp);
			enroll.ShowDialog();
		}
	}
}
