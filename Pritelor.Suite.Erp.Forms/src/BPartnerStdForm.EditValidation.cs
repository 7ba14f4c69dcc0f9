/*
 * Validates the business partner edit screen before its data is used. Each method runs its checks
 * in a fixed order. At the first failure it shows an exclamation message box, moves focus to a
 * control and returns false; it returns true only when every applicable check passes.
 * ValidateEPFields checks the general partner data, then one block for each role whose check
 * control is checked. In each role block, a company is required only when the multi-enterprise
 * system variable in AppSession is not the text "False". ValidateHomeDeliveryFieldsEdit uses the
 * validateLegalInfo and validateZone fields to choose between delivery-address checks and
 * fiscal-data checks.
 */
#region Código Generado

using System.Windows.Forms;
using System.Drawing.Drawing2D;

// Librerias Personalizadas de Pritelor
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Erp;
using Pritelor.Suite.Security;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms {
   public partial class BPartnerStdForm : TemplateForm
   {
      #region Validaciones del Formulario: ValidateEPFields()

      /// <summary>
      /// Returns true only if the general fields and every checked role block pass. The general
      /// checks form an else-if chain, so the first failure ends the method. The role blocks after
      /// it are separate ifs, run in the order supplier, user, customer, employee, and a failure in
      /// an earlier block stops the later ones from running. With no role checked, only the general
      /// checks decide the result.
      /// </summary>
      private bool ValidateEPFields()
      {
         // Validamos que los campos requeridos esten requeridos
         if( this.mskTxtEPBPartnerId.Text == "" )
            return false;
         else if( this.mskTxtEPBPartnerName.Text == "" )
         {
            System.Windows.Forms.MessageBox.Show( "Escriba un Nombre por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
            mskTxtEPBPartnerName.Focus();
            return false;
         }
         else if( cmbEPBPartnerCountry.SelectedValue.ToString() == "-1" )
         {
            System.Windows.Forms.MessageBox.Show( "Por favor seleccione un País", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
            this.cmbEPBPartnerCountry.Focus();
            return false;
         }
         else if( cmbEPBPartnerState.SelectedValue.ToString() == "-1" )
         {
            System.Windows.Forms.MessageBox.Show( "Por favor seleccione un Estado", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
            this.cmbEPBPartnerState.Focus();
            return false;
         }
         else if( cmbEPBPartnerCity.SelectedValue.ToString() == "-1" )
         {
            System.Windows.Forms.MessageBox.Show( "Por favor seleccione una Ciudad", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
            this.cmbEPBPartnerCity.Focus();
            return false;
         }

         // The supplier block runs only while chkEPSupplier is checked; name, supplier type,
         // credit days, payment type and companies are checked in that order.
         if( chkEPSupplier.Checked )
         {
            #region Proveedor
            if (mskTxtEPSupplierName.Text == ""){
               MessageBox.Show( "Proporcione un Nombre de Proveedor a la Persona por favor", "Aviso", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               mskTxtNSName.Focus();
               return false;
            }
            
            if( this.cmbEPType.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione un tipo de proveedor por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbEPType.Focus();
               return false;
            }
			
            // Only emptiness is checked here; the text is not parsed, so any non-empty content
            // passes this step.
            if( this.mskTxtESCreditDays.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show( "Proporcione el número de dias de credito que le otorga el proveedor por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtESCreditDays.Focus();
               return false;
            }
			
            if( this.cmbESPaymentType.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione un tipo de pago al proveedor por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbESPaymentType.Focus();
               return false;
            }

            // If the session variable's text is anything other than exactly "False" (for example
            // "True"), at least one company must be checked in the supplier list. When it is
            // "False" this step always passes. The same pattern repeats for users, customers and
            // employees, each with its own company list.
            if( this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False" && chkLbxEPSCompanies.CheckedIndices.Count == 0 )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione al menos una Compañía a la que pertenecerá el Proveedor por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.chkLbxEPSCompanies.Focus();
               return false;
            }
            #endregion
         }

         // The user block requires a non-empty name, login and password; the password is tested
         // only for presence, with no length or content rule.
         if( chkEPUser.Checked )
         {
            #region Usuario
            if( this.mskTxtEPUserName.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show( "Proporcione el Nombre del Usuario por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEPUserName.Focus();
               return false;
            }

            if( this.mskTxtEPUserLogin.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show( "Proporcione una Cuenta de Acceso al Usuario por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEPUserLogin.Focus();
               return false;
            }

            if( this.mskTxtEPUserPassword.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show( "Procporcione una Contraseña para el Usuario por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEPUserPassword.Focus();
               return false;
            }

            // A user needs at least one checked group, counted through CheckedIndices, whatever
            // the multi-enterprise setting.
            if( chkLbxEPGroup.CheckedIndices.Count == 0 )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione al menos un Grupo al que pertenecerá el Usuario por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.chkLbxEPGroup.Focus();
               return false;
            }

            if( this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False" && chkLbxEPUCompanies.CheckedIndices.Count == 0 )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione al menos una Compañía a la que pertenecerá el Usuario por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.chkLbxEPUCompanies.Focus();
               return false;
            }
            #endregion
         }

         // The customer block requires only a customer name and, in multi-enterprise mode, a
         // company.
         if( chkEPCustomer.Checked )
         {
            #region Cliente
            if (mskTxtEPCustomerName.Text == ""){
               MessageBox.Show( "Proporcione un nombre de Cliente a la Persona por favor", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
               this.mskTxtEPCustomerName.Focus();
               return false;
            }

            if( this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False" && chkLbxEPCCompanies.CheckedIndices.Count == 0 )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione al menos una Compañía a la que pertenecerá el Cliente por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.chkLbxEPCCompanies.Focus();
               return false;
            }
            #endregion
         }

         // The employee block requires, in this order, a name, a code, at least one checked job
         // type and, in multi-enterprise mode, a company.
         if( chkEPEmployee.Checked )
         {
            #region Empleado

            if( this.mskTxtEEName.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show( "Proporcione un nombre de Empleado a la Persona por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEEName.Focus();
               return false;
            }

            if( this.mskTxtEECode.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show( "Proporcione un Código al Empleado por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEECode.Focus();
               return false;
            }

            // Job types sit in a checked list, so several may be checked; this step only demands
            // at least one.
            if( this.chkLbxEEJobType.CheckedIndices.Count == 0 )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione el Puesto al que pertenecerá el Empleado por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.chkLbxEEJobType.Focus();
               return false;
            }

            if( this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False" && chkLbxEPECompanies.CheckedIndices.Count == 0 )
            {
               System.Windows.Forms.MessageBox.Show( "Seleccione al menos una Compañía a la que pertenecerá el Empleado por favor", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.chkLbxEPECompanies.Focus();
               return false;
            }
            #endregion
         }

         // Reached only when no check above returned false.
         return true;
      }

      #endregion

      #region Validaciones del Formulario: ValidateHomeDeliveryFieldsEdit()

      /// <summary>
      /// Returns true when the delivery data passes. The validateLegalInfo field picks one of two
      /// exclusive chains. When it is false, the chain checks name, neighborhood, zone, location,
      /// price list and phones. When it is true, it checks only the fiscal name, address, code,
      /// neighborhood and location. Both are else-if chains, so only the first failure is reported.
      /// </summary>
      private bool ValidateHomeDeliveryFieldsEdit()
      {
         if( !this.validateLegalInfo )
         {
            if(  this.mskTxtEHDName.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show(  "Escriba un Nombre por favor.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtName.Focus();
               return false;
            }
            else if( this.mskTxtEHDNeighborhood.Enabled && this.mskTxtEHDNeighborhood.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show(  "Escriba una Colonia por favor.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtNeighborhood.Focus();
               return false;
            }
            else if( validateZone && this.cmbEHDDeliverySectors.Enabled && cmbEHDDeliverySectors.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor seleccione una Zona de Entrega.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbDeliverySectors.Focus();
               return false;
            }
            else if( this.cmbEHDCountries.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor seleccione un País.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbCountries.Focus();
               return false;
            }
            else if( this.cmbEHDStates.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor seleccione un Estado.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbStates.Focus();
               return false;
            }
            else if( this.cmbEHDCities.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor seleccione una Ciudad.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbCities.Focus();
               return false;
            }
            else if ( panelEditPriceList.Visible && this.cmbEHDPriceLists.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor seleccione una Lista de Precio.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbEHDPriceLists.Focus();
               return false;
            }
            else if( this.dtEPhones.Rows.Count == 0 )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor agregue un Número Telefónico.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtHDPhone.Focus();
               return false;
            }
         }
         else
         {
            // The fiscal branch first requires a non-empty name, address and business code, then
            // the fiscal neighborhood.
            if( this.mskTxtEHDLegalName.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show(  "Escriba un Nombre Fiscal por favor.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEHDLegalName.Focus();
               return false;
            }
            else if( this.mskTxtEHDLegalAddress.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show(  "Escriba una Dirección Fiscal por favor.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEHDLegalAddress.Focus();
               return false;
            }
            else if( this.mskTxtEHDBussinesCode.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show(  "Escriba el R.F.C. del Cliente por favor.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEHDBussinesCode.Focus();
               return false;
            }
            else if( this.mskTxtEHDLegalNeighborhood.Text == "" )
            {
               System.Windows.Forms.MessageBox.Show(  "Escriba el nombre de la Colonia Fiscal por favor.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.mskTxtEHDLegalNeighborhood.Focus();
               return false;
            }
            else if( this.cmbEHDLegalCities.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor seleccione una Ciudad para la dirección Fiscal.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbEHDLegalCities.Focus();
               return false;
            }
            else if( this.cmbEHDLegalStates.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show(  "Por favor seleccione un Estado para la dirección Fiscal.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbEHDLegalStates.Focus();
               return false;
            }
            else if( this.cmbEHDLegalCountries.SelectedValue.ToString() == "-1" )
            {
               System.Windows.Forms.MessageBox.Show( "Por favor seleccione un País para la dirección Fiscal.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
               this.cmbEHDLegalCountries.Focus();
               return false;
            }
         }

         // Reached when the chosen branch found no failure; the checks in the branch not chosen
         // are never run.
         return true;
      }

      #endregion
   }

}

#endregion
