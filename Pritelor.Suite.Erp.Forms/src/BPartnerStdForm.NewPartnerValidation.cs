/*
 * Checks the new-partner and home-delivery inputs of the business partner form, generates record
 * ids and encrypts passwords. Each validation check shows a warning box, moves focus to the
 * failing control and returns false at the first failure, so the user fixes one field at a time.
 * Combo boxes are treated as unselected when their selected value prints as "-1". Company checks
 * depend on a multi-enterprise session variable. With phone validation on, the home-delivery check
 * also queries the database and moves a typed phone into dtPhones, so calling it changes form
 * state.
 */
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
  public partial class BPartnerStdForm : TemplateForm
  {
    /// <summary>
    /// Checks the general partner fields first, then each role section whose checkbox is ticked, in
    /// the order supplier, user, customer, employee. Sections do not exclude each other, so a
    /// partner with several roles must pass all of their checks. Returns true only after every
    /// applicable check has passed.
    /// </summary>
    private bool ValidateNPFields()
    {
      // Only the empty string is rejected, so a name made only of spaces passes this check.
      if (mskTxtNPName.Text == "")
      {
        MessageBox.Show("Escriba un Nombre por favor", "Aviso", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
        mskTxtNPName.Focus();
        return false;
      }
      else if (cmbNPBPartnerCountry.SelectedValue.ToString() == "-1")
      {
        // Country, state and city are tested in that order, so when several are unset the message
        // names the first of them.
        MessageBox.Show("Por favor seleccione un País", "Aviso", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
        cmbNPBPartnerCountry.Focus();
        return false;
      }
      else if (cmbNPBPartnerState.SelectedValue.ToString() == "-1")
      {
        MessageBox.Show("Por favor seleccione un Estado", "Aviso", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
        cmbNPBPartnerState.Focus();
        return false;
      }
      else if (cmbNPBPartnerCity.SelectedValue.ToString() == "-1")
      {
        MessageBox.Show("Por favor seleccione una Ciudad", "Aviso", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
        cmbNPBPartnerCity.Focus();
        return false;
      }
      else
      {
        // Supplier fields are required only when the supplier role is ticked; an unticked role
        // skips its whole block.
        if (chkNPSupplier.Checked)
        {
          if (mskTxtNSName.Text == "")
          {
            MessageBox.Show("Proporcione un Nombre de Proveedor a la Persona por favor",
                            "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNSName.Focus();
            return false;
          }

          if (cmbNSType.SelectedValue.ToString() == "-1")
          {
            MessageBox.Show("Seleccione un tipo de proveedor por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            cmbNSType.Focus();
            return false;
          }

          // Credit days is only checked for being non-empty; its text is not parsed as a number
          // here.
          if (mskTxtNSCreditDays.Text == "")
          {
            MessageBox.Show(
              "Proporcione el número de dias de credito que le otorga el proveedor por favor",
              "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNSCreditDays.Focus();
            return false;
          }

          if (cmbNSPaymentType.SelectedValue.ToString() == "-1")
          {
            MessageBox.Show("Seleccione un tipo de pago al proveedor por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            cmbNSPaymentType.Focus();
            return false;
          }

          // The test is a text comparison against "False", so any other value turns on the company
          // requirement; for example a stored "false" in lower case still demands a checked
          // company.
          if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
          {
            if (chkLbxNPSCompanies.CheckedIndices.Count == 0)
            {
              MessageBox.Show(
                "Seleccione al menos una Compañía a la que pertenecerá el Proveedor por favor",
                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              chkLbxNPSCompanies.Focus();
              return false;
            }
          }
        }

        // The user role needs a name, a login, a password and at least one group, plus a company
        // when multi-enterprise is on.
        if (chkNPUser.Checked)
        {
          if (mskTxtNUName.Text == "")
          {
            MessageBox.Show("Proporcione el Nombre del Usuario por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNUName.Focus();
            return false;
          }

          if (mskTxtNULogin.Text == "")
          {
            MessageBox.Show("Proporcione una Cuenta de Acceso al Usuario por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNULogin.Focus();
            return false;
          }

          if (mskTxtNUPassword.Text == "")
          {
            MessageBox.Show("Procporcione una Ccontraseña para el Usuario por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNUPassword.Focus();
            return false;
          }

          // Groups come from a checked list box, so any number of groups above zero is accepted.
          if (chkLbxNUGroups.CheckedIndices.Count == 0)
          {
            MessageBox.Show(
              "Seleccione al menos un Grupo al que pertenecerá el Usuario por favor",
              "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            chkLbxNUGroups.Focus();
            return false;
          }

          if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
          {
            if (chkLbxNPUCompanies.CheckedIndices.Count == 0)
            {
              MessageBox.Show(
                "Seleccione al menos una Compañía a la que pertenecerá el Usuario por favor",
                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              chkLbxNPUCompanies.Focus();
              return false;
            }
          }
        }

        if (chkNPCustomer.Checked)
        {
          if (mskTxtNCName.Text == "")
          {
            MessageBox.Show("Proporcione un nombre de Cliente a la Persona por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNCName.Focus();
            return false;
          }
          if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
          {
            if (chkLbxNPCCompanies.CheckedIndices.Count == 0)
            {
              MessageBox.Show(
                "Seleccione al menos una Compañía a la que pertenecerá el Cliente por favor",
                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              chkLbxNPCCompanies.Focus();
              return false;
            }
          }
        }

        if (chkNPEmployee.Checked)
        {
          if (mskTxtNEName.Text == "")
          {
            MessageBox.Show("Proporcione un Nombre de Empleado a la Persona por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNEName.Focus();
            return false;
          }

          if (mskTxtNECode.Text == "")
          {
            MessageBox.Show("Proporcione un Código al Empleado por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mskTxtNECode.Focus();
            return false;
          }

          // Job type is also a checked list box, so more than one checked job passes this test.
          if (chkLbxNEJobType.CheckedIndices.Count == 0)
          {
            MessageBox.Show("Seleccione el Puesto al que pertenecerá el Empleado por favor", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            chkLbxNEJobType.Focus();
            return false;
          }
          if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
          {
            if (chkLbxNPECompanies.CheckedIndices.Count == 0)
            {
              MessageBox.Show(
                "Seleccione al menos una Compañía a la que pertenecerá el Empleado por favor",
                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              chkLbxNPECompanies.Focus();
              return false;
            }
          }
        }

        return true;
      }
    }

    /// <summary>
    /// Runs one of two separate checks chosen by validateLegalInfo: the delivery address and phone
    /// check, or the legal name, address and code check. Each branch returns on its own, so fields
    /// of the other branch are never checked in the same call.
    /// </summary>
    private bool ValidateHomeDeliveryFields()
    {
      if (!validateLegalInfo)
      {
        if (mskTxtName.Text == "")
        {
          MessageBox.Show("Escriba un Nombre por favor.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          mskTxtName.Focus();
          return false;
        }
        // A disabled neighborhood box is skipped even when empty.
        if (mskTxtNeighborhood.Enabled && mskTxtNeighborhood.Text == "")
        {
          MessageBox.Show("Escriba una Colonia por favor.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          mskTxtNeighborhood.Focus();
          return false;
        }
        if (validateZone)
        {
          // The zone is required only when validateZone is set and the sectors combo is enabled;
          // either condition false skips it.
          if (cmbDeliverySectors.Enabled && cmbDeliverySectors.SelectedValue.ToString() == "-1")
          {
            MessageBox.Show("Por favor seleccione una Zona de Entrega.", "Aviso", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
            cmbDeliverySectors.Focus();
            return false;
          }
        }
        if (cmbCountries.SelectedValue.ToString() == "-1")
        {
          MessageBox.Show("Por favor seleccione un País.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          cmbCountries.Focus();
          return false;
        }
        if (cmbStates.SelectedValue.ToString() == "-1")
        {
          MessageBox.Show("Por favor seleccione un Estado.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          cmbStates.Focus();
          return false;
        }
        if (cmbCities.SelectedValue.ToString() == "-1")
        {
          MessageBox.Show("Por favor seleccione una Ciudad.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          cmbCities.Focus();
          return false;
        }
        // The price list is required only while panelNewPriceList is shown.
        if (panelNewPriceList.Visible && cmbPriceLists.SelectedValue.ToString() == "-1")
        {
          MessageBox.Show("Por favor seleccione una Lista de Precios.",
                          "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          cmbPriceLists.Focus();
          return false;
        }
        if (validatePhone)
        {
          // A number still in the text box is taken in only while the phone table is empty; once
          // dtPhones has a row, text left in the box is ignored by this check.
          if (mskTxtHDPhone.Text != "" && dtPhones.Rows.Count == 0)
          {
            Next.Collections.Hashtable parameters = new Next.Collections.Hashtable();

            // The typed text is bound as the @phone@ parameter, not concatenated into the SQL
            // string.
            parameters.Add("@phone@", mskTxtHDPhone.Text, "True");

            // The typed text is the LIKE pattern against each address's phones column, and only
            // addresses of partners that are customers are searched.
            DataHelper.Query("select c.bpartner_id, c.name from customers c inner join " +
                             "bpartner_addresses bp on bp.bpartner_id=c.bpartner_id " +
                             "where bp.phones like @phone@", parameters);

            // Any returned row counts as a duplicate; the number stays selected in the box so the
            // user can retype it.
            if (DataHelper.Next())
            {
              MessageBox.Show("El numero de teléfono dado ya se encuentra dado de alta dentro " +
                              "del sistema.", "Aviso", MessageBoxButtons.OK,
                              MessageBoxIcon.Information);

              mskTxtHDPhone.SelectAll();

              mskTxtHDPhone.Focus();

              return false;
            }

            // A new number is moved from the text box into dtPhones, so after a successful call
            // the box is empty and the table holds one phone.
            DataRow row = dtPhones.NewRow();
            row["phone"] = mskTxtHDPhone.Text;

            mskTxtHDPhone.Text = "";
            dtPhones.Rows.Add(row);

            // Rebinding shows the added phone in the list box, using the phone column as both text
            // and value.
            lbxNPBPartnerPhones.DataSource = dtPhones;
            lbxNPBPartnerPhones.DisplayMember = "phone";
            lbxNPBPartnerPhones.ValueMember = "phone";
          }

          // Without a typed or stored phone this fails; with a phone just added above it passes.
          if (dtPhones.Rows.Count == 0)
          {
            MessageBox.Show("Por favor agregue un Número Telefónico.", "Aviso", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
            mskTxtHDPhone.Focus();
            return false;
          }
        }
        return true;
      }
      else
      {
        // Legal mode checks only text fields and fiscal combos. The fiscal combos are tested city,
        // then state, then country, the reverse of the delivery order.
        if (mskTxtHDLegalName.Text == "")
        {
          MessageBox.Show("Escriba un Nombre Fiscal por favor.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          mskTxtHDLegalName.Focus();
          return false;
        }
        if (mskTxtHDLegalAddress.Text == "")
        {
          MessageBox.Show("Escriba una Dirección Fiscal por favor.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          mskTxtHDLegalAddress.Focus();
          return false;
        }
        if (mskTxtHDBussinesCode.Text == "")
        {
          MessageBox.Show("Escriba el R.F.C. del Cliente por favor.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          mskTxtHDBussinesCode.Focus();
          return false;
        }
        if (mskTxtHDNeighborhood.Text == "")
        {
          MessageBox.Show("Escriba el nombre de la Colonia Fiscal por favor.", "Aviso", MessageBoxButtons.OK,
                         MessageBoxIcon.Exclamation);
          mskTxtHDNeighborhood.Focus();
          return false;
        }
        if (cmbHDCities.SelectedValue.ToString() == "-1")
        {
          MessageBox.Show("Por favor seleccione una Ciudad para la dirección Fiscal.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          cmbHDCities.Focus();
          return false;
        }
        if (cmbHDStates.SelectedValue.ToString() == "-1")
        {
          MessageBox.Show("Por favor seleccione un Estado para la dirección Fiscal.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          cmbHDStates.Focus();
          return false;
        }
        if (cmbHDCountries.SelectedValue.ToString() == "-1")
        {
          MessageBox.Show("Por favor seleccione un País para la dirección Fiscal.", "Aviso", MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation);
          cmbHDCountries.Focus();
          return false;
        }  
        return true;
      }
    }

    /// <summary>
    /// Without synchronization the id is the bare next value of the sequence. With it, the id is
    /// "1", the sequence value padded to six digits, then the terminal id padded to three; for
    /// example sequence 42 on terminal 7 gives "1000042007". Padding sets only a minimum width, so
    /// a sequence value of 1234567 keeps all seven digits and the id grows longer.
    /// </summary>
    private string GenerateUniqueId(string sequence)
    {
      if (!synchronizable)
        return SqlHelper.NextValue(sequence).ToString();
      else
      {
        string secuenceId = SqlHelper.NextValue(sequence).ToString("000000");
        return "1" + secuenceId + terminalId.ToString("000");
      }
    }

    /// <summary>
    /// Encrypts the password with a DES provider built from the fixed key and IV below and returns
    /// the encrypted string that CifrarCadena produces.
    /// </summary>
    private string EncryptPassword(string password)
    {
        //Se define a continuacion el SecterKey y el (VectorIncializacion) IV parametros que constituyen la llave.
        string sIV = "<IV_PLACEHOLDER>";
        string sSecterKey = "<SECRET_KEY_PLACEHOLDER>";

        //Instancia de la clase principal de encriptación
        ESoftware.Utilerias.Crypto p_udtCrypto = new
        ESoftware.Utilerias.Crypto(ESoftware.Utilerias.Crypto.CryptoProvider.DES)
        {
            Key = sSecterKey,
            IV = sIV
        };
        return p_udtCrypto.CifrarCadena(password);
    }
  }
}
