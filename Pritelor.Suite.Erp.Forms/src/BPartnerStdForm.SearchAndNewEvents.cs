/*
 * Handles the user events of the business-partner form: searching and clearing filters, switching
 * among the detail, edit and new modes, saving a new partner, editing phone, fax and e-mail lists,
 * cascading the country, state, city and district combos, and keeping profile tabs and activation
 * flags in step. The handlers share the form's state, mainly the fromDeliveryService flag, the
 * dtPhones, dtFaxes and dtEmails tables behind the list boxes, the captured fingerprint Template,
 * and the parent form's Variables collection, which returns results to the caller. Before a mode
 * switch and fill, the edit and new paths detach the combo and checked-list handlers and reattach
 * them afterwards, so loading controls does not set off cascade reloads or company-check logic.
 * When fromDeliveryService is set, a home-delivery flow replaces the normal save and cancel
 * behaviour and closes the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography.X509Certificates;
//Utilerias Pritelor and Griaule
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Data.OleDb;
using DPFP;
using DPFP.Capture;
using DPFP.Processing;
using DPFP.Verification;
using GriauleFingerprintLibrary.DataTypes;
using GriauleFingerprintLibrary;


using Pritelor.Next;
//Utilerias Suite
using Pritelor.Suite.Core;
using Pritelor.Suite.Security;
using Pritelor.Suite.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class BPartnerStdForm : TemplateForm
	{
        /// <summary>
        /// When the form was opened from the delivery service, this makes sure the parent's
        /// Variables always holds a "saved" key. It adds false only if the key is missing, so a
        /// value set earlier by a successful save path is never overwritten.
        /// </summary>
        void BPartnerStdForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (fromDeliveryService)
            {
                if (!ParentForm.Variables.Contains("saved"))
                    ParentForm.Variables.Add("saved", false);
            }
        }

		#region Search Event Handlers

		/// <summary>
		/// Search runs only through SearchPurchaseBPartners, which reads the filter controls that
		/// buttonClear_Click resets.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e) {
         SearchPurchaseBPartners();
		}

      /// <summary>
      /// Resets every search filter to its default: empty texts, no profile type ticked, and
      /// rdbStatus selected.
      /// </summary>
      private void buttonClear_Click(object sender, System.EventArgs e) {
        mskTxtBFBPartnerID.Text = "";
        mskTxtBFName.Text = "";
        mskTxtBFCode.Text = "";
        mskTxtBFDescription.Text = "";
        chkBFSupplier.Checked =false;
        chkBFUser.Checked = false;
        chkBFCustomer.Checked = false;
        chkBFEmployee.Checked = false;
        rdbStatus.Checked = true;
      }

		#endregion

		#region Control Events

		/// <summary>
		/// The detail view needs a bound grid with at least one selected row. If the detail tab was
		/// removed from the tab control, it is added again and its panel re-enabled. ClearDetail
		/// runs before FillBPartnerDetails so that values from an earlier partner cannot survive in
		/// fields the fill leaves empty. If anything fails, the form goes back to full mode on the
		/// master tab with a warning.
		/// </summary>
		private void buttonDetail_Click(object sender, System.EventArgs e) {
			if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count > 0) {
				try{
               if (!tabControlContent.Controls.Contains(tabPageDetail)) {
                  tabControlContent.Controls.Add(tabPageDetail);
                  panelPurchaseOrderDetail.Enabled = true;
                  panelPurchaseOrderDetail.Visible = true;
               }
               ClearDetail();
               FillBPartnerDetails();
               tabControlContent.SelectedTab = tabPageDetail;
				}
				catch{
					FullMode();
					tabControlContent.SelectedTab = tabPageMaster;
					string message = "La información no pudo ser cargada.\n Si el error persiste, por favor contacte al administrador del sistema";
					MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			} 
			else {
				MessageBox.Show("No ha sido seleccionado ningún registro.\nPor favor seleccione un registro para poder continuar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Same selection precondition as the detail button.
		/// </summary>
		private void buttonEdit_Click(object sender, System.EventArgs e) {
			if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count > 0) {
				try{
               // Handlers are removed before EditMode and FillBPartnerEdit. Filling the country
               // and state combos and the company lists would otherwise fire the cascade and check
               // handlers partway through the load. Removing a delegate that is not attached does
               // nothing, and removing first also stops a repeated click from subscribing the same
               // handler twice.
               chkLbxEPUCompanies.Leave -= new EventHandler(lbxEPCompanies_Leave);
               chkLbxEPUCompanies.Enter -= new EventHandler(lbxEPCompanies_Enter);
               cmbEPBPartnerCountry.SelectedValueChanged -= new EventHandler(cmbEPBPartnerCountry_Click);
               cmbEPBPartnerState.SelectedValueChanged -= new EventHandler(cmbEPBPartnerState_Click);
               chkLbxEPSCompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
               chkLbxEPCCompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
               chkLbxEPECompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
               EditMode();
               ClearEdit();
               FillBPartnerEdit();
               // Any value other than the exact string "False", including "True", turns on the
               // company-list handlers; with "False" they stay detached and company checks run no
               // logic.
               if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
               {
                  // On the user-companies list the AfterItemCheck handler is not attached directly
                  // here; the Enter and Leave handlers attach and detach it around focus.
                  chkLbxEPUCompanies.Enter += new EventHandler(lbxEPCompanies_Enter);
                  chkLbxEPUCompanies.Leave += new EventHandler(lbxEPCompanies_Leave);
                  chkLbxEPSCompanies.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
                  chkLbxEPCCompanies.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
                  chkLbxEPECompanies.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
               }

               // The country and state cascade is reattached in every case, after the fill, so
               // only later user changes reload states and cities.
               cmbEPBPartnerCountry.SelectedValueChanged += new EventHandler(cmbEPBPartnerCountry_Click);
               cmbEPBPartnerState.SelectedValueChanged += new EventHandler(cmbEPBPartnerState_Click);
				}
				catch(Exception ex){
                    ex.ToString();
					FullMode();
					tabControlContent.SelectedTab = tabPageMaster;
					string message = "La información no pudo ser cargada.\n Si el error persiste, por favor contacte al administrador del sistema";
					MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			} 
			else {
				MessageBox.Show("No ha sido seleccionado ningún registro.\nPor favor seleccione un registro para poder continuar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Follows the same detach, switch mode, clear and reattach order as the edit button, but
		/// fills nothing, because a new record starts empty.
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e) {
			try{
               chkLbxNPUCompanies.Leave -= new EventHandler(lbxNPCompanies_Leave);
               chkLbxNPUCompanies.Enter -= new EventHandler(lbxNPCompanies_Enter);
               cmbNPBPartnerCountry.SelectedValueChanged -= new EventHandler(cmbNPBPartnerCountry_Click);
               cmbNPBPartnerState.SelectedValueChanged -= new EventHandler(cmbNPBPartnerState_Click);
               chkLbxNPSCompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
               chkLbxNPCCompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
               chkLbxNPECompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
					NewMode();
               ClearNew();
               
               if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
               {
                  chkLbxNPUCompanies.Enter += new EventHandler(lbxNPCompanies_Enter);
                  chkLbxNPUCompanies.Leave += new EventHandler(lbxNPCompanies_Leave);
                  chkLbxNPSCompanies.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
                  chkLbxNPCCompanies.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
                  chkLbxNPECompanies.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
               }

               cmbNPBPartnerCountry.SelectedValueChanged += new EventHandler(cmbNPBPartnerCountry_Click);
               cmbNPBPartnerState.SelectedValueChanged += new EventHandler(cmbNPBPartnerState_Click);
			}
			catch(Exception ex){
				ex.ToString();
				FullMode();
				tabControlContent.SelectedTab = tabPageMaster;
				string message = "La información no pudo ser cargada.\n Si el error persiste, por favor contacte al administrador del sistema";
				MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e){
			deleteBPartner();
		}

		/// <summary>
		/// Refresh just runs the search again with whatever filter values are still in the
		/// controls.
		/// </summary>
		private void buttonRefresh_Click(object sender, System.EventArgs e) {
         buttonSearch_Click(sender,e);
		}

      /// <summary>
      /// Cancel and Apply both just close the form; neither saves anything itself.
      /// </summary>
      private void buttonCancel_Click(object sender, System.EventArgs e) {
       Close();
      }
      
      private void buttonApply_Click(object sender, System.EventArgs e) {
       Close();
      }

      private void chkBFSupplier_CheckedChanged(object sender, System.EventArgs e) {

      }

      private void chkBFUser_CheckedChanged(object sender, System.EventArgs e){

      }

      private void chkBFCustomer_CheckedChanged(object sender, System.EventArgs e){

      }

      private void chkBFEmployee_CheckedChanged(object sender, System.EventArgs e){

      }


		#endregion



		#region Create Event Handlers

      /// <summary>
      /// In delivery-service mode the record is validated with the home-delivery rules and saved as
      /// a customer. Only after a successful save is the district returned and the fingerprint
      /// stored. The form closes even if storing the fingerprint fails, but stays open when
      /// validation or the save fails. Outside that mode the normal new-partner validation and save
      /// run and the form stays open.
      /// </summary>
      private void buttonNPSave_Click(object sender, EventArgs e)
      {
          if (fromDeliveryService)
          {
              if (ValidateHomeDeliveryFields())
              {
                  if (SaveNewBpartnerCustomer())
                  {
                      ReturnDeliveryDistrictInfo();
                      if (Template != null)
                      {
                          try
                          {
                              // The ":picture" key is the parameter placeholder in the insert
                              // below; the serialized template bytes are bound to it instead of
                              // being written into the SQL text.
                              Hashtable hash = new Hashtable();
                              byte[] serializedTemplate = null;
                              // Serialize fills the byte array passed by ref; it starts as null
                              // and receives the encoded template.
                              Template.Serialize(ref serializedTemplate);
                              hash.Add(":picture", serializedTemplate);
                              // BPartID and CustID are read here after SaveNewBpartnerCustomer has
                              // run, so the fingerprint row is tied to the partner and customer
                              // the save produced.
                              DataHelper.FileQuery("insert into bpartner_fingerprints(bpartner_id,customer_id,created,fingerprint)values(" + BPartID + "," + CustID + ",current_timestamp,:picture)", hash);

                              // DataHelper reports failures through its exception field and not by
                              // throwing. Any message other than "No Exception" is rethrown so the
                              // catch below shows it to the user.
                              if (DataHelper.exception.Message.ToString() != "No Exception") { throw (new Exception(DataHelper.exception.ToString())); }
                          }
                          catch (Exception ex)
                          {
                              System.Windows.Forms.MessageBox.Show("No se pudo guardar la huella \n" + ex.ToString());
                              ex.ToString();
                          }
                      }
                      this.Close();
                  }
              }
          }
          else
          {
              if (ValidateNPFields())
                  SaveNewBPartner();
          }
      }
      
		/// <summary>
		/// In delivery mode cancelling just closes the form. Otherwise the new-mode handlers are
		/// detached, the result grid is refreshed and full mode is restored; buttonAdd_Click
		/// reattaches the handlers the next time a new record is started.
		/// </summary>
		private void buttonNPCancel_Click(object sender, System.EventArgs e) {
      if (fromDeliveryService)
      {
          this.Close();
      }
      else
      {
          chkLbxNPUCompanies.Leave -= new EventHandler(lbxNPCompanies_Leave);
          chkLbxNPUCompanies.Enter -= new EventHandler(lbxNPCompanies_Enter);
          cmbNPBPartnerCountry.SelectedValueChanged -= new EventHandler(cmbNPBPartnerCountry_Click);
          cmbNPBPartnerState.SelectedValueChanged -= new EventHandler(cmbNPBPartnerState_Click);
          chkLbxNPSCompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
          chkLbxNPCCompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
          chkLbxNPECompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
          buttonRefresh_Click(sender, e);
			FullMode();
      }
		}
      
      /// <summary>
      /// A number made only of spaces is rejected, but the stored text is the untrimmed input. The
      /// list box is rebound to dtPhones after each add so it shows the new row.
      /// </summary>
      private void btnNPAddPhone_Click(object sender, System.EventArgs e) {
         if (mskTxtNPPhone.Text.Trim() != "") {
            DataRow dr = dtPhones.NewRow();
            dr["phone"] = mskTxtNPPhone.Text;
            mskTxtNPPhone.Text = "";
            dtPhones.Rows.Add(dr);
            lbxNPBPartnerPhones.DataSource = dtPhones;
            lbxNPBPartnerPhones.DisplayMember = "phone";
            lbxNPBPartnerPhones.ValueMember = "phone";
         }
      }

      /// <summary>
      /// SelectedIndex is used directly as the row index in the bound DataTable, which works
      /// because the list shows the table rows in their own order. AcceptChanges then commits the
      /// removal in the table. Nothing happens when the list is empty or has no selection.
      /// </summary>
      private void btnNewRemovePhone_Click(object sender, System.EventArgs e) {
          try
          {
              if (lbxNPBPartnerPhones.Items.Count > 0)
                  if (!(lbxNPBPartnerPhones.SelectedIndex < 0))
                  {
                      ((DataTable)lbxNPBPartnerPhones.DataSource).Rows.RemoveAt(lbxNPBPartnerPhones.SelectedIndex);
                      ((DataTable)lbxNPBPartnerPhones.DataSource).AcceptChanges();

                  }
          }
          catch
          {

          }
      }

      /// <summary>
      /// Unlike the phone check, this test is not trimmed, so only a completely empty field is
      /// ignored.
      /// </summary>
      private void btnNPAddFax_Click(object sender, System.EventArgs e) {
         if (mskTxtNPFax.Text != "") {
            DataRow dr = dtFaxes.NewRow();
            dr["fax"] = mskTxtNPFax.Text;
            mskTxtNPFax.Text = "";
            dtFaxes.Rows.Add(dr);
            lbxNPBPartnerFaxes.DataSource = dtFaxes;
            lbxNPBPartnerFaxes.DisplayMember = "fax";
            lbxNPBPartnerFaxes.ValueMember = "fax";
         }
      }

      /// <summary>
      /// Removes the selected fax the same way as phones: list index equals table row index.
      /// </summary>
      private void btnNewRemoveFax_Click(object sender, System.EventArgs e) {
          try
          {
              if (lbxNPBPartnerFaxes.Items.Count > 0)
                  if (!(lbxNPBPartnerFaxes.SelectedIndex < 0))
                  {
                      ((DataTable)lbxNPBPartnerFaxes.DataSource).Rows.RemoveAt(lbxNPBPartnerFaxes.SelectedIndex);
                      ((DataTable)lbxNPBPartnerFaxes.DataSource).AcceptChanges();

                  }
          }
          catch
          {

          }
      }

      /// <summary>
      /// Only a completely empty field is ignored; the address is stored exactly as typed.
      /// </summary>
      private void btnNPAddEmail_Click(object sender, System.EventArgs e) {
         if (mskTxtNPEmail.Text != "") {
            DataRow dr = dtEmails.NewRow();
            dr["email"] = mskTxtNPEmail.Text;
            mskTxtNPEmail.Text = "";
            dtEmails.Rows.Add(dr);
            lbxNPBPartnerMails.DataSource = dtEmails;
            lbxNPBPartnerMails.DisplayMember = "email";
            lbxNPBPartnerMails.ValueMember = "email";
         }
      }

      /// <summary>
      /// Removes the selected e-mail by its list index, then commits the change to the bound table.
      /// </summary>
      private void btnNewRemoveEmail_Click(object sender, System.EventArgs e) {
          try
          {
              if (lbxNPBPartnerMails.Items.Count > 0)
                  if (!(lbxNPBPartnerMails.SelectedIndex < 0))
                  {
                      ((DataTable)lbxNPBPartnerMails.DataSource).Rows.RemoveAt(lbxNPBPartnerMails.SelectedIndex);
                      ((DataTable)lbxNPBPartnerMails.DataSource).AcceptChanges();
                  }
          }
          catch
          {

          }
      }

      /// <summary>
      /// Opens a second instance of this same form with the current form as its parent; AutoConnect
      /// is set before InitializeForm so the new instance sets itself up with that option on.
      /// </summary>
      private void btnNPSuppliersForm_Click(object sender, System.EventArgs e)
      {
         BPartnerStdForm bpartnerstdform = new BPartnerStdForm();
         bpartnerstdform.AutoConnect = true;
         bpartnerstdform.InitializeForm(this);
      }

      /// <summary>
      /// The legal name copies the name only while it is still empty, so a legal name the user
      /// typed is never overwritten on later exits from the name field.
      /// </summary>
      private void mskTxtNPName_Leave(object sender, System.EventArgs e)
      {
         if (mskTxtNPLegalName.Text == "")
         {
            mskTxtNPLegalName.Text = mskTxtNPName.Text;
         }
      }

      /// <summary>
      /// The comparison upper-cases both sides and passes them through TO_ASCII, so logins
      /// differing only in case or accents count as the same. Apostrophes are doubled so the typed
      /// text stays inside the SQL string literal. A non-null scalar means a matching row exists; a
      /// warning is shown and mskTxtNUName is cleared and focused.
      /// </summary>
      private void mskTxtNULogin_Leave(object sender, System.EventArgs e)
      {
         object login = DataHelper.QueryScalar("SELECT * FROM users WHERE TO_ASCII(UPPER(login_name)) = TO_ASCII(UPPER('" + mskTxtNULogin.Text.Replace("'", "''") + "'))");
         if(login != null){
            MessageBox.Show("Ya existe una cuenta de acceso con ese nombre, favor de seleccionar otra cuenta de acceso", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            mskTxtNUName.Focus();
            mskTxtNUName.Text = "";
         }
      }
      
      /// <summary>
      /// The general name is mirrored into the customer, user, supplier and employee profile tabs
      /// as it is typed, so each profile starts with the partner's name.
      /// </summary>
      private void mskTxtNPName_TextChanged(object sender, System.EventArgs e)
      {
         mskTxtNCName.Text = mskTxtNPName.Text;
         mskTxtNUName.Text = mskTxtNPName.Text;
         mskTxtNSName.Text = mskTxtNPName.Text;
         mskTxtNEName.Text = mskTxtNPName.Text;         
      }

      /// <summary>
      /// Code is mirrored into the customer, supplier and employee tabs only; the user tab gets no
      /// code here.
      /// </summary>
      private void mskTxtNPCode_TextChanged(object sender, System.EventArgs e)
      {
         mskTxtNCCode.Text = mskTxtNPCode.Text;
         mskTxtNSCode.Text = mskTxtNPCode.Text;
         mskTxtNECode.Text = mskTxtNPCode.Text;
      }

      /// <summary>
      /// Description is mirrored into the same three tabs as the code.
      /// </summary>
      private void mskTxtNPDescription_TextChanged(object sender, System.EventArgs e)
      {
         mskTxtNCDescription.Text = mskTxtNPDescription.Text;
         mskTxtNSDescription.Text = mskTxtNPDescription.Text;
         mskTxtNEDescription.Text = mskTxtNPDescription.Text;
      }

      /// <summary>
      /// Reloads the states for the chosen country, sorted by name. The selected value is put
      /// straight into the filter, which is why the edit and new paths detach this handler while
      /// they fill the combo.
      /// </summary>
      private void cmbNPBPartnerCountry_Click(object sender, System.EventArgs e) {
			SqlHelper.ComboBox(cmbNPBPartnerState, "states", "state_id", "state_name", null, "country_id=" + cmbNPBPartnerCountry.SelectedValue.ToString(), "ORDER BY state_name ASC");
		}

		/// <summary>
		/// Reloads the cities for the chosen state, in the same way as the country-to-state step.
		/// </summary>
		private void cmbNPBPartnerState_Click(object sender, System.EventArgs e) {
			SqlHelper.ComboBox(cmbNPBPartnerCity, "cities", "city_id", "city_name", null, "state_id=" + cmbNPBPartnerState.SelectedValue.ToString(), "ORDER BY city_name ASC");
		}

      /// <summary>
      /// The cascade for the home-delivery combos; an exception during the reload is swallowed and
      /// leaves the states combo as it was.
      /// </summary>
      private void cmbCountries_SelectedIndexChanged(object sender, System.EventArgs e) {
         try {
            SqlHelper.ComboBox(cmbStates, "states", "state_id", "state_name", null, "country_id=" + cmbCountries.SelectedValue.ToString(), "ORDER BY state_name ASC");
         }
         catch { }
      }

      private void cmbStates_SelectedIndexChanged(object sender, System.EventArgs e) {
         try {
            SqlHelper.ComboBox(cmbCities, "cities", "city_id", "city_name", null, "state_id=" + cmbStates.SelectedValue.ToString(), "ORDER BY city_name ASC");
         }
         catch { }
      }

      /// <summary>
      /// Districts are limited to those linked to the current store through district_sector_store
      /// and marked active and not deleted. Grouping by name and id stops a district linked to
      /// several sectors from appearing more than once. A final "Otra" row with id -1 is added
      /// after the query rows as a choice outside the list.
      /// </summary>
      private void cmbCities_SelectedIndexChanged(object sender, System.EventArgs e) {
         try {
            SqlHelper.ComboBoxDataRow(cmbDistricts, "select d.name, d.district_id from district d inner join district_sector_store dss on d.district_id = dss.district_id and dss.store_id=" + storeID + " where d.city_id="+cmbCities.SelectedValue.ToString()+" and d.state_id="+cmbStates.SelectedValue.ToString()+" and d.activated='1' and d.deleted='0' group by d.name, d.district_id order by d.name asc", "district_id", "name", "-1");
            DataRow row = ((DataTable)cmbDistricts.DataSource).NewRow();
            row["name"] = "Otra";
            row["district_id"] = -1;
            ((DataTable)cmbDistricts.DataSource).Rows.Add(row);
            // The home-delivery city combo is synced by index, not by value, so both combos must
            // list the same cities in the same order.
            cmbHDCities.SelectedIndex = cmbCities.SelectedIndex;
         }
         catch { }
      }

		#endregion
      
      #region Selection Of Company To Assign

      /// <summary>
      /// Attaching the check handler only while the user-companies list has focus means checks made
      /// in code during fill or clear do not run it; only user clicks do.
      /// </summary>
      private void lbxNPCompanies_Enter(object sender, System.EventArgs e){
         chkLbxNPUCompanies.AfterItemCheck += new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
      }
      
      /// <summary>
      /// Detaching on leave pairs with the Enter handler, so focus entering and leaving many times
      /// never stacks duplicate subscriptions.
      /// </summary>
      private void lbxNPCompanies_Leave(object sender, System.EventArgs e){
         chkLbxNPUCompanies.AfterItemCheck -= new Pritelor.Next.Windows.Forms.CheckedListBox.AfterItemCheckEventHandler(chekedListbox_AfterItemCheck);
      }
      #endregion
      
      /// <summary>
      /// Ticking the employee profile adds its tab and copies the master activation into it;
      /// unticking removes the tab and clears the employee activation.
      /// </summary>
      private void chkNPEmployee_CheckedChanged(object sender, System.EventArgs e) {
         if (chkNPEmployee.Checked) {
            tabCtrlNPProfiles.Controls.Add(tabPageNPTCPEmployee);
            if (chkNPActivated.Checked) {
               chkNPEmployeeActivated.Checked = true;
            }
         } else {
            tabCtrlNPProfiles.Controls.Remove(tabPageNPTCPEmployee);
            chkNPEmployeeActivated.Checked = false;
         }
      }

      /// <summary>
      /// Same add-or-remove pattern for the supplier tab and its activation flag.
      /// </summary>
      private void chkNPSupplier_CheckedChanged(object sender, System.EventArgs e) {
         if (chkNPSupplier.Checked) {
            tabCtrlNPProfiles.Controls.Add(tabPageNPTCPSupplier);
            if (chkNPActivated.Checked) {
               chkNPSupActivated.Checked = true;
            }
         } else {
            tabCtrlNPProfiles.Controls.Remove(tabPageNPTCPSupplier);
            chkNPSupActivated.Checked = false;
         }
      }

      /// <summary>
      /// Same pattern for the user tab and its activation flag.
      /// </summary>
      private void chkNPUser_CheckedChanged(object sender, System.EventArgs e) {
         if (chkNPUser.Checked) {
            tabCtrlNPProfiles.Controls.Add(tabPageNPTCPUser);
            if (chkNPActivated.Checked) {
               chkNPUserActivated.Checked = true;
            }
         } else {
            tabCtrlNPProfiles.Controls.Remove(tabPageNPTCPUser);
            chkNPUserActivated.Checked = false;
         }
      }

      /// <summary>
      /// Same tab pattern for the customer profile, plus a read of the ShowConsign system variable
      /// when the tab is shown.
      /// </summary>
      private void chkNPCustomer_CheckedChanged(object sender, System.EventArgs e)
      {
         if (chkNPCustomer.Checked)
         {
            tabCtrlNPProfiles.Controls.Add(tabPageNPTCPCustomer);
            if (chkNPActivated.Checked)
            {
               chkNPCustomerActivated.Checked = true;
            }

            // If no ShowConsign row exists, consign stays false and the label reads "Descripción".
            // Example: a stored value of "1" converts to 1, which is above 0, so the label becomes
            // "Consignados". A value that is not an integer makes Convert.ToInt32 throw.
            bool consign = false;
            DataHelper.Query("select value from system_variables where name like 'ShowConsign'");
            if (DataHelper.Next())
            {
                if (Convert.ToInt32(DataHelper.FieldValue("value").ToString()) > 0)
                {
                    consign = true;
                }
            }

            if (consign)
                label2.Text = "Consignados";
            else
                label2.Text = "Descripción";
        
         }
         else
         {
            tabCtrlNPProfiles.Controls.Remove(tabPageNPTCPCustomer);
            chkNPCustomerActivated.Checked = false;
         }
      }

      /// <summary>
      /// Activating one profile forces the partner-level activation on, because a profile cannot be
      /// active under an inactive partner.
      /// </summary>
      private void chkNPSupActivated_CheckedChanged(object sender, System.EventArgs e) {
         if (chkNPSupActivated.Checked)
            chkNPActivated.Checked = true;
      }

      /// <summary>
      /// Turning the partner activation off clears and disables all four profile activations.
      /// Turning it on checks and enables all four, whichever profiles are ticked. Setting a
      /// profile activation to true calls back into this handler through its own CheckedChanged,
      /// but the master is already checked, so it fires no further change.
      /// </summary>
      private void chkNPActivated_CheckedChanged(object sender, System.EventArgs e){
         if (!chkNPActivated.Checked){
            chkNPSupActivated.Checked = false;
            chkNPUserActivated.Checked = false;
            chkNPCustomerActivated.Checked = false;
            chkNPEmployeeActivated.Checked = false;
            chkNPSupActivated.Enabled = false;
            chkNPUserActivated.Enabled = false;
            chkNPCustomerActivated.Enabled = false;
            chkNPEmployeeActivated.Enabled = false;
         }else{
            chkNPSupActivated.Checked = true;
            chkNPUserActivated.Checked = true;
            chkNPCustomerActivated.Checked = true;
            chkNPEmployeeActivated.Checked = true; 
            chkNPSupActivated.Enabled = true;
            chkNPUserActivated.Enabled = true;
            chkNPCustomerActivated.Enabled = true;
            chkNPEmployeeActivated.Enabled = true; 
      }
      }

      private void chkNPUserActivated_CheckedChanged(object sender, System.EventArgs e) {
         if (chkNPUserActivated.Checked)
            chkNPActivated.Checked = true;
      }

      private void chkNPCustomerActivated_CheckedChanged(object sender, System.EventArgs e) {
         if (chkNPCustomerActivated.Checked)
            chkNPActivated.Checked = true;
      }

      //home delivery
      private void btnHDAddPhone_Click(object sender, System.EventArgs e)
      {
          // A phone that is blank after trimming is ignored. The LIKE pattern puts "%" before the
          // number, so it matches any stored phones value that ends with the typed digits.
          if (mskTxtHDPhone.Text.Trim() != "")
          {
              Pritelor.Next.Collections.Hashtable phoneParams = new Pritelor.Next.Collections.Hashtable();
              phoneParams.Add("@phone@", "%" + mskTxtHDPhone.Text, "True");
              DataHelper.Query("select c.bpartner_id,c.customer_id, c.name from customers c inner join bpartner_addresses bp on bp.bpartner_id=c.bpartner_id where bp.phones like @phone@", phoneParams);
              // A match means the phone is already registered. Answering yes passes that
              // customer's id back through the parent's Variables, updating or adding the key, and
              // closes the form so the caller can edit the existing record. Answering no selects
              // the text for correction.
              if (DataHelper.Next())
              {
                  if (MessageBox.Show("El numero de teléfono dado ya se encuentra dado de alta dentro del sistema, Quiere Editar el registro?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                  {
                      mskTxtHDPhone.Text = "";
                      if (ParentForm.Variables.Contains("customerID"))
                          ParentForm.Variables["customerID"] = DataHelper.FieldValue("customer_id").ToString();
                      else
                          ParentForm.Variables.Add("customerID", DataHelper.FieldValue("customer_id").ToString());
                      this.Close();
                  }
                  else
                  {
                      mskTxtHDPhone.SelectAll();
                      mskTxtHDPhone.Focus();
                  }
              }
              else
              {
                  // The new phone goes into the same dtPhones table and list box as the normal
                  // new-partner flow, so the shared save path picks it up. The add button is then
                  // disabled, so only one phone is entered this way, and focus moves to the name.
                  DataRow dr = dtPhones.NewRow();
                  dr["phone"] = mskTxtHDPhone.Text;
                  mskTxtHDPhone.Text = "";
                  dtPhones.Rows.Add(dr);
                  lbxNPBPartnerPhones.DataSource = dtPhones;
                  lbxNPBPartnerPhones.DisplayMember = "phone";
                  lbxNPBPartnerPhones.ValueMember = "phone";
                  btnHDAddPhone.Enabled = false;
                  mskTxtName.Focus();
              }
          }
      }

      /// <summary>
      /// Home-delivery faxes are added to the shared dtFaxes table and list used by the new-partner
      /// save.
      /// </summary>
      private void btnHDAddFax_Click(object sender, System.EventArgs e)
      {
          if (mskTxtHDFax.Text != "")
          {
              DataRow dr = dtFaxes.NewRow();
              dr["fax"] = mskTxtHDFax.Text;
              mskTxtHDFax.Text = "";
              dtFaxes.Rows.Add(dr);
              lbxNPBPartnerFaxes.DataSource = dtFaxes;
              lbxNPBPartnerFaxes.DisplayMember = "fax";
              lbxNPBPartnerFaxes.ValueMember = "fax";
          }
      }

      /// <summary>
      /// Home-delivery e-mails are added to the shared dtEmails table in the same way.
      /// </summary>
      private void btnHDAddEmail_Click(object sender, System.EventArgs e)
      {
          if (mskTxtHDEmail.Text != "")
          {
              DataRow dr = dtEmails.NewRow();
              dr["email"] = mskTxtHDEmail.Text;
              mskTxtHDEmail.Text = "";
              dtEmails.Rows.Add(dr);
              lbxNPBPartnerMails.DataSource = dtEmails;
              lbxNPBPartnerMails.DisplayMember = "email";
              lbxNPBPartnerMails.ValueMember = "email";
          }
      }

      /// <summary>
      /// The home-delivery name, address, neighborhood and zip code are each mirrored into their
      /// home-delivery legal fields as they are typed.
      /// </summary>
      private void mskTxtName_TextChanged(object sender, EventArgs e)
      {
          mskTxtHDLegalName.Text = mskTxtName.Text;
      }

      private void mskTxtAddress_TextChanged(object sender, EventArgs e)
      {
          mskTxtHDLegalAddress.Text = mskTxtAddress.Text;
      }

      private void mskTxtNeighborhood_TextChanged(object sender, EventArgs e)
      {
          mskTxtHDNeighborhood.Text = mskTxtNeighborhood.Text;
      }

      private void mskTxtZipCode_TextChanged(object sender, EventArgs e)
      {
          mskTxtHDZipCode.Text = mskTxtZipCode.Text;
      }
            
	}
}
