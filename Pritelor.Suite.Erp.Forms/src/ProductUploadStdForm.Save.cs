/*
 * Saves a tabular product import to the database, using the form's update and insert grids and
 * column mappings read from the XML document in xmlFile. Update-grid rows are matched to existing
 * products by code and rewritten. Insert-grid rows become new products with fresh sequence ids.
 * Each row runs in its own DataHelper transaction: names for category, brand, unit, group and
 * supplier are resolved or created, then the product, supplier price, price lists, warehouse stock
 * lines and extra product fields are written. Any exception rolls that row back and copies it to
 * the fail grid. Text goes into SQL literals through two quoting helpers, and prod_id carries over
 * from row to row.
 */
namespace Pritelor.Suite.Erp.Forms
{

	public partial class ProductUploadStdForm:Pritelor.Suite.Forms.SuiteForm
	{
		/// <summary>
		/// Doubles every single quote so the text can sit inside a quoted SQL literal, e.g. it's
		/// becomes it''s. A null value is returned as null, not as an empty string. Every name,
		/// code and cell value concatenated into the queries below passes through here or through
		/// QuoteSqlText.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			if (value == null)
				return value;
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Escapes the value and wraps it in single quotes, so 12.5 becomes '12.5'. A null value
		/// gives '' because C# string concatenation treats null as empty. Numeric cells such as
		/// quantities and prices are also sent this way, as quoted text, leaving the conversion to
		/// the database.
		/// </summary>
		private static string QuoteSqlText(string value)
		{
			return "'" + EscapeSqlText(value) + "'";
		}

		/// <summary>
		/// Runs the whole bulk import only while cmbProject is hidden; otherwise the save is handed
		/// to SaveProjectProducts. The update grid is processed first, then the insert grid, then
		/// the fail summary is shown and the save button is disabled.
		/// </summary>
		private void SaveButton_Click(object sender, System.EventArgs e)
		{
			if (!((System.Windows.Forms.Control) cmbProject).Visible)
			{
				// The wait cursor is restored only at the end, after both row loops and the fail
				// prompt have run.
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				string query = "";
				// These counters and ids are declared outside both row loops, so catid, brandid,
				// unitid, suppid, bpartid and prod_id keep the previous row's value until a later
				// row reassigns them.
				int addedAccounts = 0;
				int catid = 0;
				int grid = 0;
				int brandid = 0;
				int unitid = 0;
				int suppid = 0;
				int baseuntid = 0;
				// prod_id is shared state between rows. A component row has no product of its own
				// and writes this value, so it attaches to the product handled by the row before
				// it, or to 0 if it is the first row of the update loop.
				int prod_id = 0;
				int bpartid = 0;
				int modifiedAccounts = 0;
				int status = 1;
				string supp_code = "";
				double new_utility = 0.0;
				double new_utility2 = 0.0;
				double new_utility_double = 0.0;
				double new_utility_double2 = 0.0;
				// Despite its name, this holds a row column index, read from each price node's
				// currency_id_column attribute, and that cell is parsed as the price's currency.
				int price_list_counter = -1;
				int currc_id = -1;
				int currc_id2 = -1;
				//List of Prices
				System.Data.DataTable lsPrc = new System.Data.DataTable("prices");
				//obtener divisa
				this.xmlNodes = this.xmlFile.GetElementsByTagName("currency_id");
				//obtener divisa
				int currency_id = -1;
				// The default currency comes from the value attribute of the first currency_id
				// node, or 1 when the XML has none. Int32.Parse runs outside any per-row try, so a
				// non-numeric value aborts the whole click before any row is saved.
				if (this.xmlNodes.Count>0)
					currency_id = System.Int32.Parse(this.xmlNodes[0].Attributes["value"].InnerText);
				else
					currency_id = 1;
				int tax_id = -1;
				// xmlNodes still holds the currency_id node list at this point, so tax_id starts
				// from that same value, or 0 when the list is empty. In the insert loop it is
				// reassigned for each row from column 14.
				if (this.xmlNodes.Count>0)
					tax_id = System.Int32.Parse(this.xmlNodes[0].Attributes["value"].InnerText);
				else
					tax_id = 0;
				this.xmlNodes = this.xmlFile.GetElementsByTagName("product_status_id");
				int product_status_id = -1;
				// The stock status for every warehouse line is taken from the first
				// product_status_id node, or 0 when there is none.
				if (this.xmlNodes.Count>0)
					product_status_id = System.Int32.Parse(this.xmlNodes[0].Attributes["value"].InnerText);
				else
					product_status_id = 0;
				// DataView.Table is the underlying table, so every row is visited in table order,
				// whatever filter or sort the grid's view applies.
				foreach (System.Data.DataRow pRow in ((System.Data.DataView) this.updateRecordsDataGrid.DataSource).Table.Rows)
				{
					// Each row gets its own transaction. A throw anywhere in the row jumps to the
					// catch, which rolls back only that row and lets the loop continue.
					try
					{
						// Lets the form repaint and update the counter labels while the long loop
						// runs on the UI thread.
						System.Windows.Forms.Application.DoEvents();
						base.DataHelper.Begin();
						// A row with an empty code while cmbProds has index 1 is treated as a
						// component line for the current prod_id. The single & evaluates both
						// tests.
						if (pRow[1].ToString() == "" & this.cmbProds.SelectedIndex == 1)
						{
							//unidad
							query =
								"select unit_id from units where (lower(replace(name,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' OR lower(replace(description,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "') AND deleted <> '1'";
							// Both the stored name and description have their dots removed before
							// the case-insensitive match, so a unit stored as Kg. matches an input
							// of kg. The input itself keeps its dots. TrimEnd and TrimStart with
							// an empty char array strip whitespace.
							base.DataHelper.Query(query);
							// Next advances to the first matching row; only that row's id is used
							// when several units match.
							if (base.DataHelper.Next())
							{
								// When no unit matches, CreateUnit is called with the trimmed
								// original text, not the lowered one, and its return value is used
								// as the id.
								unitid = System.Convert.ToInt32(base.DataHelper.FieldValue("unit_id").ToString());
							}
							else
								unitid = this.CreateUnit(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							//inserta ingrediente complejo
							int compp_id = base.SqlHelper.NextValue("sq_complex_products");
							// Column 5 gives the value for the base column. An empty cell falls
							// back to "1".
							string dfctOne = "1";
							if (pRow.ItemArray[5].ToString() != "")
								dfctOne = pRow.ItemArray[5].ToString();
							// Column 0 is the included product and column 3 the quantity, both
							// passed as quoted text. The unit resolved from column 4 and the next
							// sequence id complete the row.
							query =
								"INSERT INTO complex_products (complex_product_id, product_id,included_product_id,qty,unit_id,base,updated) VALUES (" + compp_id + "," + prod_id + "," + QuoteSqlText(pRow.ItemArray[0].ToString()) +
								"," + QuoteSqlText(pRow.ItemArray[3].ToString()) + "," + unitid + "," + QuoteSqlText(dfctOne) + ",current_timestamp)";
							// Update reports failure by returning false rather than throwing.
							// Rethrowing here wraps DataHelper.exception, which forces the
							// rollback in the catch.
							if (!base.DataHelper.Update(query))
								throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
						}
						else
						{
							//obtener categoria
							query = "select category_id from categories where lower(name) ilike '" + EscapeSqlText(pRow.ItemArray[15].ToString().TrimEnd(new System.Char[]{}).ToLower()) + "' AND deleted <> '1'";
							// ilike with no wildcard acts as a case-insensitive equality test,
							// though any % or _ in the cell still acts as a pattern. Only the end
							// of the category text is trimmed here.
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								// Catid is reused later when linking extra product fields to this
								// category.
								catid = System.Convert.ToInt32(base.DataHelper.FieldValue("category_id").ToString());
							}
							else
								catid = this.CreateCategory(pRow.ItemArray[15].ToString().TrimEnd(new System.Char[]{}));
							//obtener branch
							query = "select brand_id from brands where lower(name) ilike '" + EscapeSqlText(pRow.ItemArray[5].ToString().TrimEnd(new System.Char[]{}).ToLower()) + "' AND deleted <> '1'";
							// Column 5 holds the brand in product rows, while the same column
							// holds the base value in component rows. The id found is written to
							// the branch_id column.
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								brandid = System.Convert.ToInt32(base.DataHelper.FieldValue("brand_id").ToString());
							}
							else
								brandid = this.CreateBrand(pRow.ItemArray[5].ToString().TrimEnd(new System.Char[]{}));
							//obtener unidad
							query =
								"select unit_id from units where (lower(replace(name,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[6].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' OR lower(replace(description,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[6].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "') AND deleted <> '1'";
							// Column 6 is the sale unit. Column 12, looked up next with the same
							// dot-stripping match, is the base unit.
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								unitid = System.Convert.ToInt32(base.DataHelper.FieldValue("unit_id").ToString());
							}
							else
								unitid = this.CreateUnit(pRow.ItemArray[6].ToString().TrimEnd(new System.Char[]{}));
							//obtener unidad
							query =
								"select unit_id from units where (lower(replace(name,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[12].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' OR lower(replace(description,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[12].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "') AND deleted <> '1'";
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								baseuntid = System.Convert.ToInt32(base.DataHelper.FieldValue("unit_id").ToString());
							}
							else
								baseuntid = this.CreateUnit(pRow.ItemArray[12].ToString().TrimEnd(new System.Char[]{}));
							//obtener connota
							string dfctTwo = "0";
							// Column 18 becomes aux_print, defaulting to "0" when empty.
							if (pRow.ItemArray[18].ToString() != "")
								dfctTwo = pRow.ItemArray[18].ToString();
							new_utility = 0;
							try
							{
								// Column 4 is the sale price and column 10 the purchase cost. A
								// cell that fails to parse leaves 0 instead of failing the row.
								// Double.Parse uses the current culture, while the SQL later gets
								// InvariantCulture text.
								new_utility = System.Double.Parse(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							}
							catch
							{
							}
							new_utility2 = 0;
							try
							{
								new_utility2 = System.Double.Parse(pRow.ItemArray[10].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							}
							catch
							{
							}
							// A column 14 of exactly "1" marks the price as tax-inclusive, so the
							// net price is stored. If taxPct were 0.16, a price of 116 becomes 116
							// / 1.16 = 100.0, rounded to four decimals.
							if (pRow.ItemArray[14].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) == "1")
							{
								new_utility = 
									System.Math.Round(new_utility / (1.0 + this.taxPct), 4);
							}
							string barcode = pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{});
							// The barcode defaults to the product code. A non-empty column 19
							// replaces it, and the try absorbs the index error when the table has
							// fewer than 20 columns.
							try
							{
								if (pRow.ItemArray[19].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) != "")
									barcode = pRow.ItemArray[19].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{});
							}
							catch
							{
							}
							// This lookup matches code with no deleted filter. When nothing
							// matches, prod_id keeps its earlier value.
							base.DataHelper.Query("select product_id from products where code='" + EscapeSqlText(pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{})) + "'");
							if (base.DataHelper.Next())
								prod_id = System.Convert.ToInt32(base.DataHelper.FieldValue("product_id"));
							//Servicio
							status = 1;
							// Index 1 of cmbProds sets product type 2 and any other index sets
							// type 1. Type 2 later removes the product's components.
							if (this.cmbProds.SelectedIndex.ToString() == "1")
								status = 2;
							//actualiza producto
							query = "update products set activated='1'";
							// InvariantCulture keeps a dot as the decimal separator, so 1234.5 is
							// written as 1234.5 even under a culture that shows 1234,5. Column 7
							// feeds allow_discount, column 8 inventariable, column 9 remote_print,
							// column 11 content and column 13 bar_enabled.
							query = query + ",updated=current_timestamp, name='" + EscapeSqlText(pRow.ItemArray[2].ToString().TrimEnd(new System.Char[]{})) + "', description='" + EscapeSqlText(pRow.ItemArray[3].ToString().TrimEnd(new System.Char[]{})) + "',base_price=" + 
								 new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",branch_id=" + brandid + ", allow_discount= '" + EscapeSqlText(pRow.ItemArray[7].ToString().TrimEnd(new System.Char[]{})) + "', allow_discount_with_credit='1',inventariable='" + EscapeSqlText(pRow.ItemArray[8].ToString().TrimEnd(new System.Char[]{})) + "',remote_print='" + EscapeSqlText(pRow.ItemArray[9].ToString().TrimEnd(new System.Char[]{})) + "',purchase_base_price=" +
								 new_utility2.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",content=" + QuoteSqlText(pRow.ItemArray[11].ToString().TrimEnd(new System.Char[]{})) + ",base_unit_id=" + baseuntid +
								", bar_enabled='" + EscapeSqlText(pRow.ItemArray[13].ToString().TrimEnd(new System.Char[]{})) + "',tax_id=" +
								QuoteSqlText(pRow.ItemArray[14].ToString().TrimEnd(new System.Char[]{})) + ",category_id=" + catid + ",type=" + status +
								",currency_id=" + currency_id + ",unit_id=" + unitid + ",aux_print='" + EscapeSqlText(dfctTwo) + "', bar_code = '" + EscapeSqlText(barcode) 
								+ "'";
							// The row is matched by code alone, so every product sharing that code
							// receives the same values.
							query = query + " where code='" + EscapeSqlText(pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{})) + "'";
							if (!base.DataHelper.Update(query))
								throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							// obtener supplier
							query = 
								"select supplier_id,bpartner_id,code from suppliers where lower(name) ilike  '" + EscapeSqlText(pRow.ItemArray[17].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "%' AND activated = '1' AND deleted <> '1'";
							// A % is appended, so this is a prefix match limited to activated
							// suppliers. An empty name becomes the pattern '%', which matches any
							// active supplier, and the first row returned is used.
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								suppid = System.Convert.ToInt32(base.DataHelper.FieldValue("supplier_id").ToString());
								bpartid = System.Convert.ToInt32(base.DataHelper.FieldValue("bpartner_id").ToString());
								supp_code = base.DataHelper.FieldValue("code").ToString();
							}
							else
							{
								// CreateSupplier is called even for an empty name. It reports the
								// new ids through the instance fields suppid and bpartid, which
								// the locals of the same names copy here.
								CreateSupplier(pRow.ItemArray[17].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
								suppid = this.suppid;
								bpartid = this.bpartid;
								supp_code = "";
							}
							//actulizar supplier_product_price
							if (suppid != 0)
							{
								// The product id is fetched again, this time excluding deleted
								// products. Rows[0] throws when there is none, and that fails and
								// rolls back the row.
								query = "select product_id from products where code = '" +
									EscapeSqlText(pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{})) + "' AND deleted <> '1'";
								base.DataHelper.Query(query);
								string productId =
									base.DataHelper.DataTable.Rows[0][0].ToString();
								// An active price for this supplier, product and partner is
								// updated; otherwise a new one is inserted. Both set is_default to
								// '1', tax_id to 1 and the default currency.
								query = "SELECT * FROM supplier_product_price WHERE supplier_id = " + suppid + " AND product_id = " + productId + " AND bpartner_id = " + bpartid + " AND deleted <> '1'";
								base.DataHelper.Query(query);
								if (base.DataHelper.Next())
								{
									// The price is the column 10 cost sent as quoted text. The
									// supplier code is the one read from the suppliers table, or
									// empty for a newly created supplier.
									query = "UPDATE supplier_product_price SET  price = " + QuoteSqlText(pRow.ItemArray[10].ToString().TrimEnd(new System.Char[]{})) +	", deleted = '0', currency_id = " + currency_id + ", supplier_code = '" + EscapeSqlText(supp_code) + "', is_default = '1', tax_id = 1, updated = current_timestamp " + 																				" WHERE supplier_id = " + suppid + " AND product_id = " + prod_id + " AND bpartner_id = " + bpartid + "";
								}
								else
								{
									// Inserts use productId from the lookup above, together with
									// the resolved supplier and partner ids.
									query =
										"insert into supplier_product_price (supplier_id,product_id,price,deleted,created,bpartner_id,currency_id,supplier_code, is_default, tax_id) VALUES (" +
										suppid + "," + productId + "," + QuoteSqlText(pRow.ItemArray[10].ToString().TrimEnd(new System.Char[]{})) + ",'0',current_timestamp," + bpartid + "," + currency_id + ",'" + EscapeSqlText(supp_code) + "','1',1)";
								}
								if (!base.DataHelper.Update(query))
									throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							}
							// The counter rises before the price, stock and field steps, so a row
							// that fails later and is rolled back stays counted. Component rows
							// never reach this line.
							modifiedAccounts++;
							modifiedAccountsLabel.Text = modifiedAccounts.ToString();
							//----------------------------------------------------PRECIOS
							this.xmlNodes = this.xmlFile.GetElementsByTagName("price");
							// Every active row in prices is loaded into lsPrc. Each list written
							// from a configured price column is removed from it, and the remaining
							// pass below fills the lists still left.
							int pricelst_id = 1;
							query = "SELECT price_list_id FROM prices WHERE deleted <> '1'";
							base.DataHelper.Query(query);
							lsPrc = base.DataHelper.DataTable;
							new_utility_double2 = 0;
							// When prices has no active rows, neither the configured price columns
							// nor the remaining lists are written for this row.
							if (lsPrc.Rows.Count>0)
							{
								for (int xi = 0; xi < this.xmlNodes.Count; xi++)
								{
									int col = -1;
									// Each price node maps a row column to a price list and names
									// the column holding that price's currency. A missing or
									// non-numeric attribute throws and fails the row.
									col = System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText);
									pricelst_id = System.Int32.Parse(this.xmlNodes[xi].Attributes["price_list_id"].InnerText);
									price_list_counter = System.Int32.Parse(this.xmlNodes[xi].Attributes["currency_id_column"].InnerText);
									currc_id = -1;
									try
									{
										// A currency cell that is empty or not numeric falls back
										// to the default currency read from the XML.
										currc_id = System.Int32.Parse(pRow.ItemArray[price_list_counter].ToString().TrimEnd(new System.Char[]{}));
									}
									catch
									{
										currc_id = currency_id;
									}
									//SELECT product_id
									query = "select product_id from products where code = '" +
										EscapeSqlText(pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{})) + "' AND deleted <> '1'";
									// This lookup is run inside the loop, and its first cell
									// supplies the product id used by the update and insert below.
									base.DataHelper.Query(query);
									new_utility_double = 0;
									try
									{
										// Utility is the margin over cost as a percentage: a cost
										// of 80 in column 10 and a price of 100 give (100 - 80) /
										// 80 * 100 = 25. A cost of 0 or less leaves 0. Any parse
										// failure also leaves 0, and the margin uses the gross
										// price before tax is removed.
										new_utility_double2 = System.Double.Parse(pRow.ItemArray[10].ToString());
                                        if (new_utility_double2 > 0)
                                            new_utility_double = (System.Double.Parse(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[] { })) - new_utility_double2) / new_utility_double2;
                                        new_utility_double *= 100;
                                    }
									catch
									{
									}
									new_utility = 0;
									try
									{
										new_utility = System.Double.Parse(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
									}
									catch
									{
									}
									// The same tax rule as the base price applies. A column 14 of
									// "1" turns a gross 116 into 100.0 at taxPct 0.16, and that
									// net value fills price_amt, actual_price and suggested_price.
									if (pRow.ItemArray[14].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) == "1")
									{
										new_utility = 
											System.Math.Round(new_utility / (1.0 + this.taxPct), 4);
									}

									query =
										"update price_lists set price_category_id = 1,price_amt = " + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + 
										",updated = current_timestamp,deleted = '0',actual_price = "
										+ new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",utility = " + new_utility_double.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",currency_id = " + currc_id.ToString() + ",suggested_price = " + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE price_list_id = " + pricelst_id + " AND product_id = " +
										System.Int32.Parse(base.DataHelper.DataTable.Rows[0][0].ToString());
									// A blank price cell leaves the list untouched. A parsed price
									// of 0 or less, including text that failed to parse, skips the
									// write but still removes the list from the remaining set
									// below.
									if (!pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).Equals(""))
									{
										if (new_utility > 0)
										{
											if (!base.DataHelper.Update(query))
												throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
											// No row updated means the product has no entry on
											// this list yet, so one is inserted with a new
											// sq_plst_id id. This update-then-insert is how
											// existing lists are kept in place.
											if (base.DataHelper.recordsAffected == 0)
											{
												int id = base.SqlHelper.NextValue("sq_plst_id");
												query =
													"insert into price_lists (price_list_id,product_id,price_category_id,price_amt,id,updated,deleted,actual_price,suggested_price,utility,currency_id) VALUES (" + pricelst_id +
													"," + System.Int32.Parse(base.DataHelper.DataTable.Rows[0][0].ToString()) + ",1," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + id +
													",current_timestamp,'0'," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + new_utility_double.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + currc_id.ToString() + ")";
												if (!base.DataHelper.Update(query))
													throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
											}
										}
										// The configured list is removed from lsPrc so the
										// remaining pass does not overwrite it with the base
										// price. Breaking right after Remove avoids continuing an
										// enumeration over a collection that has just changed.
										foreach (System.Data.DataRow lRow in lsPrc.Rows)
										{
											if (lRow["price_list_id"].ToString().Equals(pricelst_id.ToString()))
											{
												lsPrc.Rows.Remove(lRow);
												break;
											}
										}
									}
								}
							}
							//Precios de listas restantes
							if (lsPrc.Rows.Count>0)
							{
								// Each list no price column has filled gets the column 4 base
								// price, its margin over column 10 and the default currency,
								// through the same update-then-insert as above.
								foreach (System.Data.DataRow lRow in lsPrc.Rows)
								{
									query = "select product_id from products where code = '" +
										EscapeSqlText(pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{})) + "' AND deleted <> '1'";
									base.DataHelper.Query(query);
									new_utility_double = 0;
									try
									{
										new_utility_double2 = System.Double.Parse(pRow.ItemArray[10].ToString());
                                        if (new_utility_double2 > 0)
                                            new_utility_double = (System.Double.Parse(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[] { })) - new_utility_double2) / new_utility_double2;
                                        new_utility_double *= 100;
                                    }
									catch
									{
									}
									new_utility = 0;
									try
									{
										new_utility = System.Double.Parse(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
									}
									catch
									{
									}
									if (pRow.ItemArray[14].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) == "1")
									{
										new_utility = 
											System.Math.Round(new_utility / (1.0 + this.taxPct), 4);
									}

									query =
										"update price_lists set price_category_id = 1,price_amt = " + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + 
										",updated = current_timestamp,deleted = '0',actual_price = "
										+ new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",utility = " + new_utility_double.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",currency_id = " + currency_id.ToString() + ",suggested_price = " + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE price_list_id = " + System.Int32.Parse(lRow["price_list_id"].ToString()) + " AND product_id = " +
										System.Int32.Parse(base.DataHelper.DataTable.Rows[0][0].ToString());
									// The write happens only when column 4 is non-blank and the
									// net price is above 0.
									if (!pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).Equals(""))
										if (new_utility > 0)
										{
											if (!base.DataHelper.Update(query))
												throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
											if (base.DataHelper.recordsAffected == 0)
											{
												int id = base.SqlHelper.NextValue("sq_plst_id");
												query =
													"insert into price_lists (price_list_id,product_id,price_category_id,price_amt,id,updated,deleted,actual_price,suggested_price,utility,currency_id) VALUES (" + System.Int32.Parse(lRow["price_list_id"].ToString()) +
													"," + System.Int32.Parse(base.DataHelper.DataTable.Rows[0][0].ToString()) + ",1," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + id +
													",current_timestamp,'0'," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + new_utility_double.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + currency_id.ToString() + ")";
												if (!base.DataHelper.Update(query))
													throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
											}
										}
								}
							}
							//----------------------------------------------------ALMACENES
							this.xmlNodes = this.xmlFile.GetElementsByTagName("wrhs");
							query = "SELECT product_id FROM products WHERE code = '" +
								EscapeSqlText(pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{})) + "' AND deleted <> '1'";
							base.DataHelper.Query(query);
							// The product id is taken from the lookup just run by code, or -1 when
							// no active product has that code.
							int prodtId = (base.DataHelper.Next())?System.Int32.Parse(base.DataHelper.DataTable.Rows[0][0].ToString()):-1;
							// The loop stops at the first wrhs node whose column attribute is
							// empty, so nodes after it are never processed.
							for (int xi = 0; xi < this.xmlNodes.Count && prod_id != -1 && !this.xmlNodes[xi].Attributes["column"].InnerText.Equals(""); xi++)
							{
								// An existing active stock line for this warehouse and product is
								// updated; otherwise a new one is inserted.
								query = "SELECT stockln_id FROM stock_lines WHERE " + 
									" wrhs_id = " + 
									System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) + " AND product_id = " + prodtId + " AND deleted <> '1'";
								base.DataHelper.Query(query);
								if (base.DataHelper.Next())
								{
									// The location id is derived from the warehouse: wrhs_id 3
									// gives (3 + 1) * -1 = -4. The quantity comes from the mapped
									// column and the unit cost from column 10, both as quoted
									// text.
									query =
										"UPDATE stock_lines SET serial_id = -1, quantity = " + 
										QuoteSqlText(pRow.ItemArray[System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText)].ToString()) +
										", loctn_id = " + ((System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) + 1) * -1) +
										", unitary_cost = " + QuoteSqlText(pRow.ItemArray[10].ToString()) +
										", condition_id = 0, updated = current_timestamp, prod_status_id = " + product_status_id +
										", deleted = '0', incoming_date = current_timestamp, io_doc_code = 'INV.INICIAL', currency_id = " + currency_id + "  WHERE stockln_id = " + base.DataHelper.DataTable.Rows[0][0].ToString();
								}
								else
								{
									// The sequence value is drawn while the insert text is built,
									// so a number is consumed even when the empty-cell test below
									// skips the write.
									query =
										"INSERT INTO stock_lines (stockln_id, serial_id,wrhs_id, quantity, product_id, loctn_id, unitary_cost, condition_id, created, updated, prod_status_id, deleted, incoming_date, io_doc_code, currency_id) VALUES (" +
										this.SqlHelper.NextValue("sq_stock_lines") + ", -1," + System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) +
										"," +
										QuoteSqlText(pRow.ItemArray[System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText)].ToString()) + "," + prodtId + "," +
										((System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) + 1) * -1) + ","
										+ QuoteSqlText(pRow.ItemArray[10].ToString()) + ",0 , current_timestamp, current_timestamp, " + product_status_id + ", '0', current_timestamp, 'INV.INICIAL'," + currency_id + ")";
								}
								
								// An empty quantity cell skips the write, but the check is made on
								// the untrimmed text, so a cell holding only spaces is still
								// written.
								if (!pRow.ItemArray[System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText)].ToString().Equals(""))
									if (!base.DataHelper.Update(query))
										throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							}
							//-------------------------------------------------CAMPOS ADICIONALES PRODUCTO
							this.xmlNodes = this.xmlFile.GetElementsByTagName("product_field");
							// optSize and optSize2 hold the next display order for a new option.
							// qtyComboOptions counts combo values already written in this row.
							int optSize = 0;
							int optSize2 = 0;
							int qtyComboOptions = 0;
							for (int xi = 0; xi < this.xmlNodes.Count; xi++)
							{
								int col = -1;
								col = System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText);
								// Blank cells are skipped, so an empty column never clears an
								// existing field value.
								if (pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) != "")
								{
								int pfield = System.Int32.Parse(this.xmlNodes[xi].Attributes["product_field_id"].InnerText);
								//obtener typo campo adicional
								query = 
									"SELECT type FROM product_field WHERE product_field_id =" + pfield +
									" AND deleted <> '1'";

								base.DataHelper.Query(query);

								int pftype = -1;

								// pftype stays -1 when the field is missing or deleted, and then
								// no case below matches, so the cell is ignored.
								if (base.DataHelper.DataTable.Rows.Count > 0)
									pftype = System.Int32.Parse(base.DataHelper.DataTable.Rows[0][0].ToString());

								switch (pftype)
								{
									//TEXTO
									case 1:
										// Each field type makes sure the field is linked to the
										// product's category, inserting the link if it is missing.
										// These Update results are not checked, so a failure here
										// does not fail the row.
										query = "SELECT product_field_id FROM product_field_categories WHERE category_id = " +
										catid + " AND product_field_id =" +
										pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										// A text value replaces any stored one. When no row was
										// updated, a value row is inserted instead.
										query = "UPDATE product_field_values SET value = '" +
											EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "', updated = CURRENT_TIMESTAMP WHERE product_field_id = " +
											pfield + " AND product_id = " + prod_id;

										base.DataHelper.Update(query);
										if (base.DataHelper.recordsAffected == 0)
										{
											query =
												"INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" +
												pfield + ", " +
												prod_id + " ,'" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										break;
									//UN SOLO OPCION
									case 2:
										query =
											"SELECT name,product_combo_id FROM product_combo_options WHERE product_field_id =" + 
											pfield + " AND deleted <> '1'";
										base.DataHelper.Query(query);
										bool existsOptionsC = false;
										int optId = -1;
										// The first existing option that compareStrings accepts
										// against the trimmed cell text is reused by id.
										foreach(System.Data.DataRow dr in base.DataHelper.DataTable.Rows)
										{
											if (this.compareStrings(dr["name"].ToString(), pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})))
											{
												existsOptionsC = true;
												optId = System.Int32.Parse(dr["product_combo_id"].ToString());
												break;
											}
										}

										// An unmatched value becomes a new option. Its order is
										// one more than the highest order, read from the last row
										// of the sorted query: orders 1, 2 and 5 give 6, and no
										// options give 1.
										if (!existsOptionsC)
										{
											optId = this.SqlHelper.NextValue("sq_product_combo_options");
											query =
												"SELECT * FROM product_combo_options WHERE product_field_id =" + pfield +
												" AND deleted <> '1' ORDER BY options_order";

											base.DataHelper.Query(query);

											optSize = 1;
											if (base.DataHelper.DataTable.Rows.Count > 0)
												optSize += System.Int32.Parse(base.DataHelper.DataTable.Rows[base.DataHelper.DataTable.Rows.Count - 1]["options_order"].ToString());

											query =
												"INSERT INTO product_combo_options (product_combo_id, product_field_id, name, options_order, is_default, deleted, updated) VALUES (" +
												optId + "," + pfield + ",'" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "'," + optSize + ",'0','0', CURRENT_TIMESTAMP)";

											base.DataHelper.Update(query);
										}
										// A single-option field stores the chosen option id as
										// text, replacing any earlier value for this product.
										query = "SELECT * FROM product_field_values WHERE product_id = " + prod_id + " AND product_field_id =" +
										pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" +
												pfield + ", " +
												prod_id + " ,'" + optId + "', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										else
										{
											string vAux = optId.ToString();

											query = "UPDATE product_field_values set value = '"
												        + vAux + "', updated = CURRENT_TIMESTAMP" +
														" WHERE product_id = " + prod_id + " AND product_field_id =" +
												        pfield;
											base.DataHelper.Update(query);
										}
										query = "SELECT * FROM product_field_categories WHERE category_id = "
											+ catid + " AND product_field_id =" +
											pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										break;
									//COMBO
									case 3:
										query =
											"SELECT name,product_listbox_id FROM product_listbox_values WHERE product_field_id =" + 
											pfield + " AND deleted <> '1'";
										base.DataHelper.Query(query);
										bool existsOptions = false;
										int optId2 = -1;
										// Combo values are matched against product_listbox_values
										// in the same way as single options, and a new value gets
										// the next values_order.
										foreach(System.Data.DataRow dr in base.DataHelper.DataTable.Rows)
										{
											if (this.compareStrings(dr["name"].ToString(), pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})))
											{
												existsOptions = true;
												optId2 = System.Int32.Parse(dr["product_listbox_id"].ToString());
												break;
											}
										}

										if (!existsOptions)
										{
											optId2 = this.SqlHelper.NextValue("sq_product_listbox_values");
											query =
												"SELECT * FROM product_listbox_values WHERE product_field_id =" + pfield +
												" AND deleted <> '1' ORDER BY values_order";

											base.DataHelper.Query(query);

											optSize2 = 1;
											if (base.DataHelper.DataTable.Rows.Count > 0)
												optSize2 += System.Int32.Parse(base.DataHelper.DataTable.Rows[base.DataHelper.DataTable.Rows.Count - 1]["values_order"].ToString());

											query =
												"INSERT INTO product_listbox_values (product_listbox_id, product_field_id, name, values_order, is_default, deleted, updated) VALUES (" +
												optId2 + "," + pfield + ",'" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "'," + optSize2 + ",'0','0', CURRENT_TIMESTAMP)";

											base.DataHelper.Update(query);
										}
										query = "SELECT * FROM product_field_values WHERE product_id = " + prod_id + " AND product_field_id =" +
										pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" +
												pfield + ", " +
												prod_id + " ,'" + optId2 + "', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										else
										{
											string vAux = "";
											// The first combo update in a row overwrites the
											// stored value and later ones append to it. Because
											// the counter is per row and not per field, a stored 2
											// for another combo field becomes 2,9 when its new
											// value id is 9.
											if(qtyComboOptions == 0)
												vAux = optId2.ToString();
											else
												vAux = base.DataHelper.DataTable.Rows[0]["value"].ToString() + "," + optId2;

											query = "UPDATE product_field_values set value = '"
												        + EscapeSqlText(vAux) + "', updated = CURRENT_TIMESTAMP" +
														" WHERE product_id = " + prod_id + " AND product_field_id =" +
												        pfield;
											base.DataHelper.Update(query);
											qtyComboOptions ++;
										}
										query = "SELECT * FROM product_field_categories WHERE category_id = "
											+ catid + " AND product_field_id =" +
											pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										break;
									//FECHA
									case 4:
										// A date field is handled like text: the category link is
										// ensured, then the value is updated, or inserted when no
										// row was updated.
										query = "SELECT * FROM product_field_categories WHERE category_id = " +
											catid + " AND product_field_id =" +
											pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										query = "UPDATE product_field_values SET value = '" +
											EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "', updated = CURRENT_TIMESTAMP WHERE product_field_id = " +
											pfield + " AND product_id = " + prod_id;
										base.DataHelper.Update(query);
										if (base.DataHelper.recordsAffected == 0)
										{
											query =
												"INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" +
												pfield + ", " +
												prod_id + " ,'" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										break;
									// Type 5 fields are accepted but write nothing.
									case 5:
										break;
									}
								}
							}
							///QUITAR SI ES UN SERVICIO
							if (status == 2)
							{
								// A product saved as type 2 has every complex_products row for
								// prod_id deleted, and the result is not checked.
								base.DataHelper.Update("delete from complex_products where product_id=" + prod_id);
							}
						}
						// The commit covers every write for this row, including categories, units
						// and suppliers created along the way.
						base.DataHelper.Commit();
					}
					catch
					{
						// The exception text is taken from DataHelper rather than from the caught
						// exception. The failed row's values are copied to the fail grid so it can
						// be reviewed later.
						this.failLog = this.failLog + base.DataHelper.exception.ToString();
						base.DataHelper.Rollback();
						((System.Data.DataView) this.failRecordsDataGrid.DataSource).Table.Rows.Add(pRow.ItemArray);
					}
				}
				// New products follow the same per-row transaction scheme as the update loop, with
				// a new product id for each row.
				foreach (System.Data.DataRow pRow in ((System.Data.DataView) this.insertRecordsDataGrid.DataSource).Table.Rows)
				{
					try
					{
						System.Windows.Forms.Application.DoEvents();
						// SqlHelper is pointed at this form's DataHelper before the transaction
						// begins, so its NextValue calls go through that helper.
						base.SqlHelper.DataHelper = base.DataHelper;
						base.DataHelper.Begin();
						// A component row here uses the product id generated for the previous
						// inserted row. Component rows are also counted as added below.
						if (pRow[1].ToString() == "" & this.cmbProds.SelectedIndex == 1)
						{
							//unidad
							query =
								"select unit_id from units where (lower(replace(name,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' OR lower(replace(description,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "') AND deleted <> '1'";
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								unitid = System.Convert.ToInt32(base.DataHelper.FieldValue("unit_id").ToString());
							}
							else
								unitid = this.CreateUnit(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							//inserta ingrediente complejo
							int compp_id = base.SqlHelper.NextValue("sq_complex_products");
							string dfctOne = "1";
							if (pRow.ItemArray[5].ToString() != "")
								dfctOne = pRow.ItemArray[5].ToString();
							query =
								"INSERT INTO complex_products (complex_product_id, product_id,included_product_id,qty,unit_id,base,updated) VALUES (" + compp_id + "," + prod_id + "," + QuoteSqlText(pRow.ItemArray[0].ToString()) +
								"," + QuoteSqlText(pRow.ItemArray[3].ToString()) + "," + unitid + "," + QuoteSqlText(dfctOne) + ",current_timestamp)";
							if (!base.DataHelper.Update(query))
								throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
						}
						else
						{
							//obtener categoria 
							query = "select category_id from categories where lower(name) ilike '" + EscapeSqlText(pRow.ItemArray[15].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' AND deleted <> '1'";
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								catid = System.Convert.ToInt32(base.DataHelper.FieldValue("category_id").ToString());
							}
							else
								catid = this.CreateCategory(pRow.ItemArray[15].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							//obtener group
							grid = 0;
							if (pRow.ItemArray[16].ToString() != "")
							{
								query = "select group_id from groups where lower(name) ilike '" + EscapeSqlText(pRow.ItemArray[16].ToString().TrimEnd(new System.Char[]{}).ToLower()) + "' AND deleted <> '1'";
								base.DataHelper.Query(query);
								if (base.DataHelper.Next())
								{
									grid = System.Convert.ToInt32(base.DataHelper.FieldValue("group_id").ToString());
								}
								else
									grid = this.CreateGroup(pRow.ItemArray[16].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							}
							//obtener branch
							query = "select brand_id from brands where lower(name) ilike '" + EscapeSqlText(pRow.ItemArray[5].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' AND deleted <> '1'";
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								brandid = System.Convert.ToInt32(base.DataHelper.FieldValue("brand_id").ToString());
							}
							else
								brandid = this.CreateBrand(pRow.ItemArray[5].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							//obtener unidad
							query =
								"select unit_id from units where (lower(replace(name,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[6].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' OR lower(replace(description,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[6].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "') AND deleted <> '1'";
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								unitid = System.Convert.ToInt32(base.DataHelper.FieldValue("unit_id").ToString());
							}
							else
								unitid = this.CreateUnit(pRow.ItemArray[6].ToString().TrimEnd(new System.Char[]{}));
							//obtener unidad
							query =
								"select unit_id from units where (lower(replace(name,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[12].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' OR lower(replace(description,'.','')) ilike '" + EscapeSqlText(pRow.ItemArray[12].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "') AND deleted <> '1'";
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								baseuntid = System.Convert.ToInt32(base.DataHelper.FieldValue("unit_id").ToString());
							}
							else
								baseuntid = this.CreateUnit(pRow.ItemArray[12].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							//obtener supplier
							query = 
								"select supplier_id,bpartner_id,code from suppliers where lower(name) ilike  '" + EscapeSqlText(pRow.ItemArray[17].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).ToLower()) + "' AND deleted <> '1'";
							// Supplier names here must match exactly, ignoring case, and inactive
							// suppliers are also matched.
							base.DataHelper.Query(query);
							if (base.DataHelper.Next())
							{
								suppid = System.Convert.ToInt32(base.DataHelper.FieldValue("supplier_id").ToString());
								bpartid = System.Convert.ToInt32(base.DataHelper.FieldValue("bpartner_id").ToString());
								supp_code = base.DataHelper.FieldValue("code").ToString();
							}
							else
							{
								supp_code = "";
								// A named but unknown supplier is created. An empty name falls
								// back to the fixed ids below rather than creating one.
								if (pRow.ItemArray[17].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) != "")
								{
									CreateSupplier(pRow.ItemArray[17].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
									suppid = this.suppid;
									bpartid = this.bpartid;
								}
								else
								{
									suppid = 24;
									bpartid = 77;
								}
							}
							// The new product id is taken from sq_products before the insert, and
							// it is reused for prices, stock, fields, group, supplier price and
							// recipe.
							prod_id = base.SqlHelper.NextValue("sq_products");
							//servicio
							if (this.cmbProds.SelectedIndex == 0)
								status = 1;
							else
								status = 2;
							//obtener connota
							string dfctTwo = "0";
							// When clothingPOS is set, column 18 is ignored, and so is column 19
							// for the barcode, since those cells feed the clothing fields instead.
							if (pRow.ItemArray[18].ToString() != "" & !this.clothingPOS)
								dfctTwo = pRow.ItemArray[18].ToString();
							new_utility = 0;
							try
							{
								new_utility = System.Double.Parse(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							}
							catch
							{
							}
							new_utility2 = 0;
							try
							{
								new_utility2 = System.Double.Parse(pRow.ItemArray[10].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
							}
							catch
							{
							}
							// Any column 14 value other than "0", including an empty cell, divides
							// the price by 1 + taxPct and stores tax_id 1. Only "0" keeps the
							// gross price and tax_id 0.
							if (pRow.ItemArray[14].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) != "0")
							{
								new_utility = 
									System.Math.Round(new_utility / (1.0 + this.taxPct), 4);
								tax_id = 1;
							}
							else
								tax_id = 0;
							string barcode = pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{});
							try
							{
								if (pRow.ItemArray[19].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) != "" & !this.clothingPOS)
									barcode = pRow.ItemArray[19].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{});
							}
							catch
							{
							}
							string clothingQuery = "";
							string clothingQueryWhere = "";
							// The code is split on '-'. For P-A1234507-0203, part 1 gives color 50
							// from characters 5 and 6 and size text 12345 from characters 1 to 5.
							// Part 2 gives measure 2 and size group 3. A code without a second
							// part throws and fails the row.
							if (this.clothingPOS)
							{
								clothingQuery += " ,color,sizegroup,size,manufacturer_code";
								string[] arraySKU = pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}).Split('-');
								int colorCode = System.Convert.ToInt32(arraySKU[1].Substring(5, 2));
								string sizeCode = arraySKU[1].Substring(1, 5);
								int measureCode = 0;
								int sizeGroup = 0;
								// Measure and size group are read only when column 19 is empty or
								// "0". A parse failure leaves both at 0.
								if (pRow.ItemArray[19].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) == "" || pRow.ItemArray[19].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) == "0")
								{
									try
									{
										measureCode = System.Convert.ToInt32(arraySKU[2].Substring(0,2));
										sizeGroup = System.Convert.ToInt32(arraySKU[2].Substring(2,2));
									}
									catch {}
								}

								// Values follow the column order color, sizegroup, size,
								// manufacturer_code, so sizegroup gets the measure code, size gets
								// size group + 1 (3 becomes 4) and manufacturer_code gets the size
								// text.
								clothingQueryWhere = "," + colorCode + "," + measureCode + "," + (sizeGroup + 1) + ",'" + EscapeSqlText(sizeCode) + "'";
							}
							// purchase_base_price and content are sent as quoted text, and the
							// code is stored trimmed at both ends.
							query =
								"insert into products (product_id,activated,updated,name,description,base_price,branch_id,allow_discount,allow_discount_with_credit,inventariable,remote_print,purchase_base_price,content,base_unit_id,bar_enabled,tax_id,category_id,code,type,currency_id,unit_id,aux_print,created,bar_code" + clothingQuery + ") VALUES (" + prod_id + ",'1',current_timestamp,'" + 
								EscapeSqlText(pRow.ItemArray[2].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "','" + EscapeSqlText(pRow.ItemArray[3].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "'," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + brandid + ",'"
								+ EscapeSqlText(pRow.ItemArray[7].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "','1','" + EscapeSqlText(pRow.ItemArray[8].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "','"
								+ EscapeSqlText(pRow.ItemArray[9].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "','" + new_utility2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "','" + EscapeSqlText(pRow.ItemArray[11].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "'," + baseuntid + ",'" + EscapeSqlText(pRow.ItemArray[13].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}))
								+ "'," + tax_id + "," + catid + ",'" + EscapeSqlText(pRow.ItemArray[1].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "'," + status + "," + currency_id + "," + unitid + ",'" + EscapeSqlText(dfctTwo) + "',current_timestamp,'" + EscapeSqlText(barcode) + "'" + clothingQueryWhere + " )";
							if (!base.DataHelper.Update(query))
								throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							//--------------------------------------PRECIOS	
							this.xmlNodes = this.xmlFile.GetElementsByTagName("price");
							int pricelst_id = 1;
							query = "SELECT price_list_id FROM prices WHERE deleted <> '1'";
							base.DataHelper.Query(query);
							lsPrc = base.DataHelper.DataTable;
							// Every mapped price is inserted outright, since the product has no
							// price lists yet. A blank price cell leaves its list in lsPrc for the
							// remaining pass.
							if (lsPrc.Rows.Count>0)
							{
								for (int xi = 0; xi < this.xmlNodes.Count; xi++)
								{
									int col = -1;
									col = System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText);
									pricelst_id = System.Int32.Parse(this.xmlNodes[xi].Attributes["price_list_id"].InnerText);
									price_list_counter = System.Int32.Parse(this.xmlNodes[xi].Attributes["currency_id_column"].InnerText);
									currc_id2 = -1;
									try
									{
										// As in the update loop, an unusable currency cell falls
										// back to the default currency.
										currc_id2 = System.Int32.Parse(pRow.ItemArray[price_list_counter].ToString().TrimEnd(new System.Char[]{}));
									}
									catch
									{
										currc_id2 = currency_id;
									}
									new_utility_double = 0;
									try
									{
										new_utility_double2 = 0;
										new_utility_double2 = System.Double.Parse(pRow.ItemArray[10].ToString());
                                        if (new_utility_double2 > 0)
                                            new_utility_double = (System.Double.Parse(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[] { })) - new_utility_double2) / new_utility_double2;
                                        new_utility_double *= 100;
                                    }
									catch
									{
									}
									new_utility = 0;
									try
									{
										new_utility = System.Double.Parse(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
									}
									catch
									{
									}
									if (pRow.ItemArray[14].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) == "1")
									{
										new_utility = 
											System.Math.Round(new_utility / (1.0 + this.taxPct), 4);
									}
									// A sq_plst_id value is drawn before the blank-cell check, so
									// skipped columns still consume sequence numbers.
									int id = base.SqlHelper.NextValue("sq_plst_id");
									query =
										"insert into price_lists (price_list_id,product_id,price_category_id,price_amt,id,updated,deleted,actual_price,suggested_price,utility,currency_id) VALUES (" + pricelst_id +
										"," + prod_id + ",1," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + id +
										",current_timestamp,'0'," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + new_utility_double.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + currc_id2 + ")";
									// Unlike the update loop, a zero or unparsable price is still
									// inserted, provided the cell is not blank.
									if (!pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).Equals(""))
									{
										if (!base.DataHelper.Update(query))
											throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
										foreach (System.Data.DataRow lRow in lsPrc.Rows)
										{
											if (lRow["price_list_id"].ToString().Equals(pricelst_id.ToString()))
											{
												lsPrc.Rows.Remove(lRow);
												break;
											}
										}
									}
								}
							}
							//Precios de listas restantes
							if (lsPrc.Rows.Count>0)
							{
								foreach (System.Data.DataRow lRow in lsPrc.Rows)
								{
									new_utility = 0;
									try
									{
										new_utility = System.Double.Parse(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}));
									}
									catch
									{
									}
									// Lists not filled by a price column get the base price, with
									// the any-value-but-"0" tax rule used for this product.
									if (pRow.ItemArray[14].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) != "0")
									{
										new_utility = 
											System.Math.Round(new_utility / (1.0 + this.taxPct), 4);
									}
									new_utility_double = 0;
									try
									{
										new_utility_double2 = 0;
										new_utility_double2 = System.Double.Parse(pRow.ItemArray[10].ToString());
                                        if (new_utility_double2 > 0)
                                            new_utility_double = (System.Double.Parse(pRow.ItemArray[4].ToString().TrimEnd(new System.Char[] { })) - new_utility_double2) / new_utility_double2;
                                        new_utility_double *= 100;
                                    }
									catch
									{
									}
									int id = base.SqlHelper.NextValue("sq_plst_id");
									// The column list here puts currency_id before utility, and
									// the VALUES follow that same order.
									query =
										"insert into price_lists (price_list_id,product_id,price_category_id,price_amt,id,updated,deleted,actual_price,suggested_price,currency_id,utility) VALUES (" + System.Int32.Parse(lRow["price_list_id"].ToString()) +
										"," + prod_id + ",1," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + id +
										",current_timestamp,'0'," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + new_utility.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + currency_id + "," + new_utility_double.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
									// Only a blank column 4 skips these inserts; a zero price is
									// still written.
									if (!pRow.ItemArray[4].ToString().TrimEnd(new System.Char[]{}).Equals(""))
										if (!base.DataHelper.Update(query))
											throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
								}
							}
							//----------------------------------------------------ALMACENES
							this.xmlNodes = this.xmlFile.GetElementsByTagName("wrhs");
							// The update path's warehouse logic is reused with the new prod_id,
							// which normally finds no line and inserts one.
							for (int xi = 0; xi < this.xmlNodes.Count && !this.xmlNodes[xi].Attributes["column"].InnerText.Equals(""); xi++)
							{
								query = "SELECT stockln_id FROM stock_lines WHERE " + 
									" wrhs_id = " + 
									System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) + " AND product_id = " + prod_id + " AND deleted <> '1'";
								base.DataHelper.Query(query);
								if (base.DataHelper.Next())
								{
									query =
										"UPDATE stock_lines SET serial_id = -1, quantity = " + 
										QuoteSqlText(pRow.ItemArray[System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText)].ToString()) +
										", loctn_id = " + ((System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) + 1) * -1) +
										", unitary_cost = " + QuoteSqlText(pRow.ItemArray[10].ToString()) +
										", condition_id = 0, updated = current_timestamp, prod_status_id = " + product_status_id +
										", deleted = '0', incoming_date = current_timestamp, io_doc_code = 'INV.INICIAL', currency_id = " + currency_id + "  WHERE stockln_id = " + base.DataHelper.DataTable.Rows[0][0].ToString();
								}
								else
								{
									// A failure while building the insert text is shown in a
									// message box instead of failing the row, and the loop
									// continues to the write check below.
									try
									{
										query =
											"INSERT INTO stock_lines (stockln_id, serial_id,wrhs_id, quantity, product_id, loctn_id, unitary_cost, condition_id, created, updated, prod_status_id, deleted, incoming_date, io_doc_code, currency_id) VALUES (" +
											this.SqlHelper.NextValue("sq_stock_lines") + ", -1," + System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) +
											"," + 
											QuoteSqlText(pRow.ItemArray[System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText)].ToString()) + "," + prod_id + "," +
											((System.Int32.Parse(this.xmlNodes[xi].Attributes["wrhs_id"].InnerText) + 1) * -1) + ","
											+ QuoteSqlText(pRow.ItemArray[10].ToString()) + ",0 , current_timestamp, current_timestamp, " + product_status_id + ", '0', current_timestamp, 'INV.INICIAL'," + currency_id + ")";
									}
									catch (System.Exception exc)
									{
										System.Windows.Forms.MessageBox.Show(exc.Message);
									}
								}
								// The same untrimmed empty-cell test as the update loop decides
								// whether the stock line is written.
								if (!pRow.ItemArray[System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText)].ToString().Equals(""))
									if (!base.DataHelper.Update(query))
										throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							}
							//--------------------------------------------CAMPOS ADICONALES PRODUCTO
							this.xmlNodes = this.xmlFile.GetElementsByTagName("product_field");
							int optSize = 0;
							int optSize2 = 0;
							for (int xi = 0; xi < this.xmlNodes.Count; xi++)
							{
								int col = -1;
								col = System.Int32.Parse(this.xmlNodes[xi].Attributes["column"].InnerText);
								if (pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{}) != "")
								{
								int pfield = System.Int32.Parse(this.xmlNodes[xi].Attributes["product_field_id"].InnerText);
								//obtener typo campo adicional
								query = 
									"SELECT type FROM product_field WHERE product_field_id =" + pfield +
									" AND deleted <> '1'";
								base.DataHelper.Query(query);

								int pftype = -1;
								if (base.DataHelper.DataTable.Rows.Count > 0)
									pftype = System.Int32.Parse(base.DataHelper.DataTable.Rows[0][0].ToString());

								switch (pftype)
								{
									//TEXTO
									case 1:
										query = "SELECT product_field_id FROM product_field_categories WHERE category_id = " +
										catid + " AND product_field_id =" +
										pfield;
										base.DataHelper.Query(query);

										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										// Text values are inserted directly, because a new product
										// has no stored field values yet.
										query = "INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" + 
											pfield + ", " +	prod_id + " ,'" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "', CURRENT_TIMESTAMP)";
										base.DataHelper.Update(query);
										break;
									//UN SOLO OPCION
									case 2:
										query =
											"SELECT name,product_combo_id FROM product_combo_options WHERE product_field_id =" + 
											pfield + " AND deleted <> '1'";
										base.DataHelper.Query(query);
										bool existsOptionsC = false;
										int optId = -1;
										foreach(System.Data.DataRow dr in base.DataHelper.DataTable.Rows)
										{
											if (this.compareStrings(dr["name"].ToString(), pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})))
											{
												existsOptionsC = true;
												optId = System.Int32.Parse(dr["product_combo_id"].ToString());
												break;
											}
										}

										if (!existsOptionsC)
										{
											optId = this.SqlHelper.NextValue("sq_product_combo_options");
											query =
												"SELECT * FROM product_combo_options WHERE product_field_id =" + pfield +
												" AND deleted <> '1' ORDER BY options_order";

											base.DataHelper.Query(query);

											optSize = 1;
											if (base.DataHelper.DataTable.Rows.Count > 0)
												optSize += System.Int32.Parse(base.DataHelper.DataTable.Rows[base.DataHelper.DataTable.Rows.Count - 1]["options_order"].ToString());

											query =
												"INSERT INTO product_combo_options (product_combo_id, product_field_id, name, options_order, is_default, deleted, updated) VALUES (" +
												optId + "," + pfield + ",'" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "'," + optSize + ",'0','0', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										query = "SELECT * FROM product_field_values WHERE product_id = " + prod_id + " AND product_field_id =" +
										pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" +
												pfield + ", " +
												prod_id + " ,'" + optId + "', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										else
										{
											string vAux = optId.ToString();

											query = "UPDATE product_field_values set value = '"
												        + vAux + "', updated = CURRENT_TIMESTAMP" +
														" WHERE product_id = " + prod_id + " AND product_field_id ="
											    + pfield;
											base.DataHelper.Update(query);
										}
										query = "SELECT * FROM product_field_categories WHERE category_id = "
											+ catid + " AND product_field_id =" +
											pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										break;
									//COMBO
									case 3:
										query =
											"SELECT name,product_listbox_id FROM product_listbox_values WHERE product_field_id =" + 
											pfield + " AND deleted <> '1'";
										base.DataHelper.Query(query);
										bool existsOptions = false;
										int optId2 = -1; 
										foreach(System.Data.DataRow dr in base.DataHelper.DataTable.Rows)
										{
											if (this.compareStrings(dr["name"].ToString(), pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})))
											{
												existsOptions = true;
												optId2 = System.Int32.Parse(dr["product_listbox_id"].ToString());
												break;
											}
										}

										if (!existsOptions)
										{
											optId2 = this.SqlHelper.NextValue("sq_product_listbox_values");
											query =
												"SELECT * FROM product_listbox_values WHERE product_field_id =" + pfield +
												" AND deleted <> '1' ORDER BY values_order";

											base.DataHelper.Query(query);

											optSize2 = 1;
											if (base.DataHelper.DataTable.Rows.Count > 0)
												optSize2 += System.Int32.Parse(base.DataHelper.DataTable.Rows[base.DataHelper.DataTable.Rows.Count - 1]["values_order"].ToString());

											query =
												"INSERT INTO product_listbox_values (product_listbox_id, product_field_id, name, values_order, is_default, deleted, updated) VALUES (" +
												optId2 + "," + pfield + ",'" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) + "'," + optSize2 + ",'0','0', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										query = "SELECT * FROM product_field_values WHERE product_id = " + prod_id + " AND product_field_id =" +
										pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" +
												pfield + ", " +
												prod_id + " ,'" + optId2 + "', CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										else
										{
											// A stored value exists only when an earlier field
											// node in this row targeted the same field. The new id
											// is appended after a comma and a space, so values 7
											// and 8 become 7, 8.
											string vAux = base.DataHelper.DataTable.Rows[0]["value"].ToString() + ", " + optId2;
											query = "UPDATE product_field_values set value = '"
												        + EscapeSqlText(vAux) + "', updated = CURRENT_TIMESTAMP" +
														" WHERE product_id = " + prod_id + " AND product_field_id ="
											    + pfield;
											base.DataHelper.Update(query);
										}
										query = "SELECT * FROM product_field_categories WHERE category_id = "
											+ catid + " AND product_field_id =" +
											pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										break;
									//FECHA
									case 4:
										query = "SELECT * FROM product_field_categories WHERE category_id = " +
											catid + " AND product_field_id =" +
											pfield;
										base.DataHelper.Query(query);
										if (base.DataHelper.DataTable.Rows.Count == 0)
										{
											query =
												"INSERT INTO product_field_categories (product_field_id, category_id, updated) VALUES (" +
												pfield + ", " +
												catid + " , CURRENT_TIMESTAMP)";
											base.DataHelper.Update(query);
										}
										// A date value is inserted as trimmed text with no format
										// check.
										query = "INSERT INTO product_field_values (product_field_id, product_id, value, updated) VALUES (" +
											pfield + ", " +
											"" + prod_id + " , '" + EscapeSqlText(pRow.ItemArray[col].ToString().TrimEnd(new System.Char[]{}).TrimStart(new System.Char[]{})) +
											"', CURRENT_TIMESTAMP)";
										base.DataHelper.Update(query);
										break;
									case 5:
										break;
									}
								}
							}
							// The group link gets its own id from sq_gppd_id. It is written only
							// when column 16 named a group.
							if (grid != 0)
							{
								int gppdid = base.SqlHelper.NextValue("sq_gppd_id");
								query =
									"insert into groups_products (group_id,product_id,id,updated) VALUES (" + grid +
									"," + prod_id + "," + gppdid + ",current_timestamp)";
								if (!base.DataHelper.Update(query))
									throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							}
							if (suppid != 0)
							{
								// The column 10 cost becomes the supplier's default price for the
								// new product, with tax_id 1 and the default currency.
								query =
									"insert into supplier_product_price (supplier_id,product_id,price,deleted,created,bpartner_id,currency_id,supplier_code,is_default, tax_id) VALUES (" +
									suppid + "," + prod_id + "," + QuoteSqlText(pRow.ItemArray[10].ToString().TrimEnd(new System.Char[]{})) + ",'0',current_timestamp," + bpartid + "," + currency_id + ",'" + EscapeSqlText(supp_code) + "','1',1)";
								if (!base.DataHelper.Update(query))
									throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							}
							//--op combo
							if (status == 2)
							{
								// A type 2 product also gets a recipe keyed by its own product id,
								// with one portion.
								query = "INSERT INTO recipes(recipe_id,portions,updated,activated,deleted) VALUES (" + prod_id +",1,current_timestamp,'1','0')";
								if (!base.DataHelper.Update(query))
									throw new System.Exception(base.DataHelper.exception.Message, base.DataHelper.exception);
							}
						}
						// The count and label are updated before Commit, so a commit that throws
						// leaves this row counted even though its writes are rolled back.
						addedAccounts ++;
						addedAccountsLabel.Text = addedAccounts.ToString();
						base.DataHelper.Commit();
					}
					catch (System.Exception ex)
					{
						// Here the row goes to the fail grid before the rollback, and each failure
						// also opens a message box, which pauses the loop until it is closed.
						this.failLog = this.failLog + base.DataHelper.exception.ToString();
						((System.Data.DataView) this.failRecordsDataGrid.DataSource).Table.Rows.Add(pRow.ItemArray);
						base.DataHelper.Rollback();
						System.Windows.Forms.MessageBox.Show(ex.Message);
					}
				}
				
				// The fail count reflects every row added to the fail grid, including any already
				// there before this run.
				this.failLabel.Text = ((System.Data.DataView) this.failRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";
				// The log is offered only when at least one row failed, and it is shown only if
				// the user answers OK.
				if (((System.Data.DataView) this.failRecordsDataGrid.DataSource).Table.Rows.Count > 0)
					if (System.Windows.Forms.MessageBox.Show("Hubo registros fallidos, desea ver el Log?", "Mostrar Log de Registros Fallidos", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
					{
						this.txtLog.Text = this.failLog;
						this.SetLogVisible(true);
					}
				addedAccountsLabel.Text = addedAccounts.ToString();
				modifiedAccountsLabel.Text = modifiedAccounts.ToString();
				// Disabling the button after the run stops the same grids from being saved a
				// second time through it.
				saveButton.Enabled = false;
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			else
				this.SaveProjectProducts();
		}
	}
}
