/*
 * Event handlers for a product-upload form: showing and hiding a log panel, switching the label
 * and save button with a product combo, reading theme flags, exporting products and recipes to
 * CSV, and creating suppliers and brands from a text file. Both exports share the saveFile dialog,
 * run one SQL query through DataHelper, build the whole CSV as a string and write it as UTF-8 only
 * after the user confirms a path. The recipe export runs a further ingredient query for each
 * recipe row. The import reads one name per line and hands it to CreateSupplier and CreateBrand.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Next;
using System.Text;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class ProductUploadStdForm : SuiteForm
	{
		private void SetLogVisible(bool visible)
		{
			// The log panel and its hide button are switched together, so the button is visible
			// only while the log is shown.
			if (visible)
			{
				this.pnlLog.Visible = true;
				// Bringing the panel to the front puts it over the form's other controls;
				// SendToBack in the other branch puts them back on top.
				this.pnlLog.BringToFront();
				this.btnHideLog.Visible = true;
			}
			else
			{
				this.pnlLog.Visible = false;
				this.pnlLog.SendToBack();
				this.btnHideLog.Visible = false;
			}
		}

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		void cmbProds_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 only changes the label and leaves saveButton as it was. Any other index
			// enables saving only when the update grid's table has no rows: 0 rows enables it, 3
			// rows disables it.
			if (this.cmbProds.SelectedIndex == 0)
				this.label3.Text = "Productos a actualizar";
			else
			{
				// This cast assumes the grid's DataSource is a DataView; any other source throws
				// here.
				if (((DataView)updateRecordsDataGrid.DataSource).Table.Rows.Count == 0)
					this.saveButton.Enabled = true;
				else
					this.saveButton.Enabled = false;
				this.label3.Text = "Productos no existen";
			}
		}

		private void btnHideLog_Click(object sender, EventArgs e)
		{
			SetLogVisible(false);
		}

		void chckBoxVersion_CheckedChanged(object sender, EventArgs e)
		{
			this.mskTxtVersionName.Enabled = chckBoxVersion.Checked;
		}

		protected override void LoadTheme()
		{
			try
			{
				// Convert.ToBoolean accepts "true" or "false" in any case and gives false for a
				// null string. Any other text throws a FormatException, which lands in the catch
				// below.
				LoadCombo(System.Convert.ToBoolean((string)this.ThemeConfig.GetValue("loadComboFromDB", typeof(string))));
				is_allatro = System.Convert.ToBoolean((string)this.ThemeConfig.GetValue("Es_Allatro", typeof(string)));
			}
			catch (Exception e)
			{
				MessageBox.Show("Hubo problemas cargando las variables de configuración. Detalle:" + e.ToString(), "Error Variables de Tema");
				// On a configuration error the method returns early, so base.LoadTheme is skipped
				// for this load.
				return;
			}

			base.LoadTheme();
		}

		private void btnExportProducts_Click(object sender, EventArgs e)
		{
			this.saveFile.FileName = "productos.csv";
			this.saveFile.Filter = "csv files (*.csv)|*.csv";
			this.saveFile.Title = "productos.csv";
			if (this.saveFile.ShowDialog() == DialogResult.OK)
			{

				// Only active products of type 1 are exported. Groups and suppliers are reduced to
				// the highest id per product in subqueries, so a product linked to several groups
				// or suppliers still gives a single row.
				DataHelper.Query("select  p.code,p.name,p.description,p.base_price,b.name as brandname,u.name as unidad,allow_discount,inventariable,remote_print,purchase_base_price,content,bu.name as baseunit,bar_enabled,p.tax_id,c.name as category,g.name as group, s.name as supplier from products p LEFT JOIN brands b ON branch_id=b.brand_id LEFT JOIN units u ON u.unit_id=p.unit_id LEFT JOIN units bu ON bu.unit_id=p.base_unit_id LEFT JOIN categories c ON c.category_id=p.category_id LEFT JOIN ( SELECT max(group_id)as group_id,product_id from groups_products GROUP BY product_id ) as maxgp ON maxgp.product_id=p.product_id LEFT JOIN groups g ON g.group_id=maxgp.group_id LEFT JOIN ( 	SELECT max(supplier_id)as supplier_id,product_id from supplier_product_price GROUP BY product_id )as maxspp ON maxspp.product_id=p.product_id LEFT JOIN suppliers s ON s.supplier_id=maxspp.supplier_id WHERE p.type=1 and p.deleted='0' ORDER BY p.product_id");

				string sbCsv = "";
				// If DataHelper.Next() is false, no header is written and an empty file is still
				// saved below.
				if (DataHelper.Next())
				{
					// The 17 header columns match, in order, the 17 fields appended for each row
					// in the loop.
					sbCsv +="Codigo,Nombre,Descripcion,Precio Venta,Marca,Unidad,Permite Descuento,Inventariable,Impresión En Cocina,Costo Compra,Contenido Neto,Unidad del Contenido,Impresión en Bar,Impuesto,Categoria,Grupo,Proveedor" + Environment.NewLine;

					for (int i = 0; i < DataHelper.DataTable.Rows.Count; i++)
					{
						//Producto

						sbCsv += DataHelper.DataTable.Rows[i]["code"].ToString() + ",";
						// Text columns go through CsvField, while codes, prices, flags and ids are
						// appended raw.
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(DataHelper.DataTable.Rows[i]["name"].ToString().TrimEnd()) + ",";

						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(DataHelper.DataTable.Rows[i]["description"].ToString()) + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["base_price"].ToString() + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(DataHelper.DataTable.Rows[i]["brandname"].ToString()) + ",";
						// Periods are removed from unit names, so "kg." is written as "kg".
						sbCsv += DataHelper.DataTable.Rows[i]["unidad"].ToString().Replace(".", "") + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["allow_discount"].ToString() + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["inventariable"].ToString() + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["remote_print"].ToString() + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["purchase_base_price"].ToString() + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["content"].ToString() + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["baseunit"].ToString().Replace(".", "") + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["bar_enabled"].ToString() + ",";
						sbCsv += DataHelper.DataTable.Rows[i]["tax_id"].ToString() + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(DataHelper.DataTable.Rows[i]["category"].ToString()) + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(DataHelper.DataTable.Rows[i]["group"].ToString()) + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(DataHelper.DataTable.Rows[i]["supplier"].ToString());
						sbCsv += Environment.NewLine;
					}
				}

				try
				{
					File.WriteAllText(saveFile.FileName, sbCsv,Encoding.UTF8);
					MessageBox.Show("El archivo fue guardado");
				}
				catch (Exception ex)
				{
					MessageBox.Show("No se  pudo guardar el archivo " + ex.ToString());
				}
			}
		}



		private void btnExportRecipes_Click(object sender, EventArgs e)
		{
			this.saveFile.FileName = "recetas.csv";
			this.saveFile.Filter = "csv files (*.csv)|*.csv";
			this.saveFile.Title = "recetas.csv";
			DataTable dtrec = new DataTable();
			if (this.saveFile.ShowDialog() == DialogResult.OK)
			{

				// Same query as the product export, but for type 2 products and with product_id
				// added, which is used below to fetch each recipe's ingredients.
				DataHelper.Query("select  p.product_id,p.code,p.name,p.description,p.base_price,b.name as brandname,u.name as unidad,allow_discount,inventariable,remote_print,purchase_base_price,content,bu.name as baseunit,bar_enabled,p.tax_id,c.name as category,g.name as group, s.name as supplier from products p LEFT JOIN brands b ON branch_id=b.brand_id LEFT JOIN units u ON u.unit_id=p.unit_id LEFT JOIN units bu ON bu.unit_id=p.base_unit_id LEFT JOIN categories c ON c.category_id=p.category_id LEFT JOIN ( SELECT max(group_id)as group_id,product_id from groups_products GROUP BY product_id ) as maxgp ON maxgp.product_id=p.product_id LEFT JOIN groups g ON g.group_id=maxgp.group_id LEFT JOIN ( 	SELECT max(supplier_id)as supplier_id,product_id from supplier_product_price GROUP BY product_id )as maxspp ON maxspp.product_id=p.product_id LEFT JOIN suppliers s ON s.supplier_id=maxspp.supplier_id WHERE p.type=2 and p.deleted='0' ORDER BY p.product_id");

				string sbCsv = "";
				if (DataHelper.Next())
				{
					// The outer loop reads from dtrec instead of DataHelper.DataTable, because the
					// ingredient query inside the loop runs a new query on the same DataHelper.
					dtrec = DataHelper.DataTable;
					sbCsv +="Codigo,Nombre,Descripcion,Precio Venta,Marca,Unidad,Permite Descuento,Inventariable,Impresión En Cocina,Costo Compra,Contenido Neto,Unidad del Contenido,Impresión en Bar,Impuesto,Categoria,Grupo,Proveedor" + Environment.NewLine;
					// A second header line follows the product header, giving the layout of the
					// ingredient lines.
					sbCsv +=",Nombre,Ingrediente,Cantidad,Unidad,Basico" + Environment.NewLine;



					for (int i = 0; i < dtrec.Rows.Count; i++)
					{
						//Producto

						sbCsv += dtrec.Rows[i]["code"].ToString() + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(dtrec.Rows[i]["name"].ToString().TrimEnd()) + ",";

						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(dtrec.Rows[i]["description"].ToString()) + ",";
						sbCsv += dtrec.Rows[i]["base_price"].ToString() + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(dtrec.Rows[i]["brandname"].ToString()) + ",";
						sbCsv += dtrec.Rows[i]["unidad"].ToString().Replace(".", "") + ",";
						sbCsv += dtrec.Rows[i]["allow_discount"].ToString() + ",";
						sbCsv += dtrec.Rows[i]["inventariable"].ToString() + ",";
						sbCsv += dtrec.Rows[i]["remote_print"].ToString() + ",";
						sbCsv += dtrec.Rows[i]["purchase_base_price"].ToString() + ",";
						sbCsv += dtrec.Rows[i]["content"].ToString() + ",";
						sbCsv += dtrec.Rows[i]["baseunit"].ToString().Replace(".", "") + ",";
						sbCsv += dtrec.Rows[i]["bar_enabled"].ToString() + ",";
						sbCsv += dtrec.Rows[i]["tax_id"].ToString() + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(dtrec.Rows[i]["category"].ToString()) + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(dtrec.Rows[i]["group"].ToString()) + ",";
						sbCsv += Pritelor.Next.Windows.Forms.DataGrid.CsvField(dtrec.Rows[i]["supplier"].ToString());
						sbCsv += Environment.NewLine;

						// The id is converted with Convert.ToInt64 before being joined into the
						// SQL, so the text added is a whole number. Only ingredient links not
						// marked deleted are selected.
						DataHelper.Query("select p.name as producto,qty,u.name as unidad,base FROM complex_products cp INNER JOIN products p ON p.product_id=cp.included_product_id INNER JOIN units u ON u.unit_id=cp.unit_id where cp.deleted='0' AND cp.product_id="+System.Convert.ToInt64(dtrec.Rows[i]["product_id"]));
						// A recipe with no ingredients gives just its product line and no
						// ingredient lines.
						if  (DataHelper.Next())
						{
							for (int j = 0; j < DataHelper.DataTable.Rows.Count; j++)
							{
								// Ingredient lines start with an empty cell, unlike product lines,
								// which start with the code. A recipe with two ingredients gives
								// one product line followed by two such lines.
								sbCsv +=","+ Pritelor.Next.Windows.Forms.DataGrid.CsvField(DataHelper.DataTable.Rows[j]["producto"].ToString().TrimEnd()) + ",";
								sbCsv += DataHelper.DataTable.Rows[j]["qty"].ToString() + ",";
								sbCsv += DataHelper.DataTable.Rows[j]["unidad"].ToString().Replace(".", "") + ",";
								sbCsv += DataHelper.DataTable.Rows[j]["base"].ToString();

								sbCsv += Environment.NewLine;

							}
						}


					}
				}


				try
				{
					File.WriteAllText(saveFile.FileName, sbCsv,Encoding.UTF8);
					MessageBox.Show("El archivo fue guardado");
				}
				catch (Exception ex)
				{
					MessageBox.Show("No se  pudo guardar el archivo " + ex.ToString());
				}
			}
		}

		private void btnSupBrands_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "csv files (*.csv)|*.csv";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				String archivo = openFileDialog1.FileName;

				String lectura = "";
				try
				{
					// The file is read as Latin-1, so accented names come through as single-byte
					// characters.
					FileStream fs = new FileStream(archivo, FileMode.Open, FileAccess.Read);
					StreamReader sr = new StreamReader(fs, System.Text.Encoding.GetEncoding("LATIN1"));

					do
					{
						lectura = sr.ReadLine();
						if (lectura != null)
						{
							// Each line is trimmed and upper-cased, then used both as a supplier
							// name and as a brand name, so a line " acme " becomes "ACME" in both.
							// Blank lines are passed on as empty strings.
							CreateSupplier(lectura.ToUpper().Trim());
							CreateBrand(lectura.ToUpper().Trim());
						}
					} while (lectura != null);
					sr.Close();
				}
				catch (Exception er)
				{
					// Any error stops the reading at the failing line. Names processed before it
					// have already been passed to CreateSupplier and CreateBrand.
					MessageBox.Show(er.Message);
					MessageBox.Show(er.StackTrace);
				}


			}
			// The cursor is reset to the default whether the dialog was confirmed or cancelled.
			this.Cursor = Cursors.Default;

		}


	}
}
