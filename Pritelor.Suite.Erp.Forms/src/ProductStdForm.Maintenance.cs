/*
 * Backs a product maintenance form: it searches products, fills an edit tab from a loaded Product,
 * and writes the product with its price lists, language and tax lists, groups, suppliers,
 * warehouse minimums and maximums, and related products. Most loaders share one pattern: they
 * point prodOp or a grid at the form's DataHelper, run a search with an @name@ Hashtable, copy
 * DataHelper.DataTable into a form field and bind the copy to a grid. The flags adding, firstLoad
 * and loading steer what each loader and calculator does, so PrepareToAdd, PrepareToEdit and
 * AddProduct set them before calling the loaders. Price list margins are computed in both
 * directions: CalculateSuggestedPrice turns a margin into a suggested price, and
 * CalculateSuggestedVariables turns a suggested price back into a margin, both comparing against
 * snapshots taken by SaveTemporalVariables. Writes to related tables delete the product's rows
 * first and then insert the grid's rows again.
 */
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
			// Doubles each backslash and each single quote so the text can sit inside the E'...'
			// escape-string literals the queries build; a null stays null. For example, a'b\c
			// becomes a''b\\c.
			return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Rewrites the product's replenish levels and default locations from DataTableMaxMinValues
		/// once ValidateMinMaxAndLocation accepts every row, and returns false without writing
		/// anything otherwise. Both tables go through the same steps: the product's rows are
		/// deleted, then the grid writes each remaining row through an INSERT.
		/// </summary>
		private bool EditMinMax() {
			if (ValidateMinMaxAndLocation()) {
				// AcceptChanges drops the rows that DeleteDataGridMinMax marked Deleted and sets
				// the other rows to Unchanged.
				DataTableMaxMinValues.AcceptChanges();
				foreach (DataRow Row in DataTableMaxMinValues.Rows) {
					if (!(Row.RowState == DataRowState.Deleted)) {
						// Assigning the first column to itself marks the row Modified, so every
						// remaining row counts as a change when the grid writes its data.
						Row [0] = Row [0];
					}
				}
				// The product's old levels are removed first. Both the grid's insert and update
				// commands are INSERTs, so each row is written afresh with a new sq_replenishes
				// id, the current user as creator and updater, activated '1' and deleted '0'.
				DataHelper.Query("DELETE FROM replenishes WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'");

				dgdAdmnMaxMinValues.DeleteCommand = "DELETE FROM replenishes WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'";
				dgdAdmnMaxMinValues.InsertCommand = "INSERT INTO replenishes (rplnsh_id, wrhs_id, product_id, level_min, level_max, activated, created_by, created, updated_by, updated, deleted) VALUES (NEXTVAL('sq_replenishes'),@warehouse_id@, E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "', @level_min@, @level_max@, '1', " + AppSession.UserId + ", CURRENT_TIMESTAMP, " + AppSession.UserId + ", CURRENT_TIMESTAMP, '0')";
				dgdAdmnMaxMinValues.UpdateCommand = "INSERT INTO replenishes (rplnsh_id, wrhs_id, product_id, level_min, level_max, activated, created_by, created, updated_by, updated, deleted) VALUES (NEXTVAL('sq_replenishes'),@warehouse_id@, E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "', @level_min@, @level_max@, '1', " + AppSession.UserId + ", CURRENT_TIMESTAMP, " + AppSession.UserId + ", CURRENT_TIMESTAMP, '0')";
				dgdAdmnMaxMinValues.DataHelper = DataHelper;
				dgdAdmnMaxMinValues.UpdateData();

				// The rows are accepted and marked again so that the same rows are pending changes
				// for the second write, into product_default_locations.
				DataTableMaxMinValues.AcceptChanges();
				foreach (DataRow Row in DataTableMaxMinValues.Rows) {
					if (!(Row.RowState == DataRowState.Deleted)) {
						Row [0] = Row [0];
					}
				}
				DataHelper.Query("DELETE FROM product_default_locations WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'");

				// Each location row carries the warehouse and loctn_id from the grid;
				// ValidateMinMaxAndLocation has already turned an empty loctn_id into 0.
				dgdAdmnMaxMinValues.DeleteCommand = "DELETE FROM product_default_locations WHERE product_id = E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "'";
				dgdAdmnMaxMinValues.InsertCommand = "INSERT INTO product_default_locations (product_id,wrhs_id,loctn_id) VALUES (E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "',@warehouse_id@,@loctn_id@)";
				dgdAdmnMaxMinValues.UpdateCommand = "INSERT INTO product_default_locations (product_id,wrhs_id,loctn_id) VALUES (E'" + EscapeSqlLiteral(mskTxtAdmnProductID.Text) + "',@warehouse_id@,@loctn_id@)";
				dgdAdmnMaxMinValues.DataHelper = DataHelper;
				dgdAdmnMaxMinValues.UpdateData();
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Fills the language grid for the current product. While adding, the product id sent is -1
		/// rather than the id field's text. AllowNewRow is off, so the grid only edits the rows the
		/// search returned, and SaveLanguageLists writes those rows back.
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
				// The copy keeps the grid's rows apart from DataHelper.DataTable, which the next
				// query through the same helper fills again.
				dtLanguageLists = DataHelper.DataTable.Copy();
				dgdLanguageLists.DataSource = dtLanguageLists;
				dgdLanguageLists.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdLanguageLists.SetColumnNames();
				dgdLanguageLists.SetColumnSizes();
				dgdLanguageLists.AllowNewRow = false;
			}
		}

		/// <summary>
		/// Maps the tax grid's tax_id column to a combo box that lists every tax by name under the
		/// header Impuesto. It runs its own query, so LoadTaxLists calls it only after it has
		/// copied the tax list rows.
		/// </summary>
		private void insertComboboxColumn() {
			DataHelper.Query("select tax_id, name from taxes");
			dgdTaxLists.MappingComboBoxColumn("tax_id", "Impuesto", DataHelper.DataTable.Copy(), "name", "tax_id");
		}

		/// <summary>
		/// Works like LoadLanguageLists for the tax grid, then adds the tax combo column.
		/// </summary>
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
				insertComboboxColumn();
			}
		}

		/// <summary>
		/// Loads the price lists with the margin column chosen by the radio buttons: utility when
		/// the percentage button is checked, fixed_amt when the fixed amount button is. In both
		/// modes the column is named utility_or_fixed_amt, so the calculators and SavePriceLists
		/// read a single column name.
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
				// The value is SQL text, the column cast to float, which the search puts into its
				// query as it stands.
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
				// The price_list_id column is hidden from the grid but stays in the table, where
				// ValidatePriceLists, BasePrice and SavePriceLists read it.
				dgdAdmnPriceLists.TableStyles[0].GridColumnStyles.Remove(dgdAdmnPriceLists.TableStyles[0].GridColumnStyles["price_list_id"]);
				// The snapshot taken here is what CalculateSuggestedPrice and
				// CalculateSuggestedVariables compare against to find which rows the user changed.
				SaveTemporalVariables();
				if (rbdAdmnUtilityPercentage.Checked) {
					dgdAdmnPriceLists.SetColumnName("utility_or_fixed_amt", "% Utilidad");
					// On the first load of an existing product, the stored suggested_price_by
					// picks the mode: 0 checks the percentage button and 1 checks the fixed amount
					// button. A product with no price rows reads as 0.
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
				// During a first load firstLoad is still true at this point, so both calculators
				// return at once; they only recompute on later reloads.
				if (!adding) {
					CalculateSuggestedPrice();
					CalculateSuggestedVariables();
				}

				// From here on, the calculators do their work when called.
				firstLoad = false;
			}
		}

		/// <summary>
		/// Every price list row must have a price_list_id and a price_amt. The first row missing
		/// either one shows a single warning and stops with false. A table with no rows passes.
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

		/// <summary>
		/// Writes the language grid's rows through an update keyed by language list and product,
		/// and returns the grid's own success flag.
		/// </summary>
		private bool SaveLanguageLists() {
			dgdLanguageLists.UpdateCommand = "update language_lists set name=@pname@ where language_list_id = @language_list_id@ and product_id = @product_id@";			
			dgdLanguageLists.DataHelper = DataHelper;
			return dgdLanguageLists.UpdateData();
		}

		/// <summary>
		/// Writes the tax_id chosen in each tax list row and stamps updated, keyed by product and
		/// tax list.
		/// </summary>
		private bool SaveTaxLists() {

			dgdTaxLists.UpdateCommand = "update tax_lists set tax_id = @tax_id@,updated = current_timestamp where product_id = @product_id@ and tax_list_id = @tax_list_id@";
			dgdTaxLists.DataHelper = DataHelper;

			return dgdTaxLists.UpdateData();
		}

		/// <summary>
		/// Writes the price lists once ValidatePriceLists passes. When the grid has no current row,
		/// nothing is written but true is still returned.
		/// </summary>
		private bool SavePriceLists() {
			if (ValidatePriceLists()) {
				if (dgdAdmnPriceLists.CurrentRowIndex != -1) {
					// AcceptChanges followed by the self-assignment marks every row Modified, so
					// the grid writes all rows and not only the ones edited.
					DataTablePriceLists.AcceptChanges();
					foreach (DataRow Row in DataTablePriceLists.Rows) {
						if (!(Row.RowState == DataRowState.Deleted)) {
							Row [0] = Row [0];
						}
					}
					// In percentage mode the margin goes to utility and suggested_price_by is '0';
					// in fixed mode it goes to fixed_amt and the flag is '1'. In both modes
					// price_amt takes the suggested price. GetSuggestedPriceGeneratedBy reads this
					// flag back on the next load.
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
		/// Returns the suggested_price_by of the product's price lists as text, or "0" when the
		/// product has none. Next() tells whether the first query found a row, and the scalar query
		/// then gives the value of the first row.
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
		/// Reloads the price lists only when the radio buttons change the mode, comparing
		/// suggestedPrice before and after; choosing the mode already shown does nothing. For
		/// example, with suggestedPrice true and the fixed amount button checked, the flag becomes
		/// false and the lists reload.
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
		/// Takes a snapshot of each row's margin and suggested price as comma-joined text in
		/// utilityTemp and suggestedCost. The calculators split these and the current values the
		/// same way and compare them position by position.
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
		/// Recomputes suggested_price for each row whose margin differs from the snapshot. It is
		/// skipped on a first load or when ValidateNegativeNumbers fails. In percentage mode the
		/// price is base plus base times margin/100, so purchase_base_price 80 with margin 25 gives
		/// 80 + 80 × 0.25 = 100.00. In fixed mode it is margin plus base, so 15 and 80 give 95.00.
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
					// Both arrays are indexed with the same row counter, so position n in each
					// belongs to row n of the table.
					string[] utTable = utilityTemp.Split(',');
					string[] nUTable = newUtilityValue.Split(',');
					if (suggestedPrice) {
						cont = 0;
						foreach (DataRow Row in DataTablePriceLists.Rows) {
							if (!(Row.RowState == DataRowState.Deleted)) {
								if (utTable [ cont ] != nUTable [ cont ]) {
									double priceValue = Convert.ToDouble(Row ["utility_or_fixed_amt"].ToString()) / 100;
									double newCost = Convert.ToDouble(Row ["purchase_base_price"].ToString()) + Convert.ToDouble(Row ["purchase_base_price"].ToString()) * priceValue;
									// decimal.Round to two places uses banker's rounding, which
									// sends a half to the even digit.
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
		/// Works in reverse of CalculateSuggestedPrice: for each row whose suggested price differs
		/// from the snapshot, the margin is worked out again from the suggested price. It has the
		/// same guards on firstLoad and ValidateNegativeNumbers.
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
							// Percentage rows need a margin above 0 and a base above 0, because
							// unAmt below is base times margin/100 and serves as the divisor.
							// Convert.ToInt32 rounds first, so a margin of 0.4 reads as 0 and the
							// row is skipped.
							if (Row.RowState != DataRowState.Deleted && Convert.ToInt32(Row ["utility_or_fixed_amt"]) > 0 && Convert.ToDouble(Row ["purchase_base_price"]) > 0) {
								if (sCTable [ cont ] != nSCTable [ cont ]) {
									double priceValue = Convert.ToDouble(Row ["utility_or_fixed_amt"]) / 100;
									double unAmt = Convert.ToDouble(Row ["purchase_base_price"]) * priceValue;
									// An empty suggested price is set to 0 together with the
									// margin, and a suggested price of 0 also clears the margin.
									if (Row ["suggested_price"] is DBNull) {
										Row ["suggested_price"] = 0;
										Row ["utility_or_fixed_amt"] = 0;
									} else {
										if (Convert.ToDouble(Row ["suggested_price"]) == 0) {
											Row ["utility_or_fixed_amt"] = 0;
										}
									}
									// The old margin cancels out: (suggested - base) × m/100 ÷
									// (base × m/100) equals (suggested - base) ÷ base. For
									// example, base 80, margin 25 and suggested 110 give 30 × 0.25
									// = 7.5, then 7.5 ÷ 20 = 0.375, so the margin becomes 37.50.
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
							if (Row.RowState != DataRowState.Deleted && Convert.ToInt32(Row ["utility_or_fixed_amt"]) >= 0) {
								if (sCTable [ cont ] != nSCTable [ cont ]) {
									// In fixed mode the margin is suggested minus base, so 95 and
									// 80 give 15.00.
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
		/// Fills an empty margin or competence price with 0. For a row whose competence price was
		/// already set, a negative margin or competence price shows a warning naming the price
		/// list, resets that value to 0 and returns false at once. Convert.ToInt32 rounds, so -0.3
		/// reads as 0 and passes.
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
			string addedProducts = prod.getAddedSubstitutes();
			if (addedProducts.Length > 1) {
				hashtable.Add("@added@", addedProducts, "False");
			}

			if (prodOp.SearchSimilarProducts(hashtable)) {
				// The left container is bound to DataHelper.DataTable itself, not to a copy.
				msSubstitutes.LeftDataContainer.DataSource = DataHelper.DataTable;
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Works like LoadSubstitutes for the similar products selector, with its own id box,
		/// combos and prod.getAddedSimilars.
		/// </summary>
		private void LoadSimilars() {
			Cursor = Cursors.WaitCursor;
			Hashtable hashtable = new Hashtable();
			hashtable.Add("@product_id@", mskTxtSimilarProductID.Text, "False");
			if (cmbSimilarProductGroup.SelectedIndex != 0) {
				hashtable.Add("@group@", cmbSimilarProductGroup.SelectedValue, "False");
			}
			if (cmbSimilarProductCategory.SelectedIndex != 0) {
				hashtable.Add("@category@", cmbSimilarProductCategory.SelectedValue, "False");
			}
			string addedProducts = prod.getAddedSimilars();
			if (addedProducts.Length > 1) {
				hashtable.Add("@added@", addedProducts, "False");
			}

			if (prodOp.SearchSimilarProducts(hashtable)) {
				msSimilars.LeftDataContainer.DataSource = DataHelper.DataTable;
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Works like LoadSubstitutes for the supplementary products selector, using
		/// prod.getAddedSupplements.
		/// </summary>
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
			string addedProducts = prod.getAddedSupplements();
			if (addedProducts.Length > 1) {
				hashtable.Add("@added@", addedProducts, "False");
			}

			if (prodOp.SearchSimilarProducts(hashtable)) {
				msSupplementary.LeftDataContainer.DataSource = DataHelper.DataTable;
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns the cost typed with tax in mskTxtAdmnUnitaryCost into the cost without tax in
		/// mskTxtAdmnUnitaryCostExample: cost ÷ (1 + tax amount), to four decimals. For example,
		/// 116 with a tax amount of 0.16 gives 116 ÷ 1.16 = 100.0000. It only divides while the
		/// cost box has focus, so text that GetCostPlusTax sets into that box is not divided again.
		/// With no tax chosen ("-1") the text is copied unchanged, and an empty box empties the
		/// other.
		/// </summary>
		private void GetRealCost() {
			if (mskTxtAdmnUnitaryCost.Focused && mskTxtAdmnUnitaryCost.Text != "" && cmbAdmnTaxType.SelectedValue.ToString() != "-1") {
				prodOp.DataHelper = DataHelper;
				decimal taxAmt = prodOp.GetTaxAmt(cmbAdmnTaxType.SelectedValue.ToString());
				// ++taxAmt adds 1 to the local value before the division.
				decimal realCost = Math.Round(Convert.ToDecimal(mskTxtAdmnUnitaryCost.Text) / (++taxAmt), 4);
				mskTxtAdmnUnitaryCostExample.Text = realCost.ToString();
			} else if (mskTxtAdmnUnitaryCost.Text == "") {
				mskTxtAdmnUnitaryCostExample.Text = "";
			} else if (cmbAdmnTaxType.SelectedValue.ToString() == "-1") {
				mskTxtAdmnUnitaryCostExample.Text = mskTxtAdmnUnitaryCost.Text;
			}
		}

		/// <summary>
		/// Works in reverse of GetRealCost and is driven from the cost-without-tax box while that
		/// box has focus: cost × (1 + tax amount). For example, 100 with 0.16 gives 116.0000.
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
		/// Fills the cost with tax from the cost without tax as cost + cost × tax amount. It has no
		/// focus check, so PrepareToEdit can use it while filling the fields. Nothing changes when
		/// no tax is chosen or the cost is empty.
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
		/// Makes the grid read-only, with VoidEdit set, while the current cell is in the
		/// purchase_base_price, price_amt or price_list_name column, and returns true in that case.
		/// Other columns are editable and return false. New rows stay off either way.
		/// </summary>
		private bool ValidateDataGridWriteProperties(Pritelor.Next.Windows.Forms.DataGrid dataGrid) {
			int currentColumn = dataGrid.CurrentCell.ColumnNumber;
			if (currentColumn == dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["purchase_base_price"]) || currentColumn == dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["price_amt"]) || currentColumn == dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["price_list_name"])) {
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

		/// <summary>
		/// Shows the selected result's sale price data and, when the workstation has a warehouse,
		/// the product's available stock there. An empty or "-1" wrhsID adds a line saying no
		/// warehouse is defined. Nothing happens when no row is selected.
		/// </summary>
		private void GenerateMessageBoxWithPriceAndStock() {
			if (dataGridResult.CurrentRowIndex != -1) {
				InventoryOperation invOp = new InventoryOperation();
				invOp.DataHelper = DataHelper;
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

		/*----------------------------------------------------------------------------------
		 * The product's state and its search, add, edit and delete
		 * --------------------------------------------------------------------------------*/
		private ProductOperation prodOp = new ProductOperation();
		/// <summary>
		/// The product being added or edited. PrepareToAdd and PrepareToEdit replace it, and its
		/// related product tables feed LoadRelatedProducts.
		/// </summary>
		private Product prod = new Product();
		/// <summary>True while a new product is being captured; false while one is edited.</summary>
		private bool adding = false;
		/// <summary>Set when a new product has been saved, so its additional data can be captured.</summary>
		private bool aditionalData = false;
		/// <summary>Set while a product's price lists are first loaded, so nothing is recalculated.</summary>
		private bool firstLoad = true;
		/// <summary>
		/// Set once a search has filled the result grid.
		/// </summary>
		private bool firstSearch = false;
		/// <summary>Set while the fields are filled from a product, so no code is generated.</summary>
		private bool loading = false;
		/// <summary>
		/// Set when the suppliers' search form is opened.
		/// </summary>
		private bool supplierSearch = false;
		/// <summary>True when the price lists show the margin as a percentage, false as a fixed amount.</summary>
		private bool suggestedPrice = true;
		/// <summary>
		/// Comma-joined margins from SaveTemporalVariables, which CalculateSuggestedPrice compares
		/// against.
		/// </summary>
		private string utilityTemp = "";
		/// <summary>
		/// Comma-joined suggested prices from the same snapshot, which CalculateSuggestedVariables
		/// compares against.
		/// </summary>
		private string suggestedCost = "";
		/// <summary>The workstation's warehouse (env variable whrsID), whose stock the double click shows.</summary>
		private string wrhsID = "";
		private bool showMessageBoxWithPriceAndStock = true;
		/// <summary>
		/// Read from the clothingPOS env variable in InitializeControls; it stays false when that
		/// variable is missing.
		/// </summary>
		private bool ClothingPOS = false;
		/// <summary>The ids of the suppliers and warehouses in the grids of the additional data.</summary>
		private System.Collections.ArrayList arrayListSuppliers = new System.Collections.ArrayList();
		/// <summary>
		/// Warehouse ids in the min/max grid, kept in step with it so AddDataGridMinMax can refuse
		/// a warehouse already listed.
		/// </summary>
		private System.Collections.ArrayList arrayListWarehouses = new System.Collections.ArrayList();

		public ProductStdForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer's components before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Reads the workstation's warehouse and clothing POS setting. A missing or unreadable
		/// variable throws inside its try and leaves the default, "" or false.
		/// </summary>
		protected override void InitializeControls() {
			base.InitializeControls();
			try {
				wrhsID = AppSession.EnvVariables["whrsID"].ToString();
			} catch { }
			try {
				ClothingPOS = Convert.ToBoolean(AppSession.EnvVariables["clothingPOS"].ToString());
			} catch { }
		}

		/// <summary>
		/// "-1" means no choice across the form. A combo with no selected value also gives "-1", so
		/// callers only test one value.
		/// </summary>
		private static string SelectedValue(System.Windows.Forms.ComboBox combo) {
			return combo.SelectedValue == null ? "-1" : combo.SelectedValue.ToString();
		}

		/// <summary>
		/// Gives the 1/0 text that the product commands take for true/false.
		/// </summary>
		private static string Flag(bool value) {
			return value ? "1" : "0";
		}

		private void SearchProducts() {
			prodOp.DataHelper = DataHelper;
			Hashtable filters = new Hashtable();
			filters.Add("@query_from@", "", "False");
			filters.Add("@query_where@", "", "False");
			filters.Add("@limit@", "", "False");
			if (mskTxtProductID.Text.Trim() != "")
				filters.Add("@product_id@", mskTxtProductID.Text.Trim(), "True");
			if (mskTxtCode.Text.Trim() != "")
				filters.Add("@code@", "%" + mskTxtCode.Text.Trim().ToUpper() + "%", "True");
			if (mskTxtName.Text.Trim() != "")
				filters.Add("@name@", "%" + mskTxtName.Text.Trim().ToUpper() + "%", "True");
			if (mskTxtManufacturerCode.Text.Trim() != "")
				filters.Add("@manufacturer_code@", "%" + mskTxtManufacturerCode.Text.Trim().ToUpper() + "%", "True");
			if (SelectedValue(cmbType) != "-1")
				filters.Add("@type@", SelectedValue(cmbType), "True");
			if (SelectedValue(cmbBrandID) != "-1")
				filters.Add("@brand_id@", SelectedValue(cmbBrandID), "True");
			if (SelectedValue(cmbCategoryID) != "-1")
				filters.Add("@category_id@", SelectedValue(cmbCategoryID), "True");
			if (SelectedValue(cmbGroupID) != "-1")
				filters.Add("@group_id@", SelectedValue(cmbGroupID), "True");
			if (rdbSchActivated.Checked)
				filters.Add("@activated@", "1", "True");
			else if (rdbSchNotActivated.Checked)
				filters.Add("@activated@", "0", "True");
			// The description goes in as a ready SQL fragment, so it is escaped here. The empty
			// entry is removed first so that the key is added only once.
			if (mskTxtDescription.Text.Trim() != "") {
				filters.Remove("@query_where@");
				filters.Add("@query_where@", "AND UPPER(p.description) LIKE E'%" + EscapeSqlLiteral(mskTxtDescription.Text.Trim().ToUpper()) + "%'", "False");
			}
			Cursor = Cursors.WaitCursor;
			if (prodOp.ProductGeneralSearch(filters)) {
				dataGridResult.DataSource = DataHelper.DataTable;
				dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();
				// DbRecords takes the number of rows found.
				DbRecords = DataHelper.DataTable.Rows.Count;
				firstSearch = true;
			}
			Cursor = Cursors.Default;
		}

		private void ClearSearchFields() {
			mskTxtProductID.Text = "";
			mskTxtCode.Text = "";
			mskTxtName.Text = "";
			mskTxtDescription.Text = "";
			mskTxtManufacturerCode.Text = "";
			cmbType.SelectedValue = "-1";
			cmbBrandID.SelectedValue = "-1";
			cmbCategoryID.SelectedValue = "-1";
			cmbGroupID.SelectedValue = "-1";
			rdbSchAll.Checked = true;
		}

		/// <summary>
		/// Empties the edit tab. loading stays true meanwhile so field change handlers don't
		/// generate a code. Combos are reset only when bound, priority goes to 0 rather than -1,
		/// and Inventariable ends checked. The supplier and min/max tables become null, which makes
		/// SaveSuppliers and EditProduct skip them and makes EnableAditionalFields load them again.
		/// </summary>
		private void ClearEditFields() {
			loading = true;
			foreach (Pritelor.Next.Windows.Forms.MaskedTextBox field in new Pritelor.Next.Windows.Forms.MaskedTextBox[] {
				mskTxtAdmnProductID, mskTxtAdmnCode, mskTxtAdmnBarCode, mskSATCode, mskTxtAdmnName, mskTxtAdmnDescription,
				mskTxtAdmnManufacturerCode, mskTxtAdmnQuantity, mskTxtAdmnUnitaryCost, mskTxtAdmnUnitaryCostExample, mskTxtRemark,
				mskTxtAdmnSupplierID, mskTxtAdmnBpartnerId })
				field.Text = "";
			foreach (System.Windows.Forms.ComboBox combo in new System.Windows.Forms.ComboBox[] {
				cmbAdmnType, cmbAdmnBrandID, cmbAdmnCategoryID, cmbAdmnUnitID, cmbAdmnBaseUnit, cmbAdmnTaxType, cmbAdmnCurrencyId,
				cmbAdmnInventoryManage, cmbAdmnWarehouseID, cmbCustomers, cmbTaxes })
				if (combo.DataSource != null)
					combo.SelectedValue = "-1";
			if (cmbPriority.DataSource != null)
				cmbPriority.SelectedValue = 0;
			foreach (CheckBox check in new CheckBox[] { chkBoxInventariable, chkBoxAdmnPermitDisc, chkBoxAdmnPermitDiscCredit,
				chkBoxAdmnIsWeightable, chkBoxAdmnRemotePrint, chkBoxAdmnBarEnabled, chkBoxAdmnAuxPrint, chkBoxAdmnAux2Print,
				chkGrillPrint, chkSnackPrint })
				check.Checked = false;
			chkBoxInventariable.Checked = true;
			rdbAdmnActived.Checked = true;
			DataTableSuppliers = null;
			DataTableMaxMinValues = null;
			dgdAdmnSupplier.DataSource = null;
			dgdAdmnMaxMinValues.DataSource = null;
			loading = false;
		}

		/// <summary>The product's main data are required: code, name, category, unit, tax and currency.</summary>
		private bool ValidateProductFields() {
			// All missing fields are collected first, so a single message lists them and the
			// general data tab is shown.
			string missing = "";
			if (mskTxtAdmnCode.Text.Trim() == "") missing += "\n- Código";
			if (mskTxtAdmnName.Text.Trim() == "") missing += "\n- Nombre";
			if (SelectedValue(cmbAdmnCategoryID) == "-1") missing += "\n- Categoría";
			if (SelectedValue(cmbAdmnUnitID) == "-1") missing += "\n- Unidad";
			if (SelectedValue(cmbAdmnTaxType) == "-1") missing += "\n- Impuesto";
			if (SelectedValue(cmbAdmnCurrencyId) == "-1") missing += "\n- Moneda";
			if (missing != "") {
				MessageBox.Show("Los siguientes campos son requeridos:" + missing, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tabAdmnControl.SelectedTab = tabAdmnGeneralData;
				return false;
			}
			// The code must be unique, compared upper-cased and ignoring deleted products. &&
			// binds tighter than ||, so an edit leaves out the product's own id while an add
			// checks every product, and only the query for the current mode runs.
			if (!adding && Convert.ToInt32(DataHelper.QueryScalar("SELECT COUNT(*) FROM products WHERE UPPER(code) = E'" + EscapeSqlLiteral(mskTxtAdmnCode.Text.Trim().ToUpper()) + "' AND COALESCE(deleted, 0) <> 1 AND product_id <> " + Convert.ToInt32(mskTxtAdmnProductID.Text))) > 0
				|| adding && Convert.ToInt32(DataHelper.QueryScalar("SELECT COUNT(*) FROM products WHERE UPPER(code) = E'" + EscapeSqlLiteral(mskTxtAdmnCode.Text.Trim().ToUpper()) + "' AND COALESCE(deleted, 0) <> 1")) > 0) {
				MessageBox.Show("Ya existe un producto con el código " + mskTxtAdmnCode.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>The values of the product's commands (addProduct, updateProduct) from the fields.</summary>
		private Hashtable ProductValues(int productId) {
			// Optional values with no choice are left out of the table: a type, stock manage or
			// customer of -1, a priority of 0, an empty content. Others fall back: an empty bar
			// code takes the code, no base unit takes the unit, and an empty cost becomes 0.
			Hashtable values = new Hashtable();
			values.Add("@product_id@", productId, "False");
			values.Add("@code@", mskTxtAdmnCode.Text.Trim(), "True");
			values.Add("@bar_code@", mskTxtAdmnBarCode.Text.Trim() == "" ? mskTxtAdmnCode.Text.Trim() : mskTxtAdmnBarCode.Text.Trim(), "True");
			values.Add("@sat_code@", mskSATCode.Text.Trim(), "True");
			values.Add("@name@", mskTxtAdmnName.Text.Trim(), "True");
			values.Add("@description@", mskTxtAdmnDescription.Text.Trim(), "True");
			values.Add("@manufacturer_code@", mskTxtAdmnManufacturerCode.Text.Trim(), "True");
			values.Add("@remark@", mskTxtRemark.Text.Trim(), "True");
			if (SelectedValue(cmbAdmnType) != "-1") values.Add("@type@", SelectedValue(cmbAdmnType), "True");
			values.Add("@branch_id@", SelectedValue(cmbAdmnBrandID), "True");
			values.Add("@category_id@", SelectedValue(cmbAdmnCategoryID), "True");
			values.Add("@unit_id@", SelectedValue(cmbAdmnUnitID), "True");
			values.Add("@base_unit_id@", SelectedValue(cmbAdmnBaseUnit) == "-1" ? SelectedValue(cmbAdmnUnitID) : SelectedValue(cmbAdmnBaseUnit), "True");
			values.Add("@tax_id@", SelectedValue(cmbAdmnTaxType), "True");
			values.Add("@currency_id@", SelectedValue(cmbAdmnCurrencyId), "True");
			if (SelectedValue(cmbAdmnInventoryManage) != "-1") values.Add("@stock_manage_id@", SelectedValue(cmbAdmnInventoryManage), "True");
			if (SelectedValue(cmbCustomers) != "-1") values.Add("@customer_id@", SelectedValue(cmbCustomers), "True");
			if (cmbPriority.SelectedValue != null && cmbPriority.SelectedValue.ToString() != "0") values.Add("@priority@", cmbPriority.SelectedValue.ToString(), "True");
			if (mskTxtAdmnQuantity.Text.Trim() != "") values.Add("@content@", mskTxtAdmnQuantity.Text.Trim(), "True");
			// The cost without tax is preferred; the cost with tax is used only when the other box
			// is empty.
			string cost = mskTxtAdmnUnitaryCostExample.Text.Trim() != "" ? mskTxtAdmnUnitaryCostExample.Text.Trim() : mskTxtAdmnUnitaryCost.Text.Trim();
			values.Add("@purchase_base_price@", cost == "" ? "0" : cost, "True");
			values.Add("@base_price@", BasePrice(), "True");
			values.Add("@activated@", Flag(rdbAdmnActived.Checked), "True");
			values.Add("@inventariable@", Flag(chkBoxInventariable.Checked), "True");
			values.Add("@allow_discount@", Flag(chkBoxAdmnPermitDisc.Checked), "True");
			values.Add("@allow_discount_with_credit@", Flag(chkBoxAdmnPermitDiscCredit.Checked), "True");
			values.Add("@isweightable@", Flag(chkBoxAdmnIsWeightable.Checked), "True");
			values.Add("@remote_print@", Flag(chkBoxAdmnRemotePrint.Checked), "True");
			values.Add("@bar_enabled@", Flag(chkBoxAdmnBarEnabled.Checked), "True");
			values.Add("@aux_print@", Flag(chkBoxAdmnAuxPrint.Checked), "True");
			values.Add("@aux2_print@", Flag(chkBoxAdmnAux2Print.Checked), "True");
			values.Add("@grill_print@", Flag(chkGrillPrint.Checked), "True");
			values.Add("@snack_print@", Flag(chkSnackPrint.Checked), "True");
			values.Add("@color@", SelectedValue(cmbColor), "True");
			values.Add("@sizegroup@", SelectedValue(cmbSizeGroup), "True");
			values.Add("@size@", SelectedValue(cmbSize), "True");
			values.Add("@updated_by@", AppSession == null ? "" : AppSession.UserId, "True");
			return values;
		}

		/// <summary>The product's base price: the price of the base price list in the grid, else of the first list priced.</summary>
		private string BasePrice() {
			// The base list is the lowest price_list_id that is flagged is_base_price_list and not
			// deleted. Prices are written in the invariant culture, so 100.5 stays "100.5"
			// whatever the workstation's decimal separator. The result is "0" when no row has a
			// suggested price or the table is null.
			if (DataTablePriceLists != null) {
				object baseList = DataHelper.QueryScalar("SELECT price_list_id FROM prices WHERE is_base_price_list = 1 AND COALESCE(deleted, 0) <> 1 ORDER BY price_list_id LIMIT 1");
				foreach (DataRow row in DataTablePriceLists.Rows)
					if (row.RowState != DataRowState.Deleted && baseList != null && row["price_list_id"].ToString() == baseList.ToString() && row["suggested_price"].ToString() != "")
						return Convert.ToDecimal(row["suggested_price"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
				foreach (DataRow row in DataTablePriceLists.Rows)
					if (row.RowState != DataRowState.Deleted && row["suggested_price"].ToString() != "")
						return Convert.ToDecimal(row["suggested_price"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return "0";
		}

		/// <summary>
		/// The detail tab page is added only once, then selected.
		/// </summary>
		private void ShowEditTab() {
			if (!tabControlContent.Controls.Contains(tabPageDetail))
				tabControlContent.Controls.Add(tabPageDetail);
			tabControlContent.SelectedTab = tabPageDetail;
		}

		/// <summary>
		/// The flags come first because LoadPriceLists and the other loaders read adding and then
		/// send -1. The additional data stay disabled until the product is saved.
		/// </summary>
		private void PrepareToAdd() {
			adding = true;
			aditionalData = false;
			firstLoad = true;
			prod = new Product();
			prod.DataHelper = DataHelper;
			ShowEditTab();
			LoadPriceLists();
			LoadLanguageLists();
			LoadTaxLists();
			LoadGroups();
			LoadRelatedProducts();
			DisableAditionalDataFields();
			mskTxtAdmnCode.Focus();
		}

		/// <summary>
		/// Loads the selected product into the edit tab. Nothing happens without a positive id, and
		/// a failed load shows a warning and keeps the current flags.
		/// </summary>
		private void PrepareToEdit() {
			int id = dataGridResult.GetCurrentRowId("product_id");
			if (id <= 0)
				return;
			ClearEditFields();
			prod = new Product();
			prod.DataHelper = DataHelper;
			if (!prod.LoadProduct(id)) {
				MessageBox.Show("No se pudo cargar el producto " + id, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The flags are set before the loaders run so that they use the product's id, and
			// firstLoad lets LoadPriceLists pick the stored margin mode.
			adding = false;
			aditionalData = true;
			firstLoad = true;
			// loading holds off code generation while the fields take the stored values.
			loading = true;
			mskTxtAdmnProductID.Text = prod.ID.ToString();
			mskTxtAdmnCode.Text = prod.Code;
			mskTxtAdmnBarCode.Text = prod.BarCode;
			mskSATCode.Text = prod.SATCode;
			mskTxtAdmnName.Text = prod.Name;
			mskTxtAdmnDescription.Text = prod.Description;
			mskTxtAdmnManufacturerCode.Text = prod.ManufacturerCode;
			mskTxtRemark.Text = prod.Remark;
			mskTxtAdmnQuantity.Text = prod.Content;
			cmbAdmnType.SelectedValue = prod.Type.ToString();
			cmbAdmnBrandID.SelectedValue = prod.BrandID.ToString();
			cmbAdmnCategoryID.SelectedValue = prod.CategoryID.ToString();
			cmbAdmnUnitID.SelectedValue = prod.UnitID.ToString();
			cmbAdmnBaseUnit.SelectedValue = prod.BaseUnit.ToString();
			cmbAdmnTaxType.SelectedValue = prod.TaxId.ToString();
			cmbAdmnCurrencyId.SelectedValue = prod.CurrencyId.ToString();
			cmbAdmnInventoryManage.SelectedValue = prod.StockManageId.ToString();
			cmbCustomers.SelectedValue = prod.CustomerID.ToString();
			cmbPriority.SelectedValue = prod.Priority;
			mskTxtAdmnUnitaryCostExample.Text = prod.UnitaryCost;
			// SetCostPlusTax derives the cost with tax from the stored cost. If it leaves the box
			// empty, as it does with no tax chosen, the stored cost is shown as it is.
			SetCostPlusTax();
			if (mskTxtAdmnUnitaryCost.Text == "") mskTxtAdmnUnitaryCost.Text = prod.UnitaryCost;
			rdbAdmnActived.Checked = prod.Active == 1;
			rdbAdmnNotActivated.Checked = prod.Active != 1;
			chkBoxInventariable.Checked = prod.Inventariable == 1;
			chkBoxAdmnPermitDisc.Checked = prod.AllowDiscount == 1;
			chkBoxAdmnPermitDiscCredit.Checked = prod.AllowDiscountWithCredit == 1;
			chkBoxAdmnIsWeightable.Checked = prod.IsWeightable == 1;
			chkBoxAdmnRemotePrint.Checked = prod.RemotePrint == 1;
			chkBoxAdmnBarEnabled.Checked = prod.BarEnabled == 1;
			chkBoxAdmnAuxPrint.Checked = prod.AuxPrint == 1;
			chkBoxAdmnAux2Print.Checked = prod.Aux2Print == 1;
			chkGrillPrint.Checked = prod.GrillPrint == 1;
			chkSnackPrint.Checked = prod.SnackPrint == 1;
			loading = false;
			ShowEditTab();
			LoadPriceLists();
			LoadLanguageLists();
			LoadTaxLists();
			LoadGroups();
			LoadSuppliers();
			LoadMinMax();
			LoadRelatedProducts();
		}

		/// <summary>
		/// A list's price is the suggested price it is saved with (SavePriceLists), until the list has one.
		/// A new product's lists, out of reach until it is saved, are suggested its list price with no margin.
		/// </summary>
		private void TakeSuggestedPrices() {
			if (DataTablePriceLists == null)
				return;
			string cost = mskTxtAdmnUnitaryCostExample.Text.Trim();
			// Only rows without a price are touched. While adding, a row with no suggested price
			// and a filled cost gets the cost in both suggested_price and purchase_base_price. For
			// example, a cost of 50 gives 50 in both, and then 50 in price_amt.
			foreach (DataRow row in DataTablePriceLists.Rows)
				if (row.RowState != DataRowState.Deleted && row["price_amt"].ToString() == "") {
					if (adding && row["suggested_price"].ToString() == "" && cost != "")
						row["suggested_price"] = row["purchase_base_price"] = Convert.ToDecimal(cost);
					if (row["suggested_price"].ToString() != "")
						row["price_amt"] = row["suggested_price"];
				}
		}

		/// <summary>
		/// TakeSuggestedPrices runs before validation so that lists with only a suggested price
		/// pass ValidatePriceLists. The id is taken from sq_products before the insert, so the id
		/// field, price lists, groups and suppliers can use it. After a successful add the form
		/// switches to editing the new product and reloads its lists.
		/// </summary>
		private void AddProduct() {
			TakeSuggestedPrices();
			if (!ValidateProductFields() || !ValidatePriceLists())
				return;
			SqlHelper.DataHelper = DataHelper;
			int id = SqlHelper.NextValue("sq_products");
			prod.DataHelper = DataHelper;
			prod.ID = id;
			if (prod.AddProduct(ProductValues(id))) {
				mskTxtAdmnProductID.Text = id.ToString();
				SavePriceLists();
				SaveGroups();
				SaveSuppliers();
				adding = false;
				aditionalData = true;
				firstLoad = true;
				LoadPriceLists();
				LoadLanguageLists();
				LoadTaxLists();
				prod.LoadProduct(id);
				LoadRelatedProducts();
				MessageBox.Show("El producto " + id + " fue agregado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				// The message includes the text of DataHelper.exception.
				MessageBox.Show("No se pudo agregar el producto. " + DataHelper.exception.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// SavePriceLists runs only if Edit succeeded, and if either one fails the failure message
		/// is shown. The other writers follow, the min/max only when its table is loaded, and the
		/// product is then reloaded so prod matches what was saved.
		/// </summary>
		private void EditProduct() {
			TakeSuggestedPrices();
			if (!ValidateProductFields())
				return;
			int id = Convert.ToInt32(mskTxtAdmnProductID.Text);
			prod.DataHelper = DataHelper;
			prod.ID = id;
			if (prod.Edit(ProductValues(id)) && SavePriceLists()) {
				SaveLanguageLists();
				SaveTaxLists();
				SaveGroups();
				SaveSuppliers();
				if (DataTableMaxMinValues != null)
					EditMinMax();
				prod.LoadProduct(id);
				MessageBox.Show("El producto fue modificado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				MessageBox.Show("No se pudo modificar el producto. " + DataHelper.exception.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Asks before erasing the selected product, and reruns the search on success so the grid
		/// drops the product.
		/// </summary>
		private void DeleteProduct() {
			int id = dataGridResult.GetCurrentRowId("product_id");
			if (id <= 0)
				return;
			if (MessageBox.Show("¿Desea borrar el producto " + id + "?", "Borrar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			prod.DataHelper = DataHelper;
			if (prod.Erase(id))
				SearchProducts();
			else
				MessageBox.Show("No se pudo borrar el producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>The product's substitutes, similar and supplementary products in their selectors.</summary>
		private void LoadRelatedProducts() {
			// The three selectors' id boxes take the product's id, which LoadSubstitutes,
			// LoadSimilars and LoadSupplements send. The right sides show copies of the product's
			// current related products.
			mskTxtSPID.Text = mskTxtAdmnProductID.Text;
			mskTxtSimilarProductID.Text = mskTxtAdmnProductID.Text;
			mskTxtSupProdID.Text = mskTxtAdmnProductID.Text;
			msSubstitutes.RightDataContainer.DataSource = prod.SubstituteProducts.Copy();
			msSimilars.RightDataContainer.DataSource = prod.SimilarProducts.Copy();
			msSupplementary.RightDataContainer.DataSource = prod.SupplementaryProducts.Copy();
		}

		/// <summary>The groups the product is in and the others it can join.</summary>
		private void LoadGroups() {
			// The id passes through int so that only a number reaches the queries; while adding,
			// or with no id, "-1" is used. The two queries split the non-deleted groups into those
			// linked to the product and the rest, and each result is copied before the next query
			// runs.
			string productId = adding || mskTxtAdmnProductID.Text == "" ? "-1" : Convert.ToInt32(mskTxtAdmnProductID.Text).ToString();
			DataHelper.Query("SELECT g.group_id, g.name FROM groups g WHERE COALESCE(g.deleted, 0) <> 1 AND g.group_id IN (SELECT group_id FROM groups_products WHERE product_id = " + productId + ") ORDER BY g.name");
			DataTableProductsGroups = DataHelper.DataTable.Copy();
			DataHelper.Query("SELECT g.group_id, g.name FROM groups g WHERE COALESCE(g.deleted, 0) <> 1 AND g.group_id NOT IN (SELECT group_id FROM groups_products WHERE product_id = " + productId + ") ORDER BY g.name");
			DataTableExistentGroups = DataHelper.DataTable.Copy();
			dgdProductGroups.DataSource = DataTableProductsGroups;
			dgdExistentGroups.DataSource = DataTableExistentGroups;
			dgdProductGroups.AllowNewRow = false;
			dgdExistentGroups.AllowNewRow = false;
		}

		private void AddDatagridGroup() {
			// Moves the current group from the available grid to the product's grid.
			MoveGroup(dgdExistentGroups, DataTableExistentGroups, DataTableProductsGroups);
		}

		private void DeleteDatagridGroup() {
			// Moves the current group from the product's grid back to the available one.
			MoveGroup(dgdProductGroups, DataTableProductsGroups, DataTableExistentGroups);
		}

		private static void MoveGroup(Pritelor.Next.Windows.Forms.DataGrid grid, System.Data.DataTable from, System.Data.DataTable to) {
			// A null cell moves nothing. Select returns an array, so removing rows from the source
			// inside the loop does not disturb the loop. Rows.Remove takes a row out entirely
			// rather than marking it Deleted.
			object groupId = grid.GetCurrentCellValue("group_id");
			if (groupId == DBNull.Value)
				return;
			foreach (DataRow row in from.Select("group_id = " + groupId)) {
				to.Rows.Add(row["group_id"], row["name"]);
				from.Rows.Remove(row);
			}
		}

		/// <summary>
		/// Replaces the product's group links with the rows of DataTableProductsGroups, with each
		/// group id passed through int. It is skipped when the groups were never loaded.
		/// </summary>
		private void SaveGroups() {
			if (DataTableProductsGroups == null)
				return;
			int productId = Convert.ToInt32(mskTxtAdmnProductID.Text);
			DataHelper.Update("DELETE FROM groups_products WHERE product_id = " + productId);
			foreach (DataRow row in DataTableProductsGroups.Rows)
				DataHelper.Update("INSERT INTO groups_products (id, group_id, product_id, updated) VALUES (nextval('sq_gppd_id'), " + Convert.ToInt32(row["group_id"]) + ", " + productId + ", CURRENT_TIMESTAMP)");
		}

		/// <summary>
		/// arrayListSuppliers is rebuilt to mirror the grid, and AddDataGridSupplier checks it for
		/// duplicates.
		/// </summary>
		private void LoadSuppliers() {
			prodOp.DataHelper = DataHelper;
			Hashtable table = new Hashtable();
			table.Add("@product_id@", adding || mskTxtAdmnProductID.Text == "" ? "-1" : mskTxtAdmnProductID.Text, "True");
			if (prodOp.SearchProductSupplier(table)) {
				DataTableSuppliers = DataHelper.DataTable.Copy();
				dgdAdmnSupplier.DataSource = DataTableSuppliers;
				dgdAdmnSupplier.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdAdmnSupplier.SetColumnNames();
				dgdAdmnSupplier.SetColumnSizes();
				dgdAdmnSupplier.AllowNewRow = false;
				arrayListSuppliers.Clear();
				foreach (DataRow row in DataTableSuppliers.Rows)
					arrayListSuppliers.Add(row["supplier_id"].ToString());
			}
		}

		/// <summary>The business partner chosen in the suppliers' search gives the supplier's id.</summary>
		private void GetSupplierId() {
			// Does nothing with an empty, "-1" or non-numeric partner id, or when no non-deleted
			// supplier matches.
			if (mskTxtAdmnBpartnerId.Text.Trim() == "" || mskTxtAdmnBpartnerId.Text == "-1")
				return;
			int bpartnerId;
			if (!int.TryParse(mskTxtAdmnBpartnerId.Text.Trim(), out bpartnerId))
				return;
			object supplierId = DataHelper.QueryScalar("SELECT supplier_id FROM suppliers WHERE bpartner_id = " + bpartnerId + " AND COALESCE(deleted, 0) <> 1 LIMIT 1");
			if (supplierId != null && supplierId != DBNull.Value)
				mskTxtAdmnSupplierID.Text = supplierId.ToString();
		}

		private void OpenSuppliersForm() {
			// The search form returns the chosen partner into the hidden mskTxtAdmnBpartnerId box,
			// which GetSupplierId reads.
			supplierSearch = true;
			SupplierSearchForm form = new SupplierSearchForm();
			form.OpenToReturn(mskTxtAdmnBpartnerId, this);
		}

		/// <summary>
		/// Adds the supplier from the id box to the grid unless the id is not a number, is already
		/// listed, or is unknown to LoadSupplierProduct. That call fills prod's supplier
		/// properties, which are read below.
		/// </summary>
		private void AddDataGridSupplier() {
			int supplierId;
			if (!int.TryParse(mskTxtAdmnSupplierID.Text.Trim(), out supplierId))
				return;
			if (arrayListSuppliers.Contains(supplierId.ToString())) {
				MessageBox.Show("El proveedor ya está asignado al producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			prod.DataHelper = DataHelper;
			if (!prod.LoadSupplierProduct(supplierId)) {
				MessageBox.Show("No existe el proveedor " + supplierId, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The table is loaded first when it is null, so the new row has its columns.
			if (DataTableSuppliers == null)
				LoadSuppliers();
			DataRow row = DataTableSuppliers.NewRow();
			row["supplier_id"] = prod.SupplierId;
			row["bpartner_id"] = prod.BpartnerId;
			row["supplier_name"] = prod.SupplierName;
			// The supplier code starts as the product's code, and the price as the cost without
			// tax. Price and currency stay empty when not set.
			row["supplier_code"] = mskTxtAdmnCode.Text;
			row["price"] = mskTxtAdmnUnitaryCostExample.Text == "" ? (object)DBNull.Value : Convert.ToDecimal(mskTxtAdmnUnitaryCostExample.Text);
			row["currency_id"] = SelectedValue(cmbAdmnCurrencyId) == "-1" ? (object)DBNull.Value : Convert.ToInt32(SelectedValue(cmbAdmnCurrencyId));
			row["currency_code"] = cmbAdmnCurrencyId.Text;
			// The first supplier added becomes the default.
			row["is_default"] = DataTableSuppliers.Rows.Count == 0 ? 1 : 0;
			DataTableSuppliers.Rows.Add(row);
			arrayListSuppliers.Add(supplierId.ToString());
		}

		private void DeleteDataGridSupplier() {
			// The rows are removed outright and the id leaves arrayListSuppliers, so the supplier
			// can be added again.
			object supplierId = dgdAdmnSupplier.GetCurrentCellValue("supplier_id");
			if (DataTableSuppliers == null || supplierId == DBNull.Value)
				return;
			foreach (DataRow row in DataTableSuppliers.Select("supplier_id = " + supplierId))
				DataTableSuppliers.Rows.Remove(row);
			arrayListSuppliers.Remove(supplierId.ToString());
		}

		/// <summary>The suppliers' prices of the product are written again from the grid.</summary>
		private void SaveSuppliers() {
			// Every row is inserted again after the product's old rows are deleted, with defaults
			// for empty values: price 0, currency 1, is_default 0. The values go in through the
			// Hashtable rather than being joined into the text.
			if (DataTableSuppliers == null)
				return;
			int productId = Convert.ToInt32(mskTxtAdmnProductID.Text);
			DataHelper.Update("DELETE FROM supplier_product_price WHERE product_id = " + productId);
			foreach (DataRow row in DataTableSuppliers.Rows) {
				if (row.RowState == DataRowState.Deleted)
					continue;
				Hashtable values = new Hashtable();
				values.Add("@product_id@", productId, "False");
				values.Add("@supplier_id@", row["supplier_id"], "False");
				values.Add("@bpartner_id@", row["bpartner_id"], "False");
				values.Add("@supplier_code@", row["supplier_code"].ToString(), "True");
				values.Add("@price@", row["price"].ToString() == "" ? "0" : row["price"].ToString(), "False");
				values.Add("@currency_id@", row["currency_id"].ToString() == "" ? "1" : row["currency_id"].ToString(), "False");
				values.Add("@is_default@", row["is_default"].ToString() == "" ? "0" : row["is_default"].ToString(), "False");
				DataHelper.Update("INSERT INTO supplier_product_price (product_id, supplier_id, bpartner_id, supplier_code, price, currency_id, is_default, deleted, created) VALUES (@product_id@, @supplier_id@, @bpartner_id@, @supplier_code@, @price@, @currency_id@, @is_default@, 0, CURRENT_TIMESTAMP)", values);
			}
		}

		/// <summary>
		/// Loads the warehouse levels and adds a loctn_id column when it is missing. That column is
		/// filled, per warehouse, with the highest default location stored for it, or 0.
		/// arrayListWarehouses is rebuilt from the rows.
		/// </summary>
		private void LoadMinMax() {
			prodOp.DataHelper = DataHelper;
			Hashtable table = new Hashtable();
			table.Add("@product_id@", adding || mskTxtAdmnProductID.Text == "" ? "-1" : mskTxtAdmnProductID.Text, "True");
			if (prodOp.SearchMinMax(table)) {
				DataTableMaxMinValues = DataHelper.DataTable.Copy();
				if (!DataTableMaxMinValues.Columns.Contains("loctn_id"))
					DataTableMaxMinValues.Columns.Add("loctn_id");
				foreach (DataRow row in DataTableMaxMinValues.Rows)
					row["loctn_id"] = DataHelper.QueryScalar("SELECT COALESCE(MAX(loctn_id), 0) FROM product_default_locations WHERE product_id = " + Convert.ToInt32(mskTxtAdmnProductID.Text) + " AND wrhs_id = " + Convert.ToInt32(row["warehouse_id"]));
				dgdAdmnMaxMinValues.DataSource = DataTableMaxMinValues;
				dgdAdmnMaxMinValues.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdAdmnMaxMinValues.SetColumnNames();
				dgdAdmnMaxMinValues.SetColumnSizes();
				dgdAdmnMaxMinValues.AllowNewRow = false;
				arrayListWarehouses.Clear();
				foreach (DataRow row in DataTableMaxMinValues.Rows)
					arrayListWarehouses.Add(row["warehouse_id"].ToString());
			}
		}

		/// <summary>
		/// Adds the chosen warehouse with levels and location set to 0. The table loads first when
		/// it is null, so the duplicate check sees the stored warehouses.
		/// </summary>
		private void AddDataGridMinMax() {
			string warehouseId = SelectedValue(cmbAdmnWarehouseID);
			if (warehouseId == "-1")
				return;
			if (DataTableMaxMinValues == null)
				LoadMinMax();
			if (arrayListWarehouses.Contains(warehouseId)) {
				MessageBox.Show("El almacén ya está asignado al producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DataRow row = DataTableMaxMinValues.NewRow();
			row["warehouse_id"] = Convert.ToInt32(warehouseId);
			row["warehouse_name"] = cmbAdmnWarehouseID.Text;
			row["level_min"] = 0;
			row["level_max"] = 0;
			row["loctn_id"] = 0;
			DataTableMaxMinValues.Rows.Add(row);
			arrayListWarehouses.Add(warehouseId);
		}

		private void DeleteDataGridMinMax() {
			// row.Delete marks stored rows Deleted, so ValidateMinMaxAndLocation skips them and
			// EditMinMax's AcceptChanges drops them. The id leaves arrayListWarehouses so the
			// warehouse can be added again.
			object warehouseId = dgdAdmnMaxMinValues.GetCurrentCellValue("warehouse_id");
			if (DataTableMaxMinValues == null || warehouseId == DBNull.Value)
				return;
			foreach (DataRow row in DataTableMaxMinValues.Select("warehouse_id = " + warehouseId))
				row.Delete();
			arrayListWarehouses.Remove(warehouseId.ToString());
		}

		/// <summary>Each warehouse's minimum must not exceed its maximum; neither is negative.</summary>
		private bool ValidateMinMaxAndLocation() {
			// Both levels must parse as decimals and be 0 or more, then the minimum may not exceed
			// the maximum: 10 and 5 fail, while 5 and 5 pass. The first bad row shows a warning
			// naming its warehouse. An empty loctn_id becomes 0 so the location insert gets a
			// number.
			foreach (DataRow row in DataTableMaxMinValues.Rows) {
				if (row.RowState == DataRowState.Deleted)
					continue;
				decimal min, max;
				if (!decimal.TryParse(row["level_min"].ToString(), out min) || !decimal.TryParse(row["level_max"].ToString(), out max) || min < 0 || max < 0) {
					MessageBox.Show("Los mínimos y máximos del almacén " + row["warehouse_name"] + " deben ser números positivos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				if (min > max) {
					MessageBox.Show("El mínimo del almacén " + row["warehouse_name"] + " es mayor que su máximo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				if (row["loctn_id"].ToString() == "")
					row["loctn_id"] = 0;
			}
			return true;
		}

		/// <summary>The additional data wait until the product is saved; the partner's id is filled by the suppliers' search.</summary>
		private void DisableAditionalDataFields() {
			// The partner id box is hidden, and the supplier, warehouse, multi-enterprise and POS
			// controls are disabled.
			mskTxtAdmnBpartnerId.Visible = false;
			foreach (Control control in new Control[] { panelAdmnAditionalData, panelMultiEnterprises, dgdAdmnSupplier, dgdAdmnMaxMinValues,
				btnAdmnAddSupplier, btnAdmnEraseSupplier, btnAdmnAddWarehouse, btnAdmnEraseWarehouse, btnSuppliers, mskTxtAdmnSupplierID,
				cmbAdmnWarehouseID, panelPOS })
				control.Enabled = false;
		}

		/// <summary>
		/// Enables the same controls again and loads any supplier or min/max table that was never
		/// loaded, so the grids have rows to edit.
		/// </summary>
		private void EnableAditionalFields() {
			foreach (Control control in new Control[] { panelAdmnAditionalData, panelMultiEnterprises, dgdAdmnSupplier, dgdAdmnMaxMinValues,
				btnAdmnAddSupplier, btnAdmnEraseSupplier, btnAdmnAddWarehouse, btnAdmnEraseWarehouse, btnSuppliers, mskTxtAdmnSupplierID,
				cmbAdmnWarehouseID, panelPOS })
				control.Enabled = true;
			if (DataTableSuppliers == null)
				LoadSuppliers();
			if (DataTableMaxMinValues == null)
				LoadMinMax();
		}
	}
}
