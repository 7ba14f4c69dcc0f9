/*
 * Builds per-currency totals for an outgoing document's detail lines, prints the list report and
 * single documents, mails a document notice, and sets up the search and detail combos and
 * configuration flags of the form. Printing has two steps: a report object (OutRepList or
 * OutRepDoc), given the form's DataHelper, produces output, then a Decissions.Report loads a
 * fixed-named HTML file and prints it. InitializeControls must run first, because it reads the
 * flags later used by the print and totals code: askAddressToPrint, printNoPricesCopy and
 * boxFieldsVisible. CalculateDetTotalLines reads DataTableDetLines and fills
 * DataTableDetTotalLines, which two grids display.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.Data;

using System.Data.OleDb;
using System.Data.SqlClient;

using Pritelor.Next.Windows.Forms;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using System.Net.Mail;
using Pritelor.Next.Net;
/// <summary>
/// Summary description for AdvOutReportForm.
/// </summary>
namespace Pritelor.Suite.Erp.Forms {
    public partial class AdvOutReportForm: Pritelor.Suite.Forms.TemplateForm {
        #region Additional Methods

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string EscapeSql(object value) {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// invOp fills DataHelper's table for detOutId and that table becomes
        /// DataTableDetTotalLines; one row per distinct currency of the live detail lines is then
        /// appended to it.
        /// </summary>
        private void CalculateDetTotalLines() {
			// invOp leaves its result in DataHelper, so the table is read from DataHelper only
			// after SearchTotalLines returns.
			invOp.DataHelper = DataHelper;

			invOp.SearchTotalLines( this.detOutId );
			
			DataTableDetTotalLines= this.DataHelper.DataTable;
            
			dgdDetProductTotal.DataSource = DataTableDetTotalLines;
            dgdDetProductTotal.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetProductTotal.SetColumnNames();
			dgdDetProductTotal.SetColumnSizes();

            // Hides columns that are not shown on this screen, checking first so a missing column
            // is not removed.
            if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("currency_id")) dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["currency_id"]);
            if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("total_cost")) dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["total_cost_show"]);

            // The box count column is shown only when the boxFieldsVisible configuration flag is
            // true.
            if (!boxFieldsVisible) dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["boxes_number"]);

			int total_lines= 0;
			float total_qty_ordered = 0.0f;
			float total_qty_delivered = 0.0f;
			float total_cost = 0.0f;
            // Reset per currency, so each currency row shows its own box count.
            int total_boxes = 0;
            // Holds the box codes counted in the current currency, so lines sharing a box code add
            // one box.
            ArrayList boxCodes = new ArrayList();

            // First pass: collects each distinct currency_code of the non-deleted rows; deleted
            // rows are skipped because reading a field of a Deleted DataRow throws.
            ArrayList monedasArray = new ArrayList();
            for (int i = 0; i < DataTableDetLines.Rows.Count; i++) {
                if (DataTableDetLines.Rows[i].RowState != DataRowState.Deleted)
                    if (!monedasArray.Contains(DataTableDetLines.Rows[i]["currency_code"].ToString()))
                        monedasArray.Add(DataTableDetLines.Rows[i]["currency_code"].ToString());
            }
            // Sorting makes the total rows come out in alphabetical currency order.
            monedasArray.Sort();
            for (int k = 0; k < monedasArray.Count; k++) {
                total_lines = 0;
                total_qty_ordered = 0.0f;
                total_qty_delivered = 0.0f;
                total_cost = 0.0f;
                total_boxes = 0;
                boxCodes.Clear();
                // Second pass: sums only the rows of the current currency; e.g. USD lines
                // (qty_delivered 2, unitary_cost 10) and (3, 5) plus an MXN line (1, 4) give a USD
                // row with 2 lines and cost 35 and an MXN row with 1 line and cost 4.
                for (int i = 0; i < DataTableDetLines.Rows.Count; i++) {
                    if (DataTableDetLines.Rows[i].RowState != DataRowState.Deleted && DataTableDetLines.Rows[i]["currency_code"].ToString() == monedasArray[k].ToString()) {
                        total_lines++;
                        // Each quantity and cost column must hold a number, since the value's
                        // string form goes to Convert.ToSingle and an empty one would make it
                        // throw.
                        total_qty_ordered += System.Convert.ToSingle(DataTableDetLines.Rows[i]["qty_ordered"].ToString());
                        total_qty_delivered += System.Convert.ToSingle(DataTableDetLines.Rows[i]["qty_delivered"].ToString());
                        total_cost += (System.Convert.ToSingle(DataTableDetLines.Rows[i]["qty_delivered"].ToString()) * System.Convert.ToSingle(DataTableDetLines.Rows[i]["unitary_cost"].ToString()));
                        // Boxes are counted as distinct non-empty box codes within the currency:
                        // codes A, A, B and an empty one give 2.
                        if (DataTableDetLines.Rows[i].RowState != DataRowState.Deleted && !(DataTableDetLines.Rows[i]["box_code"] is DBNull) && DataTableDetLines.Rows[i]["box_code"].ToString() != "" && !boxCodes.Contains(DataTableDetLines.Rows[i]["box_code"].ToString())) {
                            total_boxes++;
                            boxCodes.Add(DataTableDetLines.Rows[i]["box_code"].ToString());
                        }
                    }
                }

                // Totals are stored as formatted strings; 1234.5 delivered shows as "1,234.5" and
                // a cost of 1234.5 as "$1,234.50".
                DataRow DataRowDetTotalLines=DataTableDetTotalLines.NewRow();
                DataRowDetTotalLines["total_lines"]				= total_lines.ToString();
                DataRowDetTotalLines["total_qty_ordered"]			= total_qty_ordered.ToString("###,###,###,##0.##");
                DataRowDetTotalLines["total_qty_delivered"]		= total_qty_delivered.ToString("###,###,##0.##");
                DataRowDetTotalLines["total_cost"]					= total_cost.ToString("$###,###,###,##0.00");
                DataRowDetTotalLines["boxes_number"] = total_boxes.ToString();
                DataRowDetTotalLines["currency_code"] = monedasArray[k].ToString();
                DataTableDetTotalLines.Rows.Add(DataRowDetTotalLines);
            }
			
            //remueve campos no necesarios para su manejo en esta pantalla
            dgdDetProductListTotalsTemp.DataSource		    = DataTableDetTotalLines;
            dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["currency_id"]);
            dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["total_cost_show"]);
            SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
        }

        /// <summary>
        /// Prints the out-order list only for users with the Print permission and only after a
        /// source warehouse is chosen; it reruns the search and passes the current search
        /// parameters and the show-products checkbox to the report.
        /// </summary>
        private void PrintReport() {
            if (Permissions.Print) {
                // A source warehouse value of "-1" is rejected with an error and focus goes back
                // to that combo.
                if (cmbSchSourceWarehouseID.SelectedValue.ToString() == "-1") {
                    MessageBox.Show("Por Favor defina un valor para el campo de Almacen Origen", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbSchSourceWarehouseID.Focus();
                }
                else {
                    // The search is rerun first so the report works from the current search
                    // criteria.
                    SearchOutOrders();
                    OutRepList report = new OutRepList();
                    report.DataHelper = this.DataHelper;
                    // The user's display name, not the login, is looked up by user id for the
                    // report header.
                    string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + EscapeSql(AppSession.UserId) + "'").ToString();
                    report.PrintOutList(userName, PrepareSearchParameters(), chkBoxSchShowProducts.Checked);
                    
                    // The HTML file is loaded only after PrintOutList returns, so the printed
                    // content is what that call produced.
                    Decissions.Report pvReport = new Decissions.Report();
                    pvReport.LoadFile("OutRepList.html");
                    // The wait cursor stays on through the notice box and the print call and is
                    // restored afterwards.
                    this.Cursor = Cursors.WaitCursor;
			        MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    pvReport.Print();
                    this.Cursor = Cursors.Default;
                }
            }
            else {
                MessageBox.Show("El usuario " + this.AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints one out document: it gets the user name, optionally asks for source and
        /// destination addresses, produces the document through OutRepDoc and prints
        /// OutRepDoc.html.
        /// </summary>
        private void PrintDocument(String docId) {
            OutRepDoc report = new OutRepDoc();
            report.DataHelper = this.DataHelper;
            string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + EscapeSql(AppSession.UserId) + "'").ToString();
            // Non-breaking space HTML entities are the defaults for the addresses when no address
            // dialog is shown.
            string sourceAddress = "&nbsp;";
            string destinationAddress = "&nbsp;";

            // When askAddressToPrint is set, cancelling the address dialog disposes it and ends
            // the method without printing; OK takes both addresses.
            if (askAddressToPrint) {
                OutDocAddressesForm frm = new OutDocAddressesForm();
                frm.InoutID = docId;
                frm.UserName = userName;
                frm.DataHelper = this.DataHelper;
                DialogResult dRslt = frm.ShowDialog();
                if (dRslt == DialogResult.OK) {
                    sourceAddress = frm.SourceAddress;
                    destinationAddress = frm.DestinationAddress;
                    frm.Dispose();
                }
                else {
                    frm.Dispose();
                    return;
                }
            }
            
            // printNoPricesCopy comes from the theme configuration and is passed through to the
            // report unchanged.
            report.PrintOutDoc(docId, userName,sourceAddress,destinationAddress,printNoPricesCopy);
            
            Decissions.Report pvReport = new Decissions.Report();
            pvReport.LoadFile("OutRepDoc.html");
            this.Cursor = Cursors.WaitCursor;
			MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            pvReport.Print();
            this.Cursor = Cursors.Default;
        }
        
		/// <summary>
		/// Builds the mail version of one out document and sends it with a subject naming the
		/// document's warehouse code and, when it has one, its project.
		/// </summary>
		private void MailDocument(String docId) {
			try {
                this.Cursor = Cursors.WaitCursor;

                OutRepDoc report = new OutRepDoc();
                report.DataHelper = this.DataHelper;

                string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + EscapeSql(AppSession.UserId) + "'").ToString();

                // The report is produced before the mail object is created and sent.
                report.PrintOutMailDoc(docId, userName);

                Pritelor.Next.Net.Mail mail = new Pritelor.Next.Net.Mail();

                // The warehouse code is found by joining the document's inouts row to its
                // warehouse.
                string wrhsCode = DataHelper.QueryScalar("SELECT warehouses.code FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_id AND inouts.inout_id = '" + EscapeSql(docId) +"'").ToString();
                string projectId = DataHelper.QueryScalar("SELECT project_id FROM inouts WHERE inout_id = '" + EscapeSql(docId) + "'").ToString();
                string projectName = "";
                // A project_id of "-1" adds nothing to the subject; any other id adds " :: " and
                // the project name, e.g. warehouse A1 with project P gives a subject ending "A1 ::
                // P".
                if (projectId != "-1") {
                    projectName = " :: " + DataHelper.QueryScalar("SELECT name FROM projects WHERE project_id = '" + EscapeSql(projectId) + "'").ToString();
                }
                
                mail.Subject = "PRITELOR-ERP::Aviso de Salida Almacén " + wrhsCode + projectName;
                mail.Filename = "OutMailDoc.config";
                mail.Send();

                this.Cursor = Cursors.Default;
            } catch (Exception e) {
                e.ToString();
                MessageBox.Show("Hubo problemas Enviando el correo electrónico.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
		}
        
		#endregion

        #region Overrided methods

        /// <summary>
        /// Turns the template form into a search-and-print screen: the edit buttons are hidden, the
        /// detail tab is removed, the combos are filled and the configuration is loaded.
        /// </summary>
        protected override void InitializeControls() {
            base.InitializeControls();
            base.ShowButtonAdd = false;
            base.ShowButtonApply = false;
            base.ShowButtonCancel = false;
            base.ShowButtonDelete = false;
            base.ShowButtonDetail = false;
            base.ShowButtonEdit = false;
            // With the detail tab removed, the detail controls are still filled below but are not
            // reachable through the tab control.
            tabControlContent.Controls.Remove(tabPageDetail);

            // Warehouse combos are limited by the user's permission lists: destination lists use
            // CsvAllowedWrhsOut, source lists use CsvAllowedWrhsView.
            SqlHelper.ComboBox(this.cmbSchType, "out_type", "out_type_id", "name", null, "activated = '1'", "ORDER BY \"order\"");
            SqlHelper.ComboBox(cmbSchDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsOut + ")", "ORDER BY name");
            SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            SqlHelper.ComboBox(cmbSchLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
            SqlHelper.ComboBox(this.cmbSchStatus, "inout_status", "inout_status_id", "name", null, "type = '1'", "ORDER BY inout_status_id");
            SqlHelper.ComboBox(this.cmbSchProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", "ORDER BY prod_status_id");
            SqlHelper.ComboBox(this.cmbSchProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1'", "ORDER BY prod_cond_status_id");
            SqlHelper.ComboBox(this.cmbSchTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
            SqlHelper.ComboBox(this.cmbSchSalesAgent, "employees,employee_type_relation", "bpartner_id", "name", null, "employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 1  and deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(this.cmbSchCustomer, "customers", "customer_id", "name", null, "deleted != '1'", "ORDER BY name");

			SqlHelper.ComboBox(this.cmbDetTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
			SqlHelper.ComboBox(this.cmbDetType, "out_type", "out_type_id", "name", null, "activated = '1'", "ORDER BY \"order\"");
			SqlHelper.ComboBox(this.cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
			SqlHelper.ComboBox(this.cmbDetDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsOut + ")", "ORDER BY name");
			SqlHelper.ComboBox(this.cmbDetStatus, "inout_status", "inout_status_id", "name", null, "type = '1'", "ORDER BY inout_status_id");
            SqlHelper.ComboBox(this.cmbDetSalesAgent, "employees,employee_type_relation", "bpartner_id", "name", null, "employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 1  and deleted != '1'", "ORDER BY name");
            // Environment and theme values are read in one block, so the first missing or
            // unparsable value skips every assignment after it and shows the exception text.
            try {
                this.wrhsID = System.Convert.ToInt32(base.AppSession.EnvVariables["whrsID"].ToString());
                this.terminalID = System.Convert.ToInt32(base.AppSession.EnvVariables["terminalID"].ToString());
                // Preselects the terminal's warehouse as source, which lets PrintReport pass its
                // source warehouse check without a manual choice.
                cmbSchSourceWarehouseID.SelectedValue = wrhsID.ToString();

                mailDetBtnVisible = System.Convert.ToBoolean((string)base.ThemeConfig.GetValue("mailDetBtnVisible", typeof(string)));
                mailDetBtnEnabled = System.Convert.ToBoolean((string)base.ThemeConfig.GetValue("mailDetBtnEnabled", typeof(string)));

                askAddressToPrint = System.Convert.ToBoolean((string)base.ThemeConfig.GetValue("askAddressToPrint", typeof(string)));
                boxFieldsVisible = System.Convert.ToBoolean((string)base.ThemeConfig.GetValue("boxFieldsVisible", typeof(string)));
                printNoPricesCopy = System.Convert.ToBoolean((string)base.ThemeConfig.GetValue("printNoPricesCopy", typeof(string)));

                // The send-mail button's visibility and enabled state follow two separate
                // configuration flags.
                this.btnDetSendMail.Visible = mailDetBtnVisible;
                this.btnDetSendMail.Enabled = mailDetBtnEnabled;

            } catch (Exception e) {
                e.ToString();
                MessageBox.Show("Hubo problemas cargando algunas variables de configuración.\n" + e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			
            // The session is taken from the parent form only at the end, so the combo filters
            // above used the session in place before this line.
            base.AppSession = base.ParentForm.AppSession;
        }

        #endregion

    }
}
