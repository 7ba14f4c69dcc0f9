/*
 * Reads and writes product dynamic field definitions, their combo box options and list box values,
 * and builds SQL fragments and column metadata so product grids and printouts can show one extra
 * column per field returned by getDynamicFieldsIdsAndNames. Most methods call LoadSqlTemplate and
 * then run a named command through DataHelper with a Hashtable of placeholder values; they write
 * any exception to the console and return false. DataHelper keeps the result of the last command,
 * so rows are read with Next and FieldValue right after executing.
 * GetColumnsOfProductDynamicFields fills DynamicColumnNames, which
 * SetColumnNamesOfProductDynamicFields later turns into grid column definitions. LoadDynamicField
 * copies one stored row into the properties.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using Pritelor.Next.Collections;

using Pritelor.Suite.Core.Operations;

using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
	public class ProductDynamicFieldsOperation : BaseEntity
	{
		/// <summary>
		/// Each int property here is set to -1 by LoadDynamicField when its column is null or
		/// empty, so -1 means "not stored" rather than a real value.
		/// </summary>
		private int fieldOrder;
		public int FieldOrder
		{
			get { return fieldOrder; }
			set { fieldOrder = value; }
		}

		private int allowBlank;
		public int AllowBlank
		{
			get { return allowBlank; }
			set { allowBlank = value; }
		}

		private int isSearchFilter;
		public int IsSearchFilter
		{
			get { return isSearchFilter; }
			set { isSearchFilter = value; }
		}

		private int showInPurchases;
		public int ShowInPurchases
		{
			get { return showInPurchases; }
			set { showInPurchases = value; }
		}

		private int showInInventory;
		public int ShowInInventory
		{
			get { return showInInventory; }
			set { showInInventory = value; }
		}

		private int maskId;
		public int MaskId
		{
			get { return maskId; }
			set { maskId = value; }
		}

		private int length;
		public int Length
		{
			get { return length; }
			set { length = value; }
		}

		private int rowNumber;
		public int RowNumber
		{
			get { return rowNumber; }
			set { rowNumber = value; }
		}

		private int colNumber;
		public int ColNumber
		{
			get { return colNumber; }
			set { colNumber = value; }
		}

		private int minSel;
		public int MinSel
		{
			get { return minSel; }
			set { minSel = value; }
		}

		private int maxSel;
		public int MaxSel
		{
			get { return maxSel; }
			set { maxSel = value; }
		}

		private int showCheckBox;
		public int ShowCheckBox
		{
			get { return showCheckBox; }
			set { showCheckBox = value; }
		}

		private int isChecked;
		public int IsChecked
		{
			get { return isChecked; }
			set { isChecked = value; }
		}

		/// <summary>
		/// LoadDynamicField sets this and DateFormat to an empty string when the column is null or
		/// empty.
		/// </summary>
		private string defaultValue;
		public string DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}

		private string dateFormat;
		public string DateFormat
		{
			get { return dateFormat; }
			set { dateFormat = value; }
		}

		/// <summary>
		/// Maps each generated alias ("col1", "col2", ...) to the field's display name;
		/// GetColumnsOfProductDynamicFields clears and refills it, and
		/// SetColumnNamesOfProductDynamicFields reads it.
		/// </summary>
		private System.Collections.Hashtable dynamicColumnNames = new System.Collections.Hashtable();
		public System.Collections.Hashtable DynamicColumnNames
		{
			get { return dynamicColumnNames; }
			set { dynamicColumnNames = value; }
		}


		public ProductDynamicFieldsOperation()
		{

		}


		/// <summary>
		/// searches product dynamic fields table
		/// </summary>
		public bool SearchProductDynamicFields(Hashtable values)
		{
			// A false result means either the command reported failure or it threw; the exception
			// text only goes to the console.
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("searchProductDynamicFields", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// searches products in inventory grid which dynamic fields shows in grid menu column
		/// </summary>
		public bool SearchDynamicFieldsOrder()
		{
			LoadSqlTemplate();
			try 
			{
				// The command gets an empty placeholder table, so it runs without any filter
				// values.
				Hashtable values = new Hashtable();
				return DataHelper.ExecuteCommand("searchDynamicFieldsOrder", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool AddProductDynamicField(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("addProductDynamicField", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// Method to load dynamic field
		/// </summary>
		public bool LoadDynamicField(string productFieldId)
		{
			try
			{
				// Any single quote in the id is doubled before the id is placed inside the quoted
				// literal, and a null id becomes an empty string; unlike the other methods, this
				// runs a raw query and does not call LoadSqlTemplate.
				DataHelper.Query("SELECT * FROM product_field WHERE product_field_id = '" + (productFieldId ?? "").Replace("'", "''") + "'");

				// Only the first matching row is read; no row returns false and leaves every
				// property unchanged.
				if (DataHelper.Next())
				{
					if(DataHelper.FieldValue("name") != DBNull.Value && DataHelper.FieldValue("name").ToString() != "") Name = DataHelper.FieldValue("name").ToString(); else Name = "";
					// Convert.ToInt32 throws on a non-numeric value; the catch then returns false
					// while properties assigned on earlier lines keep their new values.
					if(DataHelper.FieldValue("type") != DBNull.Value && DataHelper.FieldValue("type").ToString() != "") Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString()); else Type = -1;
					if(DataHelper.FieldValue("field_order") != DBNull.Value && DataHelper.FieldValue("field_order").ToString() != "") FieldOrder = Convert.ToInt32(DataHelper.FieldValue("field_order").ToString()); else FieldOrder = -1;
					if(DataHelper.FieldValue("allow_blank") != DBNull.Value && DataHelper.FieldValue("allow_blank").ToString() != "") AllowBlank = Convert.ToInt32(DataHelper.FieldValue("allow_blank").ToString()); else AllowBlank = -1;
					if(DataHelper.FieldValue("is_search_filter") != DBNull.Value && DataHelper.FieldValue("is_search_filter").ToString() != "") IsSearchFilter = Convert.ToInt32(DataHelper.FieldValue("is_search_filter").ToString()); else IsSearchFilter = -1;
					if(DataHelper.FieldValue("show_in_purchases") != DBNull.Value && DataHelper.FieldValue("show_in_purchases").ToString() != "") ShowInPurchases = Convert.ToInt32(DataHelper.FieldValue("show_in_purchases").ToString()); else ShowInPurchases = -1;
					if(DataHelper.FieldValue("show_in_inventory") != DBNull.Value && DataHelper.FieldValue("show_in_inventory").ToString() != "") ShowInInventory = Convert.ToInt32(DataHelper.FieldValue("show_in_inventory").ToString()); else ShowInInventory = -1;
					if(DataHelper.FieldValue("mask_id") != DBNull.Value && DataHelper.FieldValue("mask_id").ToString() != "") MaskId = Convert.ToInt32(DataHelper.FieldValue("mask_id").ToString()); else MaskId = -1;
					if(DataHelper.FieldValue("length") != DBNull.Value && DataHelper.FieldValue("length").ToString() != "") Length = Convert.ToInt32(DataHelper.FieldValue("length").ToString()); else Length = -1;
					if(DataHelper.FieldValue("row_number") != DBNull.Value && DataHelper.FieldValue("row_number").ToString() != "") RowNumber = Convert.ToInt32(DataHelper.FieldValue("row_number").ToString()); else RowNumber = -1;
					if(DataHelper.FieldValue("col_number") != DBNull.Value && DataHelper.FieldValue("col_number").ToString() != "") ColNumber = Convert.ToInt32(DataHelper.FieldValue("col_number").ToString()); else ColNumber = -1;
					if(DataHelper.FieldValue("default_value") != DBNull.Value && DataHelper.FieldValue("default_value").ToString() != "") DefaultValue = DataHelper.FieldValue("default_value").ToString(); else DefaultValue = "";
					if(DataHelper.FieldValue("min_sel") != DBNull.Value && DataHelper.FieldValue("min_sel").ToString() != "") MinSel = Convert.ToInt32(DataHelper.FieldValue("min_sel").ToString()); else MinSel = -1;
					if(DataHelper.FieldValue("max_sel") != DBNull.Value && DataHelper.FieldValue("max_sel").ToString() != "") MaxSel = Convert.ToInt32(DataHelper.FieldValue("max_sel").ToString()); else MaxSel = -1;
					if(DataHelper.FieldValue("date_format") != DBNull.Value && DataHelper.FieldValue("date_format").ToString() != "") DateFormat = DataHelper.FieldValue("date_format").ToString(); else DateFormat = "";
					if(DataHelper.FieldValue("show_checkbox") != DBNull.Value && DataHelper.FieldValue("show_checkbox").ToString() != "") ShowCheckBox = Convert.ToInt32(DataHelper.FieldValue("show_checkbox").ToString()); else ShowCheckBox = -1;
					if(DataHelper.FieldValue("checked") != DBNull.Value && DataHelper.FieldValue("checked").ToString() != "") IsChecked = Convert.ToInt32(DataHelper.FieldValue("checked").ToString()); else IsChecked = -1;

					return true;
				}

				return false;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool EditProductDynamicField(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("editProductDynamicField", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		public bool DeleteDynamicField(Hashtable values, string productType)
		{
			LoadSqlTemplate();
			try 
			{
				// A productType that is not numeric throws and the method returns false before
				// anything is deleted; null converts to 0 and skips both branches.
				if(Convert.ToInt32(productType) == 2)
				{
					//It means is a combo box FIELD
					DeleteComboBoxOption(values, false);
                }
				else if(Convert.ToInt32(productType) == 3)
				{
					//It means is a list box FIELD
					DeleteListBoxValue(values, false);
				}
				
				return DataHelper.ExecuteCommand("deleteDynamicField", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		#region Combo box methods

		public bool SearchComboBoxOptions(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("searchComboBoxOptions", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		public bool AddComboBoxOption(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("addComboBoxOption", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		public bool EditComboBoxOption(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("editComboBoxOption", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		public bool DeleteComboBoxOption(Hashtable values, bool status)
		{
			LoadSqlTemplate();
			try 
			{
				// True runs deleteComboBoxOption and false runs eraseComboBoxOption;
				// DeleteDynamicField always passes false.
				if(status)
				{
					return DataHelper.ExecuteCommand("deleteComboBoxOption", values);
				}
				else
				{
					return DataHelper.ExecuteCommand("eraseComboBoxOption", values);	
				}
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		#endregion

		#region List box methods

		public bool SearchListBoxOptions(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("searchListBoxOptions", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		public bool AddListBoxValue(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("addListBoxValue", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		public bool EditListBoxValue(Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("editListBoxValue", values);
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}


		public bool DeleteListBoxValue(Hashtable values, bool status)
		{
			LoadSqlTemplate();
			try 
			{
				// Same switch as DeleteComboBoxOption: true picks deleteListBoxValue, false picks
				// eraseListBoxValue, which DeleteDynamicField uses.
				if(status)
				{
					return DataHelper.ExecuteCommand("deleteListBoxValue", values);
				}
				else
				{
					return DataHelper.ExecuteCommand("eraseListBoxValue", values);	
				}
			}
			catch (Exception e) 
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		#endregion

		#region Dynamic grid menu view

		public Hashtable GetColumnsOfProductDynamicFields(Hashtable queryHash, string productsTableName, int businessModule)
		{
			// Esto es para preparar el SELECT y el FROM de forma dinámica...
			Hashtable values = new Hashtable();
			LoadSqlTemplate();
			try
			{
				// Cleared first so the col numbering restarts at 1 and Add does not meet keys from
				// an earlier call.
				DynamicColumnNames.Clear();

				int i = 1;
				string select = "";
				string from = " ";

				// Module 1 filters fields by show_in_purchases and module 2 by show_in_inventory;
				// any other value adds no filter, so every field row is used.
				if(businessModule == 1) values.Add("@show_in_purchases@", "1", "True");
				else if(businessModule == 2) values.Add("@show_in_inventory@", "1", "True");

				DataHelper.ExecuteCommand("getDynamicFieldsIdsAndNames", values);

				while(DataHelper.Next())
				{
					// For field N the column is "No Disponible" when pfvN has no value but the
					// product's category is linked to the field, and otherwise the value or 'N/A';
					// e.g. a product in an unlinked category with no value shows 'N/A'.
					select = select + "CASE WHEN pfv" + i + ".value ISNULL AND " + productsTableName + ".category_id IN ";
					select = select + "(SELECT category_id FROM product_field_categories WHERE product_field_id = '" + DataHelper.FieldValue("product_field_id").ToString() + "') ";
					// Every column fragment ends with a comma, the last one included.
					select = select + "THEN 'No Disponible' ELSE COALESCE (pfv" + i + ".value,'N/A') END AS col" + i + ",";

					// pfvN joins the product's value for this field, and pfcN joins the
					// field-to-category link for the product's category.
					from = from + "LEFT JOIN product_field_values pfv" + i + " ON ";
					from = from + "(" + productsTableName + ".product_id = pfv" + i + ".product_id AND pfv" + i + ".product_field_id = '" + DataHelper.FieldValue("product_field_id").ToString() + "') ";
					from = from + "LEFT JOIN product_field_categories pfc" + i + " ON ";
					from = from + "(" + productsTableName + ".category_id = pfc" + i + ".category_id AND pfv" + i + ".product_field_id = pfc" + i + ".product_field_id) ";

					DynamicColumnNames.Add("col" + i, DataHelper.FieldValue("name").ToString());
					i++;
				}

				// The fragments are added with "False" as the third argument, while the filter
				// values above use "True".
				queryHash.Add("@select@", select, "False");
				queryHash.Add("@from@", from, "False");

				return queryHash;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return queryHash;
			}
		} // GetColumnsOfProductDynamicFields()


		/// Set the columns names to the Datahelper, from DynamicColumnNames (Dynamic product_fields NAMES, since their method has already added)
		public void SetColumnNamesOfProductDynamicFields()
		{
			// Orders continue after the existing columns: with 4 columns already present, the
			// first dynamic column gets order 5, the next 6, and so on.
			int j = DataHelper.ColumnHashTable.Count;

			// Keys are taken in the Hashtable's enumeration order, which need not match col1,
			// col2, ..., so the assigned orders may not follow the col numbering.
			foreach(string key in DynamicColumnNames.Keys)
			{
				j++;
				ArrayList columnDefinition = new ArrayList();
				ArrayList constraints = new ArrayList();
				constraints.Add("100"); //Constraints > MaxLength
				constraints.Add(""); //Constraints > Type
				// Each definition is [display name, [max length "100", empty type, order]].
				constraints.Add(j); //Constraints > Order (To avoid grid sorting problems this has to be the last element)
				columnDefinition.Add(DynamicColumnNames[key].ToString());
				columnDefinition.Add(constraints);
				DataHelper.ColumnHashTable.Add(key, columnDefinition);
			}
		} // SetColumnNamesOfProductDynamicFields()


		/// <summary>
		/// Builds the same per-field column fragments for a single product, using alias "a" and
		/// only the value joins, then runs getProductDynamicColumnsValues and returns the
		/// alias-to-value pairs of the first result row as strings.
		/// </summary>
		public Hashtable SetDynamicColumns(string productId, int businessModule)
		{
			// Esto es para preparar el SELECT y el FROM de forma dinámica...
			LoadSqlTemplate();
			Hashtable values = new Hashtable();
			int i = 1;
			string select = "";
			string from = " ";

			if(businessModule == 1) values.Add("@show_in_purchases@", "1", "True");
			else if(businessModule == 2) values.Add("@show_in_inventory@", "1", "True");

			// The product id is added alongside the module filter, so both commands receive it.
			values.Add("@product_id@", productId, "True");

			DataHelper.ExecuteCommand("getDynamicFieldsIdsAndNames", values);

			while(DataHelper.Next())
			{
				select = select + "CASE WHEN pfv" + i + ".value ISNULL AND a.category_id IN ";
				select = select + "(SELECT category_id FROM product_field_categories WHERE product_field_id = '" + DataHelper.FieldValue("product_field_id").ToString() + "') ";
				select = select + "THEN 'No Disponible' ELSE COALESCE (pfv" + i + ".value,'N/A') END as col" + i + ",";

				from = from + "LEFT JOIN product_field_values pfv" + i + " ON (a.product_id = pfv" + i + ".product_id AND pfv" + i + ".product_field_id = '" + DataHelper.FieldValue("product_field_id").ToString() + "') ";

				i++;
			}

			values.Add("@select@", select, "False");
			values.Add("@from@", from, "False");

			DataHelper.ExecuteCommand("getProductDynamicColumnsValues", values);
			// The same table is reused for the result, so none of the query placeholders remain in
			// what is returned.
			values.Clear();

			// With no result row the returned table is empty; there is no try/catch here, so
			// exceptions reach the caller.
			if(DataHelper.Next())
			{
				// The loop skips the first and the last result column: with 5 columns it reads
				// only indexes 1, 2 and 3.
				for(i = 1; i < DataHelper.DataTable.Columns.Count - 1; i++)
				{
					values.Add(DataHelper.DataTable.Columns[i].ColumnName.ToString(), DataHelper.DataTable.Rows[0][i].ToString());
				}
			}
			return values;
		} // SetDynamicColumns()


		/// <summary>
		/// Returns "col1" to "colN", one per field row; for 3 rows the list is col1, col2, col3.
		/// </summary>
		public ArrayList GetDynamicColumnNames()
		{
			LoadSqlTemplate();
			ArrayList dynamicColumnNames = new ArrayList();
			Hashtable values = new Hashtable();
			// The purchases filter is always applied here, whatever module the caller is in.
			values.Add("@show_in_purchases@", "1", "True");
			int i = 1;

			DataHelper.ExecuteCommand("getDynamicFieldsIdsAndNames", values);

			while(DataHelper.Next())
			{
				dynamicColumnNames.Add("col" + i);
				i++;
			}

			return dynamicColumnNames;
		} // GetDynamicColumnNames()
		#endregion

		#region Print dynamic grid menu view

		/// <summary>
		/// Returns pipe-joined field names, aliases and widths for printing; if the command returns
		/// false, the table comes back empty.
		/// </summary>
		public System.Collections.Hashtable GetPrintingColumnNamesAndHeadersText(int bussinesModule)
		{
			LoadSqlTemplate();
			System.Collections.Hashtable values = new System.Collections.Hashtable();
			string columnsNames = "";
			string headersText = "";
			string widths = "";
			Hashtable queryValues = new Hashtable();
			if(bussinesModule == 1) queryValues.Add("@show_in_purchases@", "1", "True");
			else if(bussinesModule == 2) queryValues.Add("@show_in_inventory@", "1", "True");

			int i = 1;

			if(DataHelper.ExecuteCommand("getDynamicFieldsIdsAndNames", queryValues))
			{
				while(DataHelper.Next())
				{
					// Every entry is preceded by "|", so two fields named Color and Size give
					// "|Color|Size", "|col1|col2" and "|80|80".
					columnsNames = columnsNames + "|" + DataHelper.FieldValue("name").ToString();
					headersText = headersText + "|" + "col" + i;
					widths = widths + "|" + 80;
					i++;
				}

				// The field names go under @columns@ and the col aliases under @values@.
				values.Add("@columns@", columnsNames);
				values.Add("@values@", headersText);
				values.Add("@widths@", widths);
			}
			return values;
		} // GetPrintingColumnNamesAndHeadersText()

		#endregion

	}
}
