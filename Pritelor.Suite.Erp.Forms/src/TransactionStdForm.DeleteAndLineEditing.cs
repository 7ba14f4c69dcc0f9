/*
 * Manages a transaction's grid actions: deleting a whole transaction and adding, editing and
 * deleting its lines in the in-memory table DataTableLines. PrepareToAddLines and
 * PrepareToEditLines open the line editor panel and fill it. AddLines and EditLines then check the
 * requested quantity against a SUM over stock_lines. Next they look for an existing line with the
 * same product and attributes to merge into, and otherwise write a row. Methods share the fields
 * transacLineId, addingLine and linesChange, and every line change ends with CalculateTotalLines.
 * Removed lines are marked with DataRow.Delete, so each scan skips rows whose RowState is Deleted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Notifiers;
using Infragistics.Win;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for TransactionStdForm.
	/// </summary>
    public partial class TransactionStdForm : TemplateForm
	{
		/// <summary>
		/// Asks for confirmation, then erases the transaction selected in dataGridResult by its
		/// transac_id. On success it refreshes the search results; on failure it shows the query
		/// and exception held by DataHelper.
		/// </summary>
		private void DeleteTransaction()
		{
			// The grid reports -1 when no row is current, so there is nothing to delete and no
			// prompt is shown.
			if (dataGridResult.CurrentRowIndex == -1)
			{
				return;
			}

			string mssg = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
			if (System.Windows.Forms.MessageBox.Show(mssg, "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				// transac gets the form's DataHelper before Erase, so the failure branch can read
				// QueryCommand and exception from that same helper.
				transac.DataHelper = this.DataHelper;

				// The id is read from the selected grid row as text and converted to int; text
				// that is not numeric makes Convert.ToInt32 throw FormatException here.
				if(transac.Erase(Convert.ToInt32(dataGridResult.GetCurrentRowId("transac_id").ToString())) == true)
				{
					// Running the search again refreshes the grid before the success message, so
					// the erased record is no longer listed.
					this.SearchTransactions();
					System.Windows.Forms.MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

				}else
				{
					// The error text joins the last command DataHelper ran and its exception; this
					// branch relies on Erase leaving both set on the helper.
					mssg = this.DataHelper.QueryCommand + "\n\n"+this.DataHelper.exception.ToString();
					System.Windows.Forms.MessageBox.Show(mssg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Shows or hides the line editor by resizing two stacked panels: the bottom panel gets 160
		/// or 0, and the top panel takes what is left of panelAdmnItems. For a 500 high container
		/// the top panel becomes 340 when shown and 500 when hidden.
		/// </summary>
		private void ShowAdmnLineFields(bool status)
		{
			if (status==true)
			{
				this.panelAdmnItemsButtom.Height = 160;
				// The top height is computed after the bottom height is set, because it reads that
				// new value.
				this.panelAdmnItemsTop.Height  = this.panelAdmnItems.Height - this.panelAdmnItemsButtom.Height;

			}else
			{
				this.panelAdmnItemsButtom.Height = 0;
				this.panelAdmnItemsTop.Height  = this.panelAdmnItems.Height - this.panelAdmnItemsButtom.Height;
			}
		}

		/// <summary>
		/// Clears the line editor fields, rebinds the location list for actualAdmnSourceWrhsID,
		/// sets the status and condition combos to "0" and unchecks the expiration date. It then
		/// returns focus to the product ID field.
		/// </summary>
		private void ResetAdmnLineFields()
		{
			//Reseta la informacion del producto
			this.mskTxtAdmnProductID.Text = "";
			this.mskTxtAdmnProductCode.Text = "";

			//Reseta la cantidad
			this.mskTxtAdmnQtyOrdered.Text = "";

			//Reseta la ubicacion
			cmbAdmnLocationID.DataSource = null;
			// The location combo is unbound first and then reloaded, listing only non-deleted
			// locations of the current source warehouse, ordered by code.
			SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '"+this.actualAdmnSourceWrhsID+"' AND wrhs_id != '-1'", "ORDER BY code");
			// The selected location is derived from the source warehouse value: warehouse 3 gives
			// (3+1)*-1 = -4. A null SelectedValue on the warehouse combo would throw here.
			this.cmbAdmnLocationID.SelectedValue = (Convert.ToInt32(this.cmbAdmnSourceWarehouseID.SelectedValue.ToString())+1)*-1;
			
			//Reseta el estatus
			this.cmbAdmnProductStatusID.SelectedValue = "0";

			//Reseta la disponibilidad
			this.cmbAdmnConditionID.SelectedValue = "0";

			//Reseta la fecha de expiracion
			this.dtpAdmnExpirationDate.Value = DateTime.Today;
			// The date value is set to today before the box is unchecked, so checking it later
			// starts from today's date.
			this.mskTxtAdmnUnitaryCost.Text = "";

			// An unchecked date means "no expiration date". AddLines and EditLines test Checked to
			// choose between the date and DBNull.
			if (this.dtpAdmnExpirationDate.Checked)
			{
				dtpAdmnExpirationDate.Checked = false;
			}

            this.mskTxtAdmnProductID.Focus();
		}

		/// <summary>
		/// Checks the editor fields in a fixed order: product ID, code, condition, location, cost,
		/// currency, quantity and status. The first one missing shows a message, takes focus and
		/// makes the method return false. Combos treat "-1" as not chosen, and text fields treat an
		/// empty string as missing. Only presence is checked; numbers are not parsed here.
		/// </summary>
		private bool ValidateAdmnLineFields()
		{
			//Revisa que tenga el ID del producto
			if (this.mskTxtAdmnProductID.Text == "")
			{
				MessageBox.Show("Tiene que definir el ID del Producto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.mskTxtAdmnProductID.Focus();
				return false;

			}

			//Revisa que tenga el codigo del producto
			if (this.mskTxtAdmnProductCode.Text == "")
			{
				MessageBox.Show("Tiene que definir el Código del Producto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.mskTxtAdmnProductCode.Focus();
				return false;
			}

            //Revisa que tenga la disponibilidad
            if (this.cmbAdmnConditionID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Subinventario del Producto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbAdmnConditionID.Focus();
                return false;
            }

            //Revisa que tenga la ubicacion
            if (this.cmbAdmnLocationID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que definir la Ubicación del Producto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbAdmnLocationID.Focus();
                return false;
            }

			//Revisa que tenga el costo unitario
			if (this.mskTxtAdmnUnitaryCost.Text == "")
			{
				MessageBox.Show("Tiene que definir el costo unitario", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.mskTxtAdmnUnitaryCost.Focus();
				return false;
			}	

            //Revisa que tenga moneda
            if (this.cmbAdmnCurrencyID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar la Moneda", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbAdmnCurrencyID.Focus();
                return false;
            }

			//Revisa que tenga la cantidad
			if (this.mskTxtAdmnQtyOrdered.Text == "")
			{
				MessageBox.Show("Tiene que definir la Cantidad Pedida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.mskTxtAdmnQtyOrdered.Focus();
				return false;
			}	

			//Revisa que tenga el estatus del producto
			if (this.cmbAdmnProductStatusID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Tiene que seleccionar el Estatus del Producto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.cmbAdmnProductStatusID.Focus();
				return false;
			}

			// All eight checks passed.
			return true;
		}

		/// <summary>
		/// Puts the editor into add mode: addingLine is set true, the panel is shown and its fields
		/// are cleared for a new line.
		/// </summary>
		private void PrepareToAddLines()
		{
            this.addingLine = true;

			this.ShowAdmnLineFields(true);

			this.ResetAdmnLineFields();

		}

		/// <summary>
		/// Parses the product ID, reads the available stock for the chosen warehouse, product,
		/// status, condition, location and optional date, and rejects a larger quantity. It then
		/// offers to merge into a matching existing line, or else appends a new row numbered from
		/// database sequences.
		/// </summary>
		private void AddLines()
		{
            string warehouseId;
            string productId;
            string conditionId;
            string prodStatusId;
            string locationId;
            string quantity;
            string expDate = "";
            string quantAvailable = "";
            int productNumber;

            // A product ID that does not parse as int stops the method before any query runs,
            // using the same message as the stock check.
            if (!int.TryParse(this.mskTxtAdmnProductID.Text, out productNumber))
            {
                MessageBox.Show("La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            warehouseId = this.cmbAdmnSourceWarehouseID.SelectedValue.ToString();
            productId = productNumber.ToString();
            conditionId = this.cmbAdmnConditionID.SelectedValue.ToString();
            prodStatusId = this.cmbAdmnProductStatusID.SelectedValue.ToString();
            locationId = this.cmbAdmnLocationID.SelectedValue.ToString();
            quantity = this.mskTxtAdmnQtyOrdered.Text;

            // Sums quantity in stock_lines for this exact combination; each value is put into the
            // SQL text as a quoted string.
            string query = "SELECT SUM(quantity) AS qty_available FROM stock_lines WHERE wrhs_id = '" + warehouseId + "' AND product_id = '" + productId + "' AND prod_status_id = '" + prodStatusId + "' AND condition_id = '" + conditionId + "' AND loctn_id = '" + locationId + "'";

            // The date filter, formatted yyyy-MM-dd, is added only when the date box is checked;
            // unchecked, the sum covers every expiration date.
            if (dtpAdmnExpirationDate.Checked)
            {
                expDate = dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd");
                query += " AND expiration_date = '" + expDate + "'";
            }

            this.DataHelper.Query(query);

            // An empty sum value is treated as 0, so any positive quantity is then rejected.
            // Example: with 10 available, a request for 12 shows the error and nothing is added.
            if (this.DataHelper.Next())
            {
                quantAvailable = this.DataHelper.FieldValue("qty_available").ToString();
                if (quantAvailable == "")
                {
                    quantAvailable = "0";
                }

                // Both sides are compared as float; a quantity text that is not numeric throws
                // FormatException from Convert.ToSingle.
                if (Convert.ToSingle(quantity) > Convert.ToSingle(quantAvailable))
                {
                    MessageBox.Show("La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            bool addAsNewLine = true;

			// Looks for a non-deleted line that matches on product, location, condition, unitary
			// cost, currency, status, box code and expiration date; each match asks whether to
			// merge into it.
			for (int i=0;i<this.DataTableLines.Rows.Count;i++)
			{
                // Box codes match when both are absent or empty, or when both are present and
                // equal after trimming. Dates match when both are absent, or when both are present
                // and equal to the day (&& binds tighter than ||). Costs are compared as float.
                if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && this.DataTableLines.Rows[i]["product_id"].ToString() == this.mskTxtAdmnProductID.Text && this.DataTableLines.Rows[i]["loctn_id"].ToString() == this.cmbAdmnLocationID.SelectedValue.ToString() && this.DataTableLines.Rows[i]["condition_id"].ToString() == this.cmbAdmnConditionID.SelectedValue.ToString() && Convert.ToSingle(this.DataTableLines.Rows[i]["unitary_cost"]) == Convert.ToSingle(this.mskTxtAdmnUnitaryCost.Text) && this.DataTableLines.Rows[i]["currency_id"].ToString() == this.cmbAdmnCurrencyID.SelectedValue.ToString() && this.DataTableLines.Rows[i]["prod_status_id"].ToString() == this.cmbAdmnProductStatusID.SelectedValue.ToString() && ((this.DataTableLines.Rows[i]["box_code"] is System.DBNull && this.mskTxtAdmnBoxCode.Text.Trim() == "") || (!(this.DataTableLines.Rows[i]["box_code"] is System.DBNull) && this.mskTxtAdmnBoxCode.Text.Trim() != "" && this.DataTableLines.Rows[i]["box_code"].ToString() == this.mskTxtAdmnBoxCode.Text.Trim())) && ((this.DataTableLines.Rows[i]["expiration_date"] is System.DBNull && this.dtpAdmnExpirationDate.Checked == false) || (!(this.DataTableLines.Rows[i]["expiration_date"] is System.DBNull) && this.dtpAdmnExpirationDate.Checked == true) && this.dtpAdmnExpirationDate.Value.ToString("yyyy/MM/dd") == Convert.ToDateTime(this.DataTableLines.Rows[i]["expiration_date"].ToString()).ToString("yyyy/MM/dd")))
				{
					if (MessageBox.Show("Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
                        // The merged total is checked against the stock read above: an existing 4
                        // plus a new 3 gives 7, which exceeds an available 6, so the line is left
                        // unchanged.
                        if ((Convert.ToDouble(this.DataTableLines.Rows[i]["qty_ordered"].ToString()) + Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text)) > Convert.ToSingle(quantAvailable))
                        {
                            MessageBox.Show("La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
						// The quantity is added to the existing line, and extended_cost is
						// recomputed from the new total, for example 7 * 2.5 = 17.5.
						this.DataTableLines.Rows[i]["qty_ordered"] = Convert.ToDouble(this.DataTableLines.Rows[i]["qty_ordered"].ToString())+Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text);
						this.DataTableLines.Rows[i]["extended_cost"] = Convert.ToDouble(this.DataTableLines.Rows[i]["qty_ordered"].ToString()) * Convert.ToDouble(this.DataTableLines.Rows[i]["unitary_cost"].ToString());

						// After a merge the method resets the editor, recalculates the totals,
						// flags linesChange and returns, so no new row is created.
						this.ResetAdmnLineFields();
						this.CalculateTotalLines();
						this.linesChange = true;
						return;
					}
					// Declining a merge clears addAsNewLine and the scan goes on, so declining
					// adds no row at all.
					addAsNewLine = false;
				}
			}

			if (addAsNewLine == true)
			{
				// SqlHelper and invOp are both pointed at the form's DataHelper before the
				// sequence and product-name lookups below.
				this.SqlHelper.DataHelper = this.DataHelper;
				this.invOp.DataHelper = this.DataHelper;

				// transacln_id and local_id both take this sq_transaction_lines value; line_index
				// comes from a separate sequence.
				this.transacLineId = this.SqlHelper.NextValue("sq_transaction_lines").ToString(); 

				DataRow dRow = this.DataTableLines.NewRow();	
		
				dRow["transacln_id"] = Convert.ToInt32(this.transacLineId);
				dRow["transac_id"] = Convert.ToInt32(this.transacId);
				dRow["line_index"] = this.SqlHelper.NextValue("sq_transaction_lines_index");
				dRow["product_id"] = Convert.ToInt32(this.mskTxtAdmnProductID.Text);
				dRow["product_code"] = this.mskTxtAdmnProductCode.Text;
				dRow["loctn_id"] = Convert.ToSingle(this.cmbAdmnLocationID.SelectedValue.ToString());
				dRow["product_name"] = this.invOp.GetProductName(Convert.ToInt32(this.mskTxtAdmnProductID.Text));
				dRow["qty_ordered"] = Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text);
				// New lines start with qty_delivered 0 and sync_date DBNull.
				dRow["qty_delivered"] = 0;
				dRow["prod_status_id"] = Convert.ToInt32(this.cmbAdmnProductStatusID.SelectedValue.ToString());
                dRow["product_status"] = this.cmbAdmnProductStatusID.Text;
				dRow["condition_id"] = Convert.ToInt32(this.cmbAdmnConditionID.SelectedValue.ToString());
                dRow["subinventory"] = this.cmbAdmnConditionID.Text;
				dRow["local_id"] = Convert.ToInt32(this.transacLineId);
                dRow["terminal_id"] = this.terminalID;
                dRow["currency_id"] = Convert.ToInt32(this.cmbAdmnCurrencyID.SelectedValue.ToString());
                dRow["currency_code"] = this.cmbAdmnCurrencyID.Text;
                dRow["unitary_cost"] = Convert.ToDouble(this.mskTxtAdmnUnitaryCost.Text);
                // extended_cost is the cost times the quantity, for example 2.5 * 4 = 10.
                dRow["extended_cost"] = Convert.ToSingle(this.mskTxtAdmnUnitaryCost.Text) * Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text);
                dRow["sync_date"] = DBNull.Value;

				if (this.dtpAdmnExpirationDate.Checked)
				{
					dRow["expiration_date"] = this.dtpAdmnExpirationDate.Value;
				}else
				{
					dRow["expiration_date"] = DBNull.Value;
				}

				// box_code is set only when the text is non-empty, and it is stored trimmed;
				// otherwise the column keeps its default.
				if (this.mskTxtAdmnBoxCode.Text != "")
				{
					dRow["box_code"] = this.mskTxtAdmnBoxCode.Text.Trim();
				}

				// The row joins the table with RowState Added.
				this.DataTableLines.Rows.Add(dRow);

				// The editor stays visible after an add (ShowAdmnLineFields is not called), so
				// another line can be entered right away.
				this.CalculateTotalLines();
				this.ResetAdmnLineFields();
				this.linesChange = true;
			}
			return;

		}

		/// <summary>
		/// Puts the editor into edit mode for the grid's current line. It finds that line by
		/// transacln_id, shows and clears the editor, then loads the line's values into the fields.
		/// </summary>
		private void PrepareToEditLines()
		{
            this.addingLine = false;

            // With no current row in dgdAdmnProductDetail, only addingLine changes.
            if (dgdAdmnProductDetail.CurrentRowIndex == -1)
            {
                return;
            }
            // transacLineId keeps the line under edit; EditLines uses it to exclude that line from
            // merge matching and to find it again.
            transacLineId = this.dgdAdmnProductDetail.GetCurrentRowId("transacln_id").ToString();

            int index = 0;

            // The loop ends early by setting i to Count. If nothing matches, index stays 0 and the
            // first row is loaded.
            for (int i = 0; i < this.DataTableLines.Rows.Count; i++)
            {
                if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["transacln_id"].ToString() == transacLineId)
                {
                    index = i;
                    i = this.DataTableLines.Rows.Count;
                }
            }

            this.ShowAdmnLineFields(true);

            // The reset runs before loading, so fields not loaded below, such as the currency
            // combo, keep whatever value they held before.
            this.ResetAdmnLineFields();

            this.mskTxtAdmnProductID.Text = this.DataTableLines.Rows[index]["product_id"].ToString();

            // The location combo is rebound the same way as in the reset, then selected by the
            // row's loctn_id as text.
            this.cmbAdmnLocationID.DataSource = null;
            SqlHelper.ComboBox(this.cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '" + this.actualAdmnSourceWrhsID + "' AND wrhs_id != '-1'", "ORDER BY code");
            this.cmbAdmnLocationID.SelectedValue = this.DataTableLines.Rows[index]["loctn_id"].ToString();

            this.mskTxtAdmnQtyOrdered.Text = this.DataTableLines.Rows[index]["qty_ordered"].ToString();
            object prodCode;

            // The product code is looked up through invOp rather than read from the row; a null
            // result leaves the field empty from the reset.
            if (this.mskTxtAdmnProductID.Text != "")
            {
                this.invOp.DataHelper = this.DataHelper;
                prodCode = this.invOp.GetProductCode(Convert.ToInt32(this.mskTxtAdmnProductID.Text));

                if (prodCode != null)
                {
                    this.mskTxtAdmnProductCode.Text = prodCode.ToString();
                }
            }
            this.mskTxtAdmnUnitaryCost.Text = DataTableLines.Rows[index]["unitary_cost"].ToString();

            // A DBNull box_code converts to an empty string.
            this.mskTxtAdmnBoxCode.Text = this.DataTableLines.Rows[index]["box_code"].ToString();

            this.cmbAdmnConditionID.SelectedValue = this.DataTableLines.Rows[index]["condition_id"].ToString();

            this.cmbAdmnProductStatusID.SelectedValue = this.DataTableLines.Rows[index]["prod_status_id"].ToString();

            // Syncs the date box with the row. Because the reset leaves it unchecked, the else
            // branch normally both checks it and loads the row's date.
            if (this.DataTableLines.Rows[index]["expiration_date"] is DBNull)
            {
                if (this.dtpAdmnExpirationDate.Checked)
                {
                    this.dtpAdmnExpirationDate.Checked = false;
                }
            }
            else
            {
                if (!this.dtpAdmnExpirationDate.Checked)
                {
                    this.dtpAdmnExpirationDate.Checked = true;
                    this.dtpAdmnExpirationDate.Value = Convert.ToDateTime(this.DataTableLines.Rows[index]["expiration_date"].ToString());
                }
            }
        }

		/// <summary>
		/// Uses the same parse and stock check as AddLines, then looks for another line, not the
		/// one being edited, with the same attributes. An accepted merge adds the quantity to that
		/// line and deletes the edited one; otherwise the edited row is overwritten in place.
		/// </summary>
		private void EditLines()
		{
            string warehouseId;
            string productId;
            string conditionId;
            string prodStatusId;
            string locationId;
            string quantity;
            string expDate = "";
            string quantAvailable = "";
            int productNumber;

            if (!int.TryParse(this.mskTxtAdmnProductID.Text, out productNumber))
            {
                MessageBox.Show("La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            warehouseId = this.cmbAdmnSourceWarehouseID.SelectedValue.ToString();
            productId = productNumber.ToString();
            conditionId = this.cmbAdmnConditionID.SelectedValue.ToString();
            prodStatusId = this.cmbAdmnProductStatusID.SelectedValue.ToString();
            locationId = this.cmbAdmnLocationID.SelectedValue.ToString();
            quantity = this.mskTxtAdmnQtyOrdered.Text;

            string query = "SELECT SUM(quantity) AS qty_available FROM stock_lines WHERE wrhs_id = '" + warehouseId + "' AND product_id = '" + productId + "' AND prod_status_id = '" + prodStatusId + "' AND condition_id = '" + conditionId + "' AND loctn_id = '" + locationId + "'";

            if (dtpAdmnExpirationDate.Checked)
            {
                expDate = dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd");
                query += " AND expiration_date = '" + expDate + "'";
            }

            // The new quantity alone is compared with stock; the quantity already on the edited
            // line is not taken into account.
            this.DataHelper.Query(query);

            if (this.DataHelper.Next())
            {
                quantAvailable = this.DataHelper.FieldValue("qty_available").ToString();
                if (quantAvailable == "")
                {
                    quantAvailable = "0";
                }

                if (Convert.ToSingle(quantity) > Convert.ToSingle(quantAvailable))
                {
                    MessageBox.Show("La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            bool overwriteEditedLine = true;

            for (int i = 0; i < this.DataTableLines.Rows.Count; i++)
            {
                // This is the same match as in AddLines, except that the line under edit is
                // excluded through transacLineId.
                if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && this.DataTableLines.Rows[i]["transacln_id"].ToString() != transacLineId && this.DataTableLines.Rows[i]["product_id"].ToString() == this.mskTxtAdmnProductID.Text && this.DataTableLines.Rows[i]["loctn_id"].ToString() == this.cmbAdmnLocationID.SelectedValue.ToString() && Convert.ToSingle(this.DataTableLines.Rows[i]["unitary_cost"]) == Convert.ToSingle(this.mskTxtAdmnUnitaryCost.Text) && this.DataTableLines.Rows[i]["currency_id"].ToString() == this.cmbAdmnCurrencyID.SelectedValue.ToString() && this.DataTableLines.Rows[i]["condition_id"].ToString() == this.cmbAdmnConditionID.SelectedValue.ToString() && this.DataTableLines.Rows[i]["prod_status_id"].ToString() == this.cmbAdmnProductStatusID.SelectedValue.ToString() && ((this.DataTableLines.Rows[i]["box_code"] is System.DBNull && this.mskTxtAdmnBoxCode.Text.Trim() == "") || (!(this.DataTableLines.Rows[i]["box_code"] is System.DBNull) && this.mskTxtAdmnBoxCode.Text.Trim() != "" && this.DataTableLines.Rows[i]["box_code"].ToString() == this.mskTxtAdmnBoxCode.Text.Trim())) && ((this.DataTableLines.Rows[i]["expiration_date"] is System.DBNull && this.dtpAdmnExpirationDate.Checked == false) || (!(this.DataTableLines.Rows[i]["expiration_date"] is System.DBNull) && this.dtpAdmnExpirationDate.Checked == true) && this.dtpAdmnExpirationDate.Value.ToString("yyyy/MM/dd") == Convert.ToDateTime(this.DataTableLines.Rows[i]["expiration_date"].ToString()).ToString("yyyy/MM/dd")))
                {
                    if (MessageBox.Show("Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // As when adding, the merged total is checked against the available
                        // stock read above.
                        if ((Convert.ToDouble(this.DataTableLines.Rows[i]["qty_ordered"].ToString()) + Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text)) > Convert.ToSingle(quantAvailable))
                        {
                            MessageBox.Show("La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        this.DataTableLines.Rows[i]["qty_ordered"] = Convert.ToDouble(this.DataTableLines.Rows[i]["qty_ordered"].ToString()) + Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text);
                        this.DataTableLines.Rows[i]["extended_cost"] = Convert.ToDouble(this.DataTableLines.Rows[i]["qty_ordered"].ToString()) * Convert.ToDouble(this.DataTableLines.Rows[i]["unitary_cost"].ToString());

                        // After merging, it finds the edited line, clears and hides the editor,
                        // marks that row deleted, recalculates and returns.
                        for (int j = 0; j < this.DataTableLines.Rows.Count; j++)
                        {
                            if (DataTableLines.Rows[j].RowState != DataRowState.Deleted && this.DataTableLines.Rows[j]["transacln_id"].ToString() == transacLineId)
                            {
                                this.ResetAdmnLineFields();
                                this.ShowAdmnLineFields(false);
                                this.DataTableLines.Rows[j].Delete();
                                this.CalculateTotalLines();
                                this.linesChange = true;
                                return;
                            }
                        }
                    }
                }
            }

            // overwriteEditedLine is never cleared in this method, so if the user declines every merge the edited
            // line is overwritten in place.
            if (overwriteEditedLine == true)
            {
                // transacLineId must name a non-deleted row, as set by PrepareToEditLines, for
                // index to move off -1.
                int index = -1;

                for (int i = 0; i < this.DataTableLines.Rows.Count; i++)
                {
                    if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && this.DataTableLines.Rows[i]["transacln_id"].ToString() == transacLineId)
                    {
                        index = i;
                        i = this.DataTableLines.Rows.Count;
                    }
                }

                this.invOp.DataHelper = this.DataHelper;

                // Overwrites the editable columns and resets qty_delivered to 0; transacln_id,
                // transac_id, line_index, local_id and terminal_id are left as they were.
                this.DataTableLines.Rows[index]["product_id"] = Convert.ToInt32(this.mskTxtAdmnProductID.Text);
                this.DataTableLines.Rows[index]["product_code"] = this.mskTxtAdmnProductCode.Text;
                this.DataTableLines.Rows[index]["loctn_id"] = Convert.ToSingle(this.cmbAdmnLocationID.SelectedValue.ToString());
                this.DataTableLines.Rows[index]["product_name"] = this.invOp.GetProductName(Convert.ToInt32(this.mskTxtAdmnProductID.Text));
                this.DataTableLines.Rows[index]["qty_ordered"] = Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text);
                this.DataTableLines.Rows[index]["qty_delivered"] = 0;
                this.DataTableLines.Rows[index]["unitary_cost"] = Convert.ToDouble(this.mskTxtAdmnUnitaryCost.Text);
                this.DataTableLines.Rows[index]["extended_cost"] = Convert.ToDouble(this.mskTxtAdmnUnitaryCost.Text) * Convert.ToDouble(this.mskTxtAdmnQtyOrdered.Text);
                this.DataTableLines.Rows[index]["currency_id"] = Convert.ToInt32(this.cmbAdmnCurrencyID.SelectedValue.ToString());
                this.DataTableLines.Rows[index]["currency_code"] = this.cmbAdmnCurrencyID.Text;
                this.DataTableLines.Rows[index]["prod_status_id"] = Convert.ToInt32(this.cmbAdmnProductStatusID.SelectedValue.ToString());
                this.DataTableLines.Rows[index]["product_status"] = this.cmbAdmnProductStatusID.Text;
                this.DataTableLines.Rows[index]["condition_id"] = Convert.ToInt32(this.cmbAdmnConditionID.SelectedValue.ToString());
                this.DataTableLines.Rows[index]["subinventory"] = this.cmbAdmnConditionID.Text;

                if (this.dtpAdmnExpirationDate.Checked)
                {
                    this.DataTableLines.Rows[index]["expiration_date"] = this.dtpAdmnExpirationDate.Value;
                }
                else
                {
                    this.DataTableLines.Rows[index]["expiration_date"] = DBNull.Value;
                }

                // Unlike AddLines, an empty box code writes DBNull here, so a code removed in the
                // editor is cleared from the line.
                if (this.mskTxtAdmnBoxCode.Text != "")
                {
                    this.DataTableLines.Rows[index]["box_code"] = this.mskTxtAdmnBoxCode.Text.Trim();
                }
                else
                {
                    this.DataTableLines.Rows[index]["box_code"] = DBNull.Value;
                }

                // Totals are recalculated before the confirmation; the editor is then cleared and
                // hidden, ending edit mode.
                this.CalculateTotalLines();

                MessageBox.Show("La linea ha sido modificada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ResetAdmnLineFields();
                this.ShowAdmnLineFields(false);
                this.linesChange = true;
            }
            return;
        }

		/// <summary>
		/// Removes the grid's current line: finds it by transacln_id, marks it deleted,
		/// recalculates totals, clears transacLineId and hides the editor.
		/// </summary>
		private void DeleteLines()
		{
            if (dgdAdmnProductDetail.CurrentRowIndex == -1)
            {
                return;
            }

            transacLineId = this.dgdAdmnProductDetail.GetCurrentRowId("transacln_id").ToString();

            int index = 0;

            // index starts at 0, so if no non-deleted row matches, the first row is the one
            // deleted.
            for (int i = 0; i < this.DataTableLines.Rows.Count; i++)
            {
                if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["transacln_id"].ToString() == transacLineId)
                {
                    index = i;
                    i = this.DataTableLines.Rows.Count;
                }
            }

            // DataRow.Delete removes a row still in Added state outright and keeps other rows with
            // RowState Deleted, which is why every scan here skips Deleted rows.
            this.DataTableLines.Rows[index].Delete();

            this.CalculateTotalLines();

            // The id is cleared because the line it named has just been removed.
            this.transacLineId = "";

            this.linesChange = true;

            MessageBox.Show("La linea ha sido borrada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.ShowAdmnLineFields(false);
        }
	}
}
