/*
 * Uploads a grid of products into the project selected in cmbProject, writing products, stock
 * lines, group links and per-version product rows, then records the version's total area. The load
 * handler must run first: it loads the XML configuration into xmlFile and binds the four record
 * grids that SaveProjectProducts later casts back to DataView. SaveProjectProducts reads default
 * currency, tax and status ids from xmlFile and picks a version. It then walks the update grid and
 * then the insert grid, resolving each row's category, group, unit, level and characteristic names
 * to ids. Each row is written in its own transaction. Rows whose names cannot be resolved, or
 * whose writes throw, are copied to the fail grid and described in failLog, which the log view
 * shows at the end.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using System.ServiceModel;

using Excel = Microsoft.Office.Interop.Excel;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class ProductUploadStdForm : SuiteForm
    {
        #region Save Methods

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. A null value becomes an empty string rather than throwing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture and writes back with the invariant culture, so on a
        /// machine that uses comma decimals "12,5" becomes "12.5" in the SQL text. A non-numeric
        /// cell throws FormatException; in the row loops that exception lands in the row's catch
        /// and the row fails.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return double.Parse(value.ToString()).ToString(CultureInfo.InvariantCulture);
        }

        //GUARDA LOS PRODUCTOS TIENDA
        private void SaveProjectProducts()
        {
            // Switched back to the default cursor at the end of the method.
            this.Cursor = Cursors.WaitCursor;
            
            string sql = "";
            // Running totals that are shown in the added and modified labels after each successful
            // row.
            int insertCount = 0, updateCount = 0;
            // These ids are reassigned by each row's lookups, and -1 marks a name that was not
            // found. groupId is reset to 0 for each row, and 0 means the row has no group.
            int categoryId = 0, groupId = 0, unitId = 0, levelId = 0;
            int productId = 0;
            int charact_id = 0;
            // Sums column 6 only over saved rows whose characteristic id is 1 or 2, and is written
            // to the version's total_area at the end.
            double area = 0;

            // Written to the type column of every product this method inserts or updates.
            int product_type = 5;
            // Only the first currency_id element is read, from its value attribute. If the
            // configuration has no such element, the currency defaults to 1.
            xmlNodes = xmlFile.GetElementsByTagName("currency_id");
            int currency_id = -1;
            if ( xmlNodes.Count > 0 )
            {
                currency_id = int.Parse(xmlNodes[0].Attributes["value"].InnerText);
            }
            else
            {
                currency_id = 1;
            }

            // Same pattern as the currency: the first tax_id element wins, and the default is 0
            // when the element is absent.
            xmlNodes = xmlFile.GetElementsByTagName("tax_id");
            int tax_id = -1;
            if ( xmlNodes.Count > 0 )
            {
                tax_id = int.Parse(xmlNodes[0].Attributes["value"].InnerText);
            }
            else
            {
                tax_id = 0;
            }

            // Same pattern again: the first product_status_id element wins, with a default of 0.
            // The value goes into prod_status_id on every stock line written.
            xmlNodes = xmlFile.GetElementsByTagName("product_status_id");
            int product_status_id = -1;
            if ( xmlNodes.Count > 0 )
            {
                product_status_id = int.Parse(xmlNodes[0].Attributes["value"].InnerText);
            }
            else
            {
                product_status_id = 0;
            }


            // saveInProject gates every database write below. versionId stays -1 when no version
            // is resolved, and -1 skips the final write to the versions table. newVersion chooses
            // between an INSERT and an UPDATE of that versions row.
            bool saveInProject = true;
            int versionId = -1;

            bool newVersion = true;

            // When checked, rows go into the version named in mskTxtVersionName. Otherwise they go
            // into the project's highest version id.
            if (chckBoxVersion.Checked)
            {
                if (mskTxtVersionName.Text != "")
                {
                    // Looks for a non-deleted version with this name in the selected project,
                    // matching without regard to case.
                    sql = "SELECT version_id FROM versions WHERE lower(name) ilike '" + EscapeSql(mskTxtVersionName.Text) + "' AND wrhs_id = " + cmbProject.SelectedValue.ToString() + " AND deleted <> '1'";
                    DataHelper.Query(sql);
                    if (DataHelper.Next())
                    {
                        // Answering No leaves saveInProject false, so nothing at all is written.
                        // versionId is still set on the next line either way.
                        saveInProject = 
                            MessageBox.Show("Esta version ya existe, desea sobre escribirla?", "Version existente", 
                            MessageBoxButtons.YesNo) == DialogResult.Yes;
                        
                        // Reuses the existing version's id. newVersion is set to false, so the
                        // final step updates the existing version's total_area instead of
                        // inserting a new version.
                        versionId = int.Parse(DataHelper.DataTable.Rows[0][0].ToString());
                        newVersion = false;
                    }
                    else
                    {
                        // Only the sequence value is reserved here. The versions row itself is
                        // inserted with this id after every product row has been processed.
                        versionId = SqlHelper.NextValue("sq_versions");
                    }
                }
                else
                {
                    // An empty version name blocks the whole save.
                    saveInProject = false; 
                    MessageBox.Show("Introduzca el nombre de la version para continuar");
                }
            }
            else
            {
                // Without a named version, the save is only allowed when the project already has
                // at least one non-deleted product-version row.
                sql = "SELECT count(product_version_id) FROM products_versions WHERE wrhs_id = " + cmbProject.SelectedValue.ToString() + " AND deleted <> '1'";
                DataHelper.Query(sql);
              
                if (int.Parse(DataHelper.DataTable.Rows[0][0].ToString()) > 0)
                {
                    // Takes the highest non-deleted version id of the project. If no row comes
                    // back, versionId stays -1, product-version rows are written with -1, and the
                    // final version write is skipped.
                    sql = "SELECT max(version_id) FROM versions WHERE wrhs_id = " + cmbProject.SelectedValue.ToString() + " AND deleted <> '1'";
                    DataHelper.Query(sql);
                    if (DataHelper.Next())
                        versionId = int.Parse(DataHelper.DataTable.Rows[0][0].ToString());
                    newVersion = false; 
                }
                else
                {
                    // A project with no product versions yet must first be saved with a named
                    // version.
                    saveInProject = false;
                    MessageBox.Show("Actualmente no hay versiones, agregue una para continuar");
                }
            }

            // Every write in the method happens inside this block. The update pass runs before the
            // insert pass.
            if (saveInProject)
            {
                // Update
                foreach (DataRow drow in ((DataView)updateRecordsDataGrid.DataSource).Table.Rows)
                {
                    try
                    {
                        // Each row gets its own transaction, committed after the row or rolled
                        // back in the catch, so a failing row does not undo rows saved before it.
                        DataHelper.Begin();
                        
                        // Se busca la categoria
                        sql = "select category_id from categories where lower(name) ilike '" + EscapeSql(drow.ItemArray[ 3 ].ToString().TrimEnd().TrimStart().ToLower()) + "' AND deleted <> '1'";
                        // The name is trimmed and lowercased, and ilike compares without regard to
                        // case. Rows marked deleted '1' are ignored, and only the first match is
                        // used. When there is no match, -1 is stored and the row later goes to the
                        // fail grid.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            categoryId = Convert.ToInt32(DataHelper.FieldValue("category_id").ToString());
                        }
                        else
                            categoryId = -1;

    					// Se busca el grupo
                        groupId = 0;

                        // A blank group cell leaves groupId at 0, so no group link is written. An
                        // unknown group name is created through CreateGroup instead of failing the
                        // row, so the group column alone never sends a row to the fail grid.
                        if ( drow.ItemArray[ 5 ].ToString() != "" )
                        {
                            sql = "select group_id from groups where lower(name) ilike '" + EscapeSql(drow.ItemArray[ 5 ].ToString().TrimEnd().ToLower()) + "' AND deleted <> '1'";
                            DataHelper.Query(sql);
                            if (DataHelper.Next())
                            {
                                groupId = Convert.ToInt32(DataHelper.FieldValue("group_id").ToString());
                            }
                            else
                                groupId = CreateGroup(drow.ItemArray[5].ToString().TrimEnd().TrimStart());
                        }

                        // Se busca el espacio comercial
                        sql = "select unit_id from units where (lower(name) ilike '" + EscapeSql(drow.ItemArray[4].ToString().TrimEnd().TrimStart().ToLower()) + "' OR lower(description) ilike '" + EscapeSql(drow.ItemArray[4].ToString().TrimEnd().TrimStart().ToLower()) + "') AND deleted <> '1'";
                        // A unit matches when either its name or its description equals the cell.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            unitId = Convert.ToInt32(DataHelper.FieldValue("unit_id").ToString());
                        }
                        else
                            unitId = -1;

                        // unit level
                        sql = "SELECT level_id FROM levels WHERE lower(name) ilike '" + EscapeSql(drow.ItemArray[ 7 ].ToString().TrimEnd().TrimStart().ToLower()) + "' AND deleted <> '1'";
                        // The level is resolved the same way, and a miss stores -1.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            levelId = Convert.ToInt32(DataHelper.FieldValue("level_id").ToString());
                        }
                        else
                            levelId = -1;

                        // characteristics
                        sql = "SELECT product_characteristic_id FROM product_characteristics WHERE lower(name) ilike '" + EscapeSql(drow.ItemArray[ 8 ].ToString().TrimEnd().TrimStart().ToLower()) + "' AND deleted <> '1'";
                        // The characteristic is resolved the same way. Its id also decides whether
                        // the row counts toward area.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            charact_id = Convert.ToInt32(DataHelper.FieldValue("product_characteristic_id").ToString());
                        }
                        else
                            charact_id = -1;

    				    // si se encontraron todos los ids en la poblacion
                        if ( categoryId != -1 && unitId != -1 && levelId != -1 && charact_id != -1)
                        {
                            // A blank or non-numeric id throws here, and the row is routed to the
                            // catch.
                            productId = int.Parse(drow[0].ToString());
                            // Formatted once and reused as the product's content, the stock
                            // quantity and the product-version area.
                            string content = SqlNumber(drow[6]);

                            // The name and the description both take column 2. The code in column
                            // 1 is not changed on products; it is written only to
                            // products_versions.product_code.
                            sql = "UPDATE products SET activated='1'";
                            sql += ",updated=current_timestamp, name='" + EscapeSql(drow.ItemArray[2].ToString().TrimEnd()) + "', description='" + EscapeSql(drow.ItemArray[2].ToString().TrimEnd()) + "',content=" + content + ",tax_id=" + tax_id + ",category_id=" + categoryId + ",type=" + product_type + ",currency_id=" + currency_id + ",unit_id=" + unitId + ",level_id=" + levelId + ",characteristic_id = " + charact_id;
                            sql += " WHERE product_id=" + productId;

                            // A failed update is turned into an exception so that the catch rolls
                            // back the row's transaction.
                            if (!DataHelper.Update(sql))
                                throw new Exception(DataHelper.exception.Message, DataHelper.exception);

                            // actualiza el lote
                            sql = "SELECT stockln_id FROM stock_lines WHERE "
                                    + " wrhs_id = " + int.Parse(cmbProject.SelectedValue.ToString()) +
                                    " AND product_id = " + productId + " AND deleted <> '1'";
                            // Looks for an existing non-deleted stock line of this product in this
                            // project, which decides between updating it and inserting a new one.
                            DataHelper.Query(sql);
                            if ( DataHelper.Next() )
                            {
                                // The location id is derived from the project id: project 7 gives
                                // (7 + 1) * -1 = -8. The quantity is overwritten with content
                                // rather than added to it.
                                sql = "UPDATE stock_lines SET serial_id = -1, quantity = " 
                                    + content
                                    + ", loctn_id = " + (int.Parse(cmbProject.SelectedValue.ToString()) + 1) * -1 
                                    + ", condition_id = 0, updated = current_timestamp, prod_status_id = " + product_status_id 
                                    + ", deleted = '0', incoming_date = current_timestamp, io_doc_code = 'INV.INICIAL', "
                                    + " currency_id = " + currency_id 
                                    +"  WHERE stockln_id = " + DataHelper.DataTable.Rows[0][0].ToString();
                            }
                            else
                            {
                                // The sequence call is wrapped so that its error is shown in a
                                // message box; it does not go through the row's catch.
                                try
                                {
                                    sql = "INSERT INTO stock_lines (stockln_id, serial_id,wrhs_id, quantity, product_id, loctn_id, condition_id, created, updated, prod_status_id, deleted, incoming_date, io_doc_code, currency_id) VALUES (" +
                                          SqlHelper.NextValue("sq_stock_lines") + ", -1," + int.Parse(cmbProject.SelectedValue.ToString()) + "," + content + "," + productId + "," + ( int.Parse(cmbProject.SelectedValue.ToString()) + 1 ) * -1 + ",0 , current_timestamp, current_timestamp, " + product_status_id + ", '0', current_timestamp, 'INV.INICIAL'," + currency_id + ")";
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }

                            DataHelper.Update(sql);

    						//guarda el registro de los grupos
                            if ( groupId != 0 )
                            {                                
                                // Checks for an existing link first, so running the same file
                                // again does not add a second group link for the product.
                                sql = "SELECT id FROM groups_products WHERE group_id = " + groupId + " AND product_id = " + productId;
                                DataHelper.Query(sql);
                                if( !DataHelper.Next() )
                                {
                                	// A fresh link id is drawn from the sequence only when the
                                	// link is missing.
                                	int gppd_id = SqlHelper.NextValue("sq_gppd_id");
                                    
                                    sql = "insert into groups_products (group_id,product_id,id,updated) VALUES (" + groupId + "," + productId + "," + gppd_id + ",current_timestamp)";
                                    
                                	if (!DataHelper.Update(sql))
                            			throw new Exception(DataHelper.exception.Message, DataHelper.exception);
                                }
                            }
                            
                            // Product-version rows are keyed by product, project and version. An
                            // existing row is updated; otherwise a new one is inserted.
                            sql = "SELECT product_version_id FROM products_versions WHERE product_id = " + productId
                                    + " AND wrhs_id = " + cmbProject.SelectedValue.ToString() + " AND version_id = " + versionId + " AND deleted <> '1'";
                            DataHelper.Query(sql);
                            if (DataHelper.Next())
                            {
                                // The product's name is not refreshed here. It is set only when
                                // the product-version row is first inserted.
                                sql = "UPDATE products_versions SET "
                                        + " product_code = '" + EscapeSql(drow[1].ToString())
                                        + "', category_id = " + categoryId
                                        + ", unit_id = " + unitId
                                        + ", group_id = " + groupId
                                        + ", area = " + content
                                        + ", level_id = " + levelId
                                        + ", characteristic_id = " + charact_id
                                        + ", updated_by = " + AppSession.UserId
                                        + ", updated = current_timestamp "
                                        + " WHERE product_version_id = " + DataHelper.DataTable.Rows[0][0].ToString();

                            }
                            else
                            {
                                try
                                {
                                    // Unlike the products table, the name stored here is column 2
                                    // without trimming.
                                    sql = "INSERT INTO products_versions (product_version_id, version_id,product_id, product_code, wrhs_id , name, category_id, unit_id, group_id, area, level_id, characteristic_id, updated_by, created_by,updated,created) VALUES (" +
                                        SqlHelper.NextValue("sq_products_versions") + "," + versionId + "," + productId +
                                        ",'" + EscapeSql(drow[1].ToString()) + "'," + int.Parse(cmbProject.SelectedValue.ToString()) + ",'" + EscapeSql(drow.ItemArray[2].ToString()) +
                                        "'," + categoryId + "," + unitId + "," + groupId + "," + content + "," + levelId + "," + charact_id + ", " + AppSession.UserId + " ," +
                                        AppSession.UserId + " ,current_timestamp,current_timestamp)";
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            DataHelper.Update(sql);
                            
                            // The label is refreshed after every saved row, so progress shows
                            // while the loop runs.
                            updateCount++;
                            modifiedAccountsLabel.Text = updateCount.ToString();
                            
                            // Parses column 6 again, with the current culture, to add to the
                            // version's total area.
                            if (charact_id == 1 || charact_id == 2) 
                                area += double.Parse(drow[6].ToString());
                        }
                        else
                        {
                            ((DataView)failRecordsDataGrid.DataSource).Table.Rows.Add(drow.ItemArray);

                            // si no se encontro la unidad
                            if ( categoryId == -1 ) failLog += "No existe la unidad " + drow[4].ToString();
                            // si no se encontro el espacio
                            if ( unitId == -1 ) failLog += "No existe el espacio comercial " + drow[3].ToString();
                            // si no se encontro el nivel
                            if ( levelId == -1 ) failLog += "No existe el nivel " + drow[7].ToString();
                            // si no se encontro la caracteristica
                            if ( charact_id == -1 ) failLog += "No existe la caracteristica " + drow[8].ToString();
                        }
                        // Also runs for rows that failed lookup. Those rows reached no write in
                        // this method other than a possible CreateGroup call.
                        DataHelper.Commit();
                    }
                    catch
                    {
                        // Logs the details held by DataHelper.exception rather than those of the
                        // caught exception. The row is rolled back and copied to the fail grid.
                        failLog += DataHelper.exception.ToString();
                        DataHelper.Rollback();
                        ((DataView)failRecordsDataGrid.DataSource).Table.Rows.Add(drow.ItemArray);
                       
                    }
                }
                // Insert
                foreach (DataRow drow in ((DataView)insertRecordsDataGrid.DataSource).Table.Rows)
                {
                    // Insert pass: the same lookups as the update pass, but every resolved row
                    // becomes a new product whose id comes from sq_products and whose code comes
                    // from column 1.
                    try
                    {
                        // As in the update pass, each row is its own transaction.
                        DataHelper.Begin();

                        // Se busca la categoria
                        sql = "select category_id from categories where lower(name) ilike '" + EscapeSql(drow.ItemArray[3].ToString().TrimEnd().TrimStart().ToLower()) + "' AND deleted <> '1'";
                        // Same category lookup as the update pass; a miss stores -1.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            categoryId = Convert.ToInt32(DataHelper.FieldValue("category_id").ToString());
                        }
                        else
                            categoryId = -1;

    					// Se busca el grupo
                        groupId = 0;

                        if ( drow.ItemArray[ 5 ].ToString() != "" )
                        {
                            // Same group rule: a blank cell leaves 0, and an unknown name is
                            // created.
                            sql = "select group_id from groups where lower(name) ilike '" + EscapeSql(drow.ItemArray[ 5 ].ToString().TrimEnd().ToLower()) + "' AND deleted <> '1'";
                            DataHelper.Query(sql);
                            if (DataHelper.Next())
                            {
                                groupId = Convert.ToInt32(DataHelper.FieldValue("group_id").ToString());
                            }
                            else
                                groupId = CreateGroup(drow.ItemArray[5].ToString().TrimEnd().TrimStart());
                        }

                        // Se busca el espacio comercial
                        sql = "select unit_id from units where (lower(name) ilike '" + EscapeSql(drow.ItemArray[4].ToString().TrimEnd().TrimStart().ToLower()) + "' OR lower(description) ilike '" + EscapeSql(drow.ItemArray[4].ToString().TrimEnd().TrimStart().ToLower()) + "') AND deleted <> '1'";
                        // The unit matches on either its name or its description.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            unitId = Convert.ToInt32(DataHelper.FieldValue("unit_id").ToString());
                        }
                        else
                            unitId = -1;

                        // unit level
                        sql = "SELECT level_id FROM levels WHERE lower(name) ilike '" + EscapeSql(drow.ItemArray[ 7 ].ToString().TrimEnd().TrimStart().ToLower()) + "' AND deleted <> '1'";
                        // Same level lookup as the update pass; a miss stores -1.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            levelId = Convert.ToInt32(DataHelper.FieldValue("level_id").ToString());
                        }
                        else
                            levelId = -1;

                        // characteristics
                        sql = "SELECT product_characteristic_id FROM product_characteristics WHERE lower(name) ilike '" + EscapeSql(drow.ItemArray[ 8 ].ToString().TrimEnd().TrimStart().ToLower()) + "' AND deleted <> '1'";
                        // Same characteristic lookup as the update pass; a miss stores -1.
                        DataHelper.Query(sql);
                        if (DataHelper.Next())
                        {
                            charact_id = Convert.ToInt32(DataHelper.FieldValue("product_characteristic_id").ToString());
                        }
                        else
                            charact_id = -1;

    				    // si se encontraron todos los ids en la poblacion
                        if ( categoryId != -1 && unitId != -1 && levelId != -1 && charact_id != -1)
                        {
                            // The id is reserved before the insert, and the same id is used for
                            // the stock line, the group link and the product-version row.
                            productId = SqlHelper.NextValue("sq_products");
                            string content = SqlNumber(drow[6]);
                            
                            // The name and the description are both column 2, trimmed at both
                            // ends. The code is column 1 as given.
                            sql = "insert into products (product_id,content,updated,name,description,tax_id,category_id,code,type,currency_id,unit_id,created, characteristic_id, level_id) VALUES (" +
                                productId + "," + 
                                content + ",current_timestamp,'" + 
                                EscapeSql(drow.ItemArray[2].ToString().TrimEnd().TrimStart()) + "','" + 
                                EscapeSql(drow.ItemArray[2].ToString().TrimEnd().TrimStart()) + "'," +
                                tax_id + "," + categoryId + ",'" + EscapeSql(drow[1].ToString()) + "'," + product_type  + "," + currency_id + "," + 
                                unitId + ",current_timestamp," + charact_id + "," + levelId + ")";
                            
                            // A failed insert throws, so the catch rolls back the row.
                            if (!DataHelper.Update(sql))
                                throw new Exception(DataHelper.exception.Message, DataHelper.exception);

                            // actualiza el lote
                            sql = "SELECT stockln_id FROM stock_lines WHERE "
                                    + " wrhs_id = " + int.Parse(cmbProject.SelectedValue.ToString()) +
                                    " AND product_id = " + productId + " AND deleted <> '1'";
                            // Because the product id was just drawn from the sequence, this lookup
                            // normally finds nothing and the INSERT branch is taken.
                            DataHelper.Query(sql);
                            if ( DataHelper.Next() )
                            {
                                // Same stock update as the update pass. The location id is again
                                // derived from the project id, for example project 3 gives -4.
                                sql = "UPDATE stock_lines SET serial_id = -1, quantity = " 
                                    + content
                                    + ", loctn_id = " + (int.Parse(cmbProject.SelectedValue.ToString()) + 1) * -1 
                                    + ", condition_id = 0, updated = current_timestamp, prod_status_id = " + product_status_id 
                                    + ", deleted = '0', incoming_date = current_timestamp, io_doc_code = 'INV.INICIAL', "
                                    + " currency_id = " + currency_id 
                                    +"  WHERE stockln_id = " + DataHelper.DataTable.Rows[0][0].ToString();
                            }
                            else
                            {
                                try
                                {
                                    // A new stock line has its quantity set to the row's content.
                                    sql = "INSERT INTO stock_lines (stockln_id, serial_id,wrhs_id, quantity, product_id, loctn_id, condition_id, created, updated, prod_status_id, deleted, incoming_date, io_doc_code, currency_id) VALUES (" +
                                          SqlHelper.NextValue("sq_stock_lines") + ", -1," + int.Parse(cmbProject.SelectedValue.ToString()) + "," + content + "," + productId + "," + ( int.Parse(cmbProject.SelectedValue.ToString()) + 1 ) * -1 + ",0 , current_timestamp, current_timestamp, " + product_status_id + ", '0', current_timestamp, 'INV.INICIAL'," + currency_id + ")";
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }

                            DataHelper.Update(sql);

    						//guarda el registro de los grupos
                            if ( groupId != 0 )
                            {
                                // No existence check is made here, because the product was created
                                // in this same transaction.
                                int gppd_id = SqlHelper.NextValue("sq_gppd_id");
                                   
                                sql = "insert into groups_products (group_id,product_id,id,updated) VALUES (" + groupId + "," + productId + "," + gppd_id + ",current_timestamp)";

                                if (!DataHelper.Update(sql))
                                    throw new Exception(DataHelper.exception.Message, DataHelper.exception);
                            }                            
                            
                            // Same upsert of the product-version row as in the update pass, keyed
                            // by product, project and version.
                            sql = "SELECT product_version_id FROM products_versions WHERE product_id = " + productId
                                    + " AND wrhs_id = " + cmbProject.SelectedValue.ToString() + " AND version_id = " + versionId + " AND deleted <> '1'";
                            DataHelper.Query(sql);
                            if (DataHelper.Next())
                            {
                                // This branch runs only if a product-version row already exists
                                // for the newly reserved product id.
                                sql = "UPDATE products_versions SET "
                                        + " product_code = '" + EscapeSql(drow[1].ToString())
                                        + "', category_id = " + categoryId
                                        + ", unit_id = " + unitId
                                        + ", group_id = " + groupId
                                        + ", area = " + content
                                        + ", level_id = " + levelId
                                        + ", characteristic_id = " + charact_id
                                        + ", updated_by = " + AppSession.UserId
                                        + ", updated = current_timestamp "
                                        + " WHERE product_version_id = " + DataHelper.DataTable.Rows[0][0].ToString();

                            }
                            else
                            {
                                try
                                {
                                    // A new product-version row records the current user as both
                                    // creator and updater.
                                    sql = "INSERT INTO products_versions (product_version_id, version_id,product_id, product_code, wrhs_id , name, category_id, unit_id, group_id, area, level_id, characteristic_id, updated_by, created_by,updated,created) VALUES (" +
                                        SqlHelper.NextValue("sq_products_versions") + "," + versionId + "," + productId +
                                        ",'" + EscapeSql(drow[1].ToString()) + "'," + int.Parse(cmbProject.SelectedValue.ToString()) + ",'" + EscapeSql(drow.ItemArray[2].ToString()) +
                                        "'," + categoryId + "," + unitId + "," + groupId + "," + content + "," + levelId + "," + charact_id + ", " + AppSession.UserId + " ," +
                                        AppSession.UserId + " ,current_timestamp,current_timestamp)";
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            DataHelper.Update(sql);
                            
                            // Counts only rows that reached this point. Failed rows show up in the
                            // fail grid count instead.
                            insertCount++;
                            addedAccountsLabel.Text = insertCount.ToString();
                            
                            // Same area rule as the update pass: only characteristic ids 1 and 2
                            // add to the total.
                            if (charact_id == 1 || charact_id == 2) 
                                area += double.Parse(drow[6].ToString());
                        }
                        else
                        {
                            ((DataView)failRecordsDataGrid.DataSource).Table.Rows.Add(drow.ItemArray);
                            
                            // si no se encontro la unidad
                            if ( categoryId == -1 ) failLog += "No existe la unidad " + drow[4].ToString();
                            // si no se encontro el espacio
                            if ( unitId == -1 ) failLog += "No existe el espacio comercial " + drow[3].ToString();
                            // si no se encontro el nivel
                            if ( levelId == -1 ) failLog += "No existe el nivel " + drow[7].ToString();
                            // si no se encontro la caracteristica
                            if ( charact_id == -1 ) failLog += "No existe la caracteristica " + drow[8].ToString();
                        }
                        // Commits the row, including rows that were only sent to the fail grid.
                        DataHelper.Commit();
                    }
                    catch (Exception ex)
                    {

                        // Unlike the update pass, this catch also shows each failure's message to
                        // the user, so a file with many bad rows raises one dialog per row.
                        failLog += DataHelper.exception.ToString();
                        ((DataView)failRecordsDataGrid.DataSource).Table.Rows.Add(drow.ItemArray);
                        DataHelper.Rollback();
                        MessageBox.Show(ex.Message);
                    }
                }

                // Counts every row in the fail grid, whether it came from the update pass, the
                // insert pass or an earlier run of the form.
                failLabel.Text = ((DataView)failRecordsDataGrid.DataSource).Table.Rows.Count.ToString() + " registros";
                
                // The log view opens only if the user chooses OK.
                if (((DataView)failRecordsDataGrid.DataSource).Table.Rows.Count > 0)
                    if (MessageBox.Show("Hubo registros fallidos, desea ver el Log?", "Mostrar Log de Registros Fallidos",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        SetLogVisible(true);
                    }

                
                addedAccountsLabel.Text = insertCount.ToString();
                modifiedAccountsLabel.Text = updateCount.ToString();
                // Disables saving once a run has finished, so the same grids are not written a
                // second time.
                saveButton.Enabled = false;

                // versionId stays -1 only when no existing version id was found in the
                // unnamed-version path.
                if( versionId != -1 )
                {
                    
                    // newVersion is true only when a version name was typed and no version with
                    // that name existed.
                    if (newVersion)//INSERTAR
                    {

                        // The version is created only after its products have been written, with
                        // total_area set to the summed area formatted with the invariant culture.
                        sql = "INSERT INTO versions (version_id,name,wrhs_id,total_area,activated,updated_by,created_by,updated,created,deleted) VALUES (" + versionId + ",'" + EscapeSql(mskTxtVersionName.Text) +
                            "'," + cmbProject.SelectedValue.ToString() + "," + area.ToString(CultureInfo.InvariantCulture) + ", '1'," + AppSession.UserId + "," + AppSession.UserId +
                            ",current_timestamp,current_timestamp,'0')";

                    }
                    else//ACTUALIZAR
                    {
                        // total_area is replaced by this run's sum, not added to the stored value.
                        // If this write fails, the exception leaves the method, and the cursor
                        // reset below does not run.
                        sql = "UPDATE versions SET " +
                             "  total_area = " + area.ToString(CultureInfo.InvariantCulture) + ", updated = current_timestamp, updated_by = " + AppSession.UserId +
                            "  WHERE version_id = " + versionId;
                    }
                    // Ejecuta el query creado
                    if (!DataHelper.Update(sql))
                        throw new Exception(DataHelper.exception.Message, DataHelper.exception);
                }// fin if version !=-1
            }
            // Restores the cursor that was set at the start of the method.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Scans the nodes in order and returns the valueAttribute of the first node whose
        /// nameAttribute equals name exactly, with case counted. It returns an empty string when no
        /// node matches. A node that lacks nameAttribute makes the Attributes indexer return null
        /// and throws.
        /// </summary>
        private string GetValue(string name, XmlNodeList nodes, string nameAttribute, string valueAttribute)
        {
            string value = "";



            foreach ( XmlNode node in nodes )
            {
                if ( node.Attributes[ nameAttribute ].InnerText == name )
                {
                    value = node.Attributes[ valueAttribute ].InnerText;
                    break;
                }
            }

            return value;
        }
        
        #endregion

        /// <summary>
        /// Reads the clothingPOS session variable. A missing key or a value that cannot be
        /// converted is swallowed, which leaves clothingPOS unchanged. The load handler repeats the
        /// same read.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            //clothing pos
            try
            {
                clothingPOS = Convert.ToBoolean(this.AppSession.EnvVariables["clothingPOS"]);
            }
            catch { }
        }
        
        #region Events Methods

        /// <summary>
        /// Must run before any save, because it fills xmlFile and binds the grids that
        /// SaveProjectProducts reads.
        /// </summary>
        private void ProductUploadStdForm_Load( object sender, System.EventArgs e )
        {
            // Cargar el documento de configuracion
            xmlFile = new XmlDocument();
            try
            {
                // The configuration is in Common/config beside the program's folder.
                string fileName = AppDomain.CurrentDomain.BaseDirectory + "../Common/config/ProductUploadStdForm.config";
                // The path is the program's base directory plus ../Common/config. If loading
                // fails, the error goes to failLog and xmlFile stays empty, so the save falls back
                // to currency 1, tax 0 and status 0.
                xmlFile.Load( fileName );
            }
            catch ( Exception ex2 )
            {
                failLog += ex2.Message;
            }
            LoadTheme();
            // The title becomes "Carga de Locales" only when the project selector is visible.
            this.Text = cmbProject.Visible?"Carga de Locales":this.Text;
            
            btnHideLog.Visible = false;
            
            // Starts with the first product option selected.
            cmbProds.SelectedIndex = 0; 

            // previous Products
            this.totalRecordsDataGrid.DataSource = CreateDataTable();
            this.totalRecordsDataGrid.AllowNewRow = false;
            
            // The insert, update and fail grids share the shape built by CreateDataTable2. That
            // shared shape is what lets a failed row be copied to the fail grid through its
            // ItemArray.
            this.insertRecordsDataGrid.DataSource = CreateDataTable2();
            this.insertRecordsDataGrid.AllowNewRow = false;
            this.updateRecordsDataGrid.DataSource = CreateDataTable2();
            this.updateRecordsDataGrid.AllowNewRow = false;
            this.failRecordsDataGrid.DataSource = CreateDataTable2();
            this.failRecordsDataGrid.AllowNewRow = false;

            
            this.addedAccountsDataGrid.DataSource = CreateDataTable3();
            this.addedAccountsDataGrid.AllowNewRow = false;

            // taxPct is taken from tax_id 1. If that row is missing, taxPct keeps its previous
            // value.
            DataHelper.Query("select tax_percent from taxes where tax_id=1");
            if ( DataHelper.Next() )
            {
                taxPct = Convert.ToDouble( DataHelper.FieldValue( "tax_percent" ) );
            }
            // por si es ropa
            try
            {
                // Same read as in InitializeControls, and errors are again swallowed.
                clothingPOS = Convert.ToBoolean(this.AppSession.EnvVariables["clothingPOS"]);
            }
            catch { }
        }
        
        #endregion
    }
}
