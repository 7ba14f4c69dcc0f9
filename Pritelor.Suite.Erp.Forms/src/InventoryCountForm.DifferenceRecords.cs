/*
 * Manages inventory difference reports on this form. A filtered search fills the result grid. From
 * a selected row the user can open a report to edit it, view it read-only, or delete it, and the
 * add path creates a new report from the lines held in dataTable. Every database call goes through
 * the form's DataHelper: operation objects are handed it before use, and query results are read
 * back from its DataTable. Shared fields carry the flow: invDiffId names the current report,
 * adding tells the line writer whether stored lines must be deleted first, and detail picks which
 * combo boxes feed the product search filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
    public partial class InventoryCountForm : TemplateForm {
		

		private void ResetSchFields()
		{
			mskTxtSchProductID.Text = "";
			mskTxtSchProductCode.Text = "";
			mskTxtSchProductName.Text = "";
			// "-1" is the no-filter value that PrepareParameters checks for, so resetting each
			// combo to it drops that filter from the next search.
			cmbSchWarehouse.SelectedValue = "-1";
			cmbSchLocation.SelectedValue = "-1";
			cmbSchCondition.SelectedValue = "-1";
			cmbSchReportStatus.SelectedValue = "-1";
			dtpSchMinDate.Value = DateTime.Today;
			dtpSchMaxDate.Value = DateTime.Today;
			// The pickers are unchecked after their value is reset, so PrepareParameters leaves
			// both date bounds out until the user checks them again.
			if(dtpSchMinDate.Checked)
				dtpSchMinDate.Checked = false;
			if(dtpSchMaxDate.Checked)
				dtpSchMaxDate.Checked = false;
			mskTxtSchReportId.Text ="";
			mskTxtSchReportCode.Text ="";
		}
		
		/// <summary>
		/// Builds the filter set for the report search from the search fields only. An empty text
		/// box, a combo on "-1" or an unchecked date picker adds no entry, so with nothing filled
		/// in the search runs with no filters.
		/// </summary>
		private Hashtable PrepareParameters()
		{
			Hashtable parameters = new Hashtable();
			if(mskTxtSchProductID.Text != "")
			{
				// Entries marked "True" carry a bare value, while those marked "False" below carry
				// text already written as SQL, such as the quoted and wrapped name pattern.
				parameters.Add("@product_id@",mskTxtSchProductID.Text,"True");
			}
			if(mskTxtSchProductCode.Text != "")
			{
				parameters.Add("@product_code@",mskTxtSchProductCode.Text,"True");
			}
			if(mskTxtSchProductName.Text != "")
			{
				// Matches the name anywhere and ignores case by upper-casing both sides. Single
				// quotes are doubled to stay inside the literal, so O'Ring becomes
				// TO_ASCII(UPPER('%O''RING%')).
				parameters.Add("@product_name@","TO_ASCII(UPPER('%"+mskTxtSchProductName.Text.ToUpper().Replace("'","''")+"%'))","False");
			}
			
		
						
			if(mskTxtSchReportId.Text != "")
				parameters.Add("@inv_diff_id@",mskTxtSchReportId.Text,"True");
			if(mskTxtSchReportCode.Text != "")
				parameters.Add("@inv_diff_code@","TO_ASCII(UPPER('%"+mskTxtSchReportCode.Text.ToUpper().Replace("'","''")+"%'))","False");
			if(cmbSchReportStatus.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@status@",cmbSchReportStatus.SelectedValue.ToString(),"True");
			}
			if(cmbSchWarehouse.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@wrhs_id@",cmbSchWarehouse.SelectedValue.ToString(),"True");
			}
			if(cmbSchLocation.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@loctn_id@",cmbSchLocation.SelectedValue.ToString(),"True");
			}
			if(cmbSchCondition.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@condition_id@",cmbSchCondition.SelectedValue.ToString(),"True");
			}
			if(dtpSchMinDate.Checked)
			{
				// Dates go out as yyyy-MM-dd text, so a value picked with any time part still
				// filters by day only.
				parameters.Add("@min_date@",dtpSchMinDate.Value.ToString("yyyy-MM-dd"),"True");
			}
			if(dtpSchMaxDate.Checked)
			{
				parameters.Add("@max_date@",dtpSchMaxDate.Value.ToString("yyyy-MM-dd"),"True");
			}
			return parameters;
		}
		
		private void SearchInventoryDifference()
		{
			Cursor = Cursors.WaitCursor;
			Hashtable parameters = PrepareParameters();
			// invCountOp is handed the form's DataHelper, so the search result is read back from
			// DataHelper.DataTable and DataHelper.ColumnHashTable right after the call.
			invCountOp.DataHelper = this.DataHelper;
			if(invCountOp.SearchInventoryDifference(parameters))
			{
				firstSearch =true;
				dataTableSch = DataHelper.DataTable;
				dataGridResult.DataSource = dataTableSch;
				dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();

				// Only the grid's column styles are removed. The id and status columns stay in
				// dataTableSch, where the edit, detail and delete paths read them from the
				// selected row.
				dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["inv_diff_id"]);
				dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["status"]);

				// The result grid is for selection only; reports change through the edit tab.
				dataGridResult.VoidEdit =true;
				dataGridResult.AllowNewRow =false;
				dataGridResult.ReadOnly =true;	
			}
			else
			{
				// The failure message shows the query text followed by the exception, both taken
				// from DataHelper after the failed call.
				string Error = DataHelper.QueryCommand+"\n\n"+DataHelper.exception.ToString();
				MessageBox.Show(Error,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			Cursor = Cursors.Default;
		}

		#region Administrativo

		/// <summary>
		/// Checks the admin combos in a fixed order and stops at the first one still on "-1". It
		/// warns the user, puts focus on that combo and returns false, so only one problem is
		/// reported per save attempt.
		/// </summary>
		private bool ValidateFields()
		{
			if(cmbWarehouseID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Seleccione el Almacen","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				cmbWarehouseID.Focus();
				return false;
			}
			if(cmbAdmnStatus.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Seleccione el Estatus del Listado","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				cmbAdmnStatus.Focus();
				return false;
			}
			if(cmbLocationID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Seleccione la Localización de los Productos","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				cmbLocationID.Focus();
				return false;
			}
			if(cmbProductConditionID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Seleccione el Subinventario de los Productos","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				cmbProductConditionID.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Puts the form into add mode. It re-adds the tabs that PrepareToEdit removes, sets adding
		/// so the line writer skips its delete, and clears detail so the product search reads the
		/// admin combos. It also unlocks the warehouse, condition and location combos that edit
		/// mode disables.
		/// </summary>
		private void PrepareToAdd()
		{	
			if(!tabControlContent.Controls.Contains(tabPageDetail))
			{
				tabControlContent.Controls.Add(tabPageDetail);
			}
			if (!tabControl1.Controls.Contains(tabPage1))
			{
				tabControl1.Controls.Add(tabPage1);
			}
			if (!tabControl1.Controls.Contains(tabPage2))
			{
				tabControl1.Controls.Add(tabPage2);
			}
			tabPageDetail.Text = "Agregar";
			tabControlContent.SelectedTab = tabPageDetail;
			adding =true;
			detail =false;
			btnSearch.Text = "Buscar";
			btnClean.Visible = true;
			cmbWarehouseID.Enabled = true;
			cmbProductConditionID.Enabled = true;
			cmbLocationID.Enabled = true;
			ResetAdmnFields();

			SearchExchangeRates();
		}
		
		private void AddInventoryDifference()
		{			
			// CurrentRowIndex is -1 when the admin grid has no rows, so there are no lines to
			// store.
			if(dgdAdmn.CurrentRowIndex == -1)
			{
				MessageBox.Show("No hay información para guardar","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			else if (ValidateFields() && ValidateExchangeRate())
			{
				Cursor = Cursors.WaitCursor;
				if(!dgdAdmn.TableStyles[0].GridColumnStyles.Contains(""))
				{
					CompareResults();
				}
				// The id is drawn from the sequence before the insert, because it appears in both
				// the report code and every line row that AddInventoryDifferenceLines writes.
				invDiffId = SqlHelper.NextValue("sq_inventory_differences").ToString();
				warehouseId = cmbWarehouseID.SelectedValue.ToString();
				// Obtenemos la fecha de hoy, la guardamos en la variable sqlFormatDate con el formato ddmmyy.
				string sqlFormatDate = DataHelper.QueryScalar("SELECT to_char(current_date,'ddMMyy');").ToString();
				invOp.DataHelper = this.DataHelper;
				string warehouseCode = invOp.GetWarehouseCode( Int32.Parse( warehouseId ) );
				// With warehouse code W01 and id 57, the code is DIF-W01, then the six date
				// digits, then -57.
				string code = "DIF-"+warehouseCode + sqlFormatDate + "-"+invDiffId;

				Hashtable parameters = new Hashtable();
				parameters.Add("@inv_diff_id@",invDiffId,"True");
				parameters.Add("@wrhs_id@",warehouseId,"True");
				parameters.Add("@code@",code,"True");
				parameters.Add("@status@",cmbAdmnStatus.SelectedValue.ToString(),"True");
				parameters.Add("@condition_id@",cmbProductConditionID.SelectedValue.ToString(),"True");
				parameters.Add("@loctn_id@",cmbLocationID.SelectedValue.ToString(),"True");
				parameters.Add("@comments@",mskTxtAdmnComments.Text,"True");
				// The totals and inventory value come from fields filled elsewhere on the form;
				// this method only passes them on.
				parameters.Add("@parts_counted@",totalParts,"True");
				parameters.Add("@pieces_counted@",totalRealQty,"True");
				parameters.Add("@inventory_value@",inventoryValue,"True");
				parameters.Add("@created_by@",AppSession.UserId,"True");
				parameters.Add("@updated_by@",AppSession.UserId,"True");

				// The header is saved before the lines because each line row carries invDiffId. If
				// the header save fails, nothing further runs and no message is shown here.
				if(invCountOp.AddInventoryDifference(parameters))
				{
					if(AddInventoryDifferenceLines())
					{
						if(showInformationMessageBoxes)
						{
							MessageBox.Show("El Listado ha sido guardado existosamente.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
						// A report saved as Closed is finished at once: it is mailed if chosen,
						// applied to inventory when there is no separate button for that, and the
						// form returns to a refreshed result list.
						if(Int32.Parse(cmbAdmnStatus.SelectedValue.ToString()) == (int)Pritelor.Suite.Core.Operations.InventoryCountStatusOp.Closed)
						{
							if(chkBoxSendMail.Checked)
							{
								MailDifferenceReport();
							}
							if(!showButtonAffectInventory)
							{
								AffectInventory();
							}
							tabControlContent.SelectedTab = tabPageMaster;
							tabControlContent.Controls.Remove(tabPageDetail);
							ResetAdmnFields();
							SearchInventoryDifference();
						}
						// Runs whether or not the report was closed, so the admin fields and grid
						// are cleared after every successful add.
						ResetAdmnFields();
						dgdAdmn.DataSource = null;
					}
				}
				Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Writes every line of the report again, in one transaction with the removal of the stored
		/// lines. Returns whether UpdateData wrote them all; when it did not, the stored lines stay.
		/// </summary>
		private bool AddInventoryDifferenceLines()
		{
			DataHelper.Begin();
			// On the edit path, the stored lines are deleted inside the same transaction, so the
			// re-insert below does not duplicate them. When adding, the report is new and has no
			// stored lines.
			if(!adding)
			{
				DataHelper.Query("DELETE FROM inventory_differences_lines WHERE inv_diff_id = '" + invDiffId + "'");
			}
			// AcceptChanges marks every row Unchanged. Reassigning column 0 then marks each
			// remaining row Modified, so UpdateData sends every row through UpdateCommand, which
			// is the same INSERT as InsertCommand. The result is that every line is written as a
			// new row.
			dataTable.AcceptChanges();
			foreach(DataRow dr in dataTable.Rows)
			{
				if(dr.RowState!=DataRowState.Deleted)
				{
					dr[0] = dr[0];
				}
			}
			dgdAdmn.InsertCommand = "INSERT INTO inventory_differences_lines (inv_diffln_id,inv_diff_id,product_id,loctn_id,condition_id,unitary_cost,currency_id,quantity,real_quantity,unit_id,serial_id) VALUES (NEXTVAL('sq_inventory_differences_lines'),'"+invDiffId+"',@product_id@,@loctn_id@,@condition_id@,@unitary_cost@,@currency_id@,@system_quantity@,@real_quantity@,@unit_id@,@serial_id@)";
			dgdAdmn.UpdateCommand = "INSERT INTO inventory_differences_lines (inv_diffln_id,inv_diff_id,product_id,loctn_id,condition_id,unitary_cost,currency_id,quantity,real_quantity,unit_id,serial_id) VALUES (NEXTVAL('sq_inventory_differences_lines'),'"+invDiffId+"',@product_id@,@loctn_id@,@condition_id@,@unitary_cost@,@currency_id@,@system_quantity@,@real_quantity@,@unit_id@,@serial_id@)";
			dgdAdmn.DataHelper = this.DataHelper;
			// Commit runs only if UpdateData succeeded, and a failure in either one rolls back the
			// whole transaction, including the delete.
			if(dgdAdmn.UpdateData() && DataHelper.Commit())
			{
				return true;
			}
			DataHelper.Rollback();
			MessageBox.Show("Hubo un error al guardar las líneas del Listado.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			return false;
		}

		/// <summary>
		/// Opens the selected report for editing. Closed reports are refused. It loads the header
		/// through invCountOp, fills the admin fields, then loads the lines and exchange rates, and
		/// it sets adding to false so that saving replaces the stored lines.
		/// </summary>
		private void PrepareToEdit()
		{
			if(dataGridResult.CurrentRowIndex != -1)
			{
				if(Int32.Parse(dataGridResult.GetCurrentCellValue("status").ToString()) != (int)Pritelor.Suite.Core.Operations.InventoryCountStatusOp.Closed)
				{
					invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
					invCountOp.DataHelper = this.DataHelper;
					if(invCountOp.LoadInventoryDifference(Int32.Parse(invDiffId)))
					{
						if(!tabControlContent.Controls.Contains(tabPageDetail))
						{
							tabControlContent.Controls.Add(tabPageDetail);
						}
						// Edit mode hides these two tabs and the detail tab. Clearing detail makes
						// the product search read the admin combos again.
						if(tabControl1.Controls.Contains(tabPage1))
						{
							tabControl1.Controls.Remove(tabPage1);
						}
						if(tabControl1.Controls.Contains(tabPage2))
						{
							tabControl1.Controls.Remove(tabPage2);
						}
						if(tabControlContent.Controls.Contains(tabPageDet))
						{
							tabControlContent.Controls.Remove(tabPageDet);
							detail = false;
						}
						tabPageDetail.Text = "Editar";
						tabControlContent.SelectedTab = tabPageDetail;
						adding =false;
						btnSearch.Text ="Recargar";
						btnClean.Visible = false;
						cmbWarehouseID.SelectedValue = invCountOp.WarehouseId;
						cmbAdmnStatus.SelectedValue = invCountOp.Status;
						cmbProductConditionID.SelectedValue = invCountOp.ConditionId;
						cmbLocationID.SelectedValue = invCountOp.LocationId;
						mskTxtAdmnCode.Text = invCountOp.Code;
						dtpAdmnDate.Value = invCountOp.Created;
						// Warehouse, condition and location are fixed once a report exists;
						// EditInventoryDifference does not send them.
						cmbWarehouseID.Enabled = false;
						cmbProductConditionID.Enabled = false;
						cmbLocationID.Enabled = false;
						mskTxtAdmnComments.Text = invCountOp.Comments;
						totalRealQty = invCountOp.PiecesCounted;
						totalParts = invCountOp.PartsCounted;
						inventoryValue = invCountOp.InventoryValue;
						LoadInventoryDifferenceLines(dgdAdmn);

						SearchInventoryExchangeRates(invDiffId, dgdExchangeRates);
					}
					else
					{
						MessageBox.Show("Hubo un error al Cargar el Listado","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show("No se puede editar un Listado que tiene como estatus: Cerrado","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show("Debe seleccionar un registro para Editarlo","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Loads the stored lines of a report into the given grid as read-only. The report id is
		/// read again from the row selected in the result grid, not from the caller, so that row
		/// must still be selected, including when EditInventoryDifference reloads after a save.
		/// </summary>
		private void LoadInventoryDifferenceLines(Next.Windows.Forms.DataGrid dataGrid)
		{
			invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
			Hashtable parameters = new Hashtable();
			parameters.Add("@inv_diff_id@",invDiffId,"False");
			if(invCountOp.SearchInventoryDifferenceLines(parameters))
			{
				dataGrid.VoidEdit =true;
				dataGrid.AllowNewRow =false;
				dataGrid.ReadOnly =true;
				// dataTable is the same table AddInventoryDifferenceLines later writes back, so
				// the loaded lines become the lines that a later save stores.
				dataTable = DataHelper.DataTable;
				dataGrid.DataSource = dataTable;
				dataGrid.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGrid.SetColumnNames();
				dataGrid.SetColumnSizes();
				SetDataGridTableStyle(dataGrid);
				// PrepareToDetail removes the edit tab before calling this method, so warehouseId
				// is refreshed only on the edit path.
				if(tabControlContent.Controls.Contains(tabPageDetail))
				{
					warehouseId = cmbWarehouseID.SelectedValue.ToString();
				}
				columnsAdded = false;
				difRep = false;
			}
		}
		
		/// <summary>
		/// Saves an opened report. The header update sends only status, comments and the user; then
		/// all lines are rewritten, with the stored ones deleted first because adding is false.
		/// </summary>
		private void EditInventoryDifference()
		{
			if(dgdAdmn.CurrentRowIndex == -1)
			{
				MessageBox.Show("No hay información para guardar","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			else if (ValidateFields() && ValidateExchangeRate())
			{
				Cursor = Cursors.WaitCursor;
				Hashtable parameters = new Hashtable();
				parameters.Add("@inv_diff_id@",invDiffId,"True");
				parameters.Add("@status@",cmbAdmnStatus.SelectedValue.ToString(),"True");
				parameters.Add("@comments@",mskTxtAdmnComments.Text,"True");
				parameters.Add("@updated_by@",AppSession.UserId,"True");

				if(invCountOp.EditInventoryDifference(parameters))
				{
					if(AddInventoryDifferenceLines())
					{
						if(showInformationMessageBoxes)
						{
							MessageBox.Show("El Listado ha sido actualizado existosamente.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
						// Reloads the lines after the save, so the grid shows the rows as stored.
						LoadInventoryDifferenceLines(dgdAdmn);
						if(Int32.Parse(cmbAdmnStatus.SelectedValue.ToString()) == (int)Pritelor.Suite.Core.Operations.InventoryCountStatusOp.Closed)
						{
							if(chkBoxSendMail.Checked)
							{
								MailDifferenceReport();
							}
							if(!showButtonAffectInventory)
							{
								AffectInventory();
							}
							tabControlContent.SelectedTab = tabPageMaster;
							tabControlContent.Controls.Remove(tabPageDetail);
							ResetAdmnFields();
							SearchInventoryDifference();
						}
					}
				}
				else
				{
					MessageBox.Show("Hubo un error al actualizar el Listado.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				Cursor = Cursors.Default;
			}
		}

		#endregion

		#region Detail

		/// <summary>
		/// Shows the selected report read-only on its own tab. Unlike edit, it has no status check,
		/// so Closed reports can be viewed. Setting detail makes PrepareSearchParameters read the
		/// detail combos.
		/// </summary>
		private void PrepareToDetail()
		{
			if(dataGridResult.CurrentRowIndex != -1)
			{
				invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
				invCountOp.DataHelper = this.DataHelper;
				if(invCountOp.LoadInventoryDifference(Int32.Parse(invDiffId)))
				{
					if(!tabControlContent.Controls.Contains(tabPageDet))
					{
						tabControlContent.Controls.Add(tabPageDet);
					}
					if(tabControlContent.Controls.Contains(tabPageDetail))
					{
						tabControlContent.Controls.Remove(tabPageDetail);
					}
					tabControlContent.SelectedTab = tabPageDet;
					cmbDetWarehouseId.SelectedValue = invCountOp.WarehouseId;
					cmbDetStatusId.SelectedValue = invCountOp.Status;
					cmbDetConditionId.SelectedValue = invCountOp.ConditionId;
					cmbDetLocationId.SelectedValue = invCountOp.LocationId;
					mskTxtDetCode.Text = invCountOp.Code;
					dtpDetDate.Value = invCountOp.Created;
					mskTxtDetComments.Text = invCountOp.Comments;
					totalRealQty = invCountOp.PiecesCounted;
					totalParts = invCountOp.PartsCounted;
					inventoryValue = invCountOp.InventoryValue;
					detail = true;
					LoadInventoryDifferenceLines(dgdDet);

					SearchInventoryExchangeRates(invDiffId, dgdDetExchangeRates);
				}
				else
				{
					MessageBox.Show("Hubo un error al Cargar el Listado","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show("Debe seleccionar un registro para ver su Detalle","Exclamation",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region Delete

		private void DeleteInventoryDifference()
		{
			// The status is read from the selected result row, and Closed reports cannot be
			// deleted.
			if(Int32.Parse(dataGridResult.GetCurrentCellValue("status").ToString()) != (int)Pritelor.Suite.Core.Operations.InventoryCountStatusOp.Closed)
			{
				if(MessageBox.Show("Se borrará permanentemente el Listado,\n¿Desea continuar?","Advertencia",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
				{
					invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
					// The header and its lines are removed by two separate queries. The result
					// list is then searched again so the deleted report disappears.
					DataHelper.Query("DELETE FROM inventory_differences WHERE inv_diff_id = '"+invDiffId+"'");
					DataHelper.Query("DELETE FROM inventory_differences_lines WHERE inv_diff_id = '"+invDiffId+"'");
					MessageBox.Show("El Listado ha sido dado de baja exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
					SearchInventoryDifference();
				}
			}
			else
			{
				MessageBox.Show("No se puede borrar un Listado que tiene como estatus: Cerrado","Advertencia",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		#endregion

		#region Funciones Generales

		// Reinicia los campos (incluyendo la tabla de reflejo)
		private void ResetAdmnFields()
		{
			mskTxtProductID.Text ="";
			mskTxtSerialNumber.Text = "";
			// Condition and product status are reset to "0", not the "-1" no-filter value used
			// elsewhere.
			cmbProductConditionID.SelectedValue = "0";
			cmbProductStatusID.SelectedValue = "0";
			cmbLocationID.SelectedValue = "-1";
			cmbWarehouseID.SelectedValue = "-1";
			// The warehouse first goes to "-1" and then to wrhsID, so the combo ends on wrhsID.
			cmbWarehouseID.SelectedValue = wrhsID.ToString();
			dtpExpirationDateMax.Value = DateTime.Today;
			dtpExpirationDateMax.Checked = false;
			dtpExpirationDateMin.Value = DateTime.Today;
			dtpExpirationDateMin.Checked = false;
			dtpIncomingDateMax.Value = DateTime.Today;
			dtpIncomingDateMax.Checked = false;
			dtpIncomingDateMin.Value = DateTime.Today;
			dtpIncomingDateMin.Checked = false;
			mskTxtUnitCostMax.Text = "";
			mskTxtUnitCostMin.Text = "";
			mskTxtAdmnComments.Text = "";
			mskTxtAdmnCode.Text ="";
			dtpAdmnDate.Value = DateTime.Today;
			dgdAdmn.DataSource=null;
			cmbAdmnStatus.SelectedValue = 2;
		}

		/// <summary>
		/// Builds the product search filter. When detail is false, the filter comes from the admin
		/// fields; brand, category and product status are added only while adding. When detail is
		/// true, only the detail tab's location, warehouse and condition combos are used.
		/// </summary>
		private Hashtable PrepareSearchParameters()
		{
			Hashtable parameters = new Hashtable();

			if(!detail)
			{
				// Product id, serial number and both cost bounds are always added, even when
				// empty. The helpers below turn non-numeric text into an empty string.
				parameters.Add("@product_id@",IntegerOrEmpty(mskTxtProductID.Text),"False");
				if(cmbLocationID.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@loctn_id@",cmbLocationID.SelectedValue.ToString(),"True");
				}
				parameters.Add("@serial_number@",mskTxtSerialNumber.Text,"True");
				parameters.Add("@unitary_cost_min@",DecimalOrEmpty(mskTxtUnitCostMin.Text),"False");
				parameters.Add("@unitary_cost_max@",DecimalOrEmpty(mskTxtUnitCostMax.Text),"False");
				if(mskTxtProductCode.Text != "")
				{
					// The product code is matched exactly after upper-casing, while the name below
					// is wrapped in % for a partial match.
					parameters.Add("@product_code@","UPPER('"+mskTxtProductCode.Text.Replace("'","''")+"')","False");
				}
				if(mskTxtProductName.Text != "")
				{
					parameters.Add("@product_name@","UPPER('%"+mskTxtProductName.Text.Replace("'","''")+"%')","False");
				}
				if(dtpIncomingDateMin.Checked)
				{
					parameters.Add("@incoming_date_min@",dtpIncomingDateMin.Value.ToString("yyyy-MM-dd"),"True");
				}
				if(dtpIncomingDateMax.Checked)
				{
					parameters.Add("@incoming_date_max@",dtpIncomingDateMax.Value.ToString("yyyy-MM-dd"),"True");
				}
				if(dtpExpirationDateMin.Checked)
				{
					parameters.Add("@expiration_date_min@",dtpExpirationDateMin.Value.ToString("yyyy-MM-dd"),"True");
				}
				if(dtpExpirationDateMax.Checked)
				{
					parameters.Add("@expiration_date_max@",dtpExpirationDateMax.Value.ToString("yyyy-MM-dd"),"True");
				}
				if(cmbWarehouseID.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@wrhs_id@",cmbWarehouseID.SelectedValue.ToString(),"True");
				}
				if(adding)
				{
					if(cmbProductStatusID.SelectedValue.ToString() != "-1")
					{
						parameters.Add("@prod_status_id@",cmbProductStatusID.SelectedValue,"True");
					}
					if(cmbAdmnBrandId.SelectedValue.ToString() != "-1")
					{
						parameters.Add("@brand_id@",cmbAdmnBrandId.SelectedValue,"True");
					}
					if(cmbAdmnCategoryId.SelectedValue.ToString() != "-1")
					{
						parameters.Add("@category_id@",cmbAdmnCategoryId.SelectedValue,"True");
					}
				}
				if(cmbProductConditionID.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@condition_id@",cmbProductConditionID.SelectedValue,"True");
				}
			}
			else
			{
				if(cmbDetLocationId.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@loctn_id@",cmbDetLocationId.SelectedValue.ToString(),"True");
				}
				if(cmbDetWarehouseId.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@wrhs_id@",cmbDetWarehouseId.SelectedValue.ToString(),"True");
				}
				if(cmbDetConditionId.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@condition_id@",cmbDetConditionId.SelectedValue,"True");
				}

			}
			
			// The counted quantity starts at zero for every product row and is typed as float or
			// int. That decides whether the grid column can hold decimals.
			if(allowDecimalAsRealQuantity)
			{
				parameters.Add("@real_quantity@","0::float AS real_quantity","False");
			}
			else
			{
				parameters.Add("@real_quantity@","0::int AS real_quantity","False");
			}
			

			return parameters;
		}

		/// <summary>
		/// Gives invariant digits for a whole number or an empty string. Surrounding spaces and a
		/// sign are accepted, so " 0042 " gives "42" and "+7" gives "7", while "4.5", "abc" and
		/// null give "".
		/// </summary>
		private static string IntegerOrEmpty(string text)
		{
			long value;
			if(text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
				return value.ToString(CultureInfo.InvariantCulture);
			return "";
		}

		/// <summary>
		/// Parses with the invariant culture, so "." is the decimal point and "," is a group
		/// separator. Thus "1,250.50" gives "1250.50" with its scale kept, and "12,5" gives "125";
		/// text that does not parse gives "".
		/// </summary>
		private static string DecimalOrEmpty(string text)
		{
			decimal value;
			if(text != null && decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
				return value.ToString(CultureInfo.InvariantCulture);
			return "";
		}

		#endregion

	}
}
