/*
 * Saves a new promotion and the rows linked to it (stores, zones, product interchanges, free
 * products and special prices) through the `promotions` object, and sets up the combo boxes,
 * search controls and data tables the form relies on. Every save method fills the shared `proms`
 * parameter table, calls one `promotions` method and clears `proms` again, so the table holds one
 * call's parameters at a time. `AddPromotion` drives the save: it writes the promotion inside one
 * `DataHelper` transaction, then calls the helper methods for each tab that is currently shown,
 * and rolls everything back at the first failure. `zeroStoresAdded` is shared by the store and
 * zone methods and is reset only by `AddPromotion`. `InitCmboxes` must run before any save,
 * because it creates `promotions` and `proms`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Security;
using Infragistics.Win.UltraWinChart;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class PromotionsStdForm : TemplateForm
    {
        #region Methods
        /// <summary>
        /// Fills the three promotion-type combos from `restaurant_promotion_type` rows whose
        /// `deleted` is not '1', and fills the category combo from every category, each sorted by
        /// name. It then passes this form's helpers down to the child controls and creates the
        /// `promotions` and `proms` objects that every save method below dereferences.
        /// </summary>
        private void InitCmboxes()
        {
            SqlHelper.ComboBox(cmbBNPromoType, "restaurant_promotion_type", "promotion_type_id", "name", "-1", "deleted <> '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbPromoTypeDet, "restaurant_promotion_type", "promotion_type_id", "name", "-1", "deleted <> '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbSPromoType, "restaurant_promotion_type", "promotion_type_id", "name", "-1", "deleted <> '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbCategoryProdCh, "categories", "category_id", "name", null, null, "ORDER BY name");
            // Selects the first operator so that `AddPromotion` reads a real entry from
            // `cmbNOp.Text` even if the user never touches the combo.
            cmbNOp.SelectedIndex = 0;
            cmbOperatorDet.SelectedIndex = 0;
            // Chained assignment, so all three search controls share the form's single SqlHelper
            // instance and see the same connection state.
            productCatBranchSearchDet.SqlHelper = productCatBranchSearch1.SqlHelper = this.promotionsSearch.SqlHelper = SqlHelper;
            productCatBranchSearchDet.DataHelper = productCatBranchSearch1.DataHelper = this.promotionsSearch.DataHelper = DataHelper;
            this.brandsAssignationVertical.SqlHelper = SqlHelper;
            this.brandsAssignationVertical.DataHelper = DataHelper;
            // `InitControls` runs only after both helpers are assigned, since the control needs
            // them to load its data.
            this.brandsAssignationVertical.InitControls();
            promotionsSearch.LoadComboBoxes();
            // Keeps the helper in the `dataHelper` field as well. Some methods below bind
            // `promotions` to this field and others to the `DataHelper` property, so both must
            // refer to the same object for the transaction in `AddPromotion` to cover every write.
            this.dataHelper = DataHelper;
            this.promotions = new Core.General.Promotions();
            proms = new Pritelor.Next.Collections.Hashtable();
            // Keeps the end-date picker from offering days before today.
            dPickerEndDate.MinDate = DateTime.Today;
            productCatBranchSearch1.InitializeUserControl();
            productCatBranchSearchDet.InitializeUserControl();
        }

        /// <summary>
        /// Each `Copy` yields a separate table with the same schema, so edits to the
        /// assigned-products table never touch the all-products table.
        /// </summary>
        private void InitDataGrid()
        {
            this.dtAssignedProducts = SetDataTableForGrid().Copy();
            this.dtAllProducts = SetDataTableForGrid().Copy();
            // Keying on `products.description` allows `Rows.Find` by description and makes the
            // table reject a second row with the same description.
            dtAllProducts.PrimaryKey = new []{ dtAllProducts.Columns["products.description"] };
            dtAssignedCategories = SetDataTableForGridCategories().Copy();
        }

        /// <summary>
        /// Resets the configuration fields. It puts the workflow list back to its single starting
        /// item and returns the workflow combo to its first entry, then puts the focus on the name
        /// box.
        /// </summary>
        private void Clearconfig()
        {
            mskTxtPromotionname.Text = "";
            mskTxtPromTypeId.Text = "";
            chkBNautomatic.Checked = false;
            chkBNautomatic.Checked = false;
            chkBoxAmountperAccount.Checked = false;
            chkBoxAmountAvailableDay.Checked = false;
            chkBoxAutomatic.Checked = false;
            chkBoxDisccountAmount.Checked = false;
            chkBoxFolios.Checked = false;
            chkBoxPercentageDiscount.Checked = false;
            chkBoxOtherProm.Checked = false;
            chkBoxAmountperAccount.Checked = false;
            chkBoxTotal.Checked = false;
            chkBoxAmountAvailable.Checked = false;
            chkBoxAmountperAccount.Checked = false;
            chkBoxOperator.Checked = false;
            chkBoxApplyDiscInTicket.Checked = false;
            lvWorkflow.Items.Clear();
            lvWorkflow.Items.Add("Datos");
            cmbWorkflow.SelectedIndex = 0;
            mskTxtPromotionname.Focus();
        }

        /// <summary>
        /// Returns the index of the first position in `workfloworder` that holds `nextstep`, or -1
        /// if it is absent. For example, if the order were "DAP", 'A' gives 1 and 'X' gives -1.
        /// </summary>
        int WorkFlowPromotionTabPage(char nextstep)
        {
            for (int i = 0; i < workfloworder.Length; ++i)
            {
                if (workfloworder[i] == nextstep) return i;
            }
            return -1;
        }


        /// <summary>
        /// For each promotion selected in the search control, writes one store link per row of the
        /// brands table and one brand link per row of the zones table. With 2 selected promotions
        /// and 3 brand rows, that is 6 `AddPromotionsToStore` calls. It returns false at the first
        /// failed write without showing a message and without undoing the writes that already
        /// succeeded.
        /// </summary>
        private bool AddPromotionToStoreAndBranch()
        {
            promotionsSearch.DataHelper = DataHelper; 
            promotions.DataHelper = DataHelper;
            proms.Clear();
            foreach (DataRow row in promotionsSearch.GetSelectedProducts().Rows)
            {
                foreach (DataRow dr in this.brandsAssignationVertical.DataTableBrands.Rows)
                {
                    proms.Add("@promotion_id@", row["promotion_id"].ToString(), true);
                    proms.Add("@store_id@", dr["store_id"].ToString(), false);
                    proms.Add("@group_id@", dr["group_id"].ToString(), false);

                    if (promotions.AddPromotionsToStore(proms))
                    {
                    }
                    else
                    {
                        return false;
                    }
                    proms.Clear();
                }

                // Zone rows are read by position: column 0 is taken as the group id.
                foreach (DataRow dr in this.brandsAssignationVertical.DataTableZones.Rows)
                {
                    proms.Add("@promotion_id@", row["promotion_id"].ToString(), true);
                    proms.Add("@group_id@", dr[0].ToString(), false);

                    if (promotions.AddPromotionToBrands(proms))
                    {
                    }
                    else
                    {
                        return false;
                    }
                    proms.Clear();
                }
            }
            return true;
        }

        /// <summary>
        /// Sends only the promotion id from the detail tab, and returns whatever
        /// `RemoveStoresAndBrands` reports.
        /// </summary>
        private bool ClearAllStoresAndBrands()
        {
            SqlHelper.DataHelper = promotions.DataHelper = dataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtBADPromoId.Text, true);
            return promotions.RemoveStoresAndBrands(proms);
        }

        /// <summary>
        /// Writes one store link per row of the new-promotion brands table, using the id from
        /// `mskTxtBrandsID`. Each success increments `zeroStoresAdded`, which the zone step later
        /// checks. An empty table returns true with no writes.
        /// </summary>
        private bool AddPromotionToStore()
        {
            SqlHelper.DataHelper = promotions.DataHelper = dataHelper; 
            proms.Clear();
            foreach (DataRow dr in brandsAssignation.DataTableBrands.Rows)
            {
                proms.Add("@promotion_id@", mskTxtBrandsID.Text, true);
                proms.Add("@store_id@", dr["store_id"].ToString(), false);
                proms.Add("@group_id@", dr["group_id"].ToString(), false);
                if (promotions.AddPromotionsToStore(proms))
                {
                }
                else
                {
                    MessageBox.Show("No se pudo dar de alta la promocion a sucursal.", "Error Asignar Sucursal", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    return false;
                }
                zeroStoresAdded++;
                proms.Clear();
            }
            return true;
        }

        /// <summary>
        /// Detail-tab counterpart of `AddPromotionToStore`. It reads `brandsAssignationDetail` and
        /// the id in `mskTxtBADPromoId`, and it also adds to `zeroStoresAdded` without resetting
        /// it.
        /// </summary>
        private bool UpdatePromotionToStore()
        {
            SqlHelper.DataHelper = promotions.DataHelper = dataHelper;
            proms.Clear();
            foreach (DataRow dr in brandsAssignationDetail.DataTableBrands.Rows)
            {
                proms.Add("@promotion_id@", mskTxtBADPromoId.Text, true);
                proms.Add("@store_id@", dr["store_id"].ToString(), false);
                proms.Add("@group_id@", dr["group_id"].ToString(), false);
                if (promotions.AddPromotionsToStore(proms))
                {
                }
                else
                {
                    MessageBox.Show("No se pudo dar de alta la promocion a sucursal.", "Error Asignar Sucursal", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    return false;
                }
                zeroStoresAdded++;
                proms.Clear();
            }
            return true;
        }

        /// <summary>
        /// For each selected zone, loads that zone's stores through `SelectStoresFromZone` into
        /// `promotions.DataHelper.DataTable`, then links the promotion to each zone and store pair.
        /// A zone whose lookup returns false is skipped without a message.
        /// </summary>
        private bool AddPromotionToBranch()
        {
            promotions.DataHelper = DataHelper; 
            proms.Clear();
            foreach (DataRow dr in brandsAssignation.DataTableZones.Rows)
            {
                proms.Add("@group_id@", dr["Zona"].ToString(), false);
                
                if (promotions.SelectStoresFromZone(proms))
                {
                    foreach (DataRow row in promotions.DataHelper.DataTable.Rows)
                    {
                        // The zone lookup parameter is cleared here, before each store's insert.
                        // The `Clear` at the end of the outer loop then leaves `proms` empty for
                        // the next zone's lookup.
                        proms.Clear();
                        proms.Add("@promotion_id@", mskTxtBrandsID.Text, true);
                        // The zone and store ids go in as the raw cell objects, not as strings.
                        proms.Add("@group_id@", row["zone_id"], false);
                        proms.Add("@store_id@", row["store_id"], false);
                        if (promotions.AddPromotionToBrands(proms))
                        {
                        }
                        else
                        {
                            MessageBox.Show("No se pudo agregar la promoción a las zonas seleccionadas.", "Error Asignar Sucursales", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                            return false;
                        }
                        zeroStoresAdded++;
                    }
                }
                
                proms.Clear();
            }
            // `zeroStoresAdded` also counts the store links from `AddPromotionToStore`, which
            // `AddPromotion` calls first. If 2 brand rows were written and the zones have no
            // stores, the counter is 2 and this returns true. Only when both steps wrote nothing
            // does the message appear and the method return false.
            if (zeroStoresAdded == 0)
            {
                MessageBox.Show("La zonas seleccionadas no tienen asignadas ninguna sucursal.\nFavor de agregar al menos una sucursal para asignar la promoción.","Error Asignar Sucursales",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return false;
            }            
            return true;
        }

        /// <summary>
        /// Detail-tab counterpart of `AddPromotionToBranch`. It does not reset `zeroStoresAdded`,
        /// so its zero check counts whatever value the caller left in the counter.
        /// </summary>
        private bool UpdatePromotionToBranch()
        {
            promotions.DataHelper = DataHelper;
            proms.Clear();
            foreach (DataRow dr in brandsAssignationDetail.DataTableZones.Rows)
            {
                proms.Add("@group_id@", dr["Zona"].ToString(), false);

                if (promotions.SelectStoresFromZone(proms))
                {
                    foreach (DataRow row in promotions.DataHelper.DataTable.Rows)
                    {
                        proms.Clear();
                        proms.Add("@promotion_id@", mskTxtBADPromoId.Text, true);
                        proms.Add("@group_id@", row["zone_id"], false);
                        proms.Add("@store_id@", row["store_id"], false);
                        if (promotions.AddPromotionToBrands(proms))
                        {
                        }
                        else
                        {
                            MessageBox.Show("No se pudo agregar la promoción a las zonas seleccionadas.", "Error Asignar Sucursales", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                            return false;
                        }
                        zeroStoresAdded++;
                    }
                }

                proms.Clear();
            }
            if (zeroStoresAdded == 0)
            {
                MessageBox.Show("La zonas seleccionadas no tienen asignadas ninguna sucursal.\nFavor de agregar al menos una sucursal para asignar la promoción.", "Error Asignar Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores each free product as a product interchange that has no base group, with fixed
        /// values 0 and -1 in the change fields. The quantity comes from `Cantidad` and the price
        /// share from `Precio (%)`.
        /// </summary>
        private bool AddFreeProduct()
        {            
            promotions.DataHelper = DataHelper;
            proms.Clear();
            foreach (DataRow item in freeproduct.dtProductChange.Rows)
            {
                proms.Add("@promotion_id@", mskTxtPFreeIdProm.Text, true);
                proms.Add("@product_id@", item["Id"].ToString(), false);
                proms.Add("@amount_free_product@", item["Cantidad"].ToString(), false);
                proms.Add("@amount_product_to_change@", 0, false);
                proms.Add("@group_to_change_id@", -1, false);
                proms.Add("@free_product_price_percent@", item["Precio (%)"].ToString(), false);

                if (promotions.AddProductInterChange(proms))
                {
                }
                else
                {
                    MessageBox.Show("No se pudo agregar el producto gratis.", "Aviso",
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                    return false;
                }
                proms.Clear();
            }
            return true;            
        }

        /// <summary>
        /// Writes one special price per row, taking the product from `Id` and the price from `Nuevo
        /// Precio`. It stops at the first failure.
        /// </summary>
        private bool AddProductSpecialPrice()
        {
            promotions.DataHelper = DataHelper;
            proms.Clear();
            foreach (DataRow item in pricechangeproduct.dtProductChange.Rows)
            {
                proms.Add("@promotion_id@", mskTxtSPriceIdProm.Text, true);
                proms.Add("@product_id@", item["Id"].ToString(), false);
                proms.Add("@special_price@", item["Nuevo Precio"].ToString(), true);

                if (promotions.AddProductSpecialPrice(proms))
                {
                }
                else
                {
                    MessageBox.Show("No se pudo agregar el cambio de precio");                    
                    return false;
                }
                proms.Clear();
            }
            return true;
        }

        /// <summary>
        /// Needs at least one group row, and returns false with a message before any write if there
        /// are none. It first writes every product-change row, then every base group.
        /// </summary>
        private bool AddProductInterChange()
        {
            if (groupProdsToChange.Rows.Count == 0)
            {
                MessageBox.Show("No se pudo agregar los cambios de productos", "Información", MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                return false;
            }
            promotions.DataHelper = DataHelper;
            // `proms` is cleared at the start of each pass here, so a failed call still returns
            // with its parameters in the table.
            foreach (DataRow prod in productchange.dtProductChange.Rows)
            {
                proms.Clear();
                proms.Add("@promotion_id@", mskTxtPChIdProm.Text, true);
                proms.Add("@amount_product_to_change@", prod["Cantidad Grupo Base"].ToString(), false);
                proms.Add("@product_id@", prod["Id2"].ToString(), false);
                proms.Add("@amount_free_product@", prod["Cantidad a Cambiar"].ToString(), false);
                proms.Add("@group_to_change_id@", prod["IdGroup"].ToString(), false);
                proms.Add("@free_product_price_percent@", prod["Porcentaje del Precio del Mismo Producto"].ToString(), false);

                if (promotions.AddProductInterChange(proms))
                {
                }
                else
                {
                    MessageBox.Show("Error al agregar los cambios de productos", "Información", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            foreach (DataRow group in groupProdsToChange.Rows)
            {
                proms.Clear();
                proms.Add("@promotion_id@", mskTxtPChIdProm.Text, true);
                proms.Add("@group_to_change_id@", group["Id Group"].ToString(), false);
                // A group is defined either by a product or, when `Id Product` is "-1", by a
                // category. A row with `Id Product` "-1" and `Id Category` "12" sends
                // `@category_to_change_id@` 12 and no product parameter.
                if (group["Id Product"].ToString() != ("-1"))
                    proms.Add("@product_to_change_id@", group["Id Product"].ToString(), false);
                else
                    proms.Add("@category_to_change_id@", group["Id Category"].ToString(), false);
                if (promotions.AddGroupInterChange(proms))
                {
                }
                else
                {
                    MessageBox.Show("No se pudo agregar los cambios de productos", "Información", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the promotion's parameters from the new-promotion tab, saves the promotion and
        /// then each linked set inside one transaction. If every step succeeds, it commits and
        /// returns the form to the master tab.
        /// </summary>
        private void AddPromotion()
        {
            this.Cursor = Cursors.WaitCursor;
            // Reset before any store or zone writes, so the zero-store check counts only this
            // save.
            zeroStoresAdded = 0;
            SqlHelper.DataHelper = promotions.DataHelper = dataHelper;
            proms.Clear();
            // Only days that are switched on are added. An unchecked day is left out of `proms`
            // instead of being sent as "0".
            if (chkAll.Checked)
            {
               proms.Add("@monday@","1",true);
               proms.Add("@tuesday@","1",true);
               proms.Add("@thursday@", "1",true);
               proms.Add("@wednesday@", "1",true);
               proms.Add("@friday@", "1",true);
               proms.Add("@saturday@", "1",true);
               proms.Add("@sunday@", "1",true);
            }
            else
            {
                //Dias de la semana
                if(chkBoxMonday.Checked)
                    proms.Add("@monday@","1",true);


                if (chkBoxTuesday.Checked)
                    proms.Add("@tuesday@", "1", true);


                if (chkWednsday.Checked)
                    proms.Add("@wednesday@", "1", true);

                if(chkThursday.Checked)
                    proms.Add("@thursday@", "1", true);

                if( chkFriday.Checked)
                    proms.Add("@friday@", "1", true);

                if (chkSaturday.Checked)
                    proms.Add("@saturday@", "1", true);

                if (chkSunday.Checked)
                    proms.Add("@sunday@", "1", true);
            }
            proms.Add("@promotion_type_id@", cmbBNPromoType.SelectedValue.ToString(), false);
            proms.Add("@promotion_id@", mskTxtBNPromotionId.Text, true);
            proms.Add("@description@", (mskTxtBNDescription.Text.Length>0)? mskTxtBNDescription.Text: "", true);
            proms.Add("@short_description@", (mskTxtShortDescription.Text.Length>0)?mskTxtShortDescription.Text:"", true);
            // In a .NET custom format, '/' stands for the current culture's date separator, so a
            // culture that uses '.' produces dots here. `HH` gives a 24-hour clock.
            proms.Add("@starting_date@", dPickerStartDate.Value.ToString("yyyy/MM/dd"), true); 
            proms.Add("@end_date@", dPickerEndDate.Value.ToString("yyyy/MM/dd"), true);
            proms.Add("@starting_hour@", dBNStartHour.Value.ToString("HH:mm:ss"), true);
            proms.Add("@end_hour@", dBNEndHour.Value.ToString("HH:mm:ss"), true);
            // When configurations exist, the operator text is always sent. Otherwise "-1" is sent
            // whenever the combo is disabled.
            if (Configurations.Count > 0)
                proms.Add("@t_operator@", cmbNOp.Text, true);
            else
                proms.Add("@t_operator@", cmbNOp.Enabled?cmbNOp.Text:"-1", true);

            // An empty box gives 0, or -1 for the count fields below. Text that doesn't parse
            // makes `Convert` throw here, before the try block, so the exception goes to the
            // caller and skips the rollback handler.
            proms.Add("@amount@", (mskTxtBNamount.Text.Length > 0) ? Convert.ToDecimal(mskTxtBNamount.Text) : 0,
                      false);
            proms.Add("@amount_promotion_available@", (mskTxtBAPromAvailable.Text.Length>0)?Convert.ToInt32(mskTxtBAPromAvailable.Text):-1,false);
            proms.Add("@amount_promotion_per_account@",(mskTxtBNAPerAccount.Text.Length>0)?Convert.ToInt32(mskTxtBNAPerAccount.Text):-1,false);
            proms.Add("@automatic_validation@", (chkBNautomatic.Checked) ? "1" : "0", true);
            proms.Add("@amount_discount@",
                      (mskTxtCashDisscount.Text.Length > 0) ? Convert.ToDecimal(mskTxtCashDisscount.Text) : 0, false);
            
            // The same percentage box feeds exactly one of two parameters, and the other gets 0.
            // With "15" and the ticket box checked, `@discount_percent_in_ticket@` is 15 and
            // `@percentage_discount@` is 0.
            if (chkBoxDiscountInTicket.Checked)
            {
                proms.Add("@discount_percent_in_ticket@",(mskTxtBNPercentageDisccount.Text.Length>0)?Convert.ToInt32(mskTxtBNPercentageDisccount.Text):0,false);
                proms.Add("@percentage_discount@", 0, false);
            }
            else
            {
                proms.Add("@percentage_discount@", (mskTxtBNPercentageDisccount.Text.Length>0)?Convert.ToInt32(mskTxtBNPercentageDisccount.Text):0,false);
                proms.Add("@discount_percent_in_ticket@", 0, false);
            }
            
            proms.Add("@discount_only_in_config@", chkBoxDiscOnlyConfig.Checked?"1":"0",true);
            proms.Add("@name@", (mskTxtBNName.Text.Length>0)?mskTxtBNName.Text:"", true);
            proms.Add("@multiple_selection@", (chkMultipleSel.Checked) ? "1" : "0", true);
            proms.Add("@payment_type@", 9999, false);
            proms.Add("@user_feedback_message@", mskTxtUserMessage.Text, true);
            proms.Add("@amount_promotion_per_day@", (mskTxtBAPromAvailableperDay.Text.Length>0)?Convert.ToInt32( mskTxtBAPromAvailableperDay.Text):-1, false);
            proms.Add("@starting_code@", mskTxtFolioFrom.Text, true);
            proms.Add("@end_code@", mskTxtFolioTo.Text, true);

            // Everything from `Begin` on belongs to one transaction. Each failing step rolls back
            // and returns, so a partly saved promotion is never committed.
            try
            {
                DataHelper.Begin();
                if (promotions.AddPromotions(proms))
                {
                    if (!addProducts())
                    {
                        DataHelper.Rollback();
                        // The detail text comes from `dataHelper.exception`. It refers to the same
                        // helper as `DataHelper` only because `InitCmboxes` assigned both from the
                        // same source.
                        MessageBox.Show("Error al dar de alta la promoción.\nDetalle del Error: " + dataHelper.exception, "Aviso",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }

                    // Child sets are saved only for tabs currently present in `tbpNew`. The store
                    // step runs before the zone step because the zone step's zero check relies on
                    // the store count.
                    if (tbpNew.TabPages.Contains(tbpAssignBrands))
                    {                        
                        if (!AddPromotionToStore()) { this.Cursor = Cursors.Default; DataHelper.Rollback(); return; }
                        if (!AddPromotionToBranch()) { this.Cursor = Cursors.Default; DataHelper.Rollback(); return; }
                    }                   
                    if (tbpNew.TabPages.Contains(tbpProductChange))
                    {
                        if (!AddProductInterChange()) 
                        {
                            this.Cursor = Cursors.Default;
                            DataHelper.Rollback();
                            return;
                        }
                    }
                    if (tbpNew.TabPages.Contains(tbpFreeProduct))
                    {
                        if (!AddFreeProduct()) { this.Cursor = Cursors.Default; DataHelper.Rollback(); return; }
                    }
                    if (tbpNew.TabPages.Contains(tbpSpecialPrice))
                    {
                        if (!AddProductSpecialPrice()) { this.Cursor = Cursors.Default; DataHelper.Rollback(); return; }
                        
                    }

                    // Commit is reached only after the header and every included child set report
                    // success.
                    DataHelper.Commit();
                    MessageBox.Show("Se agregó la Promoción correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ClearFieldsNewPromotion();
                    this.InitWorkFlow();
                    // The master tab is added before the new-promotion tab is removed.
                    tabControlContent.TabPages.Add(tabPageMaster);
                    tabControlContent.TabPages.Remove(tbnewPromotion);
                }
                else
                {
                    Cursor = Cursors.Default;
                    DataHelper.Rollback();                    
                    MessageBox.Show("No se pudo dar de alta la configuración.","Error al guardar los datos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                Cursor = Cursors.Default;
            }
            catch
            {
                Cursor = Cursors.Default;
                DataHelper.Rollback(); 
                MessageBox.Show("No se pudo dar de alta la configuración.","Error al guardar los datos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Returns the index of the first array element whose sub-item at index `where` parses to
        /// `x`, or -1 if none does. With sub-item texts "4" and "7" at that index and `x` 7, it
        /// returns 1. Every element must be a ListViewItem whose text at `where` is numeric, or the
        /// cast or `Convert` throws.
        /// </summary>
        private int objectSearch(Object[] arr,int x, int where)
        {
            for (int i = 0; i < arr.Length; ++i)
            {
                ListViewItem item = (ListViewItem)arr[i];
                if (Convert.ToInt32(item.SubItems[where].Text) == x)
                    return i;
            }
            return -1;
        }
        #endregion
    }
}
