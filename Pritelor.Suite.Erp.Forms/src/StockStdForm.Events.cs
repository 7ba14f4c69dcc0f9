/*
 * Handles the events of a stock search form and its detail panel. Filter buttons reset or run the
 * search, and the detail panel's OK button either adds or edits a stock line depending on the
 * adding flag. Paired product ID and product code boxes fill each other in through invOp lookups
 * when focus leaves them, and each warehouse combo reloads its location combo. The result grid
 * uses searchOverWrhs, includeStocklnId and showUnitaryCostCheckBox to decide whether the location
 * column is editable and whether to offer the relocation menu. Label printing first expands rows
 * into labelDT, then print_PrintPage draws one label per page and advances the shared printIndex.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Excel = Microsoft.Office.Interop.Excel;


namespace Pritelor.Suite.Erp.Forms {
	public partial class StockStdForm : TemplateForm {
		#region Eventos
		private void buttonClear_Click(object sender, EventArgs e) {
			ResetFilterFields();
		}

		/// <summary>
		/// Any exception from SearchStock is caught here and shown in message boxes instead of
		/// leaving the handler.
		/// </summary>
		private void buttonSearch_Click(object sender, EventArgs e) {
			try {
				SearchStock();
			} catch (Exception exc) {
				MessageBox.Show(exc.ToString());
				MessageBox.Show(exc.StackTrace.ToString());
			}
		}

		/// <summary>
		/// The order is fixed: search, then save warehouse information, then open the totals form.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e) {
			this.SearchStock();
			this.SaveWarehouseInformation();
			this.OpenStockTotalsForm();
		}

		/// <summary>
		/// Editing is allowed only when includeStocklnId is set; otherwise a message asks the user
		/// to mark all optional columns and nothing is edited.
		/// </summary>
		private void buttonEdit_Click(object sender, EventArgs e) {
			if(includeStocklnId){
				PrepareToEdit();
			} else {
				MessageBox.Show("Para poder Editar las lineas de Inventario, se deben marcar todas las columnas opcionales.", "Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Hand);				
			}
		}

		private void buttonDelete_Click(object sender, EventArgs e) {
			DeleteStock();
		}

		private void buttonDetail_Click(object sender, EventArgs e) {
			if (includeStocklnId) {
				OpenSerialNoStdForm();
			} else {
				MessageBox.Show("Para poder agregar Numeros Seriales al Inventario, se deben marcar todas las columnas opcionales.");				
			}
		}

		private void buttonApply_Click(object sender, EventArgs e) {
			// The grid is given the form's DataHelper before UpdateData, and the bool it returns
			// picks the success or the error message.
			this.dataGridResult.DataHelper = this.DataHelper;
			if (this.dataGridResult.UpdateData()) {
				MessageBox.Show("Los datos han sido actualizados exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				MessageBox.Show("Hubo problemas actualizando los datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonPrint_Click(object sender, EventArgs e) {
			PrintStockReport();
		}

		private void btnAdmnOK_Click(object sender, EventArgs e) {
			// Both branches validate first; a failed ValidateFields does nothing here, otherwise
			// adding picks AddStock and any other state picks EditStock.
			if (this.adding) {
				if (ValidateFields()) {
					this.AddStock();
				}
			} else {
				if (ValidateFields()) {
					this.EditStock();
				}
			}
		}

		private void btnAdmnCancel_Click(object sender, EventArgs e) {
			DetailPanelStatus(false);
		}

		private void btnAdmnClear_Click(object sender, EventArgs e) {
			ResetDetailFields();
		}

		/// <summary>
		/// A non-empty ID is converted with Convert.ToInt32, which throws on non-integer text, and
		/// then looked up. A found code fills the code box; a null result shows an error, returns
		/// focus to the ID box and clears the code. Empty text just clears the code box.
		/// </summary>
		private void mskTxtProductID_Leave(object sender, EventArgs e){
			if(mskTxtProductID.Text != "") {
				this.invOp.DataHelper = this.DataHelper;
				object productCode = this.invOp.GetProductCode(Convert.ToInt32(this.mskTxtProductID.Text));
				if(productCode != null) {
					this.mskTxtProductCode.Text = productCode.ToString();
				} else {
					MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.",
							"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.mskTxtProductID.Focus();
					this.mskTxtProductCode.Text = "";
				}
			} else {
				this.mskTxtProductCode.Text = "";
			}
		}

		/// <summary>
		/// Mirror of the ID lookup: a non-empty code is looked up as text. A found ID fills the ID
		/// box; null shows an error, refocuses the code box and clears the ID.
		/// </summary>
		private void mskTxtProductCode_Leave(object sender, EventArgs e){
			if(mskTxtProductCode.Text != "") {
				this.invOp.DataHelper = this.DataHelper;
				object productID = this.invOp.GetProductID(this.mskTxtProductCode.Text);
				if(productID != null) {
					this.mskTxtProductID.Text = productID.ToString();
				} else {
					MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.",
							"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.mskTxtProductCode.Focus();
					this.mskTxtProductID.Text = "";
				}
			} else {
				this.mskTxtProductID.Text = "";
			}
		}

		/// <summary>
		/// Same ID-to-code lookup as the filter fields, applied to the detail panel's pair of
		/// boxes.
		/// </summary>
		private void mskTxtAdmnProductID_Leave(object sender, EventArgs e){
			if(mskTxtAdmnProductID.Text != "") {
				this.invOp.DataHelper = this.DataHelper;
				object productCode = this.invOp.GetProductCode(Convert.ToInt32(this.mskTxtAdmnProductID.Text));
				if(productCode != null) {
					this.mskTxtAdmnProductCode.Text = productCode.ToString();
				} else {
					MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.",
							"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.mskTxtAdmnProductID.Focus();
					this.mskTxtAdmnProductCode.Text = "";
				}
			} else {
				this.mskTxtAdmnProductCode.Text = "";
			}
		}

		/// <summary>
		/// Same code-to-ID lookup as the filter fields, applied to the detail panel's pair of
		/// boxes.
		/// </summary>
		private void mskTxtAdmnProductCode_Leave(object sender, EventArgs e){
			if(mskTxtAdmnProductCode.Text != "") {
				this.invOp.DataHelper = this.DataHelper;
				object productID = this.invOp.GetProductID(this.mskTxtAdmnProductCode.Text);
				if(productID != null) {
					this.mskTxtAdmnProductID.Text = productID.ToString();
				} else {
					MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.",
							"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.mskTxtAdmnProductCode.Focus();
					this.mskTxtAdmnProductID.Text = "";
				}
			} else {
				this.mskTxtAdmnProductID.Text = "";
			}
		}

		/// <summary>
		/// The serial number box stays enabled only for a quantity of exactly 1. A quantity of 2 or
		/// 0.5 clears and disables it, and empty text leaves it as it was.
		/// </summary>
		private void mskTxtAdmnQuantity_TextChanged(object sender, EventArgs e) {
			if(mskTxtAdmnQuantity.Text != "") {
				if(Convert.ToDouble(mskTxtAdmnQuantity.Text) != 1) { 
					this.mskTxtAdmnSerialNumber.Text = "";
					this.mskTxtAdmnSerialNumber.Enabled = false;
				} else {
					this.mskTxtAdmnSerialNumber.Enabled = true;
				}
			}
		}

        /// <summary>
        /// The location combo's DataSource is cleared before it is reloaded with the selected
        /// warehouse's locations that are not marked deleted, ordered by code. Single quotes in the
        /// warehouse value are doubled before it goes into the SQL literal, so O'Ber becomes
        /// O''Ber.
        /// </summary>
        private void cmbWarehouseID_SelectedIndexChanged(object sender, EventArgs e) {
            this.cmbLocationID.DataSource = null;
            base.SqlHelper.ComboBox(cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, 
																						"deleted != '1' AND wrhs_id = '" + cmbWarehouseID.SelectedValue.ToString().Replace("'", "''") + "'", "ORDER BY code");
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbCategory.SelectedValue.ToString() != "System.Data.DataRowView") {
            }
        }

        /// <summary>
        /// Same location reload as the filter panel, driven by the detail panel's warehouse combo.
        /// </summary>
        private void cmbAdmnWarehouseID_SelectedIndexChanged(object sender, EventArgs e) {
			this.cmbAdmnLocationID.DataSource = null;
            base.SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null,
																					"deleted != '1' AND wrhs_id = '" + cmbAdmnWarehouseID.SelectedValue.ToString().Replace("'", "''") + "'", "ORDER BY code");
        }

        #endregion

		private void chkBoxAll_CheckedChanged(object sender, EventArgs e) {
				// The unit cost box follows chkBoxAll only when showUnitaryCostCheckBox is true;
				// every other column box below always copies its state.
				if(this.showUnitaryCostCheckBox == true) {
           		chkBoxUnitaryCostColumn.Checked = this.chkBoxAll.Checked;
			}
            this.chkBoxExpirationDateColumn.Checked = this.chkBoxAll.Checked;
            this.chkBoxIncomingDateColumn.Checked = this.chkBoxAll.Checked;
            this.chkBoxIODocCodeColumn.Checked = this.chkBoxAll.Checked;
            this.chkBoxLocationColumn.Checked = this.chkBoxAll.Checked;
            this.chkBoxSerialNumberColumn.Checked = this.chkBoxAll.Checked;
            this.chkBoxStatusColumn.Checked = this.chkBoxAll.Checked;
            this.chkBoxBoxCode.Checked = this.chkBoxAll.Checked;
            this.chkBoxInvoiceCode.Checked = this.chkBoxAll.Checked;
            this.chkBoxImportDocCode.Checked = this.chkBoxAll.Checked;
            this.chkBoxIncomingPort.Checked = this.chkBoxAll.Checked;
            this.chkBoxImportDutyCode.Checked = this.chkBoxAll.Checked;
            this.chkBoxSOSeparating.Checked = this.chkBoxAll.Checked;
			this.chkBoxProject.Checked = this.chkBoxAll.Checked;
		}

		private void dataGridResult_MouseUp(object sender, MouseEventArgs e) {
			// The relocation menu item is removed on every mouse-up and re-added further down only
			// when its conditions hold, so an earlier click never leaves it attached.
			this.dataGridResult.RemoveContextMenuItem(this.complexRelocMenu);

			int columnNumber = this.dataGridResult.CurrentCell.ColumnNumber;

			// Evitar que se edite la columna de "Localizaciones"
			int index = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(
										this.dataGridResult.TableStyles[0].GridColumnStyles["loctn_code"]);
			// A click in the location code column shows a warning when the search was not limited
			// to one warehouse or not all columns were included. The grid still becomes editable
			// with VoidEdit set, while any other column makes it read-only.
			if (columnNumber == index) {
				if(searchOverWrhs == false) {
					MessageBox.Show("Para modificar las Localizaciones de los productos, primero realize una " +
						"busqueda seleccionando un Almacén en particular y seleccionando la opción de " +
						"deplegar todas las columnas del detalle.",
							"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.cmbWarehouseID.Focus();
				} else if(includeStocklnId == false || showUnitaryCostCheckBox == false) {
					MessageBox.Show("Para modificar las Localizaciones de los productos, primero realize una " +
						"busqueda seleccionando la opción de deplegar todas las columnas del detalle.",
							"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.chkBoxAll.Focus();		
				}
				this.dataGridResult.ReadOnly = false;
				this.dataGridResult.VoidEdit = true;
			} else {
				this.dataGridResult.ReadOnly = true;
				this.dataGridResult.VoidEdit = false;
			}

			// Agregar solo en caso de que la columna sea "loctn_id"
			index = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(
					this.dataGridResult.TableStyles[0].GridColumnStyles["loctn_id"]);
			// The menu item is offered only for a left-button click on the loctn_id column, and
			// only after a search limited to a warehouse.
			if (columnNumber == index) {
				if (this.searchOverWrhs) {
					if (e.Button == MouseButtons.Left) {
						this.dataGridResult.AddContextMenuItem(this.complexRelocMenu);
					}
				}
			}
		}

		private void dataGridResult_DoubleClick(object sender, EventArgs e) {
			if (doubleClickShowSalePrice) {
				// Requires doubleClickShowSalePrice and a current row; CurrentRowIndex is -1 when
				// there is none.
				if (dataGridResult.CurrentRowIndex != -1) {
					this.invOp.DataHelper = this.DataHelper;
					string salePriceData =
							this.invOp.GetSalePriceData(dataGridResult.GetCurrentCellValue("product_id").ToString());
					// An empty result from GetSalePriceData is replaced with a message that names
					// the product_id.
					if (salePriceData == "") {
						salePriceData = "El producto " + dataGridResult.GetCurrentCellValue("product_id").ToString() +
							"\nno se encuentra relacionado " +
							"\na la Lista de Precios base";
					}
					MessageBox.Show(salePriceData, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void complexRelocMenu_Click(object sender, EventArgs e) {
			// The dialog gets this form's DataHelper and the current row's stockln_id and wrhs_id,
			// and the search is run again only when it returns OK.
			ComplexRelocationForm complxRelocForm = new ComplexRelocationForm();
			complxRelocForm.DataHelper = this.DataHelper;
			complxRelocForm.StocklnID = dataGridResult.GetCurrentRowId("stockln_id").ToString();
			complxRelocForm.WrhsID = dataGridResult.GetCurrentRowId("wrhs_id").ToString();

			if(complxRelocForm.ShowDialog() == DialogResult.OK) {
				this.buttonSearch.Focus();
				this.SearchStock();
			}
		}

		private void btnAdmnPrintLabel_Click(object sender, EventArgs e) {
			// Builds one label row per unit of quantity, copying column by column. A row with
			// quantity 3 gives three label rows, and quantity 0 gives none.
			int count = 0;
			DataTable labelRows = this.dataTable.Clone();
			for(int j=0; j<this.dataTable.Rows.Count; j++) {
				count = Convert.ToInt32(this.DataHelper.DataTable.Rows[j]["quantity"]);
				for(int i=0; i<count; i++) {
					DataRow row = labelRows.NewRow();
					foreach(DataColumn col in labelRows.Columns){
						row[col.ColumnName] = this.DataHelper.DataTable.Rows[j][col.ColumnName];
					}
					labelRows.Rows.Add(row);
				}
			}
			this.labelDT = labelRows.Copy();
			// printIndex is reset so the preview starts at the first label.
			printIndex = 0;
			printPreviewDialog.Document = print;
			printPreviewDialog.Size = new System.Drawing.Size(800,600);
			printPreviewDialog.FormBorderStyle = FormBorderStyle.Fixed3D;
        	printPreviewDialog.ShowDialog();
		}

		private void print_PrintPage(object sender, PrintPageEventArgs ev) {
			// Each call draws the label for row printIndex on a 250 by 85 custom paper size
			// (hundredths of an inch, by PaperSize convention).
			print.DefaultPageSettings.PaperSize = new PaperSize("Custom", 250, 85);

			System.Drawing.Font fontTitle = new Font(FontFamily.GenericSansSerif, 8);
			System.Drawing.Font font = new Font(FontFamily.GenericSansSerif, 7);
			System.Drawing.Font barCodeFont = new Font("Free 3 of 9", 17);

			// When there are no labels at all, the page ends with no more pages and the index is
			// reset.
			if(this.labelDT == null || this.labelDT.Rows.Count == 0) {
				ev.HasMorePages = false;
				printIndex = 0;
				return;
			}

			SolidBrush br = new SolidBrush(System.Drawing.Color.Black);
			float xPosition = 35;
			float yPosition = 0f;

			// Lines are stacked down the label: model at y 0, color at 14, price at 28, barcode at
			// 42 and the readable code at 60.
			ev.Graphics.DrawString("Modelo "+this.labelDT.Rows[printIndex]["product_code"], fontTitle, br, xPosition, 0 + yPosition, 
				new StringFormat());
			yPosition += 14; 
			ev.Graphics.DrawString("Color "+this.labelDT.Rows[printIndex]["color"], fontTitle, br, xPosition, 0 + yPosition, 
				new StringFormat());
			yPosition += 14; 
			// The "c" format writes the price as currency in the current culture.
			ev.Graphics.DrawString("Precio " + Convert.ToDouble(this.labelDT.Rows[printIndex]["price"]).ToString("c"), 
							fontTitle, br, xPosition, 0 + yPosition, new StringFormat());
			yPosition += 14; 

			// Hyphens are removed and the code is wrapped in asterisks, the start and stop
			// characters that Code 39 fonts expect, so AB-12 is drawn as *AB12*.
			ev.Graphics.DrawString("*"+this.labelDT.Rows[printIndex]["product_code"].ToString().Replace("-", "")+"*",
				 barCodeFont, br, xPosition, 0 + yPosition, new StringFormat());
			yPosition += 18; 
			// The readable product code is indented 30 units further right, under the barcode.
			ev.Graphics.DrawString(
				this.labelDT.Rows[printIndex]["product_code"].ToString(), fontTitle, br, xPosition + 30, 0 + yPosition, 
				new StringFormat());
			yPosition += 14; 
			
			++printIndex;
			// printIndex goes back to zero after the last page so that printing again from the
			// preview dialog starts over at the first label. If labelDT has no rows, the first
			// page is left blank.
			if(printIndex == this.labelDT.Rows.Count) {
				ev.HasMorePages = false;
				printIndex = 0;
			} else
				ev.HasMorePages = true;

			br.Dispose();
		}
	}
}
