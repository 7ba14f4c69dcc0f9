/*
 * Event handlers for a purchase order form with three tabs: search filters and a result grid on
 * the master tab, a new-or-edit tab whose header fields and line grid feed one shared
 * purchaseOrder object, and a detail tab for viewing and printing. Most header handlers copy a
 * control's value into purchaseOrder and then call UpdateComponents, but only while the mode field
 * is neither empty nor null. Line editing is driven by lineMode ("add" or "edit"), which decides
 * whether leaving the product fields reloads product data. Every save path removes unselected
 * lines before SavePurchaseOrder, and a successful save closes the edit tab and resets mode to "",
 * which stops the header handlers from writing further.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Erp.Forms.Compras.Wizards;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Erp.Forms.Compras.Classes;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class PurchaseOrderStd2Form : TemplateForm
	{
		/// <summary>
		/// Resets every master-tab filter: the code box is emptied, each filter combo's
		/// SelectedValue is set to "-1", and each date picker is set to today and then unchecked.
		/// It does not run a search.
		/// </summary>
		private void buttonClear_Click(object sender, EventArgs e)
		{
			this.mskTxtBFCode.Text = "";
			this.cmbBFDestination.SelectedValue = "-1";
			this.cmbBFSupplier.SelectedValue = "-1";
			this.cmbBFStatus.SelectedValue = "-1";
			this.cmbBFType.SelectedValue = "-1";
			this.cmbBFProject.SelectedValue = "-1";
			this.cmbBFSeason.SelectedValue = "-1";
			this.dtpDFrequestedFrom.Value = DateTime.Today;
			this.dtpDFrequestedTo.Value = DateTime.Today;
			this.dtpDFCreatedFrom.Value = DateTime.Today;
			this.dtpDFCreatedTo.Value = DateTime.Today;
			this.dtpDFdeliveredFrom.Value = DateTime.Today;
			this.dtpDFdeliveredTo.Value = DateTime.Today;
			this.dtpDFInvoicedFrom.Value = DateTime.Today;
			this.dtpDFInvoicedTo.Value = DateTime.Today;
			this.dtpDFLastModFrom.Value = DateTime.Today;
			this.dtpDFLastModTo.Value = DateTime.Today;
			this.dtpDFpromisedFrom.Value = DateTime.Today;
			this.dtpDFpromisedTo.Value = DateTime.Today;
			this.dtpBFEntryDateFrom.Value	= DateTime.Today;
			this.dtpBFEntryDateTo.Value = DateTime.Today;
			// Unchecking comes after the dates are assigned, so each picker ends up showing today
			// but unchecked. The if guards only skip the assignment when a picker is already
			// unchecked.
			if(this.dtpDFrequestedFrom.Checked == true)
				this.dtpDFrequestedFrom.Checked = false;
			if(this.dtpDFrequestedTo.Checked == true)
				this.dtpDFrequestedTo.Checked = false;
			if(this.dtpDFCreatedFrom.Checked == true)
				this.dtpDFCreatedFrom.Checked = false;
			if(this.dtpDFCreatedTo.Checked == true)
				this.dtpDFCreatedTo.Checked = false;
			if(this.dtpDFdeliveredFrom.Checked == true)
				this.dtpDFdeliveredFrom.Checked = false;
			if(this.dtpDFdeliveredTo.Checked == true)
				this.dtpDFdeliveredTo.Checked = false;
			if(this.dtpDFInvoicedFrom.Checked == true)
				this.dtpDFInvoicedFrom.Checked = false;
			if(this.dtpDFInvoicedTo.Checked == true)
				this.dtpDFInvoicedTo.Checked = false;
			if(this.dtpDFLastModFrom.Checked == true)
				this.dtpDFLastModFrom.Checked = false;
			if(this.dtpDFLastModTo.Checked == true)
				this.dtpDFLastModTo.Checked = false;
			if(this.dtpDFpromisedFrom.Checked == true)
				this.dtpDFpromisedFrom.Checked = false;
			if(this.dtpDFpromisedTo.Checked == true)
				this.dtpDFpromisedTo.Checked = false;
			if(this.dtpBFEntryDateFrom.Checked == true)
				this.dtpBFEntryDateFrom.Checked = false;
			if(this.dtpBFEntryDateTo.Checked == true)
				this.dtpBFEntryDateTo.Checked = false;			
		}

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			SearchPurchaseOrders();
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			// Refresh reuses the Search handler, so both run SearchPurchaseOrders with whatever
			// filters are currently set.
			this.buttonSearch_Click(this, EventArgs.Empty);
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// An exception from PrepareToAdd is caught here, and its ex.ToString() result is
				// discarded, so no message reaches the user.
				PrepareToAdd();
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
		}

		private void buttonEdit_Click(object sender, EventArgs e)
		{
			try
			{		
				this.PrepareToEdit();
			}
			catch (Exception ex)
			{
				// Any exception from PrepareToEdit, whatever its cause, is reported as a missing
				// selection.
				MessageBox.Show("Favor de seleccionar una Orden de Compra a editar.", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				ex.ToString();
			}			
		}

		private void buttonDetail_Click(object sender, EventArgs e)
		{
			try
			{
				// CurrentRowIndex is -1 when the grid has no current row, and then nothing
				// happens. Otherwise ClearDetail always runs before PrepareToDetail.
				if (this.dataGridResult.CurrentRowIndex != -1)
				{
					ClearDetail();
					PrepareToDetail();
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
		}
		
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			this.DeletePurchaseOrder();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Cancelling needs all of the following: a current row, a status other than Cancel, a
			// Yes from the user, CheckPchOrderToCancel passing for the row's code, and
			// CancelPchOrder succeeding for the row's id and project. Each failed step shows its
			// own message, except a No answer, which ends silently.
			if (this.dataGridResult.CurrentRowIndex != -1)
			{
				int status = Convert.ToInt32(this.dataGridResult.GetCurrentCellValue("status"));
				if (status != (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Cancel)
				{
					if(MessageBox.Show("¿Esta seguro que desea cancelar la Orden de Compra?",
						"Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						if(CheckPchOrderToCancel(this.dataGridResult.GetCurrentCellValue("code").ToString()))
						{
							if (CancelPchOrder(dataGridResult.GetCurrentCellValue("pch_order_id").ToString(), dataGridResult.GetCurrentCellValue("project_id").ToString()))
							{
								MessageBox.Show("La Orden de Compra fue cancelada exitosamente", "Aviso",
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								// After a successful cancel the edit tab is removed and mode is
								// cleared, so the header handlers stop writing into purchaseOrder.
								this.tabControlContent.Controls.Remove(this.tabPageNewPurchaseOrder);
								mode = "";
							}
							else
							{
								MessageBox.Show("Hubo un error al cancelar la Compra.\nFavor de contactar al administrador del sistema", "Aviso",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
						}
						else
						{
							MessageBox.Show("La Orden de Compra no puede ser cancelada\nporque ya existe una Entrada relacionada", "Aviso",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
				else
				{
					MessageBox.Show("La Orden de Compra que seleccionó ya esta 'Cancelada'", "Aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}			
		}

		private void buttonApply_Click(object sender, EventArgs e)
		{
			// Disposing the form closes it; nothing is saved here.
			this.Dispose();
		}

		private void btnCapturePO_Click(object sender, EventArgs e)
		{
			// The wizard receives this form's DataHelper, SqlHelper and a ParentForm reference.
			// ShowDialog blocks, so the Variables check below runs only after the wizard closes,
			// and LoadFromTemplate runs only if the "purchaseOrderInfo" key is present at that
			// point.
			PurOrderTemplateWzdForm purchaseWzdForm = new PurOrderTemplateWzdForm();
			purchaseWzdForm.DataHelper= this.DataHelper;
			purchaseWzdForm.SqlHelper = this.SqlHelper;
			purchaseWzdForm.ParentForm = this;
			purchaseWzdForm.ShowDialog();

			if (this.Variables.Contains("purchaseOrderInfo"))
			{
				LoadFromTemplate();
			}
		}

		private void buttonSelectRows_Click(object sender, EventArgs e)
		{
			this.purchaseOrder.selectAllPOLines();
			// SetSaveButtons runs after the selection changes so the enabled state of the save
			// buttons reflects the new selection.
			this.SetSaveButtons();
		}

		private void buttonDeleteNonSelected_Click(object sender, EventArgs e)
		{
			// Removes unselected lines and refreshes the screen. Edit and Delete stay enabled only
			// while at least one line remains; with 0 rows both are disabled.
			this.purchaseOrder.removeUnselectedLines();
			this.UpdateComponents();
			this.SetSaveButtons();
			this.buttonNPEdit.Enabled = (this.purchaseOrder.dtPOLines.Rows.Count > 0);
			this.buttonEPDelete.Enabled = (this.purchaseOrder.dtPOLines.Rows.Count > 0);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Sets the status to 11 directly instead of using a PurchaseOrderStatus member, and saves it
			// through saveEdit rather than the status-only update used elsewhere.
			this.purchaseOrder.POStatus = 11; //Autorizado y Confirmado
			// updatedBy is taken from the session before saveEdit, so the saved record carries the
			// current user.
			this.purchaseOrder.updatedBy = Convert.ToInt32(AppSession.BpartnerId);
			if(purchaseOrder.saveEdit())
				MessageBox.Show("Se ha cambiado el estátus de la Orden de Compra a Autorizado y Confirmado", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			else
				MessageBox.Show("Hubo un error al tratar de actualizar el estátis de la Orden de Compra", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Solicitar autorizar una Orden de Compra
		/// </summary>
		private void btnNPSolicitar_Click(object sender, EventArgs e)
		{
			//Checamos si no hay errores con los campos de PO
			if (!ValidatePurchaseOrder()) return;

			//Si la Orden de Compra es autorizada al generarse
			if (this.directAuthorization)
			{
				// Direct-authorization path: before the single save, the order is marked
				// authorized, given a SyncDate, stripped of unselected lines, and stamped with the
				// approver.
				this.purchaseOrder.POStatus = (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Autorized;
				this.purchaseOrder.SyncDate = DateTime.Now; //Se le da una fecha SyncDate para que siempre posea una
				this.purchaseOrder.removeUnselectedLines();
				this.purchaseOrder.approvedBy = Convert.ToInt32(AppSession.BpartnerId);
				this.UpdateComponents();

				//Se guarda la Orden de Compra
				if (this.SavePurchaseOrder())
				{
					// updateMonthlyPurchases runs only after a successful save. A failed save
					// returns with the edit tab still open, and this handler shows no message of
					// its own.
					this.purchaseOrder.updateMonthlyPurchases();
				}
				else
				{
					return;
				}

				// If the user says Yes and MailPO succeeds, the status moves to AuthorizedSent and
				// is persisted by updatePurchaseOrderStatus. If the user declines or the mail
				// fails, the order stays authorized.
				if(MessageBox.Show("¿Desea mandar una notificación por correo al proveedor de esta Orden de Compra?", "Aviso",
					MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					if(this.MailPO())
					{
						this.purchaseOrder.POStatus = (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.AuthorizedSent;
						this.purchaseOrder.updatePurchaseOrderStatus();
					}
				}	

				// The edit tab closes and mode resets whatever the outcome of the mail step.
				this.tabControlContent.Controls.Remove(this.tabPageNewPurchaseOrder);
				this.tabControlContent.SelectedTab = this.tabPageMaster;
				this.mode = "";
				return;
			}

			//Borramos las líneas de la Orden de Compra que no están seleccionadas
			this.purchaseOrder.removeUnselectedLines();

			//Se guarda la Orden de Compra
			if (this.SavePurchaseOrder())
			{
				//Si esta bien entonces enviamos al flujo de autorizaciones
				if (this.GenerateWorkFlow())
				{
					//SE GRABO BIEN, EL STATUS DE LA ORDEN DE COMPRA
					this.DataHelper.Query("Update pch_orders set status = 2 where pch_order_id = '" + Convert.ToString(this.purchaseOrder.POID).Replace("'", "''") + "'");
					// Reached only after both SavePurchaseOrder and GenerateWorkFlow succeed. The
					// status column was written just above by a direct query, not through
					// purchaseOrder.
					MessageBox.Show("Se ha mandado autorizar la orden de compra", "Aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.tabControlContent.Controls.Remove(this.tabPageNewPurchaseOrder);
					this.tabControlContent.SelectedTab = this.tabPageMaster;
					this.mode = "";
				}
				else
				{
					// At this point the order is already saved but no workflow exists. The edit
					// tab stays open.
					MessageBox.Show("No se ha podido mandar autorizar la orden de compra", "Aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				MessageBox.Show("No se pudo guardar la orden de compra", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// An exception from PrintPO is caught and discarded without any message.
				this.PrintPO();
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
		}

		private void buttonNPSave_Click(object sender, EventArgs e)
		{
			try
			{
				//Borramos las líneas de la Orden de Compra que no están seleccionadas
				this.purchaseOrder.removeUnselectedLines();
				this.UpdateComponents();

				//Se guarda la Orden de Compra
				if (!this.SavePurchaseOrder()) return;
				this.tabControlContent.Controls.Remove(this.tabPageNewPurchaseOrder);
				this.tabControlContent.SelectedTab = this.tabPageMaster;
				this.mode = "";
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
		}


		private void buttonNPAdd_Click(object sender, EventArgs e)
		{
			// Setting lineMode to "add" makes leaving either product field call GetProductInfo. A
			// fresh POLine is created for the panel, and HandleNewPOButtons(false) disables the
			// order buttons while the panel is open.
			lineMode = "add";
			ClearLineFields();
			mskTxtNPProductCode.Enabled = true;
			mskTxtNPProductID.Enabled = true;
			purchaseLine= new POLine();
			panelNPLineEdit.Visible = true;
			HandleNewPOButtons(false);
		}

		private void buttonNPEdit_Click(object sender, EventArgs e)
		{
			// In "edit" mode the product code and product ID are locked, so the Leave handlers do
			// not reload product info. PrepareToEditLine then fills the panel.
			lineMode = "edit";
			panelNPLineEdit.Visible = true;
			mskTxtNPProductCode.Enabled = false;
			mskTxtNPProductID.Enabled = false;
			HandleNewPOButtons(false);
			PrepareToEditLine();
		}

		private void buttonEPDelete_Click(object sender, EventArgs e)
		{
			// After the line is deleted, the totals and buttons are refreshed. Edit and Delete
			// stay enabled only if any rows remain.
			DeleteLine();
			SetSaveButtons();
			UpdateComponents();
			buttonNPEdit.Enabled = (this.purchaseOrder.dtPOLines.Rows.Count > 0);
			buttonEPDelete.Enabled = (this.purchaseOrder.dtPOLines.Rows.Count > 0);
		}


		private void buttonNLPAcept_Click(object sender, EventArgs e)
		{
			// The environment variable must hold text that Convert.ToBoolean accepts. When it is
			// false, the requested quantity must parse as an int: "3" passes, while "2.5" (or
			// empty text) shows the message and stops here.
			if(!Convert.ToBoolean(AppSession.EnvVariables["acceptQtyAsDecimal"].ToString()))
			{
				try
				{
					int result = int.Parse(this.mskTxtNPRequestedQty.Text);
				}
				catch
				{
					MessageBox.Show("La cantidad no debe contener decimales");
					return;		
				}
			}
			
			// The line is saved and the order buttons restored only when ValidateLineFields
			// passes; otherwise the panel stays as it is.
			if(ValidateLineFields())
			{
				SaveLine();
				HandleNewPOButtons(true);
				SetSaveButtons();
				buttonNPEdit.Enabled = (this.purchaseOrder.dtPOLines.Rows.Count > 0);
				buttonEPDelete.Enabled = (this.purchaseOrder.dtPOLines.Rows.Count > 0);
			}
		}

		private void buttonNPCancel_Click(object sender, EventArgs e)
		{
			// Closes the edit tab without saving. purchaseOrder keeps its data, but clearing mode
			// stops the field handlers from updating it.
			this.tabControlContent.Controls.Remove(this.tabPageNewPurchaseOrder);
			mode = "";
		}

		private void buttonNLPCancel_Click(object sender, EventArgs e)
		{
			// Hides the line panel without saving the line. Only the Edit button's enabled state
			// is recomputed here.
			panelNPLineEdit.Visible = false;
			HandleNewPOButtons(true);
			this.SetSaveButtons();
			buttonNPEdit.Enabled = (this.purchaseOrder.dtPOLines.Rows.Count > 0);
		}

		private void buttonDPAccept_Click(object sender, EventArgs e)
		{
			// When the parent form's Name is "PurchaseStdForm", the whole form closes; any other
			// parent only loses the detail tab.
			if(ParentForm.Name.ToString() != "PurchaseStdForm")
			{
				this.tabControlContent.Controls.Remove(this.tabPageDetail);
			}
			else
			{
				Close();
			}
		}

		private void buttonDPPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// CustomMessageBox receives this form as ParentForm, and the chosen language is
				// then read from Variables["printingLanguage"]. A value of "Cancel" skips
				// printing.
				CustomMessageBox printingLanguage = new CustomMessageBox();
				printingLanguage.ParentForm = this;
				printingLanguage.ShowDialog();
				printingLanguage.Dispose();
				if(Variables["printingLanguage"].ToString() != "Cancel")
				{
					this.Cursor = Cursors.WaitCursor;
					// The local variable report is the PORepDoc generator for the order id in
					// mskTxtDPOrderID, while this.report is the Report field that loads
					// "PODocComplete.html" and prints it. The notice appears before Print is
					// called.
					Pritelor.Suite.Core.Reports.PORepDoc report = new Pritelor.Suite.Core.Reports.PORepDoc();
					report.DataHelper = this.DataHelper;
					report.PrintPODoc(this.mskTxtDPOrderID.Text, "", Variables["printingLanguage"].ToString());
					this.report = new Report();
					this.report.LoadFile("PODocComplete.html");
					MessageBox.Show("El documento de impresion esta siendo generado", "Aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.report.Print();
					report = null;
					this.Cursor = Cursors.Default;
				}
			}
			catch(Exception ex)
			{
				ex.ToString();
				// The message includes the full exception text. The cursor is reset on both the
				// success path and the error path.
				string error = "Se genero un error desconocido al intentar \nimprimir la Orden de Compra.\n" + ex.ToString();
				MessageBox.Show(error, "Aviso",	MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.Cursor = Cursors.Default;
			}
		}

		private void btnMail_Click(object sender, EventArgs e)
		{
			// After a successful mail, the status moves to AuthorizedSent only when the current
			// status is Autorized; any other status is left unchanged. The update is written
			// directly, and the database's CURRENT_TIMESTAMP sets the updated time.
			if (this.MailPO())
			{
				if (this.purchaseOrder.POStatus == (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Autorized)
				{
					this.purchaseOrder.POStatus = (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.AuthorizedSent;
					this.purchaseOrder.updatedBy = Convert.ToInt32(AppSession.BpartnerId);
					DataHelper.Query("UPDATE pch_orders SET status = '" + purchaseOrder.POStatus + "',updated_by = '" + purchaseOrder.updatedBy + "',updated = CURRENT_TIMESTAMP WHERE pch_order_id = '" + Convert.ToString(purchaseOrder.POID).Replace("'", "''") + "'");
				}
			}
		}

		private void mskTxtNPEmail_TextChanged(object sender, EventArgs e)
		{
			// This mode guard appears in each header handler. While mode is empty or null, control
			// changes are not copied into purchaseOrder.
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.Email = this.mskTxtNPEmail.Text;
				this.UpdateComponents();
			}
		}

		private void mskTxtNPFax_TextChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.Fax = this.mskTxtNPFax.Text;
				this.UpdateComponents();
			}
		}

		private void mskTxtNPPaymentConditions_TextChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.PaymentConditions = this.mskTxtNPPaymentConditions.Text;
				this.UpdateComponents();
			}
		}

		private void mskTxtNPIncoterms_TextChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.Incoterms = this.mskTxtNPIncoterms.Text;
				this.UpdateComponents();
			}
		}

		private void mskTxtNPRepresentative_TextChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.internRep = this.mskTxtNPRepresentative.Text;
				this.UpdateComponents();
			}
		}

		private void mskTxtNPSendTo_TextChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.SendTo = this.mskTxtNPSendTo.Text;
				this.UpdateComponents();
			}
		}

		private void mskTxtGeneralDiscount_Leave(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				// Empty text becomes "0". A value of 100 or more is rejected, focus returns to the
				// box, and purchaseOrder is left unchanged. For example, "15" sets discountPercent
				// to 15, then calculateTotal runs before the screen refreshes.
				if(this.mskTxtGeneralDiscount.Text == "") this.mskTxtGeneralDiscount.Text = "0";
				
				if (Convert.ToDouble(this.mskTxtGeneralDiscount.Text)>=100)	
				{
					MessageBox.Show("Favor de proporcionar un Descuento General Válido", "Aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.mskTxtGeneralDiscount.Focus();
				}
				else
				{
					this.purchaseOrder.discountPercent = this.mskTxtGeneralDiscount.Text == "" ? 0 : Convert.ToDouble(this.mskTxtGeneralDiscount.Text);
					this.purchaseOrder.calculateTotal();
					this.UpdateComponents();
				}
			}
		}

		private void mskTxtNPAnnotation_Leave(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				// The annotation is copied on Leave rather than on every keystroke.
				this.purchaseOrder.PODescription = this.mskTxtNPAnnotation.Text == "" ? "" : this.mskTxtNPAnnotation.Text;
				this.UpdateComponents();
			}
		}

		private void mskTxtNPProductCode_Leave(object sender, EventArgs e)
		{
			// Product data is loaded only while adding a line; in edit mode the product fields are
			// disabled anyway.
			if (lineMode == "add")
			{
				this.GetProductInfo();
			}
		}

		private void mskTxtNPProductID_Leave(object sender, EventArgs e)
		{
			if (lineMode == "add")
			{
				this.GetProductInfo();
			}
		}

		private void cmbNPFillType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 disables template capture; any other index enables it.
			if (cmbNPFillType.SelectedIndex == 0)	
				btnCapturePO.Enabled = false;
			else
				btnCapturePO.Enabled = true;
		}

		private void cmbNPType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.POType = Convert.ToInt32(this.cmbNPType.SelectedValue);
				// For type 1, if enableNationalCombo is false, currency is forced to 1 and the
				// combo is disabled. If it is true, the combo stays enabled and the currency is
				// untouched. Every other type enables the currency combo.
				if (purchaseOrder.POType == 1)
				{
					if(!this.enableNationalCombo)
						purchaseOrder.currencyID = 1;
					this.cmbNPCurrency.Enabled = this.enableNationalCombo;
				}
				else
				{
					this.cmbNPCurrency.Enabled = true;
				}
				this.UpdateComponents();
			}
		}

		private void cmbNPProject_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.projectID = Convert.ToInt32(this.cmbNPProject.SelectedValue);
				this.UpdateComponents();
			}
		}

		private void cmbNPSupplier_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This handler is gated by loadedNewPOCombos rather than mode. A supplier change
			// reloads fax, email and payment conditions, and searches the supplier's lines only
			// when the currency combo is not "-1". The currency handler mirrors this, so the line
			// search needs both a supplier and a currency.
			if (this.loadedNewPOCombos)
			{
				this.purchaseOrder.bpartnerID = Convert.ToInt32(this.cmbNPSupplier.SelectedValue);
				this.purchaseOrder.getSupplierFax();
				this.purchaseOrder.getSupplierEmail();
				this.purchaseOrder.getSupplierPaymentConditions();
				if(cmbNPCurrency.SelectedValue.ToString() != "-1")
				{
					SearchSupplierPOLines();
				}
				this.UpdateComponents();
			}
		}

		private void cmbNPDestination_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				// The order matters: buildingID is derived from the chosen warehouse before
				// getSendToddress runs, so the send-to address uses the new building.
				purchaseOrder.warehouseID = Convert.ToInt32(cmbNPDestination.SelectedValue);
				purchaseOrder.getWareHouseAddress();
				purchaseOrder.buildingID = purchaseOrder.getWareHouseBuilding();
				purchaseOrder.getSendToddress();
				this.UpdateComponents();
			}
		}

		private void cmbNPCurrency_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.currencyID = Convert.ToInt32(this.cmbNPCurrency.SelectedValue);
				if(cmbNPSupplier.SelectedValue.ToString() != "-1")
				{
					SearchSupplierPOLines();
				}
				this.UpdateComponents();
			}
		}

		private void cmbNPBuilding_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				// A manual building choice overrides the warehouse-derived building and recomputes
				// the send-to address.
				purchaseOrder.buildingID = Convert.ToInt32(this.cmbNPBuilding.SelectedValue);
				this.purchaseOrder.getSendToddress();
				this.UpdateComponents();
			}
		}

		private void dtpNPOrderedDate_ValueChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.dateOrdered = this.dtpNPOrderedDate.Value;
				this.UpdateComponents();
			}
		}

		private void dtpNPPromisedDate_ValueChanged(object sender, EventArgs e)
		{
			if (mode != "" && mode != null)
			{
				this.purchaseOrder.datePromised = this.dtpNPPromisedDate.Value;
				this.UpdateComponents();
			}
		}

		private void dataGridResult_DoubleClick(object sender, EventArgs e)
		{
			// HitTest filters out headers and blank space, so only a double-click on a cell acts
			// as Edit.
			Point pt = dataGridResult.PointToClient(Control.MousePosition);
			System.Windows.Forms.DataGrid.HitTestInfo hit = dataGridResult.HitTest(pt);
			if (hit.Type == System.Windows.Forms.DataGrid.HitTestType.Cell)
			{
				this.buttonEdit_Click(this, EventArgs.Empty);
			}
		}

		private void dgdNP_MouseUp(object sender, MouseEventArgs e)
		{
			this.SetSaveButtons();
		}

		private void dgdNP_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// Only the "Seleccionado" column becomes editable on mouse down; every other
				// column is read-only with VoidEdit set. A click outside any column makes the
				// column indexer throw, the empty catch swallows it, and SetSaveButtons is
				// skipped.
				System.Windows.Forms.DataGrid.HitTestInfo hit = dgdNP.HitTest(e.X, e.Y);
				if (dgdNP.TableStyles[0].GridColumnStyles[hit.Column].HeaderText == "Seleccionado")
				{
					this.dgdNP.ReadOnly = false;
					this.dgdNP.VoidEdit = false;
				}
				else
				{
					this.dgdNP.ReadOnly = true;
					this.dgdNP.VoidEdit = true;
				}

				SetSaveButtons();
			}
			catch {}
		}

		private void dgdNP_KeyUp(object sender, KeyEventArgs e)
		{
			// F6 opens the product kardex for the current row. Moving rows with Up or Down
			// recomputes the totals and refreshes the screen.
			if (e.KeyCode == Keys.F6)
			{
				this.OpenProductKardexForm(this.dgdNP.GetCurrentRowId("product_id"));
			}
			if (e.KeyCode == Keys.Down)
			{
				purchaseOrder.calculateTotal();
				this.UpdateComponents();
			}
			if (e.KeyCode == Keys.Up)
			{
				purchaseOrder.calculateTotal();
				this.UpdateComponents();
			}
		}

		private void dgdNP_DoubleClick(object sender, EventArgs e)
		{
			int selectedColumn  = this.dgdNP.TableStyles[0].GridColumnStyles.IndexOf(this.dgdNP.TableStyles[0].GridColumnStyles["selected"]);
			int priceColumn  = this.dgdNP.TableStyles[0].GridColumnStyles.IndexOf(this.dgdNP.TableStyles[0].GridColumnStyles["price_actual"]);
			int quantityColumn  = this.dgdNP.TableStyles[0].GridColumnStyles.IndexOf(this.dgdNP.TableStyles[0].GridColumnStyles["qty_ordered"]);

			// The kardex opens only when the current cell is outside the selected, price and
			// quantity columns, which are the columns edited by double-clicking. pl_update is not
			// excluded here.
			if (this.dgdNP.CurrentCell.ColumnNumber != selectedColumn
				&& this.dgdNP.CurrentCell.ColumnNumber != priceColumn
				&& this.dgdNP.CurrentCell.ColumnNumber != quantityColumn)
			{
				this.OpenProductKardexForm(this.dgdNP.GetCurrentRowId("product_id"));
			}
		}

		private void dgdNP_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				// While isBeingCleanedUp is set, the column setup and total are skipped, but
				// SetSaveButtons still runs.
				if (!this.isBeingCleanedUp)
				{
					Pritelor.Next.Windows.Forms.DataGrid thisDataGrid = (Pritelor.Next.Windows.Forms.DataGrid) sender;
					int col  = thisDataGrid.CurrentCell.ColumnNumber;
					int row  = thisDataGrid.CurrentCell.RowNumber;
					int selectedColumn = thisDataGrid.TableStyles[0].GridColumnStyles.IndexOf(thisDataGrid.TableStyles[0].GridColumnStyles["selected"]);
					int priceColumn = thisDataGrid.TableStyles[0].GridColumnStyles.IndexOf(thisDataGrid.TableStyles[0].GridColumnStyles["price_actual"]);
					int quantityColumn = thisDataGrid.TableStyles[0].GridColumnStyles.IndexOf(thisDataGrid.TableStyles[0].GridColumnStyles["qty_ordered"]);
					int priceListUpdateColumn = thisDataGrid.TableStyles[0].GridColumnStyles.IndexOf(thisDataGrid.TableStyles[0].GridColumnStyles["pl_update"]);
					// Four columns are editable here: quantity, price, selected and pl_update.
					// Every cell move recomputes the total without refreshing the screen.
					if (col == quantityColumn || col == priceColumn || col == selectedColumn || col == priceListUpdateColumn)
					{
						this.dgdNP.ReadOnly = false;
						this.dgdNP.VoidEdit = false;
					}
					else
					{
						this.dgdNP.ReadOnly = true;
						this.dgdNP.VoidEdit = true;
					}
					this.purchaseOrder.calculateTotal();
				}
				SetSaveButtons();
			}
			catch(Exception ex)
			{
				ex.ToString();
			}
		}

		private void dgdNP_Leave(object sender, EventArgs e)
		{
			// DataSource must be a DataView. AcceptChanges commits pending row edits, leaving rows
			// Unchanged, before the total is recomputed and shown.
			DataView dv = (DataView)this.dgdNP.DataSource;
			dv.Table.AcceptChanges();

			this.purchaseOrder.calculateTotal();
			this.UpdateComponents();
		}

	}
}
