/*
 * Prepares the adjustment form after the base setup. It hides the apply and cancel buttons and
 * removes three tab pages. It then fills the search, adjustment and detail combo boxes from lookup
 * tables, and reads session and theme settings to preselect the search warehouse, pick integer or
 * decimal quantity masks and set up the send-mail checkbox. Warehouse lists only offer warehouses
 * whose IDs are in the user's allowed-view list. Location lists are loaded with a filter that no
 * row can match. A failure while reading settings shows a warning, and the settings after the
 * failing one are not applied.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Forms;
    using System.Data;

    public partial class AdjustmentStdForm : TemplateForm
    {
        protected override void InitializeControls()
        {
            // Runs the base initialization before the button flags and tab pages below are
            // changed, so these changes come after whatever the base sets up.
            base.InitializeControls();
            base.ShowButtonApply = false;
            base.ShowButtonCancel = false;
            // Removing the pages from the tab control's Controls collection takes them off the tab
            // strip, while the page objects stay reachable through their fields.
            this.tabControlContent.Controls.Remove(this.tabPageNewOut);
            this.tabControlContent.Controls.Remove(this.tabPageEditOut);
            this.tabControlContent.Controls.Remove(this.tabPageDetail);
            //sch
            base.SqlHelper.ComboBox(this.cmbSchType, "adjustment_type", "adjmnt_type_id", "name", null, null, "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbSchMotiveID, "adjustment_motive", "adjmnt_motive_id", "name", null, null, "ORDER BY name");
            // The allowed-view list is pasted into the IN clause as it is, so a list of "3,7"
            // gives wrhs_id IN (3,7). Warehouses marked deleted are left out as well.
            base.SqlHelper.ComboBox(this.cmbSchWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            // The condition wrhs_id = '-1' AND wrhs_id != '-1' can never be true, so this location
            // combo starts with no rows. The display value is built from the code plus the x, y
            // and z coordinates.
            base.SqlHelper.ComboBox(this.cmbSchLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
            base.SqlHelper.ComboBox(this.cmbSchConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbSchProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
            //AdjustmentForm
            base.SqlHelper.ComboBox(this.cmbAdmnType, "adjustment_type", "adjmnt_type_id", "name", null, null, "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbAdmnMotiveID, "adjustment_motive", "adjmnt_motive_id", "name", null, null, "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbAdmnWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbAdmnFinalWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            // This is the same never-true filter, but without the deleted check used by the other
            // location combos, so this combo also starts with no rows.
            base.SqlHelper.ComboBox(this.cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
            base.SqlHelper.ComboBox(this.cmbAdmnFinalLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
            base.SqlHelper.ComboBox(this.cmbAdmnConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbAdmnFinalConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
            // Only currencies that are active and not deleted are listed, shown by code.
            base.SqlHelper.ComboBox(this.cmbAdmnCurrencyID, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY code");
            base.SqlHelper.ComboBox(this.cmbAdmnFinalCurrencyID, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY code");
            base.SqlHelper.ComboBox(this.cmbAdmnProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbAdmnFinalProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
            //DetailForm
            base.SqlHelper.ComboBox(this.cmbDetType, "adjustment_type", "adjmnt_type_id", "name", null, null, "ORDER BY adjmnt_type_id");
            // The detail combos sort type, motive, condition and product status by ID rather than
            // by name, so their order can differ from the matching search and adjustment combos.
            base.SqlHelper.ComboBox(this.cmbDetMotiveID, "adjustment_motive", "adjmnt_motive_id", "name", null, null, "ORDER BY adjmnt_motive_id");
            base.SqlHelper.ComboBox(this.cmbDetWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbDetFinalWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbDetLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
            base.SqlHelper.ComboBox(this.cmbDetFinalLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
            base.SqlHelper.ComboBox(this.cmbDetConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_cond_status_id");
            base.SqlHelper.ComboBox(this.cmbDetFinalConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_cond_status_id");
            // With no ORDER BY, the detail currency lists appear in whatever order the query
            // returns.
            base.SqlHelper.ComboBox(this.cmbDetCurrencyID, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", null);
            base.SqlHelper.ComboBox(this.cmbDetFinalCurrencyID, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", null);
            base.SqlHelper.ComboBox(this.cmbDetProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_status_id");
            base.SqlHelper.ComboBox(this.cmbDetFinalProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_status_id");
            // The settings are read one after another in this block. The first failure jumps to
            // the catch, so a missing "terminalID" entry, for example, leaves the quantity masks
            // and mail checkbox as they were.
            try
            {
                // The environment key is read as "whrsID". The value is parsed to an int and
                // turned back into a string for SelectedValue, so "05" becomes 5 and then "5".
                wrhsID = Convert.ToInt32(base.AppSession.EnvVariables["whrsID"].ToString());
                this.cmbSchWarehouseID.SelectedValue = wrhsID.ToString();

                terminalID = Convert.ToInt32(base.AppSession.EnvVariables["terminalID"].ToString());
                // Convert.ToBoolean on a string accepts only "True" or "False" in any letter case.
                // A value such as "1" throws a FormatException and lands in the catch.
                acceptQtyAsDecimal = Convert.ToBoolean(base.AppSession.EnvVariables["acceptQtyAsDecimal"].ToString());
                if (!acceptQtyAsDecimal)
                {
                    // When decimal quantities are not accepted, all four quantity fields on the
                    // detail and adjustment views get the integer mask. Otherwise they all get the
                    // decimal mask.
                    this.mskTxtDetQuantityAvailable.Masked = Mask.IntegerMask;
                    this.mskTxtDetQuantityToChangeProductID.Masked = Mask.IntegerMask;
                    this.mskTxtAdmnQuantityAvailable.Masked = Mask.IntegerMask;
                    this.mskTxtAdmnFinalQuantity.Masked = Mask.IntegerMask;
                }
                else
                {
                    this.mskTxtDetQuantityAvailable.Masked = Mask.DecimalMask;
                    this.mskTxtDetQuantityToChangeProductID.Masked = Mask.DecimalMask;
                    this.mskTxtAdmnQuantityAvailable.Masked = Mask.DecimalMask;
                    this.mskTxtAdmnFinalQuantity.Masked = Mask.DecimalMask;
                }
                // Each of the three theme values is parsed the same way as the session flags and
                // applied to the checkbox straight away, so a bad later value still leaves the
                // earlier ones applied.
                mailChkBoxVisible = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxVisible", typeof(string)));
                chkAdmnSendMail.Visible = mailChkBoxVisible;

                mailChkBoxEnabled = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxEnabled", typeof(string)));
                chkAdmnSendMail.Enabled = mailChkBoxEnabled;

                mailChkBoxChecked = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxChecked", typeof(string)));
                chkAdmnSendMail.Checked = mailChkBoxChecked;
            }
            catch (Exception ex)
            {
                // The warning is generic and does not say which setting failed to load. Everything
                // assigned before the failure stays in effect.
                MessageBox.Show("Hubo problemas cargando algunas variables de configuración", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ex.ToString();
            }
        }
    }
}
