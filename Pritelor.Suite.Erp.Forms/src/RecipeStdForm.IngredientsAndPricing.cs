/*
 * Creates recipe products and edits their ingredients, costs, margins and nutrition data from the
 * form's controls. AddNewProduct inserts the product, one price row per price list and a group
 * link, then creates the recipe; if a later step fails, it deletes the rows it already inserted.
 * btnSel_Click first copies the chosen search row into dt as the recipe, then adds later picks as
 * ingredient rows in dt1. SaveIngredients writes dt1 in one transaction and then calls
 * RefreshPortionCost to store the summed cost on the product. nutInfo carries nutrition values
 * between the nutrition dialog, AddNewProduct and btnRecalc_Click, and the Sugprice flag keeps the
 * margin and suggested-price handlers from triggering each other.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Erp.Forms{
	/// <summary>
	/// Formulario de recetas
	/// </summary>
	public partial class RecipeStdForm : TemplateForm
	{
		/* El parametro allowCredit permite configurar si se puede aplicar descuento
		 * con algun otro tipo de descuento*/
        private void AddNewProduct(string allow, string allowCredit)
        {
            // Parses the price with the invariant culture, so "12.50" gives 12.50. "12,50" fails
            // because NumberStyles.Float allows no group separator. An empty box also fails, which
            // is the state btnClean_Click leaves when forcePortionPrice is set, so a price must be
            // typed before anything is inserted.
            decimal price;
            if (!decimal.TryParse(mskTxtPriceN.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out price))
            {
                MessageBox.Show("No se pudo agregar el registro.",
                    "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Formats the price back with the invariant culture so the SQL text always uses '.' as
            // the decimal point, whatever the user's regional settings are.
            string priceText = price.ToString(CultureInfo.InvariantCulture);
            SqlHelper.DataHelper = DataHelper;
            // The product id comes from the sq_products sequence before any insert, so the same id
            // can be used for the price, group and recipe rows and for the clean-up deletes.
            int productId = SqlHelper.NextValue("sq_products");
            // With no bar code entered, the product id is used as the code, so product 57 gets
            // code "57".
            if (mskBarCodeN.Text == "")
                mskBarCodeN.Text = productId.ToString();

            //insert in product
            if (DataHelper.Update("INSERT INTO products(product_id,code,name,description,activated,branch_id,category_id,deleted,unit_id,base_price,allow_discount,created,updated,allow_discount_with_credit,type,base_unit_id,content,remote_print,bar_enabled,tax_id,currency_id) VALUES ("
                                  + productId + ",'" + mskBarCodeN.Text.Replace("'", "''") + "','" + mskNameN.Text.Replace("'", "''") + "','" + mskDescriptionN.Text.Replace("'", "''") + "','1'," + cmbBrandN.SelectedValue + "," + cmbCategoryN.SelectedValue + ",0," + cmbUnitN.SelectedValue + "," + priceText + "," + allow + ",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP," + allowCredit + "," + cmbTypeN.SelectedValue.ToString() + "," + cmbUnitN.SelectedValue + ",1,0,0,0,1)"))
            {
                //inserta en price_lists
                //obtenemos las listas de precio
                DataTable dtPriceList = new DataTable();
                // Reads every price list id from prices. The loop below creates one price_lists
                // row per list, so three lists give three rows. Each row stores the same price as
                // its amount, actual price and suggested price.
                DataHelper.Query("select price_list_id from prices");
                dtPriceList = DataHelper.DataTable;
                for (int b = 0; b < dtPriceList.Rows.Count; b++)
                {
                    DataHelper.Update("INSERT INTO Price_lists(product_id,price_list_id,price_category_id,price_amt,id,updated,actual_price,suggested_price) VALUES ("
                                      + productId + "," + dtPriceList.Rows[b]["price_list_id"] +
                                      ",1," + priceText + ",nextval('sq_plst_id'),CURRENT_TIMESTAMP," + priceText + "," + priceText + ")");
                }

                //insert in gruops_products
                if (DataHelper.Update("INSERT INTO groups_products(group_id,product_id,id,updated) VALUES ("
                                      + cmbGroupN.SelectedValue + "," + productId +
                                      ",nextval('sq_gppd_id'),CURRENT_TIMESTAMP)"))
                {
                    // Builds the keyed values for RecipeInsert. Each optional value is added only
                    // when its box or its nutInfo entry has text, so empty fields leave their keys
                    // out.
                    Hashtable H = new Hashtable();
                    recipeOperation.DataHelper = DataHelper;
                    H.Add("@recipe_id@", productId.ToString(), "True");
                    if (mskPortionN.Text != "")
                        H.Add("@portions@", mskPortionN.Text, "True");
                    // nutInfo entries exist only after the nutrition dialog has been confirmed
                    // with Yes. Before that, Contains is false and no nutrition keys are sent.
                    if (nutInfo.Contains("Energy") && nutInfo["Energy"].ToString() != "")
                        H.Add("@energy@", nutInfo["Energy"], "True");
						if(nutInfo.Contains("Protein") && nutInfo["Protein"].ToString()!="")
                        H.Add("@proteins@", nutInfo["Protein"], "True");
                    if (nutInfo.Contains("Col") && nutInfo["Col"].ToString() != "")
                        H.Add("@cholesterol@", nutInfo["Col"], "True");
                    if (nutInfo.Contains("Carbo") && nutInfo["Carbo"].ToString() != "")
                        H.Add("@carbohydrates@", nutInfo["Carbo"], "True");
                    if (nutInfo.Contains("Fat") && nutInfo["Fat"].ToString() != "")
                        H.Add("@fat@", nutInfo["Fat"], "True");
                    if (nutInfo.Contains("Fiber") && nutInfo["Fiber"].ToString() != "")
                        H.Add("@fiber@", nutInfo["Fiber"], "True");
                    if (nutInfo.Contains("Proc") && nutInfo["Proc"].ToString() != "")
                        H.Add("@procedure@", nutInfo["Proc"], "True");
                    if (nutInfo.Contains("Version") && nutInfo["Version"].ToString() != "")
                        H.Add("@version@", nutInfo["Version"], "True");
                    if (nutInfo.Contains("Changes") && nutInfo["Changes"].ToString() != "")
                        H.Add("@changes@", nutInfo["Changes"], "True");
                    if (nutInfo.Contains("Note") && nutInfo["Note"].ToString() != "")
                        H.Add("@note@", nutInfo["Note"], "True");
                    if (nutInfo.Contains("Remark") && nutInfo["Remark"].ToString() != "")
                        H.Add("@remark@", nutInfo["Remark"], "True");
                    // Every recipe created here is sent with type "2".
                    H.Add("@type@", "2", "True");
                    // "-1" is the category value that btnClean_Click sets, so the category key is
                    // sent only when a real category is selected.
                    if (cmbCategoryN.SelectedValue.ToString() != "-1")
                        H.Add("@category_id@", cmbCategoryN.SelectedValue.ToString(), "True");
                    if (mskSource.Text != "")
                        H.Add("@source@", mskSource.Text, "True");
                    // The emission date is sent as text in yyyy/MM/dd form, for example
                    // 2024/03/07, and only when the date control shows text.
                    if (dteEmitionDate.Text != "")
                        H.Add("@emition@", dteEmitionDate.Value.ToString("yyyy/MM/dd"), "True");
                    if (mskCreated.Text != "")
                        H.Add("@elaborated@", mskCreated.Text, "True");
                    if (mskRevision.Text != "")
                        H.Add("@revised@", mskRevision.Text, "True");
                    if (mskApproved.Text != "")
                        H.Add("@approved@", mskApproved.Text, "True");
                    // If RecipeInsert fails, the else branch deletes the product, price_lists and
                    // groups_products rows inserted above by product id. These inserts run without
                    // Begin/Commit, so nothing else would remove them.
                    if (recipeOperation.RecipeInsert(H))
                    {
                        btnIngredients.Visible = true;
                        // Shows the new id in mskIDN, which btnIngredients_Click passes to the
                        // nutrition dialog as "ID".
                        mskIDN.Text = productId.ToString();
                    }
                    else
                    {
                        //delete of products
                        DataHelper.Update("delete from products where product_id=" + productId);
                        //delete of price_list
                        DataHelper.Update("delete from price_lists where product_id=" + productId);
                        //delete of in grous_products
                        DataHelper.Update("delete from groups_products where product_id=" + productId + " and group_id=" + cmbGroupN.SelectedValue);
                        MessageBox.Show(
                            "No se pudo agregar el registro. " +
                            "\nFavor de verificar los valores ingresados e intentarlo de nuevo.", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        MessageBox.Show(DataHelper.exception.ToString());
                    }
                }
                else
                {
                    //delete of products
                    DataHelper.Update("delete from products where product_id=" + productId);
                    //delete of price_list
                    DataHelper.Update("delete from price_lists where product_id=" + productId);
                    // The group link insert failed here, so only the product and its price list
                    // rows are deleted before the warning is shown.
                    MessageBox.Show("No se pudo agregar el registro. " +
                                    "\nFavor de verificar los valores ingresados e intentarlo de nuevo.", "Aviso",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
                MessageBox.Show("No se pudo agregar el registro.",
                    "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Replaces the current recipe's ingredients with the rows in dt1 inside one transaction.
        /// All existing ingredients are deleted first. Each row is then updated by its
        /// complex_product_id or, if no row matched, inserted under a new id from
        /// sq_complex_products. Any helper error rolls back both the delete and the writes.
        /// </summary>
        private void SaveIngredients()
        {
            // The recipe id is the first column of the dgdRecipe current row in dt, which
            // btnSel_Click copies from the search grid.
            string rec_id = dt.Rows[dgdRecipe.CurrentRowIndex][0].ToString();
            Hashtable H = new Hashtable();
            recipeOperation.DataHelper = DataHelper;
            H.Add("@product_id@", rec_id, "True");
            int auxId = 0;
            SqlHelper.DataHelper = DataHelper;
            // The transaction starts before IngredientDelete, so a rollback in the catch block
            // also restores the deleted ingredients.
            DataHelper.Begin();
            this.recipeOperation.IngredientDelete(H);
            try
            {
                for (int l = 0; l < dt1.Rows.Count; l++)
                {
                    H.Clear();
                    // The id is parsed from text, so an empty or non-numeric complex_product_id
                    // throws here and goes to the catch block, which rolls back.
                    auxId = Convert.ToInt32(dt1.Rows[l]["complex_product_id"].ToString());
                    H.Add("@complex_product_id@", auxId.ToString(), "True");
                    H.Add("@product_id@", rec_id, "True");
                    H.Add("@included_product_id@", dt1.Rows[l]["product_id"].ToString(), "True");
                    H.Add("@qty@", dt1.Rows[l]["qty"].ToString(), "True");
                    // Setting the combo text to the row's unit name makes cmbUnit select that
                    // unit, and its SelectedValue then supplies the unit id that is stored.
                    cmbUnit.Text = dt1.Rows[l]["name1"].ToString();
                    H.Add("@unit_id@", cmbUnit.SelectedValue.ToString(), "True");
                    H.Add("@base@", dt1.Rows[l]["base"].ToString(), "True");
                    // A return of 0 is taken to mean no existing row was updated, so the row is
                    // inserted as new instead.
                    if (this.recipeOperation.IngredientUpdate(H) == 0) //UPDATE
                    {
                        auxId = SqlHelper.NextValue("sq_complex_products");
                        // The old id key is removed before the sequence value is added under the
                        // same key, so the insert uses the new id.
                        H.Remove("@complex_product_id@");
                        H.Add("@complex_product_id@", auxId.ToString(), "True");
                        this.recipeOperation.IngredientInsert(H);
                    }
                    // The helper reports success with the message text "No Exception". Any other
                    // message is turned into an exception so the catch block rolls back.
                    if (DataHelper.exception.Message != "No Exception")
                        throw new Exception("Error", DataHelper.exception);

                    dgdIngredient2.DataSource = null;

                    dgdRecipe.DataSource = null;
                }
                // The commit comes only after every dt1 row has been written. If dt1 is empty, the
                // commit keeps only the delete, leaving the recipe with no ingredients.
                DataHelper.Commit();
                MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                // Recomputes and stores the portion cost only after a successful commit.
                RefreshPortionCost(rec_id);
            }
            catch
            {
                // Rolls back and logs the helper's last exception, so the recipe keeps the
                // ingredients it had before this save.
                DataHelper.Rollback();
                MessageBox.Show("No se pudieron agregar los registros");
                this.Log.WriteEntry("Error alta de ingredientes dump:" + DataHelper.exception.ToString(),
                    System.Diagnostics.EventLogEntryType.Error);
            }

        }

        /// <summary>
        /// Sums column 0 of every row returned by CalculateRecipePortionCost and writes the total
        /// to products.purchase_base_price. For example, rows 1.20 and 0.35 store 1.55. If the
        /// calculation query fails, the loop is skipped and 0 is written.
        /// </summary>
        private void RefreshPortionCost(string prodID)
        {
            double cost=0;
            Hashtable H = new Hashtable();
            recipeOperation.DataHelper = DataHelper;
            H.Add("@recipe_id@", prodID, "False");
            if (recipeOperation.CalculateRecipePortionCost(H))
            {
                while (recipeOperation.DataHelper.Next())
                    cost += Convert.ToDouble(recipeOperation.DataHelper.FieldValue(0));
            }
            H.Clear();
            H.Add("@product_id@", prodID, "False");
            H.Add("@purchase_base_price@", cost, "False");
            // The confirmation asking for a portion price is shown only when the update succeeds
            // and forcePortionPrice is false.
            if (DataHelper.Update("UPDATE products SET purchase_base_price = @purchase_base_price@ WHERE product_id = @product_id@", H)
                && forcePortionPrice==false)
                MessageBox.Show("Se realizó el cálculo de la porción exitosamente, favor de asignar un precio de porción."
                    , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #region Uso de Formulario

		/// <summary>
		/// Refresh reruns the same search as the search button.
		/// </summary>
		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			this.buttonSearch_Click(sender, e);
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Metodos_Forma

		/// <summary>
		/// Opens the nutrition dialog with the new-product fields and the current nutInfo values,
		/// using "" for each missing key. Only a Yes result replaces nutInfo with the dialog's
		/// values, so cancelling keeps the old ones for AddNewProduct.
		/// </summary>
		private void btnIngredients_Click(object sender, System.EventArgs e)
		{
		    NutririonalInfoForm nutritionForm = new NutririonalInfoForm();
		    nutritionForm.Variables.Add("ID",mskIDN.Text);
            nutritionForm.Variables.Add("BarCode", mskBarCodeN.Text);
            nutritionForm.Variables.Add("Name", mskNameN.Text);
            nutritionForm.Variables.Add("Description", mskDescriptionN.Text);
            nutritionForm.Variables.Add("Source", mskSource.Text);
            nutritionForm.Variables.Add("Portion", mskPortionN.Text);
            nutritionForm.Variables["Energy"] = nutInfo.Contains("Energy") ? nutInfo["Energy"] : "";
            nutritionForm.Variables["Protein"] = nutInfo.Contains("Protein") ? nutInfo["Protein"] : "";
            nutritionForm.Variables["Col"] = nutInfo.Contains("Col") ? nutInfo["Col"] : "";
            nutritionForm.Variables["Carbo"] = nutInfo.Contains("Carbo") ? nutInfo["Carbo"] : "";
            nutritionForm.Variables["Fat"] = nutInfo.Contains("Fat") ? nutInfo["Fat"] : "";
            nutritionForm.Variables["Fiber"] = nutInfo.Contains("Fiber") ? nutInfo["Fiber"] : "";
            nutritionForm.Variables["Proc"] = nutInfo.Contains("Proc") ? nutInfo["Proc"] : "";
            nutritionForm.Variables["Version"] = nutInfo.Contains("Version") ? nutInfo["Version"] : "";
            nutritionForm.Variables["Changes"] = nutInfo.Contains("Changes") ? nutInfo["Changes"] : "";
            nutritionForm.Variables["Note"] = nutInfo.Contains("Note") ? nutInfo["Note"] : "";
            nutritionForm.Variables["Remark"] = nutInfo.Contains("Remark") ? nutInfo["Remark"] : "";
		    if (nutritionForm.ShowDialog() == DialogResult.Yes)
		        nutInfo = nutritionForm.Variables;
            // Dispose is needed because a form shown with ShowDialog is not disposed when it
            // closes.
            nutritionForm.Dispose();
		}

		private void cmbCategoryN_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Selects the group whose text equals the category's text. Any exception is
				// ignored, so a category change never fails because of the group combo.
				cmbGroupN.Text = cmbCategoryN.Text;
			}
			catch {}
		}


		/// <summary>
		/// Clears the new-recipe fields and the stored code and name.
		/// </summary>
		private void btnClean_Click(object sender, EventArgs e)
		{
			this.mskIDN.Text = "";
			this.mskBarCodeN.Text = "";
			this.mskNameN.Text = "";
            this.auxcode = "";
            this.auxname = "";
			this.mskDescriptionN.Text = "";
			this.cmbCategoryN.SelectedValue = "-1";
		    // With forcePortionPrice set, the price is left empty so AddNewProduct refuses to
		    // insert until a price is typed. Otherwise it defaults to "0.00".
		    this.mskTxtPriceN.Text = (forcePortionPrice) ? "" : "0.00";
			this.mskPortionN.Text = "";
			this.mskCostN.Text = "";
			this.mskSource.Text = "";
			this.mskCreated.Text = "";
			this.mskRevision.Text = "";
			this.mskApproved.Text = "";
		}

		/// <summary>
		/// Scales the recipe to a new portion count. factor is the new count divided by
		/// originalPortions: 4 original portions and 10 new ones give 2.5, so energy 800 becomes
		/// 2000. The factor also drives the ingredient reload, and cost per portion is portion cost
		/// divided by portions.
		/// </summary>
		private void btnRecalc_Click(object sender, EventArgs e)
		{
			try
			{
				double portions;
				portions = Convert.ToDouble(this.mskPortionDet.Text);
				double factor;
				factor = portions / originalPortions;
			    // Errors while scaling the nutrition values are ignored so the cost recalculation
			    // still runs.
			    try
			    {
			        nutInfo["Energy"] = (originalEnergy*factor).ToString();
			        nutInfo["Carbo"] = (originalCarb*factor).ToString();
			        nutInfo["Protein"] = (originalProtein*factor).ToString();
			        nutInfo["Fat"] = (originalFat*factor).ToString();
			        nutInfo["Fiber"] = (originalFiber*factor).ToString();
			        nutInfo["Col"] = (originalCol*factor).ToString();
			    }
			    catch {}
				Hashtable H = new Hashtable();
				recipeOperation.DataHelper = this.DataHelper;
				H.Add("@recipe_id@",this.mskIDDet.Text,"True");
				H.Add("@factor@",factor,"False");
                if (this.recipeOperation.IngredientCalculateLoad(H))
                {
                   decimal portionCost,inventoryCost;
                    portionCost = 0;
                    inventoryCost = 0;
                   // Column 3 of each returned row is summed as portion cost and column 6 as
                   // inventory cost. Rows of 10 and 15 in column 3 give a portion cost of 25.
                   foreach(DataRow oDataRow in this.DataHelper.DataTable.Rows)
                    {
                       portionCost += Convert.ToDecimal(oDataRow.ItemArray.GetValue(3).ToString());
                       inventoryCost += Convert.ToDecimal(oDataRow.ItemArray.GetValue(6).ToString());
                    }
                    this.mskCostoInv.Text = (inventoryCost.ToString() == "") ? "0" : inventoryCost.ToString();
                    this.mskCostoPorcion.Text = (portionCost.ToString() == "") ? "0" : portionCost.ToString();

                    // The scaled ingredient rows are shown in dgdIngredient with the helper's
                    // column names and sizes.
                    this.dgdIngredient.DataSource = this.DataHelper.DataTable;
                    this.dgdIngredient.ColumnHashTable = this.DataHelper.ColumnHashTable;

                    this.dgdIngredient.SetColumnNames();
                    this.dgdIngredient.SetColumnSizes();
                }
                // Per-portion cost is the portion cost divided by portions, for example 50 / 10 =
                // 5. If the load failed, this uses whatever mskCostoPorcion already showed.
                this.mskCostDet.Text = (Convert.ToDouble(this.mskCostoPorcion.Text) / Convert.ToDouble(this.mskPortionDet.Text)).ToString();
            }
            catch
            {
                MessageBox.Show("El número de porciones es inválido para realizar el cálculo", "Recálculo",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            }
        }

		/// <summary>
		/// Shows the current nutInfo values in the dialog in detail mode, using "" for missing
		/// keys. The dialog result is not read, so nutInfo is never changed here.
		/// </summary>
		private void btnNutInfoDet_Click(object sender, EventArgs e)
		{
		    NutririonalInfoForm nutritionForm = new NutririonalInfoForm();
		    nutritionForm.Variables["ID"] = nutInfo.Contains("ID") ? nutInfo["ID"] : "";
            nutritionForm.Variables["BarCode"] = nutInfo.Contains("BarCode") ? nutInfo["BarCode"] : "";
            nutritionForm.Variables["Name"] = nutInfo.Contains("Name") ? nutInfo["Name"] : "";
            nutritionForm.Variables["Description"] = nutInfo.Contains("Description") ? nutInfo["Description"] : "";
            nutritionForm.Variables["Source"] = nutInfo.Contains("Source") ? nutInfo["Source"] : "";
            nutritionForm.Variables["Portion"] = nutInfo.Contains("Portion") ? nutInfo["Portion"] : "";
            nutritionForm.Variables["Energy"] = nutInfo.Contains("Energy") ? nutInfo["Energy"] : "";
            nutritionForm.Variables["Protein"] = nutInfo.Contains("Protein") ? nutInfo["Protein"] : "";
            nutritionForm.Variables["Col"] = nutInfo.Contains("Col") ? nutInfo["Col"] : "";
            nutritionForm.Variables["Carbo"] = nutInfo.Contains("Carbo") ? nutInfo["Carbo"] : "";
            nutritionForm.Variables["Fat"] = nutInfo.Contains("Fat") ? nutInfo["Fat"] : "";
            nutritionForm.Variables["Fiber"] = nutInfo.Contains("Fiber") ? nutInfo["Fiber"] : "";
            nutritionForm.Variables["Proc"] = nutInfo.Contains("Proc") ? nutInfo["Proc"] : "";
            nutritionForm.Variables["Version"] = nutInfo.Contains("Version") ? nutInfo["Version"] : "";
            nutritionForm.Variables["Changes"] = nutInfo.Contains("Changes") ? nutInfo["Changes"] : "";
            nutritionForm.Variables["Note"] = nutInfo.Contains("Note") ? nutInfo["Note"] : "";
            nutritionForm.Variables["Remark"] = nutInfo.Contains("Remark") ? nutInfo["Remark"] : "";
            nutritionForm.IsDetail = true;
            nutritionForm.ShowDialog();
            nutritionForm.Dispose();
		}

		/// <summary>
		/// Each filter is added only when its box has text, so with all boxes empty
		/// ProductBasicSearch gets no filters. The code is upper-cased, and the name is upper-cased
		/// with "%" appended.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
		    Hashtable h = new Hashtable();
		    m_ProductOperation.DataHelper = DataHelper;
		    h.Clear();
		    if (txtIDIng.Text != "")
		        h.Add("@product_id@", txtIDIng.Text, "True");
		    if (txtCodeIng.Text != "")
		        h.Add("@code@", txtCodeIng.Text.ToUpper(), "True");
		    if (txtNameIng.Text != "")
		        h.Add("@name@", txtNameIng.Text.ToUpper() + "%", "True");
		    if (m_ProductOperation.ProductBasicSearch(h))
		    {
		        dataGrid1.DataSource = DataHelper.DataTable;
		        dataGrid1.ColumnHashTable = DataHelper.ColumnHashTable;
		        dataGrid1.SetColumnNames();
		        dataGrid1.SetColumnSizes();
		        // The row count uses a group separator, so 1234 shows as "1,234" where the
		        // culture's separator is a comma.
		        lblRowCount.Text = DataHelper.DataTable.Rows.Count.ToString("#,##0");
		    }
		}

		/// <summary>
		/// Works in two modes. With no recipe bound to dgdRecipe, the selected search row becomes
		/// the recipe in dt. Otherwise the row is added to dt1 as an ingredient, provided the
		/// quantity parses, a unit is chosen and the product is not already in dt1.
		/// </summary>
		private void btnSel_Click(object sender, EventArgs e)
		{
		    var canAdd = true;
			double auxQty;
			if (dgdRecipe.DataSource != null)
			{
				try
				{
					auxQty = double.Parse(txtQty.Text);
				}
				catch
				{
					canAdd = false;
					MessageBox.Show("Introducir una cantidad válida.");
				}
				// "-1" is the unit combo's value when no unit is chosen.
				if (cmbUnit.SelectedValue.ToString() == "-1")
				{
					canAdd = false;
					MessageBox.Show("Seleccionar unidad");
				}
				if (canAdd)
				{
                    // With no current search row, nothing is added and no message is shown.
                    if (dataGrid1.CurrentRowIndex >= 0)
                    {
                        for (var i = 0; i < dt1.Rows.Count; i++)
                        {
                            // Duplicates are found by matching product_id against every dt1 row.
                            if (dataGrid1.GetCurrentCellValue("product_id").ToString() ==
                                dt1.Rows[i]["product_id"].ToString())
                            {
                                canAdd = false;
                                break;
                            }
                        }
                        if (canAdd)
                        {
                            var auxRow = new object[16];
                            double contenido = 0;
                            int unidadItem = 0;
                            int unidadReceta = 0;
                            double Qty = 0;
                            string auxName = "";
                            // With net content checked, the quantity is converted into units of
                            // the ingredient's package content. 500 entered against a content of
                            // 1000 gives 0.5. The entered unit must equal the product's
                            // base_unit_id. When the box is unchecked, Qty, the unit id and the
                            // unit name stay 0, 0 and "".
                            if (chkNetContent.Checked)
                            {
                                if ((dataGrid1.GetCurrentCellValue("content")).ToString() == "")
                                {
                                    MessageBox.Show("No hay contenido neto especificado para generar la receta");
                                    return;
                                }
                                else if ((dataGrid1.GetCurrentCellValue("base_unit_id")).ToString() == "")
                                {
                                    MessageBox.Show(
                                        "No hay unidad de contenido especificado para generar la receta");
                                    return;
                                }
                                else
                                {
                                    unidadReceta =
                                        Convert.ToInt32(dataGrid1.GetCurrentCellValue("unit_id"));
                                    unidadItem = Convert.ToInt32(dataGrid1.GetCurrentCellValue(
                                        "base_unit_id"));
                                    contenido = Convert.ToDouble(dataGrid1.GetCurrentCellValue("content"));
                                    auxName = (dataGrid1.GetCurrentCellValue("inv_unit_name")).ToString();
                                    if (cmbUnit.SelectedValue.ToString() != unidadItem.ToString())
                                    {
                                        MessageBox.Show(
                                            "La unidad del ingrediente, no coincide con la unidad del contenido neto");
                                        return;
                                    }
                                    else
                                    {
                                        var cantidad = Convert.ToDouble(txtQty.Text);
                                        Qty = cantidad/contenido;
                                    }
                                }
                            }

                            // The 16 values are positional, so their order must match dt1's
                            // columns. SaveIngredients reads product_id, qty, name1, base and
                            // complex_product_id from these rows by name.
                            auxRow[0] = dataGrid1.GetCurrentCellValue("complex_product_id");
                            auxRow[1] = dataGrid1.GetCurrentCellValue("product_id");
                            auxRow[2] = dataGrid1.GetCurrentCellValue("code");
                            auxRow[3] = dataGrid1.GetCurrentCellValue("name");
                            auxRow[4] = dataGrid1.GetCurrentCellValue("description");
                            auxRow[5] = Qty;
                            auxRow[6] = unidadReceta;
                            auxRow[7] = auxName;
                            auxRow[8] = txtQty.Text;
                            auxRow[9] = cmbUnit.Text;
                            auxRow[10] = dataGrid1.GetCurrentCellValue("purchase_base_price");
                            auxRow[11] = dataGrid1.GetCurrentCellValue("base_price");
                            auxRow[12] = dataGrid1.GetCurrentCellValue("content");
                            auxRow[13] = dataGrid1.GetCurrentCellValue("base_unit_id");
                            auxRow[14] = dataGrid1.GetCurrentCellValue("unit_name");
                            // Stores the base check box as "1" or "0".
                            auxRow[15] = Convert.ToInt32(chkBase.Checked).ToString();
                            dt1.Rows.Add(auxRow);
                            // Cost figures are recalculated after each added ingredient.
                            this.CalculateCost();
                        }
                        else
                        {
                            MessageBox.Show("Ya existe ese producto como ingrediente");
                        }
                    }
				}
			}
			else
			{
				if (dataGrid1.CurrentRowIndex >= 0)
				{
					// dt is rebuilt with the search grid's column names and one row holding the
					// current row's values. Binding it to dgdRecipe switches later clicks into
					// ingredient mode.
					dt.Rows.Clear();
					dt.Columns.Clear();
					for (var i = 0; i < ((DataTable) dataGrid1.DataSource).Columns.Count; i++)
					{
						dt.Columns.Add(((DataTable) dataGrid1.DataSource).Columns[i].ColumnName);
					}
					var auxRow = dt.NewRow();
					foreach (DataColumn col in ((DataTable) dataGrid1.DataSource).Columns)
					{
						auxRow[col.ColumnName] =
							dataGrid1[dataGrid1.CurrentRowIndex, ((DataTable) dataGrid1.DataSource).Columns.IndexOf(col)];
					}
					dt.Rows.Add(auxRow);
					dgdRecipe.DataSource = dt;
					dgdRecipe.ColumnHashTable = dataGrid1.ColumnHashTable;
					dgdRecipe.SetColumnNames();
					dgdRecipe.SetColumnSizes();
				}
			}
		}

		private void btnQuitarIng_Click(object sender, EventArgs e)
		{
			// The grid's current index is used directly as the dt1 row index, and the bounds
			// checks prevent removing a row that doesn't exist. Costs are recalculated even when
			// nothing is removed.
			if (dt1.Rows.Count > 0 && dgdIngredient2.CurrentRowIndex >= 0 && dgdIngredient2.CurrentRowIndex < dt1.Rows.Count)
				dt1.Rows.RemoveAt(dgdIngredient2.CurrentRowIndex);
			CalculateCost();
		}		
		#endregion		

		private void mskMargenN_Leave(object sender, EventArgs e)
		{

            // Recalculates cost when the margin box loses focus.
            CalculateCost();
		}

		private void mskSugPrice_TextChanged(object sender, EventArgs e)
		{
			// Sugprice is set while this handler writes the margin box, so mskMargenN_TextChanged
			// skips CalculateCost for that change. The margin is (price / cost - 1) * 100, so a
			// cost of 40 and a price of 50 give 25. A cost of 0 gives Infinity rather than an
			// exception, and text that fails conversion is ignored.
			if (Sugprice == false)
			{
				Sugprice = true;
				try
				{
					double cost =Convert.ToDouble(mskCostN.Text);
					double price = Convert.ToDouble(mskSugPrice.Text);
					double margin = ((price / cost) - 1) * 100;
					mskMargenN.Text = margin.ToString();
				}
				catch{}
					// The flag is cleared after the try, even if the conversion failed, so later
					// edits are handled again.
					Sugprice = false;
				}
		}

		private void mskMargenN_TextChanged(object sender, EventArgs e)
		{
			// Runs CalculateCost only for user edits. Changes made while Sugprice is set come from
			// mskSugPrice_TextChanged and are skipped. Errors are ignored and the flag is cleared
			// afterwards.
			if (Sugprice == false)
			{
				Sugprice = true;
				try
				{
					CalculateCost();
				}
				catch
				{
					
				}
				Sugprice = false;
			}
		}

		

		
	}

	
}
