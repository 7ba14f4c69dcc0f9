/*
 * Loads product rows from a CSV file into a grid and sorts them into insert and update grids. It
 * also lists brands, suppliers and units that the database does not recognise. LoadButton_Click
 * resets every grid, fills the total grid from the file and enables classification.
 * ClasifyButton_Click must run after that: it reads the loaded rows and fills the insert, update
 * and added-accounts grids, either by product lookups or, when a project is shown, by
 * warehouse-prefixed codes. SqlEscape doubles single quotes in every value placed in the SQL text
 * built here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class ProductUploadStdForm : SuiteForm
	{
        /// <summary>
        /// Turns null into an empty string, so callers can build SQL without a null check; for
        /// example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void LoadButton_Click(object sender, System.EventArgs e)
        {            
            // When the project combo is shown, a selected value of "-1" stops the load before any
            // grid is cleared.
            if(cmbProject.Visible)
                if (cmbProject.SelectedValue.ToString().Equals("-1"))
                {
                    MessageBox.Show("Por favor seleccione el proyecto al cual desea cargar registros");
                    return;
                }
            
            this.Cursor = Cursors.WaitCursor;            

            ((DataView)totalRecordsDataGrid.DataSource).Table.Rows.Clear();
            ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Clear();
            ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Clear();
            ((DataView)failRecordsDataGrid.DataSource).Table.Rows.Clear();
            ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Clear();

            // Only .csv files are offered; cancelling the dialog leaves the grids cleared and the
            // cursor is still reset below.
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "csv files (*.csv)|*.csv";

            DialogResult resp = openFileDialog.ShowDialog();
            if (resp == DialogResult.OK)
            {
                // Get the file's name.
                string filename = openFileDialog.FileName;

                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // The total grid's table is replaced with the file contents; the other grids
                    // stay empty until classification.
                    totalRecordsDataGrid.LoadFromFile(filename, ',', true);

                    clasifyButton.Enabled = true;

                    loadedLabel.Text = ((DataView)totalRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";
                    addLabel.Text = ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";
                    updateLabel.Text = ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";
                    
                    // In project mode, column 4 is summed over rows whose column 6 is "comercial"
                    // or "no comercial", in any case; for example 120.5 and 79.5 show as "200.0000
                    // mts2". A non-numeric area raises an exception, which the catch block
                    // reports.
                    if (cmbProject.Visible)
                    {
                        double area = 0;
                        foreach (DataRow row in ((DataView)totalRecordsDataGrid.DataSource).Table.Rows)
                        {
                            if (row[6].ToString().ToLower().Equals("comercial") || row[6].ToString().ToLower().Equals("no comercial"))
                                area = area + double.Parse(row[4].ToString());
                        }
                        mskTxtArea.Text = area.ToString("#,#.0000") + " mts2";
                    }
                }
                catch (Exception ex)
                {
                    // Both the message and the stack trace are shown, and the cursor is reset
                    // afterwards.
                    MessageBox.Show(ex.Message);
                    MessageBox.Show(ex.StackTrace);                    
                }
            }
            this.Cursor = Cursors.Default;
        }

		/// <summary>
		/// Rebuilds the insert, update and failure grids from the loaded rows; the added-accounts
		/// grid is not cleared here, so its rows build up over repeated clicks.
		/// </summary>
		private void ClasifyButton_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;					
            ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Clear();
            ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Clear();
            ((DataView)failRecordsDataGrid.DataSource).Table.Rows.Clear();

            // Maps product code to product_id for active, non-deleted products. It is filled only
            // when the first cmbProds option is selected and stays empty otherwise; the first
            // occurrence of a code wins.
            Hashtable productIdsByCode = new Hashtable();
            string sql = "SELECT code, product_id from products where activated='1' and deleted='0'";

            if (this.cmbProds.SelectedIndex == 0)
            {
                    this.DataHelper.Query(sql);

                    while(this.DataHelper.Next())
                    {					
                        Object code = this.DataHelper.FieldValue("code");
                        if (!productIdsByCode.Contains(code))
                            productIdsByCode.Add(code,DataHelper.FieldValue("product_id"));
                    }                
            }
            	
            Object productId = null;

            if(!cmbProject.Visible)
            {
                // Set to true after a row with a code matched an existing product, and to false
                // when a row is sent to inserts. With the second cmbProds option, it lets a
                // following code-less row go to updates as well.
                bool previousUpd = false;
                
                foreach(Object tmp in ((DataView)totalRecordsDataGrid.DataSource).Table.Rows)
			    {
				    DataRow row = ((DataRow)tmp);

				    // Lets the form repaint during the loop, so the two labels show counts from
				    // before the current row.
				    System.Windows.Forms.Application.DoEvents();

						addLabel.Text = ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";
                        updateLabel.Text = ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";

				    // Output rows carry one extra leading column for the product id, followed by
				    // the CSV columns in order.
				    Object [] objs = new Object[row.ItemArray.Length+1];

                    // The Hashtable indexer gives null when the code is absent or the map was
                    // never filled.
                    objs[0] = productIdsByCode[row[0]];

				    for(int i = 0; i<row.ItemArray.Length; i++)
					    objs[i+1] = row.ItemArray[i];

				    string productName = row[1].ToString().ToLower().TrimEnd().TrimStart();

                    if (row[0].ToString() == "")
                        productName = row[1].ToString().ToLower().TrimEnd().TrimStart();

                    // A row with a code is matched by exact code; a row without one is matched
                    // case-insensitively by trimmed name.
                    if (row[0].ToString() != "")
                        sql = "select product_id from products where code='" + SqlEscape(row[0].ToString().TrimEnd().TrimStart()) + "'";
                    else
                        sql = "select product_id from products where lower(name) ilike '" + SqlEscape(productName) + "'";

				    // No match: a code-less row still goes to updates, while a coded row goes to
				    // inserts.
				    if((productId = this.DataHelper.QueryScalar(sql))==null)  //si es codigo vacio, se manda a actualizar
				    {
                        if (row[0].ToString() == "")
                        {
                                ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Add(objs);
				        }
                        else
					    {
						    ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Add(objs);
                            previousUpd = false;
					    }
				    }
				    else
                    {
					    // A code-less row that matched by name takes the found id. It is added to
					    // updates only after a coded update while the second cmbProds option is
					    // selected; otherwise it goes to inserts.
					    if (row[0].ToString() == "")
					    {
                            objs[0] = productId.ToString();

							if(cmbProds.SelectedIndex==1 & previousUpd)//Si cae aqui por que el item anterior se actualizo, se sigue actualizando el mismo item
							    ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Add(objs);
							else
						    {
							    ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Add(objs);
                                previousUpd = false;
						    }
                            
					    }
					    else
					    {
						    // A coded row that matched goes to updates, and the id from the query
						    // replaces the one from the map.
						    if(!String.IsNullOrEmpty(productId.ToString()))
							objs[0] = productId.ToString();						
                           ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Add(objs);
                            previousUpd = true;
					    }
                    }

                    #region validacion registros nuevos
                    // Column 4 is treated as the brand. If no non-deleted brand name matches it,
                    // the value is listed with a "(MARCA)" suffix and a leading 1. The same value
                    // missing in several rows is listed once per row.
                    sql = "select brand_id from brands where lower(name) ilike '" + SqlEscape(row.ItemArray[4].ToString().TrimEnd().ToLower()) + "' AND deleted <> '1'";
                    this.DataHelper.Query(sql);

                    if (!this.DataHelper.Next())
                    {
                        Object[] objsAccounts = new Object[2];
                        objsAccounts[0] = 1;
                        objsAccounts[1] = row.ItemArray[4].ToString().TrimEnd() + "(MARCA)";
                        ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(objsAccounts);
                    }

                    // Column 16 is matched as a name prefix because of the trailing %, so "Acme"
                    // also matches "Acme Ltd"; only activated suppliers count.
                    sql = "select supplier_id,bpartner_id,code from suppliers where lower(name) ilike  '" + SqlEscape(row.ItemArray[16].ToString().TrimEnd().TrimStart().ToLower()) + "%' AND activated = '1' AND deleted <> '1'";
                    this.DataHelper.Query(sql);

                    if (!this.DataHelper.Next())
                    {
                        Object[] objsAccounts = new Object[2];
                        objsAccounts[0] = 1;
                        objsAccounts[1] = row.ItemArray[16].ToString().TrimEnd()+"(PROVEEDOR)";
                        ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(objsAccounts);
                    }

                    // Column 5 is compared with unit names and descriptions after periods are
                    // removed from the database side, so a stored "Kg." matches "kg".
                    sql = "select unit_id from units where (lower(replace(name,'.','')) ilike '" + SqlEscape(row.ItemArray[5].ToString().TrimEnd().TrimStart().ToLower()) +
                        "' OR lower(replace(description,'.','')) ilike '" + SqlEscape(row.ItemArray[5].ToString().TrimEnd().TrimStart().ToLower()) + "') AND deleted <> '1'";
                    this.DataHelper.Query(sql);

                    if (!this.DataHelper.Next())
                    {
                        Object[] objsAccounts = new Object[2];
                        objsAccounts[0] = 1;                        
                        objsAccounts[1] = row.ItemArray[5].ToString().TrimEnd()+"(UNIDAD)";
                        ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(objsAccounts);
                    }                    

                    // Column 11 goes through the same unit check as column 5, so one row can add
                    // two "(UNIDAD)" entries.
                    sql = "select unit_id from units where (lower(replace(name,'.','')) ilike '" + SqlEscape(row.ItemArray[11].ToString().TrimEnd().TrimStart().ToLower()) +
                        "' OR lower(replace(description,'.','')) ilike '" + SqlEscape(row.ItemArray[11].ToString().TrimEnd().TrimStart().ToLower()) + "') AND deleted <> '1'";
                    this.DataHelper.Query(sql);

                    if (!this.DataHelper.Next())
                    {
                        Object[] objsAccounts = new Object[2];
                        objsAccounts[0] = 1;                        
                        objsAccounts[1] = row.ItemArray[11].ToString().TrimEnd()+"(UNIDAD)";
                        ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(objsAccounts);
                    }                    

                    #endregion

			    }

            }
            else
            {
                // Project mode adds two leading columns: slot 0 for the product id and slot 1 for
                // the composed code.
                foreach (Object tmp in ((DataView)totalRecordsDataGrid.DataSource).Table.Rows)
                {
                    DataRow row = ((DataRow)tmp);

                    Object[] objs = new Object[row.ItemArray.Length + 2];

                    // Every row runs the same warehouse query, because the selected project does
                    // not change during the loop.
                    sql = "SELECT code FROM warehouses WHERE wrhs_id = '" + SqlEscape(cmbProject.SelectedValue.ToString()) + "'";

                    this.DataHelper.Query(sql);

                    for (int i = 0; i < row.ItemArray.Length; i++)
                        objs[i + 2] = row.ItemArray[i];

                    if (this.DataHelper.Next())
                    {
                        // The composed code is the warehouse code, a dash and the CSV code; for
                        // example W01 and A5 give "W01-A5".
                        objs[1] = this.DataHelper.DataTable.Rows[0][0].ToString() + "-" + row[0].ToString();

                        // Because the map is filled only with the first cmbProds option, any other
                        // option sends every row to inserts with slot 0 left null.
                        if (!productIdsByCode.Contains(objs[1].ToString()))
                        {
                            ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Add(objs);
                        }
                        else
                        {
                            objs[0] = productIdsByCode[objs[1]];
                            ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Add(objs);
                        }
                    }
                    else
                    {
                        // With no warehouse code, rows are prefixed "No Code-" and always
                        // inserted.
                        objs[1] = "No Code-" + row[0].ToString();
                        ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Add(objs);
                    }
                }
            }

            addLabel.Text = ((DataView)insertRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";
            updateLabel.Text = ((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";

            // Save is enabled when there are no update rows or when the first or second cmbProds
            // option is selected; otherwise it stays disabled.
            saveButton.Enabled = false;            
            if (((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Count == 0 | cmbProds.SelectedIndex == 0 | cmbProds.SelectedIndex == 1)
                saveButton.Enabled = true;  
			
			this.Cursor = Cursors.Default;
		}
	}
}
