/*
 * Wires the product form's controls to its operations. On load it fills the lookup combos from
 * database tables, and search, or Enter on the master tab, runs the product search. The add, edit,
 * save, cancel and delete buttons drive the product edit tabs. Most handlers pass work to methods
 * of the same partial class and share its flags (adding, loading, aditionalData, firstSearch),
 * which pick the path a handler takes. Changing cost, tax or currency recalculates costs, moving
 * through the price list grid recalculates suggested prices, and in clothing mode changing brand,
 * color, size group or size rebuilds the product code and barcode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class ProductStdForm : TemplateForm
    {
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            // Editing keeps the current supplier and warehouse lists, unlike the add handler
            // below, and opens on the general data tab.
            PrepareToEdit();
            this.tabAdmnControl.SelectedTab = this.tabAdmnGeneralData;
        }
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            // The supplier and warehouse lists are emptied before PrepareToAdd so a new product
            // starts with none left over from a product viewed earlier.
            ClearEditFields();
            this.arrayListSuppliers.Clear();
            this.arrayListWarehouses.Clear();
            PrepareToAdd();
            this.tabAdmnControl.SelectedTab = this.tabAdmnGeneralData;
        }
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            SearchProducts();
            // After each search the result grid is locked: no new row, no edits, read-only, so it
            // only serves to pick products.
            dataGridResult.AllowNewRow = false;
            dataGridResult.VoidEdit = true;
            dataGridResult.ReadOnly = true;
        }
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            ClearSearchFields();
        }
        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            // Runs the search again only while firstSearch is set; otherwise the button does
            // nothing.
            if (firstSearch)
            {
                SearchProducts();
            }
        }
        private void btnAdmnCancel_Click(object sender, System.EventArgs e)
        {
            ClearEditFields();
            this.tabControlContent.SelectedTab = tabPageMaster;
            // The detail tab is taken out of the tab control, as on load, so after cancelling only
            // the master tab is left.
            this.tabControlContent.Controls.Remove(this.tabPageDetail);
        }
        private void btnAdmnSave_Click(object sender, System.EventArgs e)
        {
            // The adding flag picks the save path; editing also reloads the price lists after the
            // product is saved.
            if (adding)
            {
                AddProduct();
            }
            else if (!adding)
            {
                EditProduct();
                LoadPriceLists();
            }
        }
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            DeleteProduct();
        }
        private void btnDetAddProductGroup_Click(object sender, System.EventArgs e)
        {
            // A CurrentRowIndex of -1 means no row is selected, so nothing is moved between the
            // group grids.
            if (dgdExistentGroups.CurrentRowIndex != -1)
            {
                AddDatagridGroup();
            }
        }
        private void btnDetDeleteProductGroup_Click(object sender, System.EventArgs e)
        {
            if (dgdProductGroups.CurrentRowIndex != -1)
            {
                DeleteDatagridGroup();
            }
        }
        private void btnAdmnClean_Click(object sender, System.EventArgs e)
        {
            ClearEditFields();
        }
        private void btnSuppliers_Click(object sender, System.EventArgs e)
        {
            OpenSuppliersForm();
        }
        private void btnAdmnAddSupplier_Click(object sender, System.EventArgs e)
        {
            AddDataGridSupplier();
            // The supplier ID box is emptied and refocused so the next supplier can be typed
            // straight away.
            mskTxtAdmnSupplierID.Text = "";
            mskTxtAdmnSupplierID.Focus();
        }
        private void btnAdmnEraseSupplier_Click(object sender, System.EventArgs e)
        {
            DeleteDataGridSupplier();
        }
        private void btnAdmnAddWarehouse_Click(object sender, System.EventArgs e)
        {
            AddDataGridMinMax();
            // A SelectedValue of -1 clears the warehouse choice before the next entry.
            this.cmbAdmnWarehouseID.SelectedValue = -1;
            this.cmbAdmnWarehouseID.Focus();
        }
        private void btnAdmnEraseWarehouse_Click(object sender, System.EventArgs e)
        {
            DeleteDataGridMinMax();
        }
        private void btnSPSearch_Click(object sender, System.EventArgs e)
        {
            LoadSubstitutes();
        }
        private void btnSimilarSearch_Click(object sender, System.EventArgs e)
        {
            LoadSimilars();
        }
        private void btnSupplementary_Click(object sender, System.EventArgs e)
        {
            LoadSupplements();
        }
        private void rbdAdmnUtilityPercentage_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both pricing radio buttons rebuild the price list grid the same way, only when the
            // grid's DataSource is not DBNull.Value.
            if (dgdAdmnPriceLists.DataSource != System.DBNull.Value)
            {
                ChangePriceListsDataGrid();
            }
        }
        private void rbdAdmnFixedAmt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (dgdAdmnPriceLists.DataSource != System.DBNull.Value)
            {
                ChangePriceListsDataGrid();
            }
        }
        private void dataGridResult_DoubleClick(object sender, System.EventArgs e)
        {
            // A double click shows the price and stock box only when
            // showMessageBoxWithPriceAndStock is set.
            if (showMessageBoxWithPriceAndStock)
            {
                GenerateMessageBoxWithPriceAndStock();
            }
        }
        private void dgdAdmnPriceLists_Leave(object sender, System.EventArgs e)
        {
            // On leaving the grid, the current cell moves to column 0 of the same row; changing
            // the current cell ends an edit in progress in another column.
            this.dgdAdmnPriceLists.CurrentCell = new System.Windows.Forms.DataGridCell(this.dgdAdmnPriceLists.CurrentRowIndex, 0);
        }
        private void dgdAdmnPriceLists_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Runs on each cell move in this order: write properties are checked first, then the
            // suggested price and variables are calculated, and the temporal variables are saved
            // last.
            ValidateDataGridWriteProperties(this.dgdAdmnPriceLists);

            CalculateSuggestedPrice();

            CalculateSuggestedVariables();
            SaveTemporalVariables();
        }
        private void dgdAdmnPriceLists_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ValidateDataGridWriteProperties(this.dgdAdmnPriceLists);
        }
        private void mskTxtAdmnBpartnerId_TextChanged(object sender, System.EventArgs e)
        {
            // Both typing in and entering the box look the supplier up again, so the ID is
            // resolved even when the text did not change.
            GetSupplierId();
        }
        private void mskTxtAdmnBpartnerId_Enter(object sender, System.EventArgs e)
        {
            GetSupplierId();
        }
        private void mskTxtAdmnUnitaryCost_TextChanged(object sender, System.EventArgs e)
        {
            GetRealCost();
        }
        private void mskTxtAdmnUnitaryCostExample_TextChanged(object sender, System.EventArgs e)
        {
            GetCostPlusTax();
        }
        private void cmbAdmnCategoryID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (adding)
            {
            }
            else
            {
            }
        }
        private void cmbCategoryID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While the combo is still being bound, SelectedValue can be the row view itself,
            // whose ToString gives its type name; this test tells that case apart from a real ID.
            if (this.cmbCategoryID.SelectedValue.ToString() != "System.Data.DataRowView")
            {
            }
        }
        private void cmbAdmnCurrencyId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The example currency combo follows the main currency combo before the real cost is
            // recomputed.
            this.cmbAdmnCurrencyIdExample.SelectedValue = this.cmbAdmnCurrencyId.SelectedValue.ToString();
            GetRealCost();
        }
        private void cmbAdmnTaxType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Focus goes to the unit cost box, then the real cost is recomputed with the new tax.
            this.mskTxtAdmnUnitaryCost.Focus();
            GetRealCost();
        }
        private void ProductStdForm_Load(object sender, System.EventArgs e)
        {
            // The detail tab is hidden from the start, the same as the cancel button does.
            tabControlContent.Controls.Remove(this.tabPageDetail);
            // The shared helper gets the form's data connection before any combo below is filled.
            SqlHelper.DataHelper = DataHelper;

            // Each call fills a combo from a table: value column, display column, a filter and an
            // ordering. Most combos list only rows that are not deleted and are activated.
            SqlHelper.ComboBox(cmbType, "product_type", "prod_type_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbBrandID, "brands", "brand_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbCategoryID, "categories", "category_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbGroupID, "groups", "group_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnType, "product_type", "prod_type_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnBrandID, "brands", "brand_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnCategoryID, "categories", "category_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnUnitID, "units", "unit_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            // The base unit list leaves out unit_id -1 as well.
            SqlHelper.ComboBox(cmbAdmnBaseUnit, "units", "unit_id", "name", null, "unit_id != -1 AND deleted != '1' AND activated = '1'", "ORDER BY name");
            // Taxes are filtered only on deleted, so inactive taxes still appear.
            SqlHelper.ComboBox(cmbAdmnTaxType, "taxes", "tax_id", "name", null, "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnCurrencyId, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY code");
            SqlHelper.ComboBox(cmbAdmnCurrencyIdExample, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY code");
            // Inventory management options are ordered by ID rather than by name.
            SqlHelper.ComboBox(cmbAdmnInventoryManage, "stock_manage", "stock_manage_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY stock_manage_id");
            SqlHelper.ComboBox(cmbAdmnWarehouseID, "warehouses", "wrhs_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbTaxes, "taxes", "tax_id", "name", null, "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbCustomers, "customers", "customer_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");

            DisableAditionalDataFields();

            DataTable DataTable = new DataTable();
            // Builds six rows in memory: id 0 with the placeholder text and ids 1 to 5 showing
            // their own number.
            DataHelper.Query("SELECT 0 AS id,'Seleccione' AS display UNION SELECT 1 AS id,'1' AS display UNION SELECT 2 AS id,'2' AS display UNION SELECT 3 AS id,'3' AS display UNION SELECT 4 AS id,'4' AS display UNION SELECT 5 AS id,'5' AS display;");
            // Value and display members are set before DataSource so the combo binds with them in
            // place.
            this.cmbPriority.ValueMember = "id";
            this.cmbPriority.DisplayMember = "display";
            // The combo gets a copy, so it keeps its rows apart from the helper's table, which
            // later queries through the same helper may fill again.
            this.cmbPriority.DataSource = DataHelper.DataTable.Copy();
            // These category and group combos for the substitute, similar and supplementary
            // searches use numeric filters rather than quoted ones.
            SqlHelper.ComboBox(cmbSPCategory, "categories", "category_id", "name", null, "activated = 1 and deleted != 1", "ORDER BY name");
            SqlHelper.ComboBox(cmbSimilarProductCategory, "categories", "category_id", "name", null, "activated = 1 and deleted != 1", "ORDER by name");
            SqlHelper.ComboBox(cmbSupProdCategory, "categories", "category_id", "name", null, "activated = 1 and deleted != 1", "ORDER BY name");
            SqlHelper.ComboBox(cmbSPGroup, "groups", "group_id", "name", null, "activated = 1 and deleted != 1", "order by name");
            SqlHelper.ComboBox(cmbSimilarProductGroup, "groups", "group_id", "name", null, "activated = 1 and deleted != 1", "order by name");
            SqlHelper.ComboBox(cmbSupProdGroup, "groups", "group_id", "name", null, "activated = 1 and deleted != 1", "order by name");
        }

        private void tabAdmnControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The six extra tabs hold data that belongs to an existing product; the general data
            // tab is not checked.
            if ((this.tabAdmnControl.SelectedTab == this.tabAdmnAditionalData) ||
                (this.tabAdmnControl.SelectedTab == this.tabPagePOS) ||
                (this.tabAdmnControl.SelectedTab == this.tabPageHistory) ||
                (this.tabAdmnControl.SelectedTab == this.tabPageSimilar) ||
                (this.tabAdmnControl.SelectedTab == this.tabPageSubstitutes) ||
                (this.tabAdmnControl.SelectedTab == this.tabPageSupplementary))
            {
                if (adding)
                {
                    // While adding, the extra fields open only once aditionalData is set;
                    // otherwise a notice asks the user to save first and the user is sent back to
                    // the general data tab with focus on the code box.
                    if (aditionalData)
                    {
                        EnableAditionalFields();
                    }
                    else
                    {
                        MessageBox.Show("Guarde el producto antes de ingresar datos adicionales"
                            , "Aviso"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Asterisk);
                        this.tabAdmnControl.SelectedTab = tabAdmnGeneralData;
                        mskTxtAdmnCode.Focus();
                    }
                }
                else
                {
                    // When editing, the product already exists, so the extra fields are always
                    // enabled.
                    EnableAditionalFields();
                }
            }
        }
        private void ProductStdForm_Activated(object sender, System.EventArgs e)
        {
            // When the supplierSearch flag is set, focus returns to the supplier ID box each time
            // the form is activated again.
            if (supplierSearch)
            {
                mskTxtAdmnSupplierID.Focus();
            }
        }
        private void ProductStdForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (tabControlContent.SelectedTab == this.tabPageMaster)
            {
                // Enter on the master tab runs the search; marking the key handled keeps it from
                // being processed any further.
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    SearchProducts();
                }
            }
        }
        private void msSubstitutes_AfterAddOne(object sender, System.EventArgs e)
        {
            // The product keeps its own copy of the chosen substitutes, taken after each add and
            // each removal. The two handlers below work the same way.
            prod.SubstituteProducts = msSubstitutes.RightDataContainer.DataSource.Copy();
        }
        private void msSimilars_AfterAddOne(object sender, System.EventArgs e)
        {
            prod.SimilarProducts = msSimilars.RightDataContainer.DataSource.Copy();
        }
        private void msSupplementary_AfterAddOne(object sender, System.EventArgs e)
        {
            prod.SupplementaryProducts = msSupplementary.RightDataContainer.DataSource.Copy();
        }
        /// <summary>
        /// Brand, color, size group and size changes all rebuild the product code through
        /// GenerateCode.
        /// </summary>
        private void cmbColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GenerateCode();
        }

        private void cmbAdmnBrandID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GenerateCode();
        }

        /// <summary>
        /// Runs only in clothing mode, and not while loading is set, so filling the combos does not
        /// overwrite a code. Each part becomes an empty string when its combo value is -1 and is
        /// padded to two digits when shorter.
        /// </summary>
        private void GenerateCode()
        {
            if (this.ClothingPOS)
            {
                if (loading)
                    return;

                string Marca = this.cmbAdmnBrandID.SelectedValue.ToString();
                if (Marca == "-1")
                {
                    Marca = "";
                }
                else
                {
                    if (Marca.Length < 2)
                        Marca = Marca.Insert(0, "0");
                }

                string Color = this.cmbColor.SelectedValue.ToString();
                if (Color == "-1")
                {
                    Color = "";
                }
                else
                {
                    if (Color.Length < 2)
                        Color = Color.Insert(0, "0");
                }

                string GruopSize = this.cmbSizeGroup.SelectedValue.ToString();
                if (GruopSize == "-1")
                {
                    GruopSize = "";
                }
                else
                {
                    if (GruopSize.Length < 2)
                        GruopSize = GruopSize.Insert(0, "0");
                }

                // The size ID is shifted down by one before use, so a size value of -1 becomes -2,
                // which stands for no size.
                string Size = (Convert.ToInt32(this.cmbSize.SelectedValue.ToString()) - 1).ToString();
                if (Size == "-2")
                {
                    Size = "";
                }
                else
                {
                    if (Size.Length < 2)
                        Size = Size.Insert(0, "0");
                }

                // Example: brand 5, manufacturer code AB, color 3, size group 12 and size value 4
                // give 05-AB03-1203. Values of three or more digits are used as they are.
                this.mskTxtAdmnCode.Text = Marca + "-" + this.mskTxtAdmnManufacturerCode.Text + Color + "-" + GruopSize + Size;
                // The barcode is always set to the generated code.
                this.mskTxtAdmnBarCode.Text = this.mskTxtAdmnCode.Text;
            }
        }

        private void cmbSizeGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GenerateCode();
        }

        private void cmbSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GenerateCode();
        }
    }
}
