using System;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


using Pritelor.Next;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Erp.Forms.Compras.Flujo;
using Pritelor.Suite.Security;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Erp.Forms.Compras.Wizards;

using Pritelor.Suite.Core.Reports;
using Pritelor.Next.Net;
using Pritelor.Suite.Decissions;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class PurchaseOrderStd2Form : TemplateForm
	{
		private void SaveLine() 
		{
			try
			{
				if (lineMode == "add")
				{
                    purchaseLine.productCode = mskTxtNPProductCode.Text;
                    purchaseLine.productID = Convert.ToInt32(mskTxtNPProductID.Text);
                    purchaseLine.productStatus = Convert.ToInt32(cmbNPLineStatus.SelectedValue);
                    purchaseLine.productDiscount = mskTxtNPDiscountPcnt.Text == "" ? 0 : Convert.ToDouble(mskTxtNPDiscountPcnt.Text);
                    purchaseLine.productPrice = Convert.ToDouble(mskTxtNPPrice.Text);
                    purchaseLine.productTax = Convert.ToInt32(cmbNLPTaxesID.SelectedValue);
                    purchaseLine.qtyOrdered = Convert.ToDouble(mskTxtNPRequestedQty.Text);
                    purchaseLine.productStatusName = cmbNPLineStatus.Text;
                    purchaseLine.priceListUpdate = chkNPPriceList.Checked;
                    purchaseLine.taxName = cmbNLPTaxesID.Text;
                    purchaseLine.productDescription = mskTxtNPAnnotation.Text;

					//Si se trata de agregar un producto que ya existe con el mismo precio
					//se pregunta si se quiere que se aumente la cantidad pedida
					//de ser asi se hace... si no se agrega =)
					if (purchaseOrder.hasLineandPrice(purchaseLine))
					{
                        DialogResult dr = MessageBox.Show("Ya existe en la orden de compra una línea con ese producto y ese precio." +
                                              "\n¿Desea sumar la nueva cantidad?", 
                                              "Aviso", 
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Asterisk);

                        if (dr == DialogResult.Yes)
                        {
                            purchaseOrder.addExistingLineandPrice(purchaseLine);
                            this.panelNPLineEdit.Visible = false;
                        }
					}
					else
					{
						//Esto se comprueba solo para una salida... no tiene caso hacer la comporbacion para un refresh...
						if (purchaseOrder.checkPriceListUpdate(purchaseLine))
						{
							DialogResult dr = MessageBox.Show("Hay otro producto igual en la orden de compra que actualizará la lista de precios." +
								"\n¿Desea actualizar la lista de precios con ese producto?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

							if (dr == DialogResult.Yes)
							{
								purchaseLine.priceListUpdate = false;
							}
							else
							{
								purchaseOrder.removePriceListUpdate(purchaseLine);
							}
						}
                        purchaseOrder.addLine(purchaseLine);
                            this.panelNPLineEdit.Visible = false;
					}
				}
				else if (lineMode == "edit")
				{
					purchaseOrder.updateLine(this.mskTxtNPProductCode.Text,
						Convert.ToInt32(this.mskTxtNPProductID.Text),
						Convert.ToInt32(this.cmbNPLineStatus.SelectedValue),
						Convert.ToDouble(this.mskTxtNPPrice.Text),
						Convert.ToDouble(this.mskTxtNPDiscountPcnt.Text),
						Convert.ToInt32(this.cmbNLPTaxesID.SelectedValue),
						Convert.ToInt32(this.mskTxtNPRequestedQty.Text),
						this.mskTxtNPAnnotation.Text,
                        this.cmbNLPTaxesID.Text,
						this.chkNPPriceList.Checked);

					this.panelNPLineEdit.Visible = false;
				}
			}
			catch (Exception e)
			{
        e.ToString();
			}
		}

		private void PrepareToEditLine() 
		{
			int productId = Convert.ToInt32(dgdNP.GetCurrentCellValue("product_id"));

			Hashtable lineValues = purchaseOrder.getLineInfo(productId);

            mskTxtNPProductCode.Text = lineValues["code"].ToString();
            mskTxtNPProductID.Text = lineValues["product_id"].ToString();
            mskTxtNPAnnotation.Text = lineValues["description"].ToString();
            cmbNPLineStatus.SelectedValue = Convert.ToInt32(lineValues["status"]);
            mskTxtNPPrice.Text = lineValues["price"].ToString();
            mskTxtNPDiscountPcnt.Text = lineValues["discount_percent"].ToString();
            cmbNLPTaxesID.SelectedValue = lineValues["tax_id"];
            mskTxtNPRequestedQty.Text = lineValues["qty_ordered"].ToString();
            cmbUnits.Text = lineValues["units"].ToString();
		}

		private void DeleteLine() 
		{
			if (mode == "new" || mode == "loadFromTemplate")
			{
				purchaseOrder.removeRow(dgdNP.CurrentRowIndex);
			}
			else
				if (mode == "edit")
			{
				purchaseOrder.addToDeletedRowList(dgdNP.CurrentRowIndex);
				purchaseOrder.removeRow(dgdNP.CurrentRowIndex);
			}
		}

		private void AddDataGridColumns()
		{
			DataGridBoolColumn boolCol = new DataGridBoolColumn();
			boolCol.Width = -1;
			boolCol.HeaderText = "Seleccionado";
 			boolCol.MappingName = "selected";
			boolCol.FalseValue = "0";
			boolCol.TrueValue = "1";
			boolCol.AllowNull = false;
            int i = dgdNP.TableStyles[0].GridColumnStyles.IndexOf(dgdNP.TableStyles[0].GridColumnStyles["selected"]);
            dgdNP.TableStyles[0].GridColumnStyles.Remove(dgdNP.TableStyles[0].GridColumnStyles["selected"]);
            dgdNP.InsertColumnAt(boolCol, 0);
			
			boolCol = new DataGridBoolColumn();
			boolCol.Width = -1;
			boolCol.HeaderText = "Actualizar Lista de Precios";
			boolCol.MappingName = "pl_update";
			boolCol.FalseValue = "0";
			boolCol.TrueValue = "1";
			boolCol.AllowNull = false;
            i = dgdNP.TableStyles[0].GridColumnStyles.IndexOf(dgdNP.TableStyles[0].GridColumnStyles["pl_update"]);
            dgdNP.TableStyles[0].GridColumnStyles.Remove(dgdNP.TableStyles[0].GridColumnStyles["pl_update"]);
            dgdNP.TableStyles[0].GridColumnStyles.Add(boolCol);
		}

		//Método para comprobar si el usuario cuenta con los privilegios que se requieren
		//para cancelar una orden de compra
		public bool ValidateSpecialPermissionToCancelPchOrders()
		{
			try
			{
				String strCancelPchOrder =   "SELECT a.usr_id ";
				strCancelPchOrder = strCancelPchOrder + "FROM users a INNER JOIN user_groups b ON (a.usr_id = b.usr_id) ";
				strCancelPchOrder = strCancelPchOrder + "INNER JOIN ugroups c ON (b.ugroup_id = c.ugroup_id) INNER JOIN ugroup_special_permissions d ON (c.ugroup_id = d.ugroup_id) ";
				strCancelPchOrder = strCancelPchOrder + "INNER JOIN special_permissions e ON (d.special_permission_id = e.special_permission_id) ";
				strCancelPchOrder = strCancelPchOrder + "WHERE e.special_permission_id = '2' AND a.usr_id = '" + this.AppSession.UserId + "'";
				DataHelper.Query(strCancelPchOrder);
				if ( DataHelper.Next() )
				{
					return true;
				}
				else
				{
					return false;
				}

			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
				return false;
			}
		}

		//Método para checar una OrdenCompra al momento de cancelar
		public bool CheckPchOrderToCancel(String code)
		{
			DataHelper.Query("SELECT inout_id FROM inouts WHERE type = '0' AND iodoc_code = '" + EscapeSqlText(code) + "'");
			if (DataHelper.Next())
				return false;
			else
				return true;
		}

		//Cancela una OrdenCompra
		public bool CancelPchOrder(String poId, String projectId)
		{
			if (DataHelper.Query("UPDATE pch_orders SET status = '" + (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Cancel + "' WHERE pch_order_id = '" + EscapeSqlText(poId) + "'"))
			{
				return DataHelper.Query("UPDATE projects SET has_pch_orders = '0' WHERE project_id = '" + EscapeSqlText(projectId) + "'");
			}
			else
			{
				return false;
			}
		}

		//Duplica las comillas simples de un texto que se incluye en una consulta
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		//Validar la OrdenCompra
		private bool ValidatePurchaseOrder() 
		{
			if (!purchaseOrder.checkZeroProducts())
			{
				MessageBox.Show("La orden de compra contiene una o más líneas con cero productos pedidos." + 
					"\nNo se puede mandar solicitar o autorizar una Órden de Compra en este estado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			else
				if (!purchaseOrder.checkZeroPrices())
			{					
				if (!allowZeroPrice)
				{
					MessageBox.Show("La orden de compra contiene una o más líneas con productos sin precio." + 
						"\nNo se puede mandar solicitar o autorizar una Órden de Compra en este estado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
				else
				{					
					if (MessageBox.Show("La Órden de Compra contiene una o más líneas con productos sin precio." +
						"\n¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
						return true;
					else
						return false;
				}
			}
			else
				return true;
		}

		//Genera un flujo de autorizacion
		private bool GenerateWorkFlow()
		{
			try
			{
				Parameter param = new Parameter();
				param.Name = "pch_order_id";
				param.Value = purchaseOrder.POID.ToString();
				param.Description = "Id deOrden de Compra a autorizar";
				
				param.Name = "local_code";
				param.Value = purchaseOrder.LocalCode;
				param.Description = "Codigo de Orden de Compra a autorizar";
				

				ArrayList paramList = new ArrayList();
				paramList.Add(param);

				StartWorkFlow((int)SelectableProcessType.POAuthorization, int.Parse(AppSession.BpartnerId), (int)BpGroups.PuchaseManager, paramList);
				return true;
			}
			catch (Exception e)
			{
				e.ToString();
				return false;
			}
		}

		 
		//Activa el MailForm para mandar la orden de Compra por correo electronico, ya sea que esta se autorice directamente en la Forma, o bien cuando ya se
		//haya autorizado desde el portal
		private bool MailPO()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				PORepDoc poRepDoc = new PORepDoc();
				poRepDoc.DataHelper = this.DataHelper;

				//Se manda invocar la forma para el envio del Email... 
				//Se construye el reporte PODocMail...y se manda el envio.

				if (!this.Variables.Contains("accepted"))
				{
					this.Variables.Add("accepted", "true");
					this.Variables.Add("email", "");
				}

				string userName = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + this.AppSession.UserId + "'").ToString();
                string bpEmails = this.DataHelper.QueryScalar("SELECT emails FROM business_partners WHERE bpartner_id = (SELECT bpartner_id FROM pch_orders WHERE pch_order_id = '" + purchaseOrder.POID + "')").ToString();
                if (bpEmails == "")
                {
                    eMailStdForm email = new eMailStdForm();
                    email.DataHelper = this.DataHelper;
                    email.Variables.Add("bpartner_id", this.purchaseOrder.bpartnerID.ToString());
                    email.ParentForm = this;
                    email.ProjectId = this.purchaseOrder.projectID.ToString();
                    email.SalesPersonMail = this.orderOperation.getUserMail(this.purchaseOrder.projectID.ToString());
                    email.ShowDialog(this);
                    bpEmails = this.Variables["email"].ToString();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    if (bpEmails.Substring(0, 1) == ",")
                        bpEmails = bpEmails.Substring(1);

                    string mail = this.orderOperation.getUserMail(this.purchaseOrder.projectID.ToString());
                    string frase = "";
                    if (mail != "")
                    {
                        frase = "El(los) correo(s) electónico(s) default es(son) " + bpEmails +
                          "\ny el correo electrónico del vendedor es: " + mail +
                          "\nSi presiona 'Si' se enviará a el correo electrónico a la(s) direccion(es) default" +
                          "\nSi presiona 'No' tendrá la posibilidad de modificar la(s) direcciones de correo electrónico" +
                          "\n¿Desea enviar el correo electrónico a esta(s) direccion(es)?";
                    }
                    else
                    {
                        frase = "El(los) correo(s) electónico(s) default es(son) " + bpEmails +
                          "\nSi presiona 'Si' se enviará a el correo electrónico a la(s) direccion(es) default" +
                          "\nSi presiona 'No' tendrá la posibilidad de modificar la(s) direcciones de correo electrónico" +
                          "\n¿Desea enviar el correo electrónico a esta(s) direccion(es)?";
                    }


                    if (confirmMail)
                    {
                        if (MessageBox.Show(frase, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            eMailStdForm email = new eMailStdForm();
                            email.DataHelper = this.DataHelper;
                            email.Variables.Add("bpartner_id", this.purchaseOrder.bpartnerID.ToString());
                            email.Emails = bpEmails;
                            email.ParentForm = this;
                            email.ProjectId = this.purchaseOrder.projectID.ToString();
                            email.SalesPersonMail = mail;
                            email.ShowDialog(this);
                            bpEmails = this.Variables["email"].ToString();
                            this.Cursor = Cursors.Default;
                        }
                    }
                }

				//Se verifica si se acepto mandar el correo
				if (this.Variables["accepted"].ToString() == "true")
				{
					
					poRepDoc.PrintMailPODoc(purchaseOrder.POID.ToString(), "");
					Mail mail = new Mail();

					string proj = "";
					if (tabControlContent.SelectedTab == tabPageDetail)
					{
						if (this.mskTxtDPProject.Text != "")
							proj = ", SOC: " + this.mskTxtDPProject.Text;
						mail.Subject = "Orden de Compra: " + this.mskTxtDPCode.Text + proj;
					}
					else
					{
						if (this.cmbNPProject.SelectedValue.ToString() != "-1")
							proj = ", SOC: " + this.cmbNPProject.Text;
						mail.Subject = "Orden de Compra: " + this.mskTxtNPCode.Text + proj;
					}

					mail.Filename = "POMailDoc.config";
                    mail.To = bpEmails;
					mail.Send();

					MessageBox.Show("El correo ha sido enviado exitosamente a la direccion(es) " + this.Variables["email"].ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.Cursor = Cursors.Default;
					return true;
				}
				else
				{
					MessageBox.Show("Ha decidido cancelar la operación, no se ha mandado ningún correo electrónico", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.Cursor = Cursors.Default;
					return false;
				}
			}
			catch (Exception e)
			{
				e.ToString();
				this.Cursor = Cursors.Default;
				MessageBox.Show("Hubo problemas Enviando el correo electrónico.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
		}

		private void PrintPO()
		{
			//1.- Construir un reporte de acuerdo al formato que se tenga
			//2.- Imprimir el reporte que se ha construido

			try
			{
				SavePurchaseOrder();
				PORepDoc poRepDoc = new PORepDoc();
				poRepDoc.DataHelper = this.DataHelper;

				CustomMessageBox msgBox = new CustomMessageBox();
				msgBox.ParentForm = this;
				msgBox.ShowDialog();

				if (this.Variables["printingLanguage"].ToString() != "Cancel")
				{
					poRepDoc.PrintPODoc(this.purchaseOrder.POID.ToString(), "", this.Variables["printingLanguage"].ToString());

					report = new Pritelor.Suite.Decissions.Report();
					report.LoadFile("PODocComplete.html");

					MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.Cursor = Cursors.WaitCursor;
					report.Print();
					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception err)
			{
				string salida = "Se genero un error desconocido al intentar\nimprimir la Orden de Compra.\n" + err.ToString();
				MessageBox.Show(salida, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		//Despliega los datos de una Pch Order Heredada
		private void ShowInheritedPurchase(object id)
		{
			try
			{
				POrderOperation pOrder = new POrderOperation();
				pOrder.DataHelper = this.DataHelper;
                this.tabControlContent.Controls.Add(this.tabPageDetail);
				ClearDetail();

				Hashtable parms = new Hashtable();
				parms.Add("@pch_order_id@", id.ToString(), false);

                tabControlContent.Controls.Remove(this.tabPageMaster);

				if (pOrder.SearchPurchaseOrderAll(parms))
				{
					if (DataHelper.Next())
					{
						mskTxtDPOrderID.Text = DataHelper.FieldValue("pch_order_id").ToString();
						mskTxtDPCode.Text = DataHelper.FieldValue("code").ToString();
						mskTxtDPDestination.Text = DataHelper.FieldValue("name5").ToString();
						mskTxtDPRepresentative.Text = DataHelper.FieldValue("intern_rep").ToString();
						mskTxtDPTotalLines.Text = DataHelper.FieldValue("total_lines").ToString();
						mskTxtDPCurrency.Text = DataHelper.FieldValue("name6").ToString();
						mskTxtDPAnnotation.Text = DataHelper.FieldValue("description").ToString();
						mskTxtDPSubTotal.Text = DataHelper.FieldValue("subtotal").ToString();
						mskTxtDPStatus.Text = DataHelper.FieldValue("name3").ToString();
						mskTxtDPType.Text = DataHelper.FieldValue("name2").ToString();
						mskTxtDPProject.Text = DataHelper.FieldValue("project_name").ToString();
						mskTxtDPSeason.Text = DataHelper.FieldValue("season_id").ToString();
						mskTxtDPSupplier.Text = DataHelper.FieldValue("name7").ToString();
						mskTxtDPOrderedDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy HH:mm");
						mskTxtDPPromisedDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_promised")).ToString("dd/MMM/yyyy HH:mm");
						if (!(DataHelper.FieldValue("date_invoiced") is DBNull))
						{
							mskTxtDPInvoicedDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_invoiced")).ToString("dd/MMM/yyyy HH:mm");
						}
						mskTxtDPTaxes.Text = DataHelper.FieldValue("tax_amt").ToString();

						if (DataHelper.FieldValue("send_mail").ToString() == "1")
						{
							chkDPSendEmail.Checked = true;
						}
						else
						{
							chkDPSendEmail.Checked = false;
						}

						if (DataHelper.FieldValue("is_delivered").ToString() == "1")
						{
							chkDPIsDelivered.Checked = true;
							mskTxtDPDeliveredDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_delivered")).ToString("dd/MMM/yyyy HH:mm");
						}
						else
						{
							chkDPIsDelivered.Checked = false;
							this.mskTxtDPDeliveredDate.Enabled = false;
						}

						mskTxtDPShipCost.Text = DataHelper.FieldValue("freight_amt").ToString();
						mskTxtDPGrandTotal.Text = DataHelper.FieldValue("grand_total").ToString();

						// Mostrar el grid de pch_order_lines
						Hashtable lineParams = new Hashtable();
						lineParams.Add("@pch_order_id@", id.ToString(), false);
						if (pOrder.SearchPOrderLines(lineParams))
						{
							dgdDP.DataSource = DataHelper.DataTable;
							dgdDP.ColumnHashTable = this.DataHelper.ColumnHashTable;
							dgdDP.SetColumnNames();
							dgdDP.SetColumnSizes();
							dgdDP.VoidEdit = true;
							dgdDP.AllowNewRow = false;

							if (dgdDP.TableStyles[0].GridColumnStyles.Contains("status"))
								dgdDP.TableStyles[0].GridColumnStyles.Remove(dgdDP.TableStyles[0].GridColumnStyles["status"]);
						}
					}
					editDetails = false;
				}
				else
				{
					string errMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(errMessage, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception eInf)
			{
				eInf.ToString();
			}
		}

		//Función que obtiene la información del Producto de la orden de Compra
		//se debe entender que se pueden presenter 3 casos:
		//*   1 que no se tengan ni Código ni ProductID...
		//*   2 Que se que se tenga el Código pero no el ProductID
		//*   3 Que se tenga ya el ProductID
		//si bien en en caso 1 esto anterior no tiene mucho sentido, especularé
		//que en tal caso se retorna sin hacer nada 
		//en el caso 2 se necesita ir a la base de datos 
		//y ver que el código corresponda con un productID y regresar este numero
		//en el caso 3 el código lo tengo que ir a traer a la base de datos
		//esto se hace de la siguiente manera:
		//
		//1.- Hago una busqueda del producto desde el Módulo de compras con los 
		//datos que ya tengo tanto de productID como el de Supplier y el de Currency...
		//esto me va a regresar si el producto esta configurado para el supplier o no
		//o bien si existe.
		//
		//2.-Si encontró algo éste código se pone dentro del cuadro de código y entrega los 
		//datos de esto y se pone dentro de los cuadros de texto.
		//
		//3.- Si no entrego nada, ahora hago una busqueda por producto_id y oficina_matriz
		//si encuentro el producto ahora va a exisitir la posibilidad de agregarlo al catálogo
		//del proveedor y con los mismo precios con los que fue entregado desde productos
		//o cambiar el precio programando la actualización de la lista de precios.
		//
		//4.- Si no me entrega nada, entonces dejo el cówdigo y el id en blanco y en el caso
		//de que se haya introducido alguno de los valores sale el mensaje correspondiente 
		//indicando que no existe en productos.
		private void GetProductInfo() 
		{
			if ((this.mskTxtNPProductCode.Text == "") && (this.mskTxtNPProductID.Text == ""))
				return;
			else
			{
				POrderOperation pOrderOperation = new POrderOperation();
				Hashtable parms = new Hashtable();
				pOrderOperation.DataHelper = this.DataHelper;
				parms.Add("@product_id@", this.mskTxtNPProductID.Text, false);
				if (this.mskTxtNPProductCode.Text != "" &&
					this.mskTxtNPProductID.Text == "")
				{
					parms.Add("@code@", this.mskTxtNPProductCode.Text, true);
					SqlHelper.ComboBox(this.cmbNLPTaxesID, "taxes", "tax_id", "name", null, "deleted != '1'", "ORDER BY name");
				}
				else
				{
					SqlHelper.ComboBox(this.cmbNLPTaxesID, "taxes", "tax_id", "name", null, "deleted != '1'", "ORDER BY name");
				}

				parms.Add("@bpartner_id@", this.cmbNPSupplier.SelectedValue, false);
				parms.Add("@currency_id@", this.cmbNPCurrency.SelectedValue, false);

				if (pOrderOperation.selectProductInfo(parms))
				{
					if (DataHelper.Next())
					{
						this.mskTxtNPProductCode.Text = DataHelper.FieldValue("code").ToString();
						this.mskTxtNPProductID.Text = DataHelper.FieldValue("product_id").ToString();
						//Aqui lo pongo ya con el precio del Proveedor
						this.mskTxtNPPrice.Text = DataHelper.FieldValue("price").ToString();
						this.cmbNLPTaxesID.SelectedValue = DataHelper.FieldValue("tax_id");
						this.cmbUnits.SelectedValue = DataHelper.FieldValue("units");
						purchaseLine.productName = DataHelper.FieldValue("name").ToString();
					}
					else
					{
						if (pOrderOperation.checkProductExistence(parms))
						{
							string msg = "El producto que ha especificado no es vendido por éste proveedor.\n";
							msg += "Puede agregar el producto a su lista de precios, los datos del producto\n";
							msg += "serán los que introdujo cuando dio de alta el producto.\n";
							msg += "Para modificar dichos datos puede hacerlo desde la forma de productos.\n";
							msg += "¿Desea agregar este producto a la lista de precios del proveedor?";
							if (MessageBox.Show(msg, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
							{
								parms.Add("@price@", this.mskTxtNPPrice.Text, false);
								parms.Add("@currency@", this.cmbNPCurrency.SelectedValue, false);
								parms.Add("@tax_id@", this.cmbNLPTaxesID.SelectedValue, false);
								if (pOrderOperation.addProductToSupplier(Convert.ToInt32(this.cmbNPSupplier.SelectedValue), Convert.ToInt32(this.mskTxtNPProductID.Text)))
								{
									MessageBox.Show("El producto ha sido agregado a la lista de productos del proveedor", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									if (pOrderOperation.selectProductInfo(parms))
									{
										if (DataHelper.Next())
										{
											this.mskTxtNPProductCode.Text = DataHelper.FieldValue("code").ToString();
											this.mskTxtNPProductID.Text = DataHelper.FieldValue("product_id").ToString();
											this.mskTxtNPPrice.Text = DataHelper.FieldValue("price").ToString();
											this.cmbNLPTaxesID.SelectedValue = DataHelper.FieldValue("tax_id");
											this.cmbUnits.SelectedValue = DataHelper.FieldValue("units");
											purchaseLine.productName = DataHelper.FieldValue("name").ToString();
										}
									}
								}
								else
								{
									MessageBox.Show("No se ha podido agregar el producto a la lista de productos del proveedor", "Aviso",
										MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
						}
						else
						{
							MessageBox.Show("El producto que ha especificado no existe, favor de verificar el código y el ID del mismo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
			}
		}

		private void OpenProductKardexForm(int productID)
		{
		}

		/// <summary>
		/// Carga una Orden de COmpra desde una plantilla previamente guardada
		/// </summary>
		private void LoadFromTemplate()
		{
			//Se busca la Orden de Compra de acuerdo al localcode, que es el código para plantillas
			purchaseOrder.LocalCode = this.Variables["local_code"].ToString();
			mode = "loadFromTemplate";

			if (purchaseOrder.getHeaderInfo())
			{
				//Si se tiene exito al traer la PurchaseOrder
				//entonces ahora hago la busqueda de las lineas, obviamente en
				//la resp. Table
				if (purchaseOrder.searchPOLines())
				{
					//Ahora se agregan las columnas editables al dt, para 
					//poder asociarlo al grid y se pueda editar
					purchaseOrder.addEditColumns();

					//Y ahora finalmente asiciar los datos a desplegar en el grid
					//y hacer que el grid que se va a desplegar tome el hashtable->ColumnHashTable
					//de la clase purchaseOrder
					this.dgdNP.DataSource = this.purchaseOrder.dtPOLines;
					this.dgdNP.VoidEdit = true;
					this.dgdNP.AllowNewRow = false;
					this.dgdNP.ColumnHashTable = this.purchaseOrder.columnHashTable;
					this.dgdNP.SetColumnNames();
					this.dgdNP.SetColumnSizes();

					this.AddDataGridColumns();

					//Ya puestos los datos, es necesario prepararlos para que al dar 
					//checkar y guardar en la BD los quite como ID y quede al final
					//un registro con ID 0
					SetNewPOFields();
					purchaseOrder.updatedBy = Convert.ToInt32(this.AppSession.BpartnerId);
					purchaseOrder.POID = 0;
					purchaseOrder.LocalCode = "";
					purchaseOrder.POCode = "";
					purchaseOrder.POStatus = 1;
					purchaseOrder.setStatusName();
					UpdateComponents();
				}
			}

			this.SetSaveButtons();
		}
	}
}
