using System;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Erp.Forms {
	public partial class ProductStdForm: TemplateForm {
		/*----------------------------------------------------------------------------------
		 * Private methods
		 * --------------------------------------------------------------------------------*/
		private static string EscapeSqlLiteral(string value) {
			// Backslashes are doubled as well as quotes because the values go into PostgreSQL E''
			// strings, where a backslash starts an escape sequence.
			return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Saves minimums/maximums and then default locations by deleting every stored row for the
		/// product and writing the whole grid again. Both tables are rebuilt from the same grid
		/// rows.
		/// </summary>
		private bool EditMinMax() {
			if (ValidateMinMaxAndLocation()) {
				// AcceptChanges marks every row Unchanged. Assigning a column to itself then marks
				// each live row Modified, so UpdateData sends every row through UpdateCommand.
				// That command is an INSERT because the DELETE below has already emptied the
				// product's rows.
				DataTableMaxMinValues.AcceptChanges();
				foreach (DataRow Row in DataTableMaxMinValues.Rows) {
					if (!(Row.RowState == DataRowState.Deleted)) {
						Row [0] = Row [0];
					}
				}
				// This must run before UpdateData, or the re-inserted rows would sit beside the
				// old ones.
				DataHelper.Query("DELETE FROM replenishes WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'");

				dgdAdmnMaxMinValues.DeleteCommand = "DELETE FROM replenishes WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'";
				dgdAdmnMaxMinValues.InsertCommand = "INSERT INTO replenishes (rplnsh_id, wrhs_id, product_id, level_min, level_max, activated, created_by, created, updated_by, updated, deleted) VALUES (NEXTVAL('sq_replenishes'),@warehouse_id@, E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "', @level_min@, @level_max@, '1', " + AppSession.UserId + ", CURRENT_TIMESTAMP, " + AppSession.UserId + ", CURRENT_TIMESTAMP, '0')";
				dgdAdmnMaxMinValues.UpdateCommand = "INSERT INTO replenishes (rplnsh_id, wrhs_id, product_id, level_min, level_max, activated, created_by, created, updated_by, updated, deleted) VALUES (NEXTVAL('sq_replenishes'),@warehouse_id@, E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "', @level_min@, @level_max@, '1', " + AppSession.UserId + ", CURRENT_TIMESTAMP, " + AppSession.UserId + ", CURRENT_TIMESTAMP, '0')";
				dgdAdmnMaxMinValues.DataHelper = DataHelper;
				dgdAdmnMaxMinValues.UpdateData();

				// The first UpdateData left the rows Unchanged, so they are marked Modified again
				// for the second table.
				DataTableMaxMinValues.AcceptChanges();
				foreach (DataRow Row in DataTableMaxMinValues.Rows) {
					if (!(Row.RowState == DataRowState.Deleted)) {
						Row [0] = Row [0];
					}
				}
				DataHelper.Query("DELETE FROM product_default_locations WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'");

				dgdAdmnMaxMinValues.DeleteCommand = "DELETE FROM product_default_locations WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'";
				dgdAdmnMaxMinValues.InsertCommand = "INSERT INTO product_default_locations (product_id,wrhs_id,loctn_id) VALUES (E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "',@warehouse_id@,@loctn_id@)";
				dgdAdmnMaxMinValues.UpdateCommand = "INSERT INTO product_default_locations (product_id,wrhs_id,loctn_id) VALUES (E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "',@warehouse_id@,@loctn_id@)";
				dgdAdmnMaxMinValues.DataHelper = DataHelper;
				dgdAdmnMaxMinValues.UpdateData();
				return true;
			} else {
				// Nothing is deleted or written when validation fails.
				return false;
			}
		}

		/// <summary>
		/// Loads the product's translated names. A product still being added has no id yet, so -1
		/// is sent in its place.
		/// </summary>
		private void LoadLanguageLists() {
			prodOp.DataHelper = DataHelper;
			Hashtable table = new Hashtable();
			if (!(adding)) {
				table.Add("@product_id@", mskTxtAdmnProductID.Text, "True");
			} else {
				table.Add("@product_id@", -1, "True");
			}

			if (prodOp.SearchLanguageLists(table)) {
				dtLanguageLists = DataHelper.DataTable.Copy();
				dgdLanguageLists.DataSource = dtLanguageLists;
				dgdLanguageLists.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdLanguageLists.SetColumnNames();
				dgdLanguageLists.SetColumnSizes();
				dgdLanguageLists.AllowNewRow = false;
			}
		}

		/// <summary>
		/// The tax id column shows tax names from the taxes table through a combo box, and stores
		/// the tax_id.
		/// </summary>
		private void insertComboboxColumn() {
			DataHelper.Query("select tax_id, name from taxes");
			dgdTaxLists.MappingComboBoxColumn("tax_id", "Impuesto", DataHelper.DataTable.Copy(), "name", "tax_id");
		}

		private void LoadTaxLists() {
			prodOp.DataHelper = DataHelper;
			Hashtable table = new Hashtable();
			if (!(adding)) {
				table.Add("@product_id@", mskTxtAdmnProductID.Text, "True");
			} else {
				table.Add("@product_id@", -1, "True");
			}

			if (prodOp.SearchTaxLists(table)) {
				dtTaxLists = DataHelper.DataTable.Copy();
				dgdTaxLists.DataSource = dtTaxLists;
				dgdTaxLists.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdTaxLists.SetColumnNames();
				dgdTaxLists.SetColumnSizes();
				dgdTaxLists.AllowNewRow = false;
				// This runs after the grid is bound, because the combo mapping replaces a column
				// that must already exist.
				insertComboboxColumn();
			}
		}

		/// <summary>
		/// The same column, utility_or_fixed_amt, holds either the margin percentage or the fixed
		/// amount, depending on the selected radio button.
		/// </summary>
		private void LoadPriceLists() {
			prodOp.DataHelper = DataHelper;
			Hashtable table = new Hashtable();
			if (!(adding)) {
				table.Add("@product_id@", mskTxtAdmnProductID.Text, "True");
			} else {
				table.Add("@product_id@", -1, "True");
			}

			if (rbdAdmnUtilityPercentage.Checked) {
				table.Add("@utility_or_fixed_amt@", "a.utility::float", "False");
			} else if (rbdAdmnFixedAmt.Checked) {
				table.Add("@utility_or_fixed_amt@", "a.fixed_amt::float", "False");
			}

			if (prodOp.SearchPriceLists(table)) {
				DataTablePriceLists = DataHelper.DataTable.Copy();
				dgdAdmnPriceLists.DataSource = DataTablePriceLists;
				dgdAdmnPriceLists.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdAdmnPriceLists.SetColumnNames();
				dgdAdmnPriceLists.SetColumnSizes();
				dgdAdmnPriceLists.AllowNewRow = false;
				dgdAdmnPriceLists.SetColumnSize("utility_or_fixed_amt", 60);
				// price_list_id is hidden from view but stays in the table. The UPDATE in
				// SavePriceLists needs it for its WHERE clause.
				dgdAdmnPriceLists.TableStyles[0].GridColumnStyles.Remove(dgdAdmnPriceLists.TableStyles[0].GridColumnStyles["price_list_id"]);
				// Snapshots the loaded margins and suggested prices. Later recalculations compare
				// against this snapshot to find which rows the user changed.
				SaveTemporalVariables();
				if (rbdAdmnUtilityPercentage.Checked) {
					dgdAdmnPriceLists.SetColumnName("utility_or_fixed_amt", "% Utilidad");
					// On the first load of an existing product, the radio button is set to the
					// mode stored in suggested_price_by: 0 means percentage and 1 means fixed
					// amount.
					if (!(adding) && firstLoad) {
						if (Convert.ToInt32(GetSuggestedPriceGeneratedBy(mskTxtAdmnProductID.Text)) == 0) {
							rbdAdmnUtilityPercentage.Checked = true;
						} else if (Convert.ToInt32(GetSuggestedPriceGeneratedBy(mskTxtAdmnProductID.Text)) == 1) {
							rbdAdmnFixedAmt.Checked = true;
						}
					}
				} else if (rbdAdmnFixedAmt.Checked) {
					dgdAdmnPriceLists.SetColumnName("utility_or_fixed_amt", "Monto Fijo");
					if (!(adding) && firstLoad) {
						if (Convert.ToInt32(GetSuggestedPriceGeneratedBy(mskTxtAdmnProductID.Text)) == 1) {
							rbdAdmnFixedAmt.Checked = true;
						} else if (Convert.ToInt32(GetSuggestedPriceGeneratedBy(mskTxtAdmnProductID.Text)) == 0) {
							rbdAdmnUtilityPercentage.Checked = true;
						}
					}
				}
				if (!adding) {
					CalculateSuggestedPrice();
					CalculateSuggestedVariables();
				}

				// Cleared last, because both Calculate methods do nothing while firstLoad is set.
				firstLoad = false;
			}
		}

		/// <summary>
		/// Every price list must have a price. The first row without one stops the save and shows a
		/// warning.
		/// </summary>
		private bool ValidatePriceLists() {
			int cont;
			foreach (DataRow Row in DataTablePriceLists.Rows) {
				cont = 0;
				if (Row ["price_list_id"].ToString() == "" || Row ["price_amt"].ToString() == "") {
					MessageBox.Show("Se debe asignar el precio a todas las listas de precio", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				cont++;
			}
			return true;
		}

		private bool SaveLanguageLists() {
			dgdLanguageLists.UpdateCommand = "update language_lists set name=@pname@ where language_list_id = @language_list_id@ and product_id = @product_id@";			
			dgdLanguageLists.DataHelper = DataHelper;
			return dgdLanguageLists.UpdateData();
		}

		private bool SaveTaxLists() {

			dgdTaxLists.UpdateCommand = "update tax_lists set tax_id = @tax_id@,updated = current_timestamp where product_id = @product_id@ and tax_list_id = @tax_list_id@";
			dgdTaxLists.DataHelper = DataHelper;

			return dgdTaxLists.UpdateData();
		}

		/// <summary>
		/// Rows are forced to Modified so every price list is written. price_amt is set from the
		/// suggested price, and suggested_price_by records the mode.
		/// </summary>
		private bool SavePriceLists() {
			if (ValidatePriceLists()) {
				// With no current row the grid has nothing to save, but the method still reports
				// success.
				if (dgdAdmnPriceLists.CurrentRowIndex != -1) {
					DataTablePriceLists.AcceptChanges();
					foreach (DataRow Row in DataTablePriceLists.Rows) {
						if (!(Row.RowState == DataRowState.Deleted)) {
							Row [0] = Row [0];
						}
					}
					if (rbdAdmnUtilityPercentage.Checked) {
						dgdAdmnPriceLists.UpdateCommand = "UPDATE price_lists SET price_amt = @suggested_price@, utility = @utility_or_fixed_amt@, suggested_price = @suggested_price@, suggested_price_by = '0', competence_price = @competence_price@, updated=current_timestamp WHERE price_list_id = @price_list_id@ AND product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "' ";
						dgdAdmnPriceLists.DataHelper = DataHelper;
						dgdAdmnPriceLists.UpdateData();
					} else if (rbdAdmnFixedAmt.Checked) {
						dgdAdmnPriceLists.UpdateCommand = "UPDATE price_lists SET price_amt = @suggested_price@, fixed_amt = @utility_or_fixed_amt@, suggested_price = @suggested_price@, suggested_price_by = '1', competence_price = @competence_price@, updated=current_timestamp WHERE price_list_id = @price_list_id@ AND product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "' ";
						dgdAdmnPriceLists.DataHelper = DataHelper;
						dgdAdmnPriceLists.UpdateData();
					}
				}
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Returns "0" (percentage) when the product has no price lists. Otherwise it returns the
		/// suggested_price_by of the first row the scalar query yields.
		/// </summary>
		private string GetSuggestedPriceGeneratedBy(string productId) {
			string generatedValue = "";
			DataHelper.Query("SELECT suggested_price_by FROM price_lists WHERE product_id = E'" + EscapeSqlLiteral(productId) + "'");
			if (DataHelper.Next()) {
				generatedValue = DataHelper.QueryScalar("SELECT suggested_price_by FROM price_lists WHERE product_id = E'" + EscapeSqlLiteral(productId) + "'").ToString();
			} else {
				generatedValue = "0";
			}
			return generatedValue;
		}

		/// <summary>
		/// suggestedPrice is true in percentage mode. The lists are reloaded only when the mode
		/// actually changes, so the grid re-reads the matching column.
		/// </summary>
		private void ChangePriceListsDataGrid() {
			bool oldSuggestedPrice = suggestedPrice;
			if (rbdAdmnUtilityPercentage.Checked) {
				suggestedPrice = true;
				if (!oldSuggestedPrice) {
					LoadPriceLists();
				}
			} else if (rbdAdmnFixedAmt.Checked) {
				suggestedPrice = false;
				if (oldSuggestedPrice) {
					LoadPriceLists();
				}
			}

		}

		/// <summary>
		/// Both snapshots are comma-joined strings with one entry per row. The Calculate methods
		/// split them and compare them by position.
		/// </summary>
		private void SaveTemporalVariables() {
			int cont = 0;
			utilityTemp = "";
			suggestedCost = "";
			foreach (DataRow Row in DataTablePriceLists.Rows) {
				if (!(Row.RowState == DataRowState.Deleted)) {
					utilityTemp += Row ["utility_or_fixed_amt"].ToString();
					suggestedCost += Row ["suggested_price"].ToString();
					if (cont != DataTablePriceLists.Rows.Count - 1) {
						utilityTemp += ",";
						suggestedCost += ",";
					}
				}
			}
		}

		/// <summary>
		/// Recomputes the suggested price only for rows whose margin differs from the snapshot. For
		/// example, with a base of 100: 30% gives 100 + 100 × 0.30 = 130, and a fixed amount of 25
		/// gives 125. Results are rounded to 2 decimals.
		/// </summary>
		private void CalculateSuggestedPrice() {
			if (!(firstLoad)) {
				if (ValidateNegativeNumbers()) {
					string newUtilityValue = "";
					int cont = 0;
					foreach (DataRow Row in DataTablePriceLists.Rows) {
						if (!(Row.RowState == DataRowState.Deleted)) {
							newUtilityValue += Row ["utility_or_fixed_amt"].ToString();
							if (cont != DataTablePriceLists.Rows.Count - 1) {
								newUtilityValue += ",";
							}
						}
						cont++;
					}
					string[] utTable = utilityTemp.Split(',');
					string[] nUTable = newUtilityValue.Split(',');
					if (suggestedPrice) {
						cont = 0;
						foreach (DataRow Row in DataTablePriceLists.Rows) {
							if (!(Row.RowState == DataRowState.Deleted)) {
								if (utTable [ cont ] != nUTable [ cont ]) {
									double priceValue = Convert.ToDouble(Row ["utility_or_fixed_amt"].ToString()) / 100;
									double newCost = Convert.ToDouble(Row ["purchase_base_price"].ToString()) + Convert.ToDouble(Row ["purchase_base_price"].ToString()) * priceValue;
									Row ["suggested_price"] = Convert.ToDouble(decimal.Round(Convert.ToDecimal(newCost), 2));
								}
							}
							cont++;
						}
					} else {
						cont = 0;
						foreach (DataRow Row in DataTablePriceLists.Rows) {
							if (!(Row.RowState == DataRowState.Deleted)) {
								if (utTable [ cont ] != nUTable [ cont ]) {
									double newCost = Convert.ToDouble(Row ["utility_or_fixed_amt"].ToString()) + Convert.ToDouble(Row ["purchase_base_price"].ToString());
									Row ["suggested_price"] = Convert.ToDouble(decimal.Round(Convert.ToDecimal(newCost), 2));
								}
							}
							cont++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Works the other way: it derives the margin from a suggested price the user edited. The
		/// percentage reduces to (suggested − base) / base × 100, so a suggested price of 130 on a
		/// base of 100 gives 30.00.
		/// </summary>
		private void CalculateSuggestedVariables() {
			if (!(firstLoad)) {
				if (ValidateNegativeNumbers()) {
					string newSCostValue = "";
					int cont = 0;
					foreach (DataRow Row in DataTablePriceLists.Rows) {
						if (!(Row.RowState == DataRowState.Deleted)) {
							newSCostValue += Row ["suggested_price"].ToString();
							if (cont != DataTablePriceLists.Rows.Count - 1) {
								newSCostValue += ",";
							}
						}
						cont++;
					}
					string[] sCTable = suggestedCost.Split(',');
					string[] nSCTable = newSCostValue.Split(',');
					if (suggestedPrice) {
						cont = 0;
						foreach (DataRow Row in DataTablePriceLists.Rows) {
							// Requiring a margin above 0 and a base above 0 keeps unAmt from being
							// zero in the division below.
							if (Row.RowState != DataRowState.Deleted && Convert.ToInt32(Row ["utility_or_fixed_amt"]) > 0 && Convert.ToDouble(Row ["purchase_base_price"]) > 0) {
								if (sCTable [ cont ] != nSCTable [ cont ]) {
									double priceValue = Convert.ToDouble(Row ["utility_or_fixed_amt"]) / 100;
									double unAmt = Convert.ToDouble(Row ["purchase_base_price"]) * priceValue;
									// An empty or zero suggested price resets the margin to 0
									// before the margin is recomputed.
									if (Row ["suggested_price"] is DBNull) {
										Row ["suggested_price"] = 0;
										Row ["utility_or_fixed_amt"] = 0;
									} else {
										if (Convert.ToDouble(Row ["suggested_price"]) == 0) {
											Row ["utility_or_fixed_amt"] = 0;
										}
									}
									double newUtility = Convert.ToDouble(Row ["suggested_price"]) - Convert.ToDouble(Row ["purchase_base_price"]);
									double newPorcentUtility = newUtility * priceValue;
									newPorcentUtility = newPorcentUtility / unAmt;
									double roundPorcent = newPorcentUtility * 100;
									roundPorcent = Convert.ToDouble(decimal.Round(Convert.ToDecimal(roundPorcent), 2));
									Row ["utility_or_fixed_amt"] = roundPorcent;
								}
							}
							cont++;
						}
					} else {
						cont = 0;
						foreach (DataRow Row in DataTablePriceLists.Rows) {
							// In fixed mode the amount is simply suggested minus base, e.g. 125 −
							// 100 = 25.00.
							if (Row.RowState != DataRowState.Deleted && Convert.ToInt32(Row ["utility_or_fixed_amt"]) >= 0) {
								if (sCTable [ cont ] != nSCTable [ cont ]) {
									double newUtility = Convert.ToDouble(Row ["suggested_price"]) - Convert.ToDouble(Row ["purchase_base_price"]);
									Row ["utility_or_fixed_amt"] = Convert.ToDouble(decimal.Round(Convert.ToDecimal(newUtility), 2));
								}
							}
							cont++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Empty margins and competitor prices become 0 before checks and arithmetic. The first
		/// negative value is reset to 0, a warning is shown, and false stops the recalculation.
		/// </summary>
		private bool ValidateNegativeNumbers() {
			foreach (DataRow Row in DataTablePriceLists.Rows) {
				if (!(Row.RowState == DataRowState.Deleted)) {
					if (Row ["utility_or_fixed_amt"] is DBNull) {
						Row ["utility_or_fixed_amt"] = 0;
					}
					if (Row ["competence_price"] is DBNull) {
						Row ["competence_price"] = 0;
					}else {
						if (Convert.ToInt32(Row ["utility_or_fixed_amt"]) < 0) {
							MessageBox.Show("El Porcentaje de Utilidad para la Lista de Precios: '" + Row ["price_list_name"].ToString() + "' debe ser mayor a cero", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							Row ["utility_or_fixed_amt"] = 0;
							return false;
						}
						if (Convert.ToInt32(Row ["competence_price"]) < 0) {
							MessageBox.Show("El Precio de la Competencia de la Lista de Precios: '" + Row ["price_list_name"].ToString() + "' debe ser mayor a cero", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							Row ["competence_price"] = 0;
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Group and category filters are added only when the first combo entry is not selected.
		/// The already-added list is sent only when it holds more than one character.
		/// </summary>
		private void LoadSubstitutes() {
			Cursor = Cursors.WaitCursor;
			Hashtable hashtable = new Hashtable();
			hashtable.Add("@product_id@", mskTxtSPID.Text, "False");
			if (cmbSPGroup.SelectedIndex != 0) {
				hashtable.Add("@group@", cmbSPGroup.SelectedValue, "False");
			}
			if (cmbSPCategory.SelectedIndex != 0) {
				hashtable.Add("@category@", cmbSPCategory.SelectedValue, "False");
			}
			string temp = prod.getAddedSubstitutes();
			if (temp.Length > 1) {
				hashtable.Add("@added@", temp, "False");
			}

			if (prodOp.SearchSimilarProducts(hashtable)) {
				msSubstitutes.LeftDataContainer.DataSource = DataHelper.DataTable;
			}
			Cursor = Cursors.Default;
		}

		private void LoadSimilars() {
			Cursor = Cursors.WaitCursor;
			Hashtable hashtable = new Hashtable();
			hashtable.Add("@product_id@", mskTxtSPID.Text, "False");
			if (cmbSPGroup.SelectedIndex != 0) {
				hashtable.Add("@group@", cmbSPGroup.SelectedValue, "False");
			}
			if (cmbSPCategory.SelectedIndex != 0) {
				hashtable.Add("@category@", cmbSPCategory.SelectedValue, "False");
			}
			string temp = prod.getAddedSubstitutes();
			if (temp.Length > 1) {
				hashtable.Add("@added@", temp, "False");
			}

			if (prodOp.SearchSimilarProducts(hashtable)) {
				msSimilars.LeftDataContainer.DataSource = DataHelper.DataTable;
			}
			Cursor = Cursors.Default;
		}

		private void LoadSupplements() {
			Cursor = Cursors.WaitCursor;
			Hashtable hashtable = new Hashtable();
			hashtable.Add("@product_id@", mskTxtSupProdID.Text, "False");
			if (cmbSupProdGroup.SelectedIndex != 0) {
				hashtable.Add("@group@", cmbSupProdGroup.SelectedValue, "False");
			}
			if (cmbSupProdCategory.SelectedIndex != 0) {
				hashtable.Add("@category@", cmbSupProdCategory.SelectedValue, "False");
			}
			string temp = prod.getAddedSupplements();
			if (temp.Length > 1) {
				hashtable.Add("@added@", temp, "False");
			}

			if (prodOp.SearchSimilarProducts(hashtable)) {
				msSupplementary.LeftDataContainer.DataSource = DataHelper.DataTable;
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Takes the tax out of the entered cost. The pre-increment turns the rate into 1 + rate,
		/// so 116 at a rate of 0.16 gives 116 / 1.16 = 100.0000.
		/// </summary>
		private void GetRealCost() {
			// This runs only while the field has focus, so text written here into the other field
			// does not trigger the reverse conversion.
			if (mskTxtAdmnUnitaryCost.Focused && mskTxtAdmnUnitaryCost.Text != "" && cmbAdmnTaxType.SelectedValue.ToString() != "-1") {
				prodOp.DataHelper = DataHelper;
				decimal taxAmt = prodOp.GetTaxAmt(cmbAdmnTaxType.SelectedValue.ToString());
				decimal realCost = Math.Round(Convert.ToDecimal(mskTxtAdmnUnitaryCost.Text) / (++taxAmt), 4);
				mskTxtAdmnUnitaryCostExample.Text = realCost.ToString();
			} else if (mskTxtAdmnUnitaryCost.Text == "") {
				mskTxtAdmnUnitaryCostExample.Text = "";
			} else if (cmbAdmnTaxType.SelectedValue.ToString() == "-1") {
				// Tax type -1 means no tax, so both fields hold the same cost.
				mskTxtAdmnUnitaryCostExample.Text = mskTxtAdmnUnitaryCost.Text;
			}
		}

		/// <summary>
		/// The reverse of GetRealCost: 100 at 0.16 gives 100 × 1.16 = 116.0000.
		/// </summary>
		private void GetCostPlusTax() {
			if (mskTxtAdmnUnitaryCostExample.Focused && mskTxtAdmnUnitaryCostExample.Text != "" && cmbAdmnTaxType.SelectedValue.ToString() != "-1") {
				prodOp.DataHelper = DataHelper;
				decimal taxAmt = prodOp.GetTaxAmt(cmbAdmnTaxType.SelectedValue.ToString());
				decimal costPlusTax = Math.Round(Convert.ToDecimal(mskTxtAdmnUnitaryCostExample.Text) * (++taxAmt), 4);
				mskTxtAdmnUnitaryCost.Text = costPlusTax.ToString();
			} else if (mskTxtAdmnUnitaryCostExample.Text == "") {
				mskTxtAdmnUnitaryCost.Text = "";
			} else if (cmbAdmnTaxType.SelectedValue.ToString() == "-1") {
				mskTxtAdmnUnitaryCost.Text = mskTxtAdmnUnitaryCostExample.Text;
			}
		}

		/// <summary>
		/// Same result as GetCostPlusTax without the focus check, for use when the tax type
		/// changes.
		/// </summary>
		private void SetCostPlusTax() {
			if (cmbAdmnTaxType.SelectedValue.ToString() != "-1" && mskTxtAdmnUnitaryCostExample.Text != "") {
				prodOp.DataHelper = DataHelper;
				decimal taxAmt = prodOp.GetTaxAmt(cmbAdmnTaxType.SelectedValue.ToString());
				decimal costPlusTax = Math.Round(Convert.ToDecimal(mskTxtAdmnUnitaryCostExample.Text) + Convert.ToDecimal(mskTxtAdmnUnitaryCostExample.Text) * taxAmt, 4);
				mskTxtAdmnUnitaryCost.Text = costPlusTax.ToString();
			}
		}

		/// <summary>
		/// Makes the grid read-only while the cursor is on base price, price or list name, and
		/// returns true in that case.
		/// </summary>
		private bool ValidateDataGridWriteProperties(Pritelor.Next.Windows.Forms.DataGrid dataGrid) {
			int c = dataGrid.CurrentCell.ColumnNumber;
			if (c == dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["purchase_base_price"]) || c == dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["price_amt"]) || c == dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["price_list_name"])) {
				dataGrid.ReadOnly = true;
				dataGrid.VoidEdit = true;
				dataGrid.AllowNewRow = false;
				return true;
			} else {
				dataGrid.ReadOnly = false;
				dataGrid.VoidEdit = false;
				dataGrid.AllowNewRow = false;
				return false;
			}
		}

		private void GenerateMessageBoxWithPriceAndStock() {
			if (dataGridResult.CurrentRowIndex != -1) {
				InventoryOperation invOp = new InventoryOperation();
				invOp.DataHelper = DataHelper;
				// Appends the available stock to the price text. Without a warehouse, a notice is
				// shown instead.
				string priceData = invOp.GetSalePriceData(dataGridResult.GetCurrentCellValue("product_id").ToString());
				if (wrhsID == "" || wrhsID == "-1") {
					priceData += "Existencias: No hay Almacén definido.";
				} else {
					StockLine stockLine = new StockLine();
					stockLine.DataHelper = DataHelper;
					priceData += "Existencias : " + stockLine.GetAvailableStock(wrhsID, "-1", dataGridResult.GetCurrentCellValue("product_id").ToString());
				}
				MessageBox.Show(priceData, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
