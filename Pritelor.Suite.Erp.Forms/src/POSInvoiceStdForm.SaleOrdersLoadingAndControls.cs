/*
 * Loads a date range of sale orders as one global invoice line and prepares the form's controls
 * from theme configuration and session values. InitializeControls fills the flag fields that
 * LoadSaleOrders reads later (globalView, invoiceByOrderId, conceptWidth, maxLinesToInvoice,
 * customerGlobalInvoice, conceptGlobalInvoice), so it has to run first. LoadSaleOrders shares the
 * parameters collection and globalSales list with the rest of the class. It queries invoiceOp
 * twice with the same parameters, first for the order rows and then for their totals, and binds a
 * one-row DataTable to dgdInvoice.
 */
#region Imports

using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Security;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSInvoiceStdForm : SuiteForm
	{
		#region Methods

		#region Load

		/// <summary>
		/// Carga las ventas correspondientes al rango en los campos de fechas establecidos.
		/// </summary>
		private void LoadSaleOrders(bool isReload)
		{
			// Both collections are cleared so that a reload does not keep the previous range's
			// parameters or sales.
			parameters.Clear();
			globalSales.Clear();
			// Dates are sent as day-month-year hour:minute text. The store filter is added only
			// outside global view, so global view searches every store.
			parameters.Add("@initial_date@", dtPickerStartDate.Value.ToString("dd-MM-yyyy HH:mm"), "True");
			parameters.Add("@end_date@", dtPicketEndDate.Value.ToString("dd-MM-yyyy HH:mm"), "True");
			if (!globalView)
				parameters.Add("@store_id@", storeID, "False");

			// On success the rows are read through invoiceOp.DataHelper. On failure only the
			// warning at the bottom is shown, and the defaults and refresh still run.
			if (invoiceOp.SearchRangeOfSaleOrders(parameters))
			{
				if (invoiceOp.DataHelper.DataTable.Rows.Count == 0)
				{
					MessageBox.Show("No hay ventas existentes dentro del rango seleccionado.", "Aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Returning here, like the other early returns below, skips the default
					// customer data and the refresh calls at the end.
					return;
				}

				var sales = "";

				// The identifier that goes into sales depends on the mode: local_code in global
				// view, order_id when invoiceByOrderId is set, and account_id otherwise. In every
				// mode globalSales gets a pair of local_code and grand_total for each row. For
				// example, identifiers 12 and 15 give "12,15,".
				if (globalView)
					// Recolectando id de sales y así concatenando conceptos y importes.
					while (invoiceOp.DataHelper.Next())
					{
						sales += invoiceOp.DataHelper.FieldValue("local_code") + ",";
						globalSales.Add(new object[] { invoiceOp.DataHelper.FieldValue("local_code").ToString(), invoiceOp.DataHelper.FieldValue("grand_total").ToString() });
					}
				else if (invoiceByOrderId)
					while (invoiceOp.DataHelper.Next())
					{
						sales += invoiceOp.DataHelper.FieldValue("order_id") + ",";
						globalSales.Add(new object[] { invoiceOp.DataHelper.FieldValue("local_code").ToString(), invoiceOp.DataHelper.FieldValue("grand_total").ToString() });
					}
				else
					while (invoiceOp.DataHelper.Next())
					{
						sales += invoiceOp.DataHelper.FieldValue("account_id") + ",";
						globalSales.Add(new object[] { invoiceOp.DataHelper.FieldValue("local_code").ToString(), invoiceOp.DataHelper.FieldValue("grand_total").ToString() });
					}
				// Drops the trailing comma after the last identifier. This needs at least one
				// identifier to have been appended, or Length - 1 is -1 and Remove throws.
				sales = sales.Remove(sales.Length - 1, 1);


				// Counts the printed lines: one line plus the identifier text split into
				// conceptWidth-sized pieces, rounded up. For example, 45 characters with
				// conceptWidth 20 give 2 plus a remainder line, so currentIndex is 4. conceptWidth
				// must not be zero or the division throws.
				var currentIndex = 1;
				currentIndex += sales.Length / conceptWidth + (sales.ToString().Length == 0 || sales.ToString().Length % conceptWidth == 0 ? 0 : 1);

				// A maxLinesToInvoice of zero or less means no limit; the configuration fallback
				// is -1.
				if (maxLinesToInvoice > 0 && currentIndex > maxLinesToInvoice)
				{
					MessageBox.Show("El rango de ventas seleccionado sobrepasa el límite de líneas a facturar.\n" +
						"Favor de elegir un rango de ventas menor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// The totals query reuses the same parameters and replaces the current result held
				// by invoiceOp.DataHelper.
				if (invoiceOp.SearchRangeOfSaleOrdersTotals(parameters))
				{
					#region DataTable
					// The table name must stay "invoice" because the column styling below looks up
					// TableStyles["invoice"].
					var dtInvoice = new DataTable("invoice");

					// Configurando columnas del Data table.
					dtInvoice.Columns.Add("Cantidad");
					dtInvoice.Columns.Add("Id Producto");
					dtInvoice.Columns.Add("Concepto");
					dtInvoice.Columns.Add("Comentarios");
					dtInvoice.Columns.Add("Precio Unitario");
					dtInvoice.Columns.Add("Importe");
					dtInvoice.Columns.Add("Impuesto");
					dtInvoice.Columns.Add("Descuento");
					dtInvoice.Columns.Add("LineLocalCode");
					#endregion

					// Only the first totals row is read; it holds the aggregated amounts for the
					// whole range.
					if (!invoiceOp.DataHelper.Next())
					{
						MessageBox.Show("No se pudieron cargar los totales de las ventas en el rango seleccionado.",
							"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					// Generando línea única correspondiente a la venta.
					var nRow = dtInvoice.NewRow();

					// The whole range becomes a single line with quantity 1 and product id -1. The
					// identifier list goes into Comentarios.
					nRow["Cantidad"] = "1.00";
					nRow["Id Producto"] = "-1";
					nRow["Concepto"] = conceptGlobalInvoice;
					nRow["Comentarios"] = sales;
					nRow["Precio Unitario"] = invoiceOp.DataHelper.FieldValue("subtotalDiscount").ToString();
					// Only Importe is formatted as currency for the current culture; the other
					// amounts keep their raw string form.
					nRow["Importe"] = Convert.ToDouble(invoiceOp.DataHelper.FieldValue("subtotal")).ToString("c");
					nRow["Impuesto"] = invoiceOp.DataHelper.FieldValue("tax_amt").ToString();
					nRow["Descuento"] = invoiceOp.DataHelper.FieldValue("discount_amt").ToString();
					nRow["LineLocalCode"] = "";

					dtInvoice.Rows.Add(nRow);

					dgdInvoice.DataSource = dtInvoice;

					// grand_total from the totals row is the amount later treated as the total to
					// invoice.
					totalToInvoice = Convert.ToDouble(invoiceOp.DataHelper.FieldValue("grand_total"));


					// Estableciendo Ancho de columnas del DataGrid de la factura.
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].Width = 100;
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].Width = 200;

					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Comentarios"].Width = 280;
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].Width = 110;
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].Width = 110;

					// Making these columns read-only and disabling new rows keeps the user from
					// editing or adding to the single generated line.
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].ReadOnly = true;
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].ReadOnly = true;
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Comentarios"].ReadOnly = true;
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].ReadOnly = true;
					dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].ReadOnly = true;
					
					dgdInvoice.TableStyles["invoice"].AllowSorting = false;
					dgdInvoice.AllowNewRow = false;

					// Ocultar columnas no visibles.
					dgdInvoice.HideColumn("Id Producto");
					// Hidden columns keep their values in the DataTable; they are only left out of
					// the grid display.
					dgdInvoice.HideColumn("Impuesto");
					dgdInvoice.HideColumn("Descuento");
					dgdInvoice.HideColumn("LineLocalCode");
				}
				else
					MessageBox.Show("No se pudieron cargar los totales de las ventas en el rango seleccionado.",
						"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
				MessageBox.Show("No se pudieron cargar las ventas en el rango seleccionado.", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);



			// Estableciendo datos por default.
			mskTxtCustomerInfo.Lines = new string[] { customerGlobalInvoice };
			// Global-invoice customer data is applied after success and after the failure warnings
			// alike, but not after the early returns.
			customer.LegalName = customerGlobalInvoice;
			mskTxtTip.Text = "0.00";

			RefreshCurrentLinesToInvoice();
			RefreshTotals();
		}


		#endregion


		protected override void InitializeControls()
		{
			// The base initialization runs before the configuration reads below, which use
			// base.ThemeConfig. Each read falls back in its catch, and the empty catches keep the
			// field's existing value.
			base.InitializeControls();

			#region Init Extra system config fields

			// Mensaje default de la descripción de la línea
			try { defaultProductDescription = base.ThemeConfig.GetValue("defaultProductDescription").ToString(); }
			catch { defaultProductDescription = "CONSUMO"; }

			// máximo de lineas a facturar, si es 0 o vacío se toman todas,
			try { maxLinesToInvoice = Convert.ToInt32(base.ThemeConfig.GetValue("maxInvoiceLinesNumber")); }
			catch { maxLinesToInvoice = -1; }

			// Búsqueda de venta por order_id o account_id
			try { invoiceByOrderId = Convert.ToBoolean(base.ThemeConfig.GetValue("invoiceByOrderId")); }
			catch { invoiceByOrderId = false; }

			// Facturar por productos o solo líneas de texto
			try { invoiceForProducts = Convert.ToBoolean(base.ThemeConfig.GetValue("invoiceByProducts")); }
			catch { invoiceForProducts = false; }

			// Si se muestra el botón de eliminar línea
			try { showDeleteLineButton = Convert.ToBoolean(base.ThemeConfig.GetValue("showDeleteLineButton")); }
			catch { showDeleteLineButton = false; }

			// Si se muestra la opción de agregar Propina
			try { showTipOption = Convert.ToBoolean(base.ThemeConfig.GetValue("showTipOption")); }
			catch { showTipOption = false; }

			// Costo unitario de producto
			try { showUnitaryCost = Convert.ToBoolean(base.ThemeConfig.GetValue("showUnitaryCost")); }
			catch { showUnitaryCost = true; }

			// Teléfono del cliente
			try { showCustomerPhone = Convert.ToBoolean(base.ThemeConfig.GetValue("showCustomerPhone")); }
			catch { showCustomerPhone = true; }

			// Formato de la fecha
			try { invoiceDateStringFormat = base.ThemeConfig.GetValue("invoiceDateStringFormat").ToString(); }
			catch {}

			// Copias en papel de cada factor a imprimir
			try { invoicesQtyToPrint = Convert.ToInt32(base.ThemeConfig.GetValue("invoicesQtyToPrint")); }
			catch {}

			// Pixeles entre impresion de cada factura
			try { pixelsBtwnPrintingInvoices = Convert.ToInt32(base.ThemeConfig.GetValue("pixelsBtwnPrintingInvoices")); }
			catch {}

			// Comentarios de las líneas
			try { showComments = invoiceForProducts && Convert.ToBoolean(base.ThemeConfig.GetValue("showComments")); }
			catch {}

			// número de caracteres por columa en la impresión
			try { conceptWidth = Convert.ToInt32(base.ThemeConfig.GetValue("conceptWidth")); }
			catch {}

			// Tipo de grid
			try { globalView = Convert.ToBoolean(base.ThemeConfig.GetValue("globalView")); }
			catch {}

			// Agregar comisiones
			try { addComission = Convert.ToBoolean(base.ThemeConfig.GetValue("addComission")); }
			catch {}

			//  Agregar número serie
			try { serialNumber = invoiceForProducts && Convert.ToBoolean(base.ThemeConfig.GetValue("serialNumber")); }
			catch {}

			// Boton global invoice
			try { globalInvoice = Convert.ToBoolean(base.ThemeConfig.GetValue("globalInvoice")); }
			catch {}

			// Cliente global invoice
			try { customerGlobalInvoice = base.ThemeConfig.GetValue("customerGlobalInvoice"); }
			catch {}

			// Concept globa Invoice
			try { conceptGlobalInvoice = base.ThemeConfig.GetValue("conceptGlobalInvoice"); }
			catch {}

			#endregion Init Extra system config fields



			// Store, point of sale and warehouse ids come from the session environment;
			// Convert.ToInt32 throws if a value is not numeric.
			storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
			posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
			wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
			// A null scalar result would make ToString throw here.
			posName = DataHelper.QueryScalar("SELECT name FROM point_of_sales WHERE pos_id=" + posID).ToString();


			// Estableciendo varis funcionales
			invoiceOp.DataHelper = DataHelper;
			// Both combos list only rows that are activated and not deleted.
			SqlHelper.ComboBox(cmbSchStatus, "sale_invoice_status", "invoice_status_id", "name", null, "activated='1' AND deleted<>'1'", "ORDER BY invoice_status_id");
			SqlHelper.ComboBox(cmbSchInvoicedByID, "employees", "bpartner_id", "name", null, "activated='1' AND deleted<>'1'", "ORDER BY name");

			CleanSearchFields();
			LoadAccountingInfo();
			
			// Hidden too: Mono gives a docked panel of no width its designer's width back when its
			// page is laid out again (back from the invoice page).
			if (!globalInvoice)
			{
				panelBtnGlobalInvoice.Width = 0;
				panelBtnGlobalInvoice.Visible = false;
			}

			// When the tip option is hidden, its 68 pixels are given to the detail panel.
			if (!showTipOption)
				panelDetail.Height += 68;

			// The delete-line button needs both product invoicing and its own flag.
			btnDeleteInvoiceLine.Visible = invoiceForProducts && showDeleteLineButton;
			// The invoice page starts out of the tab control, so the form opens on the search
			// page.
			tabControlInvoice.TabPages.Remove(tabPageInvoice);

			// Without accounting, the accounting panel is collapsed and its space goes to the
			// head, invoice and detail panels.
			if (!accountingEnable)
			{
				panelConta.Height = 0;
				panelInvoiceHead.Height += 104;
				panelInvoice.Height += 72;
				panelDetail.Height += 72;
			}

			// Local-code panels are shown only in global view, where local_code identifies the
			// sales.
			panelLocalCode.Visible = panelLocalCodeSch.Visible = globalView;
			// A drill-down id other than empty or "0" searches by that code. Both date limits are
			// unchecked first so the search is not limited by date, and the first result's detail
			// opens if any row is visible.
			if ((DrillDownId.Length > 0) && (DrillDownId != "0"))
			{
				mskTxtSchCode.Text = DrillDownId.ToString();
				dtpSchInvoicedDateMax.Checked = false;
				dtpSchInvoicedDateMin.Checked = false;
				btnSearch_Click(null, null);

				if (dgdInvoicesResults.VisibleRowCount > 0)
				{
					dgdInvoicesResults.Select(0);
					btnDetail_Click(null, null);
				}
			}

			// When the parent form is named POSAdvancePaymentForm, its localcode and orderId
			// variables are loaded straight into the invoice page. Any exception is caught and
			// discarded, leaving the form as initialized up to that point.
			if (ParentForm.Name == "POSAdvancePaymentForm")
				try
				{
					localCode = ParentForm.Variables["localcode"].ToString();
					orderID = Convert.ToInt32(ParentForm.Variables["orderId"]);
					// The invoice page is loaded before the code fields are filled and
					// LoadSaleOrder runs with them.
					LoadInvoiceTabPage(false, false);
					mskTxtLocalCode.Text = localCode;
					mskTxtSaleCode.Text = orderID.ToString();
					LoadSaleOrder(false);
				}
				catch (Exception ex) { ex.ToString(); }
		}
		
		#endregion
	}
}
