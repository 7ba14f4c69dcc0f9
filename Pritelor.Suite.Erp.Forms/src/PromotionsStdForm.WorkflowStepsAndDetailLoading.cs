/*
 * Runs the step-by-step tab workflow for creating a promotion, and fills the detail view of an
 * existing promotion from the database. NextStepPromotionWorkFlow and BackStepPromotionWorkFlow
 * share actualWorkflowState, the selected tab of tbpNew and the clickindex flag. The forward step
 * adds a workflow's tab page only the first time it is reached, and the back step only moves the
 * selection, so pages and their grids keep their data when the user goes back and forth. Each
 * Load...Detail method points the shared promotions object at the form's DataHelper, resets the
 * shared proms parameter list and keys its queries on the id in mskTxtPromoIdDet before copying
 * the results into the detail controls.
 */
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class PromotionsStdForm : TemplateForm
    {

        /// <summary>
        /// Moves the workflow one step forward. It adds and sets up the tab page for the new step,
        /// decides whether Save replaces Next, copies the header fields from the first page to
        /// every page, and then selects the next tab.
        /// </summary>
        private void NextStepPromotionWorkFlow()
        {
            // The state only advances when the user is on the tab that matches the current state
            // and the call did not come from a tab click. It also stops once the state equals the
            // number of tab pages, so repeated calls cannot run past the last page.
            if (actualWorkflowState != tbpNew.TabPages.Count && tbpNew.SelectedIndex == actualWorkflowState && clickindex == false) actualWorkflowState++;
            buttonBack.Visible = true;
            // Convert.ToChar(string) needs a string of exactly one character, so the state must
            // stay between 0 and 9 or this throws. For example, state 3 becomes "3" and then '3'.
            // If WorkFlowPromotionTabPage returns a value with no case below, no page is added and
            // the buttons are left as they are.
            switch (WorkFlowPromotionTabPage(Convert.ToChar(actualWorkflowState.ToString())))
            {
                // Every case follows the same pattern. It adds its tab page only if the page is
                // missing, and it shows Save and hides Next when its entry in workfloworder equals
                // finalworkflow.
                case 1:
                    if (!this.tbpNew.TabPages.Contains(tbpAssingProdtoProm))
                    {
                        this.tbpNew.TabPages.Add(tbpAssingProdtoProm);
                    }
                    if (Convert.ToInt16(workfloworder[1].ToString()) == finalworkflow)
                    {
                        this.buttonNPSave.Visible = true;
                        this.buttonNext.Visible = false;
                    }
                    break;
                case 2:
                    if (!this.tbpNew.TabPages.Contains(tbpConfProm))
                    {
                        this.tbpNew.TabPages.Add(tbpConfProm);
                    }
                    if (Convert.ToInt16(workfloworder[2].ToString()) == finalworkflow)
                    {
                        this.buttonNPSave.Visible = true;
                        this.buttonNext.Visible = false;
                    }
                    break;
                case 3:
                    if (!this.tbpNew.TabPages.Contains(tbpAssignBrands))
                    {
                        this.tbpNew.TabPages.Add(tbpAssignBrands);
                        // The brands control gets the form's SQL and data helpers before
                        // InitControls runs, and only when its page is first added.
                        brandsAssignation.SqlHelper = SqlHelper;
                        brandsAssignation.DataHelper = DataHelper;
                        brandsAssignation.InitControls();
                        
                    }
                    if (Convert.ToInt16(workfloworder[3].ToString()) == finalworkflow)
                    {
                        this.buttonNPSave.Visible = true;
                        this.buttonNext.Visible = false;
                    }
                    break;
                case 4:
                    if (!this.tbpNew.TabPages.Contains(tbpProductChange))
                    {
                        // Builds the product-change table and grid once. The column names added
                        // here are the keys used below for widths, read-only flags and hidden
                        // columns, so they must stay in step.
                        productchange = new PromotionProductChangeObject("Intercambio");
                        productchange.dtColumns.Add("Nombre Promoción");
                        productchange.dtColumns.Add("Id Grupo Base");
                        productchange.dtColumns.Add("Cantidad Grupo Base");
                        productchange.dtColumns.Add("Cambia por");
                        productchange.dtColumns.Add("Cantidad a Cambiar");
                        productchange.dtColumns.Add("Id2");
                        productchange.dtColumns.Add("IdGroup");
                        productchange.dtColumns.Add("Porcentaje del Precio del Mismo Producto");
                        productchange.DesignDataTable();
                        this.dataGridproductchange.DataSource = productchange.dtProductChange;
                        productchange.DesignDataGrid(this.dataGridproductchange);
                        common.addBoolColumn(dataGridproductchange);
                        common.SetDataTableSelectColumn(productchange.dtProductChange);
                        this.tbpNew.TabPages.Add(tbpProductChange);
                        // These widths and read-only flags are looked up through the table style
                        // named "Intercambio", the name passed to the PromotionProductChangeObject
                        // constructor above.
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Nombre Promoción"].Width = 150;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Id Grupo Base"].Width = 100;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Cantidad Grupo Base"].Width = 120;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Cambia por"].Width = 100;

                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Cantidad a Cambiar"].Width = 110;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Porcentaje del Precio del Mismo Producto"].Width = 200;

                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Nombre Promoción"].ReadOnly = true;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Id Grupo Base"].ReadOnly = true;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Cantidad Grupo Base"].ReadOnly = true;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Cambia por"].ReadOnly = true;

                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Cantidad a Cambiar"].ReadOnly = true;
                        dataGridproductchange.TableStyles["Intercambio"].GridColumnStyles["Porcentaje del Precio del Mismo Producto"].ReadOnly = true;

                        dataGridproductchange.TableStyles["Intercambio"].AllowSorting = false;
                        this.dataGridproductchange.AllowNewRow = false;
                        // A size of 0 hides the two id columns, which stay in the bound table.
                        this.dataGridproductchange.SetColumnSize("Id2", 0);
                        this.dataGridproductchange.SetColumnSize("IdGroup", 0);
                        // The group counter and the group-to-product table start empty the first
                        // time this page is added. They are not rebuilt when the user returns to
                        // the step.
                        groupProdToChange = 0;
                        groupProdsToChange = new DataTable();
                        groupProdsToChange.Columns.Add("Id Group");
                        groupProdsToChange.Columns.Add("Id Category");
                        groupProdsToChange.Columns.Add("Id Product");
                    }
                    if (Convert.ToInt16(workfloworder[4].ToString()) == finalworkflow)
                    {
                        this.buttonNPSave.Visible = true;
                        this.buttonNext.Visible = false;
                    }
                    break;
                case 5:
                    if (!this.tbpNew.TabPages.Contains(tbpFreeProduct))
                    {
                        // The free-product grid is built the same way. Its hidden "Id" column is
                        // set to width 0, and the other columns get fixed widths.
                        freeproduct = new PromotionProductChangeObject("ProductoGratis");
                        freeproduct.dtColumns.Add("Nombre Promoción");
                        freeproduct.dtColumns.Add("Nombre Producto");
                        freeproduct.dtColumns.Add("Tipo de Promoción");
                        freeproduct.dtColumns.Add("Cantidad");
                        freeproduct.dtColumns.Add("Id");
                        freeproduct.dtColumns.Add("Precio (%)");
                        freeproduct.DesignDataTable();
                        this.dgFreeProduct.DataSource = freeproduct.dtProductChange;
                        freeproduct.DesignDataGrid(this.dgFreeProduct);
                        common.addBoolColumn(dgFreeProduct);
                        common.SetDataTableSelectColumn(freeproduct.dtProductChange);
                        this.dgFreeProduct.SetColumnSize("Id", 0);
                        this.dgFreeProduct.SetColumnSize("Nombre Promoción", 185);
                        this.dgFreeProduct.SetColumnSize("Nombre Producto", 180);
                        this.dgFreeProduct.SetColumnSize("Tipo de Promoción", 150);
                        this.dgFreeProduct.SetColumnSize("Cantidad", 85);
                        this.dgFreeProduct.SetColumnSize("Precio (%)", 85);
                        this.tbpNew.TabPages.Add(tbpFreeProduct);
                        this.dgFreeProduct.AllowNewRow = false;
                    }
                    if (Convert.ToInt16(workfloworder[5].ToString()) == finalworkflow)
                    {
                        this.buttonNPSave.Visible = true;
                        this.buttonNext.Visible = false;
                    }
                    break;
                /****************PROMOCION DE PRECIO ESPECIAL*********************/
                case 6:
                    if (!this.tbpNew.TabPages.Contains(tbpSpecialPrice))
                    {
                        // The special-price grid is built the same way. Only its "Id" column is
                        // hidden.
                        pricechangeproduct = new PromotionProductChangeObject("PrecioEspecial");
                        pricechangeproduct.dtColumns.Add("Nombre Promoción");
                        pricechangeproduct.dtColumns.Add("Nombre Producto");
                        pricechangeproduct.dtColumns.Add("Precio Lista");
                        pricechangeproduct.dtColumns.Add("Nuevo Precio");
                        pricechangeproduct.dtColumns.Add("Id");
                        pricechangeproduct.DesignDataTable();
                        this.dgSProduct.DataSource = pricechangeproduct.dtProductChange;
                        pricechangeproduct.DesignDataGrid(this.dgSProduct);
                        common.addBoolColumn(dgSProduct);
                        common.SetDataTableSelectColumn(pricechangeproduct.dtProductChange);
                        this.dgSProduct.SetColumnSize("Id", 0);
                        this.tbpNew.TabPages.Add(tbpSpecialPrice);
                        this.dgSProduct.AllowNewRow = false;
                    }
                    if (Convert.ToInt16(workfloworder[6].ToString()) == finalworkflow)
                    {
                        this.buttonNPSave.Visible = true;
                        this.buttonNext.Visible = false;
                    }
                    break;
            }
            
            this.tbpNew.Refresh();
            // Each chained assignment runs right to left, so every header box on the later pages
            // gets the value shown on the first page (promotion type, id, name, dates and hours).
            // This runs on every forward step, so edits on the first page reach all pages.
            mskTxtSPriceProm.Text = mskTxtPFreeProm.Text = mskTxtPChProm.Text = mskTxtCPProm.Text = mskTxtBrandsPromType.Text = mskTxtTProm.Text = cmbBNPromoType.Text;
            mskTxtSPriceIdProm.Text = mskTxtPFreeIdProm.Text = mskTxtPChIdProm.Text = mskTxtPChPromId.Text = mskTxtBrandsID.Text = mskTxtPromId.Text = mskTxtBNPromotionId.Text;
            mskTxtSPriceName.Text = mskTxtPFreeName.Text = mskTxtPChName.Text = mskTxtCPName.Text = mskTxtBrandsName.Text = mskTxtPname.Text = mskTxtBNName.Text;
            mskTxtSPriceStartDate.Text = mskTxtPFreeStartDate.Text = mskTxtPChStartDate.Text = mskTxtCPStartDate.Text = mskTxtBrandsStartDate.Text = mskTxtStartDate.Text = dPickerStartDate.Text;
            mskTxtSPriceEndDate.Text = mskTxtPFreeEndDate.Text = mskTxtPChEndDate.Text = mskTxtCPEndDate.Text = mskTxtBrandsEndDate.Text = mskTxtEndDate.Text = dPickerEndDate.Text;
            mskTxtSPriceStartHour.Text = mskTxtPFreeStartHour.Text = mskTxtPChStartHour.Text = mskTxtCPStartHour.Text = mskTxtBrandsStartHour.Text = mskTxtHStart.Text = dBNStartHour.Text;
            mskTxtSPriceEndHour.Text = mskTxtPFreeEndHour.Text = mskTxtPChEndHour.Text = mskTxtCPEndHour.Text = mskTxtBrandsEndHour.Text = mskTxtEHour.Text = dBNEndHour.Text;
            // Moves to the next tab unless the last tab is already selected or the step came from
            // a tab click, where the click has already chosen the tab.
            if (tbpNew.TabCount - 1 != tbpNew.SelectedIndex && clickindex == false)
            {
                tbpNew.SelectedIndex += 1;
            }
            // The click flag is reset so it only affects the one step it was set for.
            clickindex = false;
        }
        /// <summary>
        /// Moves the workflow one step back without removing any tab page. A later forward step
        /// finds its pages already present and keeps their contents.
        /// </summary>
        private void BackStepPromotionWorkFlow() {
                if (tbpNew.SelectedIndex > 0 && clickindex == false)
                    tbpNew.SelectedIndex -= 1;
                if (tbpNew.SelectedIndex == 0)
                    buttonBack.Visible = false;
                // The state never goes below 0.
                if (actualWorkflowState != 0)
                    actualWorkflowState--;
                // Save stays visible only if the step the user returned to is the final one, and
                // Next is always shown again.
                if (actualWorkflowState != finalworkflow)
                    buttonNPSave.Visible = false;
                buttonNext.Visible = true;
                clickindex = false;
        }
        /// <summary>
        /// Rebuilds the free-product detail table for the promotion whose id is in
        /// mskTxtPromoIdDet. It reads the result row by row through DataHelper.Next.
        /// </summary>
        private void LoadFreeProductDetail() {
            freeproductDetail.dtProductChange.Clear();
            promotions.DataHelper = DataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtPromoIdDet.Text, "True");
            if (promotions.SelectFreeProducts(proms)) {
                while (promotions.DataHelper.Next()) {
                    // The array is sized to the detail table's column count, so that table needs
                    // at least seven columns. Any columns past index 6 are left null. Values go
                    // into the columns by position.
                    object[] row = new string[freeproductDetail.dtProductChange.Columns.Count];
                    // The first column always gets "0" for every loaded row.
                    row[0]="0";
                    row[1] = promotions.DataHelper.FieldValue("promotion_name").ToString();
                    row[2] = promotions.DataHelper.FieldValue("product_name").ToString();
                    row[3] = promotions.DataHelper.FieldValue("promotion_type_name").ToString();
                    row[4] = promotions.DataHelper.FieldValue("amount_free_product").ToString();
                    row[5] = promotions.DataHelper.FieldValue("product_id").ToString();
                    row[6] = promotions.DataHelper.FieldValue("free_product_price_percent").ToString();
                    freeproductDetail.dtProductChange.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Rebuilds the product-change detail table from the query's DataTable, not through Next.
        /// </summary>
        private void LoadInterchangeProductDetail() {
            productchangeDetail.dtProductChange.Clear();
            promotions.DataHelper = DataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtPromoIdDet.Text, "True");
            if (promotions.SelectChangeProducts(proms)) {
                foreach (DataRow row in promotions.DataHelper.DataTable.Rows) {
                    DataRow newRow;
                    newRow=productchangeDetail.dtProductChange.NewRow();
                    // ItemArray copies values by position into the detail table's columns. The
                    // query result must not have more columns than the detail table, or the
                    // assignment throws.
                    newRow.ItemArray = row.ItemArray;
                    productchangeDetail.dtProductChange.Rows.Add(newRow);
                }
            }
        }
        /// <summary>
        /// Loads the products, brands and categories assigned to the promotion into the detail
        /// search control. All three queries use the same parameter list.
        /// </summary>
        private void LoadAssignedProductsDetail() {
            promotions.DataHelper = DataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtPromoIdDet.Text, "True");
            if (promotions.SelectAssignedProducts(proms)) {
                productCatBranchSearchDet.DataTableProducts = promotions.DataHelper.DataTable;
            }

            if (promotions.SelectAssignedBrandsProd(proms))
            {
                productCatBranchSearchDet.DataTableBrands = promotions.DataHelper.DataTable;
            }
            if (promotions.SelectAssignedCategories(proms)) {
                productCatBranchSearchDet.DataTableCategories = promotions.DataHelper.DataTable;
            }
            // This runs even when some queries fail, so a table whose query failed keeps what it
            // was last given.
            productCatBranchSearchDet.AssignDataTablesToDataGrids();
            productCatBranchSearchDet.EnableEdition = true;
        }
        /// <summary>
        /// Rebuilds the list of configurations for the promotion. Each configuration gets a
        /// PromotionConfigurationObject holding its product, category and brand items, and a
        /// numbered entry in lvwConfigurationsDet. Both collections are cleared together and
        /// appended together, so list-view entry i matches ConfigurationsDetail[i].
        /// </summary>
        private void LoadProductsConfiguration() {
            lvwConfigurationsDet.Items.Clear();
            ConfigurationsDetail.Clear();
            promotions.DataHelper = DataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtPromoIdDet.Text, "True");
            if (promotions.SelectConfigurations(proms)) {
                PromotionConfigurationObject auxDetailsObject;
                // The outer loop works on a copy, because each per-configuration query below
                // reloads promotions.DataHelper.DataTable.
                DataTable configurations = promotions.DataHelper.DataTable.Copy();
                int j;
                ListViewItem item;
                DataRow auxRow;
                foreach(DataRow row in configurations.Rows) {
                    // The three left lists are cleared for each configuration. After the loop they
                    // show only the last configuration's items, while each configuration keeps its
                    // own items in its object.
                    promotionCreatorProductDet.Listleft.Items.Clear();
                    promotionCreatorCategoryDet.Listleft.Items.Clear();
                    promotionCreatorBrandDet.Listleft.Items.Clear();
                    auxDetailsObject = new PromotionConfigurationObject();
                    j = 0;
                    // Replaces the configuration id from the previous pass, so proms holds the
                    // promotion id and only the current configuration id.
                    if (proms.Contains("@promotion_configuration_id@"))
                        proms.Remove("@promotion_configuration_id@");
                    proms.Add("@promotion_configuration_id@", row["promotion_configuration_id"], "True");
                    if (promotions.SelectConfigProducts(proms)) {
                        // The array is sized to the result row count, and j is its write index.
                        // Each ListViewItem (group id, quantity, product id, name) is added to the
                        // left list and also stored in the array. If the query fails, products is
                        // left as the new object had it.
                        auxDetailsObject.products = new object[promotions.DataHelper.DataTable.Rows.Count];
                        foreach (DataRow row2 in promotions.DataHelper.DataTable.Rows) {
                            auxRow = row2;
                            item = new ListViewItem(auxRow["product_group_id"].ToString());
                            item.SubItems.Add(auxRow["quantity"].ToString());
                            item.SubItems.Add(auxRow["product_id"].ToString());
                            item.SubItems.Add(auxRow["name"].ToString());
                            promotionCreatorProductDet.Listleft.Items.Add(item);
                            auxDetailsObject.products[j] = item;
                            j++;
                        }
                    }
                    // j is reset so each section's array is filled from index 0. Categories and
                    // brands follow the same pattern as products.
                    j = 0;
                    if (promotions.SelectConfigCategories(proms)) {
                        auxDetailsObject.category = new object[promotions.DataHelper.DataTable.Rows.Count];
                        foreach (DataRow row3 in promotions.DataHelper.DataTable.Rows) {
                            auxRow = row3;
                            item = new ListViewItem(auxRow["category_group_id"].ToString());
                            item.SubItems.Add(auxRow["quantity"].ToString());
                            item.SubItems.Add(auxRow["category_id"].ToString());
                            item.SubItems.Add(auxRow["name"].ToString());
                            promotionCreatorCategoryDet.Listleft.Items.Add(item);
                            auxDetailsObject.category[j] = item;
                            j++;
                        }
                    }
                    j = 0;
                    if (promotions.SelectConfigBrands(proms))
                    {
                        auxDetailsObject.brands = new object[promotions.DataHelper.DataTable.Rows.Count];
                        foreach (DataRow row4 in promotions.DataHelper.DataTable.Rows)
                        {
                            auxRow = row4;
                            item = new ListViewItem(auxRow["brand_group_id"].ToString());
                            item.SubItems.Add(auxRow["quantity"].ToString());
                            item.SubItems.Add(auxRow["brand_id"].ToString());
                            item.SubItems.Add(auxRow["name"].ToString());
                            promotionCreatorBrandDet.Listleft.Items.Add(item);
                            auxDetailsObject.brands[j] = item;
                            j++;
                        }
                    }
                    ConfigurationsDetail.Add(auxDetailsObject);
                    // The label number is the count after adding, so it is 1-based. Three
                    // configurations give "Configuración 1" to "Configuración 3".
                    item = new ListViewItem("Configuración " + ConfigurationsDetail.Count.ToString());
                    this.lvwConfigurationsDet.Items.Add(item);
                    // Detail mode is switched on inside the loop, so with no configurations it is
                    // never called.
                    promotionCreatorProductDet.EnableDetailMode();
                    promotionCreatorCategoryDet.EnableDetailMode();
                    promotionCreatorBrandDet.EnableDetailMode();
                }
            }
        }
        /// <summary>
        /// Loads the brands assigned to the promotion into brandsAssignationDetail and binds them
        /// to its grid. On a failed query the grid is left unchanged.
        /// </summary>
        private void LoadAssignedStoresDetail() {
            promotions.DataHelper = DataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtPromoIdDet.Text, "True");
            if (promotions.SelectAssignedBrands(proms)) {
                brandsAssignationDetail.DataTableBrands = promotions.DataHelper.DataTable;
                brandsAssignationDetail.AssignDataTableToDataGridBrands(brandsAssignationDetail.DataTableBrands);
            }
        }
    }
}
