/*
 * Handles the user events of the promotions form: listing products or categories to change,
 * choosing weekdays and discount kinds, looking up product data by id, and moving through the
 * tab-based workflows for new and existing promotions. The load handler creates the configuration
 * lists and hides the detail and new-promotion tabs, and buttonAdd brings the new-promotion tab
 * back when needed. The product lookups share the form's DataHelper, productoperations and proms
 * fields, so each one clears the helper's table before querying and leaves proms empty afterwards.
 * Configurations and ConfigurationsDetail hold one entry per row of their list views and are
 * indexed by the selected row, so rows and entries are added and removed together.
 */
#region using_

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;


#endregion

namespace Pritelor.Suite.Erp.Forms {
    public partial class PromotionsStdForm : TemplateForm {
        #region variables


        #endregion variables

        /// <summary>
        /// Adds either a product (id and name from the two text boxes) or a category (selected
        /// value plus the row's key column) to lvwProdsToChange, depending on which radio button is
        /// checked. The product branch needs the name box filled, which
        /// mskTxtPChIdProdtoChange_TextChanged does only when the typed id matches a product, so an
        /// unknown id ends in the warning.
        /// </summary>
        private void btnAddProdToChange_Click(object sender, System.EventArgs e) {
            ListViewItem ListItem;

            if (rdbProdToCh.Checked) {
                if (mskTxtProdtoChangeName.Text != "") {
                    ListItem = new ListViewItem(mskTxtPChIdProdtoChange.Text);
                    ListItem.SubItems.Add(mskTxtProdtoChangeName.Text);

                    if (!lvwProdsToChange.Items.Contains(ListItem)) {
                        lvwProdsToChange.Items.Add(ListItem);
                    }

                    // Both boxes are emptied after a successful add so the next product starts
                    // from blank fields.
                    mskTxtProdtoChangeName.Text = "";
                    mskTxtPChIdProdtoChange.Text = "";
                } else {
                    MessageBox.Show("Favor de seleccionar un Producto para agregarlo a la lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtProdtoChangeName.Focus();
                }
            } else {
                // Index 0 counts as no selection here, so only entries from the second onward can
                // be added; an index of -1 also fails the test.
                if (cmbCategoryProdCh.SelectedIndex > 0) {
                    ListItem = new ListViewItem(cmbCategoryProdCh.SelectedValue.ToString());
                    // The list row shows the selected value as its first column and the data row's
                    // key column as its second.
                    ListItem.SubItems.Add(((DataRowView) cmbCategoryProdCh.SelectedItem).Row["key"].ToString());

                    if (!lvwProdsToChange.Items.Contains(ListItem)) {
                        lvwProdsToChange.Items.Add(ListItem);
                    }

                    // Resetting to -1 leaves no category selected, so a repeated click shows the
                    // warning instead of adding again.
                    cmbCategoryProdCh.SelectedIndex = -1;
                } else {
                    MessageBox.Show("Favor de seleccionar una Categoría para agregarla a la lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbCategoryProdCh.Focus();
                }
            }
        }

        /// <summary>
        /// Removes the selected row and puts its id back into the input of the current mode: the
        /// product id box or the category combo.
        /// </summary>
        private void btnRemoveProdToChange_Click(object sender, System.EventArgs e) {
            if (lvwProdsToChange.SelectedIndex >= 0) {
                if (rdbProdToCh.Checked) {
                    // The id is read before RemoveAt because the selected item no longer exists
                    // after removal.
                    mskTxtPChIdProdtoChange.Text = lvwProdsToChange.SelectedItems[0].Text;
                } else {
                    cmbCategoryProdCh.SelectedValue = lvwProdsToChange.SelectedItems[0].Text;
                }

                lvwProdsToChange.Items.RemoveAt(lvwProdsToChange.SelectedIndex);
            } else {
                MessageBox.Show("Favor de seleccionar un renglón para poder ser eliminado de la lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lvwProdsToChange.Focus();
            }
        }

        /// <summary>
        /// Opens the selected promotion only when the grid reports at least one selected data row.
        /// </summary>
        private void buttonDetail_Click(object sender, System.EventArgs e) {
            if (dataGridResult.SelectedDataRows.Count == 0) {
                MessageBox.Show("Favor de seleccionar una promoción.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else
                DoubleClickDataGrid();
        }

        private void buttonDelete_Click(object sender, System.EventArgs e) {
            DeleteSelectedPromotion();
        }

        private void btnNextDetail_Click(object sender, System.EventArgs e) {
            NextStepPromotionWorkFlowDetail();
        }

        /// <summary>
        /// The new-promotion tab is added and selected before the master tab is removed, so the
        /// master tab is no longer the selected page when it goes; selecting it also lets
        /// tabControlContent_SelectedIndexChanged call InitWorkFlow.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e) {
            tabControlContent.TabPages.Add(tbnewPromotion);
            tabControlContent.SelectedTab = tbnewPromotion;
            tabControlContent.TabPages.Remove(tabPageMaster);
        }

        private void btnBackDetail_Click(object sender, System.EventArgs e) {
            BackStepPromotionWorkFlowDetail();
        }

        /// <summary>
        /// The amount and percentage discount boxes exclude each other: checking one unchecks the
        /// other, while unchecking either leaves the other alone, so both may end up unchecked.
        /// </summary>
        private void chkBoxDisccountAmount_CheckedChanged(object sender, System.EventArgs e) {
            if (chkBoxDisccountAmount.Checked) {
                chkBoxPercentageDiscount.Checked = false;
            }
        }

        private void chkBoxPercentageDiscount_CheckedChanged(object sender, System.EventArgs e) {
            if (chkBoxPercentageDiscount.Checked) {
                chkBoxDisccountAmount.Checked = false;
            }

            // Applying the discount on the ticket is offered only while the percentage discount is
            // checked; unchecking it disables that option without changing its value.
            chkBoxApplyDiscInTicket.Enabled = chkBoxPercentageDiscount.Checked;
        }

        /// <summary>
        /// chkBoxTotal follows chkBoxOperator in both directions.
        /// </summary>
        private void chkBoxOperator_CheckedChanged(object sender, System.EventArgs e) {
            if (chkBoxOperator.Checked)
                chkBoxTotal.Checked = true;
            else
                chkBoxTotal.Checked = false;
        }

        /// <summary>
        /// Each weekday box of the new-promotion page passes itself to chkboxes, so all seven days
        /// share one handler body.
        /// </summary>
        private void chkBoxMonday_CheckedChanged(object sender, System.EventArgs e) {
            chkboxes(chkBoxMonday);
        }

        private void chkBoxTuesday_CheckedChanged(object sender, System.EventArgs e) {
            chkboxes(chkBoxTuesday);
        }

        private void chkWednsday_CheckedChanged(object sender, System.EventArgs e) {
            chkboxes(chkWednsday);
        }

        /// <summary>
        /// Copies the state of chkAll into all seven weekday boxes; each change can in turn raise
        /// that day's CheckedChanged handler and so call chkboxes.
        /// </summary>
        private void chkAll_Click(object sender, System.EventArgs e) {
            if (chkAll.Checked) {
                chkBoxMonday.Checked = true;
                chkBoxTuesday.Checked = true;
                chkWednsday.Checked = true;
                chkThursday.Checked = true;
                chkFriday.Checked = true;
                chkSaturday.Checked = true;
                chkSunday.Checked = true;
            } else {
                chkBoxMonday.Checked = false;
                chkBoxTuesday.Checked = false;
                chkWednsday.Checked = false;
                chkThursday.Checked = false;
                chkFriday.Checked = false;
                chkSaturday.Checked = false;
                chkSunday.Checked = false;
            }
        }

        private void chkThursday_CheckedChanged(object sender, System.EventArgs e) {
            chkboxes(chkThursday);
        }

        private void chkFriday_CheckedChanged(object sender, System.EventArgs e) {
            chkboxes(chkFriday);
        }

        private void chkSaturday_CheckedChanged(object sender, System.EventArgs e) {
            chkboxes(chkSaturday);
        }

        private void chkSunday_CheckedChanged(object sender, System.EventArgs e) {
            chkboxes(chkSunday);
        }

        /// <summary>
        /// The detail page repeats the weekday handling with its own boxes and chkboxesDetail.
        /// </summary>
        private void chkBoxTuesdayDet_CheckedChanged(object sender, System.EventArgs e) {
            chkboxesDetail(chkBoxTuesdayDet);
        }


        private void chkBoxWednesdayDet_CheckedChanged(object sender, System.EventArgs e) {
            chkboxesDetail(chkBoxWednesdayDet);
        }

        private void chkBoxThursdayDet_CheckedChanged(object sender, System.EventArgs e) {
            chkboxesDetail(chkBoxThursdayDet);
        }

        private void chkBoxFridayDet_CheckedChanged(object sender, System.EventArgs e) {
            chkboxesDetail(chkBoxFridayDet);
        }

        private void chkBoxSaturdayDet_CheckedChanged(object sender, System.EventArgs e) {
            chkboxesDetail(chkBoxSaturdayDet);
        }

        private void chkBoxSundayDet_CheckedChanged(object sender, System.EventArgs e) {
            chkboxesDetail(chkBoxSundayDet);
        }

        private void chkBoxMondayDet_CheckedChanged(object sender, System.EventArgs e) {
            chkboxesDetail(chkBoxMondayDet);
        }

        /// <summary>
        /// Looks up the product name for the typed id. The name box is cleared first, so it stays
        /// empty when the id is blank or no product is found.
        /// </summary>
        private void mskTxtPChIdProdtoChange_TextChanged(object sender, System.EventArgs e) {
            mskTxtProdtoChangeName.Text = "";

            if (mskTxtPChIdProdtoChange.Text == "")
                return;

            // A new ProductOperation is bound to the form's shared DataHelper, whose table is
            // cleared so rows from an earlier query cannot be read as this product.
            productoperations = new ProductOperation();
            productoperations.DataHelper = DataHelper;
            productoperations.DataHelper.DataTable.Clear();

            proms = new Pritelor.Next.Collections.Hashtable();
            proms.Clear();

            // The id is passed under the key @product_id@; proms is emptied again at the end so
            // the shared field is left empty for the next caller, such as
            // tabAssignProm_SelectedIndexChanged.
            proms.Add("@product_id@", mskTxtPChIdProdtoChange.Text, "True");

            if (productoperations.SearchProductInfo(proms)) {
                if (productoperations.DataHelper.DataTable.Rows.Count >= 1) {
                    // Only the first row is used, and the name is read by position as the fourth
                    // column (index 3), unlike the named columns read by the free and price-change
                    // product lookups.
                    mskTxtProdtoChangeName.Text = productoperations.DataHelper.DataTable.Rows[0].ItemArray[3].ToString();
                }
            }

            proms.Clear();
        }

        /// <summary>
        /// Same lookup as for the product to change, filling mskTxtProdforChangeName from the id in
        /// mskTxtPChIdProdforChange.
        /// </summary>
        private void mskTxtPChIdProdforChange_TextChanged(object sender, System.EventArgs e) {
            mskTxtProdforChangeName.Text = "";

            if (mskTxtPChIdProdforChange.Text == "")
                return;

            productoperations = new ProductOperation();
            productoperations.DataHelper = DataHelper;
            productoperations.DataHelper.DataTable.Clear();

            proms = new Pritelor.Next.Collections.Hashtable();
            proms.Clear();

            proms.Add("@product_id@", mskTxtPChIdProdforChange.Text, "True");

            if (productoperations.SearchProductInfo(proms)) {
                if (productoperations.DataHelper.DataTable.Rows.Count >= 1)
                    mskTxtProdforChangeName.Text = productoperations.DataHelper.DataTable.Rows[0].ItemArray[3].ToString();
            }

            proms.Clear();
        }

        /// <summary>
        /// Fills the code and name of the free product from the named columns; both are cleared
        /// first so a failed lookup leaves no values from the previous id.
        /// </summary>
        private void mskTxtFreeProdId_TextChanged(object sender, System.EventArgs e) {
            mskTxtProductCode.Text = "";
            mskTxtFreeProdName.Text = "";

            if (mskTxtFreeProdId.Text == "")
                return;

            productoperations = new ProductOperation();
            productoperations.DataHelper = DataHelper;
            productoperations.DataHelper.DataTable.Clear();

            proms = new Pritelor.Next.Collections.Hashtable();
            proms.Clear();

            proms.Add("@product_id@", mskTxtFreeProdId.Text, "True");

            if (productoperations.SearchProductInfo(proms)) {
                if (productoperations.DataHelper.DataTable.Rows.Count >= 1) {
                    mskTxtProductCode.Text = productoperations.DataHelper.DataTable.Rows[0]["code"].ToString();
                    mskTxtFreeProdName.Text = productoperations.DataHelper.DataTable.Rows[0]["name"].ToString();
                }
            }

            proms.Clear();
        }

        /// <summary>
        /// Works like the free-product lookup and also stores the product's base price as text in
        /// pricechangeproduct.auxiliarinfo; that value is only replaced on a match, so a blank or
        /// unknown id keeps the previous price.
        /// </summary>
        private void mskTxtSPriceProdId_TextChanged(object sender, System.EventArgs e) {
            mskTxtSPriceProductCode.Text = "";
            mskTxtSPriceProdName.Text = "";

            if (mskTxtSPriceProdId.Text == "")
                return;

            productoperations = new ProductOperation();
            productoperations.DataHelper = DataHelper;
            productoperations.DataHelper.DataTable.Clear();

            proms = new Pritelor.Next.Collections.Hashtable();
            proms.Clear();

            proms.Add("@product_id@", mskTxtSPriceProdId.Text, "True");

            if (productoperations.SearchProductInfo(proms)) {
                if (productoperations.DataHelper.DataTable.Rows.Count >= 1) {
                    mskTxtSPriceProductCode.Text = productoperations.DataHelper.DataTable.Rows[0]["code"].ToString();
                    mskTxtSPriceProdName.Text = productoperations.DataHelper.DataTable.Rows[0]["name"].ToString();

                    pricechangeproduct.auxiliarinfo = productoperations.DataHelper.DataTable.Rows[0]["base_price"].ToString();
                }
            }

            proms.Clear();
        }

        private void cmbBNPromoType_SelectedIndexChanged(object sender, System.EventArgs e) {
            PromotionTypeSelectionChange();
        }

        /// <summary>
        /// Double-clicking a configuration deletes it after confirmation. The backing list and the
        /// list view row are removed together.
        /// </summary>
        private void listViewConfigurations_DoubleClick(object sender, System.EventArgs e) {
            if (listViewConfigurations.SelectedIndex < 0)
                return;

            if (MessageBox.Show("Está seguro que desea eliminar dicha Configuración.", "Borrar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // The entry is removed from Configurations by the selected index before the row
                // goes, because SelectedIndex is read from the row that is about to be removed.
                Configurations.RemoveAt(listViewConfigurations.SelectedIndex);
                listViewConfigurations.Items.Remove(listViewConfigurations.SelectedItems[0]);
            }
        }

        private void listViewConfigurations_Click(object sender, System.EventArgs e) {
            // Loads the clicked configuration back into the left-hand lists of the product,
            // category and brand creators. The entry is found by position, relying on
            // Configurations and the rows staying aligned; e.g. clicking the third row shows
            // Configurations[2].
            PromotionConfigurationObject cnfObj = (PromotionConfigurationObject) Configurations[listViewConfigurations.SelectedIndex];
            promotionCreatorProduct.Listleft.Items.Clear();
            promotionCreatorProduct.Listleft.Items.AddRange(CopyObjectToLvi(cnfObj.products));

            promotionCreatorProduct.ValidateDifference();

            promotionCreatorProduct.Listleft.Refresh();

            promotionCreatorCategories.Listleft.Items.Clear();
            promotionCreatorCategories.Listleft.Items.AddRange(CopyObjectToLvi(cnfObj.category));

            promotionCreatorCategories.ValidateDifference();

            promotionCreatorCategories.Listleft.Refresh();

            promotionCreatorBrands.Listleft.Items.Clear();
            promotionCreatorBrands.Listleft.Items.AddRange(CopyObjectToLvi(cnfObj.brands));

            promotionCreatorBrands.ValidateDifference();

            promotionCreatorBrands.Listleft.Refresh();
        }

        private void listViewConfigurations_MouseDown(object sender, MouseEventArgs e) {
        }


        /// <summary>
        /// The detail counterpart reloads the same three kinds of list from ConfigurationsDetail,
        /// without the ValidateDifference step used on the new-promotion page.
        /// </summary>
        private void lvwConfigurationsDet_Click(object sender, System.EventArgs e) {
            PromotionConfigurationObject cnfObj = (PromotionConfigurationObject) ConfigurationsDetail[lvwConfigurationsDet.SelectedIndex];
            promotionCreatorProductDet.Listleft.Items.Clear();
            promotionCreatorProductDet.Listleft.Items.AddRange(CopyObjectToLvi(cnfObj.products));
            promotionCreatorProductDet.Listleft.Refresh();

            promotionCreatorCategoryDet.Listleft.Items.Clear();
            promotionCreatorCategoryDet.Listleft.Items.AddRange(CopyObjectToLvi(cnfObj.category));
            promotionCreatorCategoryDet.Listleft.Refresh();

            promotionCreatorBrandDet.Listleft.Items.Clear();
            promotionCreatorBrandDet.Listleft.Items.AddRange(CopyObjectToLvi(cnfObj.brands));
            promotionCreatorBrandDet.Listleft.Refresh();
        }

        private void tbpNew_SelectedIndexChanged(object sender, System.EventArgs e) {
            ValidateTabIndexChangeNewPromotion(sender, e);
        }

        /// <summary>
        /// Runs the setup tied to whichever top-level tab became selected: edit mode for the detail
        /// tab, workflow start for the new-promotion tab, helpers for the assignment tab and the
        /// workflow combo for the new-type tab.
        /// </summary>
        private void tabControlContent_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (tabControlContent.SelectedTab == tabPageDetail)
                SetComponentsToEditMode();

            if (tabControlContent.SelectedTab == tbnewPromotion)
                InitWorkFlow();

            if (tabControlContent.SelectedTab == tbPromAssign) {
                // Entering the assignment tab resets firstassignedprod and hands the form's SQL
                // and data helpers to the brand assignment control.
                firstassignedprod = false;

                brandsAssignationVertical.SqlHelper = SqlHelper;
                brandsAssignationVertical.DataHelper = DataHelper;
            }

            if (tabControlContent.SelectedTab == tbPnewPromType) {
                // The workflow combo is refilled on every visit from restaurant_workflow_tabs,
                // showing name with workflow_tab_id as value, ordered by id.
                SqlHelper.ComboBox(cmbWorkflow, "restaurant_workflow_tabs", "workflow_tab_id", "name", "-1", null, "ORDER BY workflow_tab_id");
            }

            Refresh();
        }

        private void tabAssignProm_SelectedIndexChanged(object sender, EventArgs e) {
            // The branch details grid is loaded the first time the tab at index 1 is shown;
            // branchsdetailsloaded is set only on success, so a failed query is tried again on the
            // next visit.
            if (tabAssignProm.SelectedIndex == 1 && !branchsdetailsloaded) {
                dtPromotionBrands = new DataTable();

                proms.Clear();
                // The chained assignment points both SqlHelper and promotions at the dataHelper
                // field, whose DataTable then holds the query result and whose ColumnHashTable
                // supplies the grid's column names.
                SqlHelper.DataHelper = promotions.DataHelper = dataHelper;

                if (promotions.GetPromotionsOnBranchs(proms)) {

                    dtPromotionBrands = dataHelper.DataTable;
                    dgPromBranchDetails.DataSource = dtPromotionBrands;

                    // The grid is bound without a new-row line and with VoidEdit set, then column
                    // names and sizes are applied from the helper's column table.
                    dgPromBranchDetails.AllowNewRow = false;
                    dgPromBranchDetails.VoidEdit = true;
                    dgPromBranchDetails.ColumnHashTable = dataHelper.ColumnHashTable;
                    dgPromBranchDetails.SetColumnNames();
                    dgPromBranchDetails.SetColumnSizes();

                    dgPromBranchDetails.Refresh();

                    branchsdetailsloaded = true;
                } else
                    MessageBox.Show("La conexión a la base de datos no fue exitosa");
            }
        }

        /// <summary>
        /// Same guard as the detail button, but based on the grid's current row, which is negative
        /// when no row is current.
        /// </summary>
        private void dataGridResult_DoubleClick(object sender, EventArgs e) {
            if (dataGridResult.CurrentRowIndex < 0) {
                MessageBox.Show("Favor de seleccionar una promoción.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else
                DoubleClickDataGrid();
        }

        /// <summary>
        /// Switching to product mode enables the id box and disables the category combo. The list
        /// is emptied because rows added in category mode hold category values that the remove
        /// handler would put into the product id box.
        /// </summary>
        private void rdbProdToCh_CheckedChanged(object sender, EventArgs e) {
            if (rdbProdToCh.Checked) {
                mskTxtPChIdProdtoChange.Enabled = true;
                lblProducttoChange.Enabled = true;
                cmbCategoryProdCh.Enabled = false;
                lvwProdsToChange.Items.Clear();
            }
        }

        private void rdbCatToCh_CheckedChanged(object sender, EventArgs e) {
            if (rdbCatToCh.Checked) {
                mskTxtPChIdProdtoChange.Enabled = false;
                lblProducttoChange.Enabled = false;
                cmbCategoryProdCh.Enabled = true;
                lvwProdsToChange.Items.Clear();
            }
        }

        /// <summary>
        /// Choosing another product for the exchange enables its id entry and disables the price
        /// percentage; choosing the same product does the reverse.
        /// </summary>
        private void rdbProdForChange_CheckedChanged(object sender, EventArgs e) {
            if (rdbProdForChange.Checked) {
                lblbuttonProductforChange.Enabled = true;
                mskTxtPChIdProdforChange.Enabled = true;

                mskTxtProdPricePerc.Enabled = false;
            }
        }

        private void rdbSameProdForChange_CheckedChanged(object sender, EventArgs e) {
            if (rdbSameProdForChange.Checked) {
                lblbuttonProductforChange.Enabled = false;
                mskTxtPChIdProdforChange.Enabled = false;

                mskTxtProdPricePerc.Enabled = true;
            }
        }

        /// <summary>
        /// Combos and grid are initialised and both configuration lists created here, so the
        /// list-view handlers that index Configurations and ConfigurationsDetail depend on this
        /// having run; workfloworder gets one slot per tab of tbpNew.
        /// </summary>
        private void PromotionsStdForm_Load(object sender, System.EventArgs e) {
            InitCmboxes();
            InitDataGrid();

            alreadyload = true;

            Configurations = new ArrayList();
            ConfigurationsDetail = new ArrayList();

            workfloworder = new char[tbpNew.TabCount];

            bool showNewPromoType;

            // Each theme flag falls back to false when reading or converting it throws, for
            // instance when the stored text is not a boolean, so its optional tab is hidden in
            // that case.
            try {
                showNewPromoType = Convert.ToBoolean(ThemeConfig.GetValue("showNewPromoType"));
            } catch {
                showNewPromoType = false;
            }

            bool showAssignPromoToStores;

            try {
                showAssignPromoToStores = Convert.ToBoolean(ThemeConfig.GetValue("showAssignPromoToStores"));
            } catch {
                showAssignPromoToStores = false;
            }

            if (!showAssignPromoToStores)
                tabControlContent.TabPages.Remove(tbPromAssign);
            
            if (!showNewPromoType)
                tabControlContent.TabPages.Remove(tbPnewPromType);

            // The detail and new-promotion tabs are removed at start whatever the flags say;
            // buttonAdd adds the new-promotion tab back.
            tabControlContent.TabPages.Remove(tabPageDetail);
            tabControlContent.TabPages.Remove(tbnewPromotion);
        }

        /// <summary>
        /// All seven detail weekday boxes take the state of the every-day box through one chained
        /// assignment.
        /// </summary>
        private void chkBoxEveryDaysDet_Click(object sender, System.EventArgs e) {
            chkBoxMondayDet.Checked = chkBoxTuesdayDet.Checked = chkBoxWednesdayDet.Checked = chkBoxThursdayDet.Checked = chkBoxFridayDet.Checked = chkBoxSaturdayDet.Checked = chkBoxSundayDet.Checked = (chkBoxEveryDaysDet.Checked);
        }

        /// <summary>
        /// Deletes the selected detail configuration without confirmation, removing the entry by
        /// index before its row, as on the new-promotion page.
        /// </summary>
        private void btnDelConfigDet_Click(object sender, System.EventArgs e) {
            if (lvwConfigurationsDet.SelectedIndex < 0)
                return;

            ConfigurationsDetail.RemoveAt(lvwConfigurationsDet.SelectedIndex);
            lvwConfigurationsDet.Items.Remove(lvwConfigurationsDet.SelectedItems[0]);
        }

        /// <summary>
        /// Captures the items now in the three detail left-hand lists as a new configuration.
        /// PromotionConfigurationObject is filled field by field without new, which the language
        /// allows only for a struct, so each stored configuration is a value holding three arrays
        /// of ListViewItem references.
        /// </summary>
        private void btnCDAddConfig_Click(object sender, System.EventArgs e) {
            PromotionConfigurationObject configuration;
            int indexloop = 0;

            // At least one of the three lists must be non-empty; zero-length arrays are still
            // created for the empty ones.
            if (promotionCreatorProductDet.Listleft.Items.Count > 0 || promotionCreatorCategoryDet.Listleft.Items.Count > 0 || promotionCreatorBrandDet.Listleft.Items.Count > 0) {
                configuration.products = new Object[promotionCreatorProductDet.Listleft.Items.Count];
                configuration.category = new Object[promotionCreatorCategoryDet.Listleft.Items.Count];
                configuration.brands = new Object[promotionCreatorBrandDet.Listleft.Items.Count];

                foreach (ListViewItem item in promotionCreatorProductDet.Listleft.Items) {
                    configuration.products[indexloop] = item;
                    indexloop++;
                }

                indexloop = 0;

                foreach (ListViewItem item in promotionCreatorCategoryDet.Listleft.Items) {
                    configuration.category[indexloop] = item;
                    indexloop++;
                }

                indexloop = 0;

                foreach (ListViewItem item in promotionCreatorBrandDet.Listleft.Items) {
                    configuration.brands[indexloop] = item;
                    indexloop++;
                }

                // ReturnItems is called on each creator only after its items were copied into the
                // arrays.
                promotionCreatorProductDet.ReturnItems();
                promotionCreatorCategoryDet.ReturnItems();
                promotionCreatorBrandDet.ReturnItems();

                // The row label uses the count after adding, e.g. the third configuration is named
                // Configuración 3; after deleting one of three rows, the next one added is again
                // numbered 3.
                ConfigurationsDetail.Add(configuration);

                //Agrego al listview
                lvwConfigurationsDet.Items.Add(new ListViewItem("Configuración " + ConfigurationsDetail.Count.ToString()));
            } else {
                MessageBox.Show("No se han elegido Productos,Marcas o Categorias para asignar a esta configuración", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keeps actualWorkflowState in step with the detail tab the user clicked, then reuses the
        /// Next or Back handler for the move, with clickindex raised first. E.g. with the state at
        /// 1 and tab 3 clicked, the state becomes 3 and buttonNext_Click is called once.
        /// </summary>
        private void tbpDetail_SelectedIndexChanged(object sender, System.EventArgs e) {    
            if (tbpDetail.SelectedIndex > actualWorkflowState) {
                clickindex = true;
                
                actualWorkflowState = tbpDetail.SelectedIndex;
                buttonNext_Click(sender, e);
            } else if (tbpDetail.SelectedIndex < actualWorkflowState) {
                clickindex = true;

                actualWorkflowState = tbpDetail.SelectedIndex;
                buttonBack_Click(sender, e);
            }

            // Each time the configuration tab opens, all six creator lists are emptied and the
            // right-hand ones refilled from the search results of productCatBranchSearchDet, so
            // items left on the left-hand side are dropped.
            if (tbpDetail.SelectedTab == tbpConfPromDet) {
                promotionCreatorProductDet.Listright.Items.Clear();
                promotionCreatorCategoryDet.Listright.Items.Clear();
                promotionCreatorBrandDet.Listright.Items.Clear();

                promotionCreatorProductDet.Listleft.Items.Clear();
                promotionCreatorCategoryDet.Listleft.Items.Clear();
                promotionCreatorBrandDet.Listleft.Items.Clear();

                foreach (DataRow dr in productCatBranchSearchDet.DataTableProducts.Rows) {
                    ListViewItem item = new ListViewItem(dr["product_id"].ToString());

                    // A product row may carry name, prod_name, both or neither; reading a missing
                    // column throws and is ignored, so the item gets one sub-item for each column
                    // present.
                    try {
                        item.SubItems.Add(dr["name"].ToString());
                    } catch {
                    }

                    try {
                        item.SubItems.Add(dr["prod_name"].ToString());
                    } catch {
                    }

                    promotionCreatorProductDet.Listright.Items.Add(item);
                }

                foreach (DataRow dr in productCatBranchSearchDet.DataTableCategories.Rows) {
                    // Category and brand rows are read by position: column 0 as the item text and
                    // column 1 as its caption.
                    ListViewItem item = new ListViewItem(dr[0].ToString());
                    item.SubItems.Add(dr[1].ToString());

                    promotionCreatorCategoryDet.Listright.Items.Add(item);
                }

                foreach (DataRow dr in productCatBranchSearchDet.DataTableBrands.Rows) {
                    ListViewItem item = new ListViewItem(dr[0].ToString());
                    item.SubItems.Add(dr[1].ToString());

                    promotionCreatorBrandDet.Listright.Items.Add(item);
                }
            }

            // tbpnewbackindex records the tab shown last, whether or not the workflow moved.
            tbpnewbackindex = tbpDetail.SelectedIndex;
        }
    }
}
