/*
 * Saves edits to an existing transfer from the Administer tab and shows a selected transfer
 * read-only in the Detail tab. EditTransaction checks that the line grid has a current row and
 * that no other transaction already uses the code. It then writes the header through transac,
 * using parameters from PrepareTransactionParameters, and replaces the stored lines with the
 * grid's lines. When the executing flag is set, it also runs the transfer. PrepareForDetail loads
 * the row selected in the results grid, fills the detail controls, and calls SearchDetLines, which
 * binds the lines and totals grids; CalculateDetTotalLines then appends one summary row per
 * currency. The search methods leave their results in the shared DataHelper's DataTable and
 * ColumnHashTable, so each result must be read right after its search call, before the next one
 * replaces it.
 */
using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class TransactionStdForm:Pritelor.Suite.Forms.TemplateForm
	{
		#region Métodos de la pestaña Administrar
		#region AdmnEdit
		/// <summary>
		/// Each check or step that fails shows a message box and skips every later step. In
		/// particular, the stored lines are deleted and re-inserted only after the header edit
		/// succeeds, and execution is attempted only after that.
		/// </summary>
		private void EditTransaction()
		{
			// Both helpers share the form's DataHelper, so the code check, the header edit and the
			// line writes go through one helper, and the failure branch can read
			// DataHelper.exception from it.
			transac.DataHelper = this.DataHelper;
			this.SqlHelper.DataHelper = this.DataHelper;
			object transactionWithSameCode;
			string msg;
			// transacInfo collects the @column@ parameters for the header update, and uniqueFields
			// holds the column and value that must not repeat across transactions.
			Next.Collections.Hashtable transacInfo = new Next.Collections.Hashtable();
			Next.Collections.Hashtable uniqueFields = new Next.Collections.Hashtable();
			//Validar que la orden al menos tenga un detalle
			if(dgdAdmnProductDetail.CurrentRowIndex==-1)
			{
				// CurrentRowIndex is -1 when the grid has no current row, which this check treats
				// as an empty detail. It switches to the product detail tab so lines can be added.
				msg = "No se puede guardar la Transferencia si no hay ningun producto en el detalle de la misma";
				MessageBox.Show(msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);					
				tabControlAdmnOut.SelectedTab=tabPageAdmnProductDetail;
			}
			else
			{
				uniqueFields.Add("code",mskTxtAdmnCode.Text,"True");
				//Validar que el codigo de la orden no se encuentre en uso ya por otra orden
				transactionWithSameCode = this.SqlHelper.TableOf("transactions","transac_id","transac_id",this.transacId,uniqueFields);
				// TableOf also receives this transacId. A null result is taken to mean no other
				// transaction holds the code; any other result blocks the save.
				if(transactionWithSameCode==null)
				{
					// @transac_id@ is added after the shared header parameters to identify the row
					// that EditTransaction updates.
					PrepareTransactionParameters(transacInfo);
					transacInfo.Add("@transac_id@",transacId,"True");
					//Editar el registro en base de datos
					if(transac.EditTransaction(transacInfo))
					{
						// The existing lines are removed so that re-inserting every row of the
						// grid leaves the stored lines matching the grid exactly.
						this.DataHelper.Query("DELETE FROM transaction_lines WHERE transacId = '"+transacId+"'");
						// The user id is placed straight into the insert template as both
						// created_by and updated_by.
						string uid = AppSession.UserId;
						////Agregar los detalles de este registro a la base de datos
						dgdAdmnProductDetail.InsertCommand="INSERT INTO transaction_lines (transacln_id,transac_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,loctn_id,expiration_date,unitary_cost,currency_id,status,created,created_by,updated,updated_by,extended_cost) VALUES(@transacln_id@,'" + this.transacId + "',@product_id@,@qty_ordered@,0,@line_index@,@prod_status_id@,@condition_id@,@loctn_id@,@expiration_date@,@unitary_cost@,@currency_id@,0,CURRENT_TIMESTAMP," + uid + ",CURRENT_TIMESTAMP," + uid + ",@extended_cost@)" ;
						// The template above fixes some values: this transacId, qty_delivered 0,
						// status 0 and CURRENT_TIMESTAMP. It leaves the other columns as @column@
						// placeholders for UpdateData. The grid needs the DataHelper before
						// UpdateData writes the rows.
						dgdAdmnProductDetail.DataHelper=DataHelper;	
						dgdAdmnProductDetail.UpdateData();
						// The grid now matches the database, so the pending-change flag is cleared
						// and SearchLines reloads the lines.
						this.linesChange=false;
						SearchLines();
						MessageBox.Show("El registro ha sido modificado exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);					
						// executing is cleared at the end of this block whether or not execution
						// succeeds, so a later plain save does not execute again.
						if(this.executing==true)
						{
							// Convert.ToInt32 throws a FormatException if transacId is not numeric
							// text.
							if(transac.Execute(Convert.ToInt32(this.transacId),this.terminalID))
							{
 								MessageBox.Show("La transferencia ha sido ejecutada y las respectivas ordenes de entrada y de salida han sido generadas.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
								// After a successful execution, the transfer is marked executed
								// and can be printed or mailed. The line and save buttons are
								// disabled so it cannot be edited further.
								this.mskTxtAdmnExecuted.Text="Si";
								if (this.chkBoxAdmnSendMail.Checked==true)
								{
									MailDocument(this.transacId);
								}
								this.btnAdmnPrint.Enabled=true;
								this.btnAdmnSendMail.Enabled=true;
								this.btnAdmnAddLine.Enabled=false;
								this.btnAdmnEditLine.Enabled=false;
								this.btnAdmnDeleteLine.Enabled=false;
								this.btnAdmnSave.Enabled=false;
								this.btnAdmnSaveAndExecute.Enabled=false;
							}
							else
							{
								// The header and lines have already been saved at this point, so
								// only the execution failed.
								MessageBox.Show("Hubo un error al momento de ejecutar la Transferencia","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);					
							}
							this.executing=false;
						}
					}
					else
					{
						// Reached when the header edit fails. The old lines are still in place
						// because the delete above never ran.
						msg = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + this.DataHelper.exception.ToString();
						MessageBox.Show(msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);					
					}
				}
				else
				{
					// Another transaction already uses this code, so nothing is written.
					msg = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Transferencia con el Código " + this.mskTxtAdmnCode.Text;
					MessageBox.Show(msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);					
				}
			}
		}
		#endregion
		#region ResetAdmnFields
		/// <summary>
		/// Puts the Administer tab back into new-transfer state. The source warehouse defaults to
		/// wrhsID. The other combos get the "-1" placeholder that ValidateAdmnFields rejects.
		/// Executed shows "No", print and mail are off, and the line and save buttons are on, which
		/// reverses the state left after a successful execution.
		/// </summary>
		private void ResetAdmnFields()
		{
			this.linesChange=false;
			cmbAdmnSourceWarehouseID.SelectedValue=wrhsID.ToString();
			cmbAdmnDestinatedWarehouseID.SelectedValue="-1";
			cmbAdmnStatus.SelectedValue="-1";
			cmbAdmnTransportID.SelectedValue="-1";
			mskTxtAdmnTransportDocNumber.Text="";
			mskTxtAdmnIODocCode.Text = "";
			mskTxtAdmnCode.Text="";
			mskTxtAdmnRemark.Text="";
			mskTxtAdmnExecuted.Text="No";
			btnAdmnPrint.Enabled=false;
			btnAdmnSendMail.Enabled=false;
			this.dtpAdmnPromissedReceptionDate.Value=System.DateTime.Today;
			btnAdmnAddLine.Enabled=true;
			btnAdmnEditLine.Enabled=true;
			btnAdmnDeleteLine.Enabled=true;
			btnAdmnSave.Enabled=true;
			btnAdmnSaveAndExecute.Enabled=true;
		}
		#endregion
		#region ValidateAdmnFields
		/// <summary>
		/// Checks status, then source warehouse, then destination warehouse. The first combo still
		/// on "-1" gets a message, the header tab and focus, and the method returns false. Only one
		/// problem is reported per call: if status and destination are both unset, only status is
		/// reported.
		/// </summary>
		private bool ValidateAdmnFields()
		{
			if(cmbAdmnStatus.SelectedValue.ToString()=="-1") 
			{
				MessageBox.Show("Tiene que seleccionar el Estatus de la Transaferencia","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				this.tabControlAdmnOut.SelectedTab=this.tabPageAdmnHeader;
				cmbAdmnStatus.Focus();
				return false;
			}
			if(cmbAdmnSourceWarehouseID.SelectedValue.ToString()=="-1") 
			{
				MessageBox.Show("Tiene que seleccionar el Almacén Origen de la Transaferencia","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				this.tabControlAdmnOut.SelectedTab=this.tabPageAdmnHeader;
				cmbAdmnSourceWarehouseID.Focus();
				return false;
			}
			if(cmbAdmnDestinatedWarehouseID.SelectedValue.ToString()=="-1") 
			{
				MessageBox.Show("Tiene que seleccionar el Almacén Destino de la Transaferencia","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				this.tabControlAdmnOut.SelectedTab=this.tabPageAdmnHeader;
				cmbAdmnDestinatedWarehouseID.Focus();
				return false;
			}
			return true;
		}
		#endregion
		#region PrepareTransactionParameters
		private void PrepareTransactionParameters(Next.Collections.Hashtable transacInfo)
		{
			transacInfo.Add("@source_wrhs_id@",cmbAdmnSourceWarehouseID.SelectedValue.ToString(),"True");
			transacInfo.Add("@destinated_wrhs_id@",cmbAdmnDestinatedWarehouseID.SelectedValue.ToString(),"True");
			transacInfo.Add("@status@",cmbAdmnStatus.SelectedValue.ToString(),"True");
			transacInfo.Add("@remark@",mskTxtAdmnRemark.Text,"True");
			transacInfo.Add("@trnprt_id@",cmbAdmnTransportID.SelectedValue.ToString(),"True");
			// An empty transport document box leaves @trnprt_doc_num@ out of the set entirely
			// instead of passing an empty string.
			if(mskTxtAdmnTransportDocNumber.Text!="")
			{
				transacInfo.Add("@trnprt_doc_num@",this.mskTxtAdmnTransportDocNumber.Text,"True");
			}
			// created_by and updated_by both receive the current user.
			transacInfo.Add("@created_by@",this.AppSession.UserId,"True");
			transacInfo.Add("@updated_by@",this.AppSession.UserId,"True");
			transacInfo.Add("@deleted@","0","True");
			// The "yyyy/MM/dd" format pads month and day to two digits. Its date separator follows
			// the current culture.
			transacInfo.Add("@prom_recep_date@",dtpAdmnPromissedReceptionDate.Value.ToString("yyyy/MM/dd"),"True");
			// local_id repeats this transacId. terminal_id is converted to text like every other
			// value.
			transacInfo.Add("@local_id@",this.transacId,"True");
			transacInfo.Add("@terminal_id@",this.terminalID.ToString(),"True");
			// sync_date is the only parameter passed with "False" as its third argument, with
			// "null" as its value text.
			transacInfo.Add("@sync_date@","null","False");
		}
		#endregion
		#endregion

		#region New Methods Detail
		#region ResetDetailFields
		/// <summary>
		/// Clears the Detail header controls to their "-1" or empty state and sets the date to
		/// today. LoadDetFieldsFromTransaction calls this too, so the reset runs twice when
		/// PrepareForDetail calls both.
		/// </summary>
		private void ResetDetailFields()
		{
			this.cmbDetSourceWarehouseID.SelectedValue="-1";
			this.cmbDetDestinatedWarehouseID.SelectedValue="-1";
			this.cmbDetStatus.SelectedValue="-1";
			cmbDetTransportID.SelectedValue="-1";
			this.mskTxtDetTransportDocNumber.Text="";
			this.mskTxtDetCode.Text="";
			this.mskTxtDetRemark.Text="";
			this.dtpDetPromissedReceptionDate.Value=System.DateTime.Today;
		}
		#endregion
		#region PrepareForDetail
		/// <summary>
		/// Does nothing when no row is selected. The first time it opens a transaction, it loads
		/// the transaction and inserts the Detail tab. After that, it reloads only when the
		/// selected row has changed.
		/// </summary>
		private void PrepareForDetail()
		{
			string msg="";
			if(this.dataGridResult.CurrentRowIndex!=-1)
			{
				// Controls.Add appends a tab at the end. Removing the edit and new tabs, adding
				// the Detail tab, then re-adding them places the Detail tab before them.
				if(watching==false)
				{
					watching=true;
					if(editing==true)
					{
						this.tabControlContent.Controls.Remove(this.tabPageEditOut);
					}
					if(adding==true)
					{
						this.tabControlContent.Controls.Remove(this.tabPageNewOut);
					}
					this.transac.DataHelper=this.DataHelper;
					// The id is kept as text in detTransacId. Later calls compare it with the
					// selected row to decide whether to reload.
					this.detTransacId=this.dataGridResult.GetCurrentRowId("transac_id").ToString();
					if(this.transac.LoadTransaction(Convert.ToInt32(this.detTransacId)))
					{
						this.tabControlContent.Controls.Add(this.tabPageDetail);
						this.tabControlContent.SelectedTab=this.tabPageDetail;
						ResetDetailFields();
						LoadDetFieldsFromTransaction();
						this.tabControlDet.SelectedTab=this.tabPageDetHeader;
						this.SearchDetLines();
					}
					else
					{
						// The load failed, so watching is reset and the removed tabs are restored.
						// The return skips the re-add below, which would otherwise add those tabs
						// twice.
						msg = "Hubo un error cargando el registro de la base de datos";
						MessageBox.Show(msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);					
						watching=false;
						if(editing==true)
						{
							this.tabControlContent.Controls.Add(this.tabPageEditOut);
						}
						if(adding==true)
						{
							this.tabControlContent.Controls.Add(this.tabPageNewOut);
						}
						return ;
					}
					if(editing==true)
					{
						this.tabControlContent.Controls.Add(this.tabPageEditOut);
					}
					if(adding==true)
					{
						this.tabControlContent.Controls.Add(this.tabPageNewOut);
					}
				}
				else
				{
					// Already showing a transaction: reload only when the selection points to a
					// different transaction. Otherwise just bring the Detail tab forward.
					if(this.detTransacId!=this.dataGridResult.GetCurrentRowId("transac_id").ToString())
					{
						this.detTransacId=this.dataGridResult.GetCurrentRowId("transac_id").ToString();
						if(this.transac.LoadTransaction(Convert.ToInt32(this.detTransacId)))
						{
							this.tabControlContent.SelectedTab=this.tabPageDetail;
							ResetDetailFields();
							LoadDetFieldsFromTransaction();
							this.tabControlDet.SelectedTab=this.tabPageDetHeader;
							this.SearchDetLines();
						}
						else
						{
							msg = "Hubo un error cargando el registro de la base de datos";
							MessageBox.Show(msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);					
							// Clearing detTransacId and watching, and removing the Detail tab,
							// makes the next call take the first-open path again.
							this.detTransacId="";
							this.watching=false;
							this.tabControlContent.Controls.Remove(this.tabPageDetail);
							this.tabControlContent.SelectedTab=this.tabPageMaster;
						}
					}
					else
					{
						this.tabControlContent.SelectedTab=this.tabPageDetail;
					}
				}
			}
		}
		#endregion
		#region LoadDetFieldsFromTransaction
		/// <summary>
		/// Copies the properties of the transaction last loaded into transac into the Detail
		/// controls, so LoadTransaction must succeed first. The Processed flag sets the Administer
		/// tab's executed box and turns the detail print and mail buttons on or off.
		/// </summary>
		public void LoadDetFieldsFromTransaction()
		{
			ResetDetailFields();
			this.mskTxtDetCode.Text=this.transac.Code;
			this.mskTxtDetRemark.Text=this.transac.Comments;
			this.panelDetailContent.Enabled = true;
			cmbDetSourceWarehouseID.SelectedValue=this.transac.SourceWarehouseID.ToString();
			cmbDetDestinatedWarehouseID.SelectedValue=this.transac.DestinatedWarehouseID.ToString();
			this.cmbDetTransportID.SelectedValue=this.transac.TransportID.ToString();
			this.mskTxtDetTransportDocNumber.Text=this.transac.TransportDocNumber;
			this.cmbDetStatus.SelectedValue=this.transac.Status.ToString();
			this.dtpDetPromissedReceptionDate.Value=this.transac.PromRecepDate;
			if(this.transac.Processed==true)
			{
				this.mskTxtAdmnExecuted.Text="Si";
				this.btnDetPrint.Enabled=true;
				this.btnDetSendMail.Enabled=true;
			}
			else
			{
				this.mskTxtAdmnExecuted.Text="No";
				this.btnDetPrint.Enabled=false;
				this.btnDetSendMail.Enabled=false;
			}
		}
		#endregion				
		#region SearchDetLines
		private void SearchDetLines()
		{
			// SearchTransactionLines leaves its result in DataHelper.DataTable. It is captured
			// into DataTableDetLines at once because CalculateDetTotalLines runs another search
			// that replaces it.
			this.invOp.DataHelper= this.DataHelper;
			this.invOp.SearchTransactionLines(this.detTransacId);
			this.DataTableDetLines=this.DataHelper.DataTable;
			// The same DataTable is bound to both this grid and dgdDetProductListTemp, so both
			// show the same rows.
			dgdDetProductDetail.DataSource=DataTableDetLines;
			dgdDetProductDetail.ColumnHashTable=this.DataHelper.ColumnHashTable;
			dgdDetProductDetail.SetColumnNames();
			if(this.boxFieldsVisible)
			{
				dgdDetProductDetail.SetColumnName("box_code","Código de Caja");
				dgdDetProductDetail.SetColumnSize("box_code",120);
			}
			dgdDetProductDetail.SetColumnSizes();
			// SetLinesDataGridTableStyle indexes TableStyles[0], so it runs only after DataSource
			// is set.
			SetLinesDataGridTableStyle(dgdDetProductDetail);
			// The totals are computed after DataTableDetLines is assigned because their loops read
			// that table.
			CalculateDetTotalLines();

			dgdDetProductListTemp.DataSource=DataTableDetLines;
			SetLinesDataGridTableStyle(dgdDetProductListTemp);
			SetColumnNamesAndSizes(dgdDetProductListTemp, true);

			// CalculateDetTotalLines has already bound dgdDetProductListTotalsTemp. Hiding
			// boxes_number here and re-applying captions completes that grid's layout.
			if(this.boxFieldsVisible==false)
			{
				if(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Contains("boxes_number"))
				{
					dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(this.dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["boxes_number"]);
				}
			}
			SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
		}
		#endregion
		#region CalculateDetTotalLines
		/// <summary>
		/// SearchTotalLines fills DataTableDetTotalLines and the totals grid hides its internal
		/// columns. Rows computed from the non-deleted lines are then appended, one per currency
		/// code. For example, given USD lines (qty 2, cost 5, box A) and (qty 3, cost 4, box A) and
		/// an MXN line (qty 1, cost 10, no box), it appends MXN: 1 line, qty 1, cost 10, 0 boxes,
		/// then USD: 2 lines, qty 5, cost 22, 1 box.
		/// </summary>
		private void CalculateDetTotalLines()
		{
			this.invOp.DataHelper= this.DataHelper;
			this.invOp.SearchTotalLines(this.detTransacId);
			this.DataTableDetTotalLines=this.DataHelper.DataTable;
			dgdDetProductTotal.DataSource=DataTableDetTotalLines;	
			dgdDetProductTotal.ColumnHashTable=this.DataHelper.ColumnHashTable;
			dgdDetProductTotal.SetColumnNames();
			dgdDetProductTotal.SetColumnSizes();
			if(dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("currency_id"))
			{
				dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(this.dgdDetProductTotal.TableStyles[0].GridColumnStyles["currency_id"]);
			}
			if(dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("total_cost_show"))
			{
				dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(this.dgdDetProductTotal.TableStyles[0].GridColumnStyles["total_cost_show"]);
			}
			if(this.boxFieldsVisible==false)
			{
				if(dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("boxes_number"))
				{
					dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(this.dgdDetProductTotal.TableStyles[0].GridColumnStyles["boxes_number"]);
				}
			}

			int total_lines=0;
			float total_qty=0;
			float total_cost=0;
			int boxes_number=0;
			string boxAux="";
			System.Collections.ArrayList myCurrencyCodes=new System.Collections.ArrayList();
			// The first pass gathers the distinct currency codes of the lines not marked deleted.
			// Deleted rows are skipped because reading their fields would fail.
			for(int i=0;i<this.DataTableDetLines.Rows.Count;i++)
			{
				if(this.DataTableDetLines.Rows[i].RowState!=System.Data.DataRowState.Deleted && myCurrencyCodes.Contains(this.DataTableDetLines.Rows[i]["currency_code"].ToString())==false)
				{
					myCurrencyCodes.Add(this.DataTableDetLines.Rows[i]["currency_code"].ToString());
				}
			}
			// The codes are sorted so the appended rows come out in ordinal order, for example
			// "MXN" before "USD".
			myCurrencyCodes.Sort();
			for(int i=0;i<myCurrencyCodes.Count;i++)
			{
				// The counters restart for each currency.
				total_lines=0;
				total_qty=0;
				total_cost=0;
				boxes_number=0;
				boxAux="";
				for(int j=0;j<this.DataTableDetLines.Rows.Count;j++)
				{
					if(this.DataTableDetLines.Rows[j].RowState!=System.Data.DataRowState.Deleted && this.DataTableDetLines.Rows[j]["currency_code"].ToString()==myCurrencyCodes[i].ToString())
					{
						total_lines=total_lines+1;
						// Convert.ToSingle parses the cell text with the current culture. The cost
						// adds qty_ordered times unitary_cost for each line, not extended_cost.
						total_qty=total_qty+Convert.ToSingle(this.DataTableDetLines.Rows[j]["qty_ordered"].ToString());
						total_cost=total_cost+(Convert.ToSingle(this.DataTableDetLines.Rows[j]["qty_ordered"].ToString())*Convert.ToSingle(this.DataTableDetLines.Rows[j]["unitary_cost"].ToString()));
						// A box is counted whenever box_code differs from the previous counted
						// code in this currency. Boxes A, A, B give 2, but A, B, A gives 3.
						if(this.DataTableDetLines.Rows[j].RowState!=System.Data.DataRowState.Deleted && this.DataTableDetLines.Rows[j]["box_code"]!=System.DBNull.Value && this.DataTableDetLines.Rows[j]["box_code"].ToString()!="" && this.DataTableDetLines.Rows[j]["box_code"].ToString()!=boxAux)
						{
							boxes_number=boxes_number+1;
							boxAux=this.DataTableDetLines.Rows[j]["box_code"].ToString();
						}
					}
				}
				System.Data.DataRow myRow=this.DataTableDetTotalLines.NewRow();
				myRow["total_lines"]=total_lines.ToString();
				// With an all-# format, zero prints as an empty string and 5 prints as "5". The
				// cost format prints 22 as "$22.00" and zero as "$.00", and separators follow the
				// current culture.
				myRow["total_qty_ordered"]=total_qty.ToString("###,###,###,###.##");
				myRow["total_cost"]=total_cost.ToString("$###,###,###,###.00");
				myRow["boxes_number"]=boxes_number.ToString();
				myRow["currency_code"]=myCurrencyCodes[i].ToString();
				this.DataTableDetTotalLines.Rows.Add(myRow);
			}
			// The second totals grid shares this table, including the appended rows.
			dgdDetProductListTotalsTemp.DataSource=DataTableDetTotalLines;

			if(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Contains("currency_id"))
			{
				dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(this.dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["currency_id"]);
			}
			if(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Contains("total_cost_show"))
			{
				dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(this.dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["total_cost_show"]);
			}
			SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
		}
		#endregion
		#region SetLinesDataGridTableStyle
		/// <summary>
		/// Hides id and internal columns in the grid's first table style when they are present. The
		/// Contains checks let the method run on grids that lack some of these columns. box_code is
		/// hidden only when box fields are off.
		/// </summary>
		private void SetLinesDataGridTableStyle(Next.Windows.Forms.DataGrid dataGrid)
		{
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("transacln_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["transacln_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("transac_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["transac_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("line_index"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["line_index"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("condition_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["condition_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("prod_status_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["prod_status_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("currency_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["currency_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("loctn_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["loctn_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("status"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["status"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("iodocln"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["iodocln"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("local_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["local_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("terminal_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["terminal_id"]);
			}
			if(dataGrid.TableStyles[0].GridColumnStyles.Contains("sync_date"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["sync_date"]);
			}
			if(boxFieldsVisible==false)
			{
				if(dataGrid.TableStyles[0].GridColumnStyles.Contains("box_code"))
				{
					dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["box_code"]);
				}
			}
		}
		#endregion
		#region SetColumnNamesAndSizes Líneas y Totales
		/// <summary>
		/// When dg is true, it applies the line captions and widths. When false, it applies the
		/// total captions and widths. The box column is labelled only when boxFieldsVisible is set,
		/// matching the style methods that remove it otherwise.
		/// </summary>
		private void SetColumnNamesAndSizes(Next.Windows.Forms.DataGrid dataGrid, bool dg) //true=lineas, false=totales
		{
			if(dg)
			{
				dataGrid.SetColumnName("product_id","Id Producto");
				dataGrid.SetColumnName("product_code","Cod. Producto");
				dataGrid.SetColumnName("product_name","Nombre del Producto");
				dataGrid.SetColumnName("qty_ordered","Cant.Pedida");
				dataGrid.SetColumnName("qty_delivered","Cant.Entregada");
				dataGrid.SetColumnName("subinventory","Subinventario");
				dataGrid.SetColumnName("loctn_code","Localización");
				dataGrid.SetColumnName("product_status","Estatus");
				dataGrid.SetColumnName("unitary_cost","Costo Unitario");
				dataGrid.SetColumnName("extended_cost","Costo Extendido");
				dataGrid.SetColumnName("currency_code","Moneda");
				dataGrid.SetColumnName("expiration_date","Caducidad");
				dataGrid.SetColumnSize("product_id",70);
				dataGrid.SetColumnSize("product_code",120);	
				dataGrid.SetColumnSize("product_name",200);	
				dataGrid.SetColumnSize("qty_ordered",80);	
				dataGrid.SetColumnSize("qty_delivered",90);	
				dataGrid.SetColumnSize("product_status",65);		
				dataGrid.SetColumnSize("unitary_cost",90);	
				dataGrid.SetColumnSize("currency_code",50);	
				dataGrid.SetColumnSize("expiration_date",110);	
				dataGrid.SetColumnSize("extended_cost",90);	
				if(boxFieldsVisible)
				{
					dataGrid.SetColumnName("box_code","Código de Caja");
					dataGrid.SetColumnSize("box_code",120);
				}
			}
			else
			{
				dataGrid.SetColumnName("total_lines","Num de Líneas");
				dataGrid.SetColumnName("total_qty_ordered","Total Cant.Pedida");
				dataGrid.SetColumnName("total_qty_delivered","Total Cant.Entregada");
				dataGrid.SetColumnName("total_cost","Costo Total");
				dataGrid.SetColumnName("currency_code","Moneda");
				dataGrid.SetColumnSize("total_lines",80);	
				dataGrid.SetColumnSize("total_qty_ordered",120);
				dataGrid.SetColumnSize("total_qty_delivered",120);
				dataGrid.SetColumnSize("total_cost",90);
				dataGrid.SetColumnSize("currency_code",50);
				if(boxFieldsVisible)
				{
					dataGrid.SetColumnName("boxes_number","Num. de Cajas");
					dataGrid.SetColumnSize("boxes_number",80);
				}
			}
		}
		#endregion
		#endregion
	}
}
