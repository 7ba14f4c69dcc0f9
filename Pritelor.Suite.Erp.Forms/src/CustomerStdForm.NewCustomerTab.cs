/*
 * Runs the customer tab of the form: it shows or hides tabPageNew, fills the tab's controls from a
 * business partner and its attached customer role, copies the controls back, checks them, and
 * saves. AddNewCustomer starts a blank record with mode "new". NewCustomerEdition loads the
 * selected grid row with mode "edit" and leaves the controls enabled. NewCustomerDetail loads the
 * row but leaves the controls disabled and does not set mode. The shared fields businessPartner,
 * customerRole and mode connect these steps: SaveBPartner reads mode to choose between insert and
 * update. Phones are stored as "(area)number" and are split back into two boxes on load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Api.IO;
using Pritelor.Suite.Core;
using System.Text.RegularExpressions;
using Pritelor.Api;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class CustomerStdForm : TemplateForm
	{
		/* Methods for New customer tab */
		private void LoadNewCustomerData()
		{
			// The selected row of the result grid decides which partner is loaded. customerRole's
			// fields are read after the load below, so the role is attached before LoadBPartner
			// runs.
			businessPartner.BPartnerID = dataGridResult.GetCurrentCellValue("bpartner_id").ToString();
			businessPartner.addRole(customerRole);
			if (businessPartner.LoadBPartner())
			{
				// A StoreID of 0 or -1 passes this check for any store. Any other value must equal
				// the session's storeID. Example: the session store is 3 and the customer's store
				// is 5, so the message shows, the tab closes and the method returns before the
				// picture is loaded.
				if (customerRole.StoreID != System.Convert.ToInt32(AppSession.EnvVariables["storeID"]) && customerRole.StoreID != 0 && customerRole.StoreID != -1)
				{
					System.Windows.Forms.MessageBox.Show("No puede ver el detalle de este cliente debido a que no fue dado de alta en esta sucursal", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					removeNewTab();
					return;
				}
				mskTxtNewInvoiceAddress.Text = businessPartner.LegalAddress;

				//Optimización: omitir la inserción de área de código, en caso de que el teléfono se haya guardado por error con el área de código inicio//
				if (businessPartner.Phones != "" && businessPartner.Phones[0] == '(')
				{
					mskTxtNewPhone.Text = businessPartner.Phones.Substring(businessPartner.Phones.IndexOf(')') + 1);
					mskTxtNewAreaCode.Text = businessPartner.Phones.Substring(1, businessPartner.Phones.IndexOf(')') - 1);
				}
				//Optimización: omitir la inserción de área de código, en caso de que el teléfono se haya guardado por error con el área de código fin//
				else
				{
					mskTxtNewPhone.Text = businessPartner.Phones;
					mskTxtNewAreaCode.Text = "";
				}
				mskTxtNewInvoiceZip.Text = businessPartner.LegalPostalCode;
				mskTxtNewMail.Text = businessPartner.Emails;
				mskTxtNewInvoiceName.Text = businessPartner.LegalName;
				mskTxtNewName.Text = businessPartner.Name;
				mskTxtNewInvoiceRFC.Text = businessPartner.LegalCode;
				mskTxtNewCel.Text = businessPartner.Cellphone;
				mskTxtNewHeight.Text = businessPartner.Height;
				mskTxtNewWeight.Text = businessPartner.Weight;
				mskTxtNewNeighborhood.Text = businessPartner.Neighborhood;
				mskTxtNewInvoiceNeighborhood.Text = businessPartner.LegalNeighborhood;
				// Each combo is set from a stored ID. SelectedValue only takes effect if the combo
				// already lists that value.
				cmbNewInvoiceCountry.SelectedValue = businessPartner.LegalCountryID;
				cmbNewInvoiceState.SelectedValue = businessPartner.LegalStateID;
				cmbNewInvoiceCity.SelectedValue = businessPartner.LegalCityID;
				mskTxtNewZipCode.Text = businessPartner.PostalCode;
				mskTxtNewAddress.Text = businessPartner.Address;
				cmbNewCountry.SelectedValue = businessPartner.CountryID;
				cmbNewState.SelectedValue = businessPartner.StateID;
				cmbNewCity.SelectedValue = businessPartner.CityID;
				cmbNewSkinTone.SelectedValue = businessPartner.SkinTypeID;
				mskTxtNewDetail.Text = businessPartner.Description;
				// DateTime.MinValue stands for no stored birth date and is shown as today.
				// ValidateNewBPartnerFields rejects today's date, so such a record needs a real
				// date before it can be saved.
				dtpBirthDate.Value = businessPartner.BirthDate == System.DateTime.MinValue ? System.DateTime.Now : businessPartner.BirthDate;
				mskTxtNewID.Text = customerRole.Code;
				cmbNewStoreID.SelectedValue = customerRole.StoreID;
				cmbNewSalesRep.SelectedValue = customerRole.SalesRepID;
				mskTxtNewRecommendation.Text = customerRole.RecommendedBy;
			}
			// The picture is loaded even if LoadBPartner returned false. Only the store-check
			// return above skips it.
			if (businessPartner.LoadPicture())
			{
				pbNewCustomer.Image = businessPartner.Picture;
				pbNewCustomer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			}
		}

		private void addNewTab()
		{
			// The Contains guard stops the page from being added twice. The page is selected
			// either way.
			if (!this.tabControlContent.Controls.Contains(tabPageNew))
			{
				this.tabControlContent.Controls.Add(tabPageNew);
			}
			this.tabControlContent.SelectedTab = tabPageNew;
		}

		private void removeNewTab()
		{
			// Removing only when present makes this call harmless when the tab is already hidden.
			// The view always goes back to the master page.
			if (this.tabControlContent.Controls.Contains(tabPageNew))
			{
				this.tabControlContent.Controls.Remove(tabPageNew);
			}
			this.tabControlContent.SelectedTab = this.tabPageMaster;
		}

		private void AddNewCustomer()
		{
			// SaveBPartner reads this value and inserts the record instead of updating it.
			mode = "new";
			addNewTab();
			clearNewTabControls();
			enableNewTabControls(true);
			// The state and city combos are locked after the general enable call, so they start
			// disabled on a new record.
			cmbNewState.Enabled = false;
			cmbNewInvoiceState.Enabled = false;
			cmbNewCity.Enabled = false;
			cmbNewInvoiceCity.Enabled = false;

			// New objects ensure nothing carries over from a customer viewed earlier. Both objects
			// get the same DataHelper and Synchronizable setting, and the role is attached to the
			// partner.
			businessPartner = new BusinessPartner();
			customerRole = new CustomerRole();

			businessPartner.DataHelper = DataHelper;
			customerRole.DataHelper = DataHelper;

			businessPartner.addRole(customerRole);

			businessPartner.Synchronizable = synchronizable;
			customerRole.Synchronizable = synchronizable;

			// Both objects take the same terminal number from the session variables.
			businessPartner.TermilanID = System.Convert.ToInt32(AppSession.EnvVariables["terminalID"]);
			customerRole.TerminalID = System.Convert.ToInt32(AppSession.EnvVariables["terminalID"]);
			// The default country is applied after the controls are cleared, so clearing does not
			// wipe it.
			cmbNewCountry.SelectedValue = defaultCountry;
		}

		private void setNewTabProperties()
		{
			// The two group boxes are hidden, and the general and invoice boxes each grow by the
			// profile box's width. Every call adds that width again.
			gbNewAdditionalData.Visible = false;
			gbNewCustomerProfile.Visible = false;
			gbNewGeneralData.Width += gbNewCustomerProfile.Width;
			gbNewInvoiceData.Width += gbNewCustomerProfile.Width;
		}

		private void NewCustomerEdition()
		{
			// The controls are disabled while the combos and the record load, then enabled again
			// for editing.
			mode = "edit";
			addNewTab();
			clearNewTabControls();
			businessPartner = new BusinessPartner();
			businessPartner.DataHelper = DataHelper;
			customerRole = new CustomerRole();
			customerRole.DataHelper = DataHelper;
			enableNewTabControls(false);
			LoadNewComboBoxes();
			LoadNewCustomerData();
			enableNewTabControls(true);
			businessPartner.addRole(customerRole);
		}

		private void LoadNewComboBoxes()
		{
			// The "-1" argument matches the value that ValidateNewBPartnerFields treats as no
			// country chosen.
			SqlHelper.ComboBox(this.cmbNewCountry, "countries", "country_id", "country_name", "-1", null, "order by country_name");
			SqlHelper.ComboBox(this.cmbNewInvoiceCountry, "countries", "country_id", "country_name", "-1", null, "order by country_name");
		}

		/// <summary>
		/// Works like NewCustomerEdition, but the controls stay disabled and mode is left as it
		/// was, so the tab is read-only.
		/// </summary>
		private void NewCustomerDetail()
		{
			addNewTab();
			clearNewTabControls();
			businessPartner = new BusinessPartner();
			businessPartner.DataHelper = DataHelper;
			customerRole = new CustomerRole();
			customerRole.DataHelper = DataHelper;

			enableNewTabControls(false);
			LoadNewComboBoxes();
			LoadNewCustomerData();
			enableNewTabControls(false);
			businessPartner.addRole(customerRole);
		}
		// end of methods for new customer tab

		private void updateBPartnerData()
		{
			// Copies every control back into the two objects, the reverse of LoadNewCustomerData.
			businessPartner.LegalAddress = this.mskTxtNewInvoiceAddress.Text;
			if (this.mskTxtNewAreaCode.Text != "")
			{
				// Example: area "55" and phone "12345678" give "(55)12345678". With an empty area
				// code only the number is stored.
				businessPartner.Phones = "(" + this.mskTxtNewAreaCode.Text + ")" + this.mskTxtNewPhone.Text;
			}
			else
			{
				businessPartner.Phones = this.mskTxtNewPhone.Text;
			}
			businessPartner.LegalPostalCode = this.mskTxtNewInvoiceZip.Text;
			businessPartner.Emails = this.mskTxtNewMail.Text;
			businessPartner.LegalName = this.mskTxtNewInvoiceName.Text;
			businessPartner.Name = this.mskTxtNewName.Text;
			businessPartner.LegalCode = this.mskTxtNewInvoiceRFC.Text;
			businessPartner.Cellphone = this.mskTxtNewCel.Text;
			businessPartner.Height = this.mskTxtNewHeight.Text;
			businessPartner.Weight = this.mskTxtNewWeight.Text;
			// Convert.ToInt32 of a null SelectedValue returns 0, so a combo with no selection
			// stores 0.
			businessPartner.LegalCountryID = Convert.ToInt32(this.cmbNewInvoiceCountry.SelectedValue);
			businessPartner.LegalStateID = System.Convert.ToInt32(cmbNewInvoiceState.SelectedValue);
			businessPartner.LegalCityID = System.Convert.ToInt32(cmbNewInvoiceCity.SelectedValue);
			businessPartner.LegalNeighborhood = mskTxtNewInvoiceNeighborhood.Text;
			businessPartner.Neighborhood = mskTxtNewNeighborhood.Text;
			businessPartner.PostalCode = mskTxtNewZipCode.Text;
			businessPartner.Address = mskTxtNewAddress.Text;
			businessPartner.CityID = System.Convert.ToInt32(cmbNewCity.SelectedValue);
			businessPartner.CountryID = System.Convert.ToInt32(this.cmbNewCountry.SelectedValue);
			businessPartner.StateID = System.Convert.ToInt32(this.cmbNewState.SelectedValue);
			businessPartner.Description = mskTxtNewDetail.Text;
			businessPartner.BirthDate = dtpBirthDate.Value;
			businessPartner.SkinTypeID = System.Convert.ToInt32(cmbNewSkinTone.SelectedValue);
			customerRole.StoreID = System.Convert.ToInt32(cmbNewStoreID.SelectedValue);
			customerRole.RecommendedBy = mskTxtNewRecommendation.Text;
			customerRole.SalesRepID = System.Convert.ToInt32(cmbNewSalesRep.SelectedValue);
			// The role's name is always copied from the same text box as the partner's name.
			customerRole.Name = mskTxtNewName.Text;
			customerRole.Code = mskTxtNewID.Text;
		}

		private void SaveBPartner()
		{
			// A new record is first checked with Exists. The message on a match speaks of a
			// duplicate name.
			if (mode == "new")
			{
				if (businessPartner.Exists())
				{
					MessageBox.Show("Ya existe un cliente con el mismo nombre en el sistema", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					return;
				}

				// Because of &&, the picture is saved only if the partner save succeeds. If either
				// save fails, the error message shows and the tab stays open.
				if (businessPartner.SaveBusinessPartner() &&
					businessPartner.SaveBPartnerPicture())
				{
					MessageBox.Show("El registro ha sido guardado con éxito", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					removeNewTab();
				}
				else
				{
					MessageBox.Show("Hubo un error al guardar el registro", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
			else if (mode == "edit")
			{
				// Edit mode skips the duplicate check and updates the record and its picture in
				// the same short-circuit order.
				if (businessPartner.UpdateBusinessPartner() &&
					businessPartner.UpdateBPartnerPicture())
				{
					MessageBox.Show("El registro ha sido guardado con éxito", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					removeNewTab();
				}
				else
				{
					MessageBox.Show("Hubo un error al guardar el registro", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
			// This reset is reached after success or failure, but not after the duplicate-name
			// return, which leaves mode as "new".
			mode = "";
		}

		/// <summary>
		/// The checks run in a fixed order and stop at the first failure, which shows a message and
		/// focuses the field. The store, skin, weight and height checks apply only when
		/// enableAddionalData is true, and the name pattern is checked last.
		/// </summary>
		private bool ValidateNewBPartnerFields()
		{
			//Sección de validaciones iniciales
			if (mskTxtNewName.Text == "")
			{
				MessageBox.Show("Favor de proporcionar un nombre para el cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				mskTxtNewName.Focus();
				return false;
			}
			else if (mskTxtNewAddress.Text == "")
			{
				MessageBox.Show("Favor de proporcionar la dirección del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				mskTxtNewAddress.Focus();
				return false;
			}
			else if (mskTxtNewNeighborhood.Text == "")
			{
				MessageBox.Show("Favor de proporcionar la colonia del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				mskTxtNewNeighborhood.Focus();
				return false;
			}
			else if (mskTxtNewPhone.Text == "")
			{
				MessageBox.Show("Favor de proporcionar el teléfono del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				mskTxtNewPhone.Focus();
				return false;
			}
			else if (cmbNewCountry.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Favor de proporcionar el país del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				cmbNewCountry.Focus();
				return false;
			}
			else if (cmbNewState.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Favor de proporcionar el estado del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				cmbNewState.Focus();
				return false;
			}
			else if (cmbNewCity.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Favor de proporcionar la ciudad del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				cmbNewCity.Focus();
				return false;
			}
			else if (dtpBirthDate.Value.Date == System.DateTime.Now.Date)
			{
				MessageBox.Show("Favor de seleccionar la fecha de nacimiento del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				dtpBirthDate.Focus();
				return false;
			}
			else if (cmbNewStoreID.SelectedValue.ToString() == "-1" && enableAddionalData)
			{
				MessageBox.Show("Favor de seleccionar una sucursal para el cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				cmbNewStoreID.Focus();
				return false;
			}
			else if (cmbNewSkinTone.SelectedValue.ToString() == "-1" && enableAddionalData)
			{
				MessageBox.Show("Favor de seleccionar un tipo de piel para el cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				cmbNewSkinTone.Focus();
				return false;
			}
			else if (mskTxtNewWeight.Text == "" && enableAddionalData)
			{
				MessageBox.Show("Favor de proporcionar el peso del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				mskTxtNewWeight.Focus();
				return false;
			}
			else if (mskTxtNewHeight.Text == "" && enableAddionalData)
			{
				MessageBox.Show("Favor de proporcionar la estatura del cliente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				mskTxtNewHeight.Focus();
				return false;
			}
			else if (!validateName(mskTxtNewName.Text))
				return false;
			else
				return true;
		}

		private void LoadPicture()
		{
			byte[] picture;
			System.Windows.Forms.OpenFileDialog FileSelect = new System.Windows.Forms.OpenFileDialog();
			// The dialog offers five image types: BMP, JPG, JPEG, GIF and PNG.
			FileSelect.Filter = "Bitmaps(*.BMP)|*.BMP|JPG(*.JPG)|*.JPG|JPEG(*.JPEG)|*.JPEG|GIF(*.GIF)|*.GIF|PNG(*.PNG)|*.PNG";
			if (FileSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The file is read once, and the resulting bytes are kept on businessPartner both
				// as an Image and as raw bytes. Cancelling the dialog leaves the current picture
				// unchanged.
				FileHandler fileHandler = new FileHandler();
				picture = fileHandler.getFile(FileSelect.FileName);
				businessPartner.Picture = fileHandler.ConvertToImage(picture);
				businessPartner.PictureBytes = picture;
				pbNewCustomer.Image = businessPartner.Picture;
				pbNewCustomer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			}
		}

		private bool validateName(string name)
		{
			// Regex.Match succeeds if any part of the name matches. The whole name must match only
			// if regularExpression is anchored.
			Regex regex = new Regex(regularExpression);
			Match match = regex.Match(name);
			if (!match.Success)
			{
				MessageBox.Show("El nombre no esta en el formato correcto", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}
		protected override void InitializeControls()
		{
			// Only defers to the base form's control setup.
			base.InitializeControls();
		}
	}
}
