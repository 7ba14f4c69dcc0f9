/*
 * Prints and mails warehouse entry reports for this form and sets the form up when it loads.
 * PrintReport and PrintDocument work the same way: they check the print permission, look up the
 * current user's display name, have a report business object write an HTML file, and then load
 * that file into a Report and print it. MailDocument writes a mail document in the same way and
 * sends it through Mail, with a subject built from the document's warehouse and project.
 * InitializeControls fills the search and detail combos and reads configuration flags, including
 * printReportWithCosts, which PrintDocument later passes on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Mail;
using Pritelor.Next.Net;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using InRepList=Pritelor.Suite.Core.Reports.InRepList;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// AdvInReportForm
	/// </summary>
	public partial class AdvInReportForm : TemplateForm
	{
		private void PrintReport()
		{
			if (Permissions.Print) {
				// A destination warehouse value of "-1" stops printing with an error and moves
				// focus back to the combo, so the list is only produced once a destination is
				// chosen.
				if (cmbSchDestinatedWarehouseID.SelectedValue.ToString() == "-1") {
					MessageBox.Show ("Por Favor defina un valor para el campo de Almacen Destino", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					cmbSchDestinatedWarehouseID.Focus ();
				} else {
					// SearchInOrders runs before the report is written. The same filters reach
					// PrintInList through PrepareSearchParameters, and the show-products checkbox
					// state is passed as its third argument.
					SearchInOrders();
					InRepList reportBusiness = new InRepList ();
					reportBusiness.DataHelper = this.DataHelper;
					// get user name
					string usrName = DataHelper.QueryScalar ("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId.Replace("'", "''") + "'").ToString ();
					reportBusiness.PrintInList (usrName, PrepareSearchParameters (), this.chkBoxSchShowProducts.Checked);
					Report listReport = new Report ();
					listReport.LoadFile ("InRepList.html");
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					MessageBox.Show ("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					listReport.Print ();
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			} else
				MessageBox.Show ("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void PrintDocument(string docId)
		{
			if(Permissions.Print)
			{
				InRepDoc reportBusiness = new InRepDoc();
				reportBusiness.DataHelper = this.DataHelper;
				
				// get user name
				string usrName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId.Replace("'", "''") + "'").ToString();
				// printReportWithCosts comes from the theme configuration read in
				// InitializeControls. If that read failed before reaching it, the field keeps
				// whatever value it already had.
				reportBusiness.PrintInDoc(docId, usrName, printReportWithCosts);

				// Unlike PrintReport, this Report is stored in the form's report field rather than
				// in a local variable.
				report = new Report();
				report.LoadFile("InRepDoc.html");
				MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				report.Print();
				this.Cursor = System.Windows.Forms.Cursors.Default;

			}
			else
				MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void MailDocument (string docId) {
			try
			{
				// The wait cursor is set inside the try, so both the success path and the catch
				// reset it to Default.
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				InRepDoc reportBusiness = new InRepDoc();
				reportBusiness.DataHelper = this.DataHelper;				

				// get user name
				string usrName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId.Replace("'", "''") + "'").ToString();
				reportBusiness.PrintInMailDoc(docId, usrName);

				Mail sender =new Mail();
				sender.Filename = "InMailDoc.config";
			
				// The warehouse code comes from joining warehouses to the inouts row of this
				// document through wrhs_id.
				string warehouseCode= DataHelper.QueryScalar("SELECT warehouses.code FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_id AND inouts.inout_id = '" + docId.Replace("'", "''") + "'").ToString();
				string projectId = DataHelper.QueryScalar("SELECT project_id FROM inouts WHERE inout_id = '" + docId.Replace("'", "''") + "'").ToString();
				string projectName = "";
				// A project id of "-1" leaves the subject without a project suffix. Otherwise " ::
				// " and the project name are appended, so warehouse code "A1" and project "Norte"
				// give "PRITELOR-ERP::Aviso de Entrada Almacén A1 :: Norte".
				if(projectId != "-1")
				{
					projectName = " :: " + DataHelper.QueryScalar("SELECT name FROM projects WHERE project_id = '" + projectId.Replace("'", "''") + "'").ToString();
				}
				
				sender.Subject = "PRITELOR-ERP::Aviso de Entrada Almacén " + warehouseCode + projectName;
				sender.Send();
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch(Exception e)
			{
				e.ToString();
				// Any failure in the lookups, the mail document writing or the sending ends here
				// with one generic message.
				MessageBox.Show("Hubo problemas Enviando el correo electrónico.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}


		#region "Overrides"

		protected override void InitializeControls()
		{
			base.InitializeControls();
			// The form only searches and reports here: the add, apply, cancel, delete, detail and
			// edit buttons are hidden, and the detail tab page is removed.
			base.ShowButtonAdd = false;
			base.ShowButtonApply = false;
			base.ShowButtonCancel = false;
			base.ShowButtonDelete = false;
			base.ShowButtonDetail = false; 
			base.ShowButtonEdit = false;

			this.tabControlContent.Controls.Remove(this.tabPageDetail);

			// Search and detail combos are filled from the same tables and filters. Destination
			// warehouse lists are limited to CsvAllowedWrhsIn, and source warehouse lists to
			// CsvAllowedWrhsView.
			SqlHelper.ComboBox(cmbSchType, "in_type", "in_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
			SqlHelper.ComboBox(cmbSchDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsIn + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchStatus, "inout_status", "inout_status_id", "name", null, "type = '0'", "ORDER BY inout_status_id");
			SqlHelper.ComboBox(cmbSchProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", "ORDER BY prod_status_id");
			SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchIncomingPortID, "incoming_ports", "in_port_id", "name", null, "in_port_id != '-1'", "ORDER BY name");

			SqlHelper.ComboBox(cmbDetType, "in_type", "in_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
			SqlHelper.ComboBox(cmbDetDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsIn + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbDetStatus, "inout_status", "inout_status_id", "name", null, "type = '0'", "ORDER BY inout_status_id");
			SqlHelper.ComboBox(cmbDetTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbDetIncomingPortID, "incoming_ports", "in_port_id", "name", null, "in_port_id != '-1'", "ORDER BY name");

			// Each setting is read in turn inside one try. A missing or non-boolean value
			// therefore shows one error message and skips the remaining settings, leaving their
			// fields and controls as they were.
			try{
				wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
				terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());
				// Preselects the session's warehouse as the search destination, which PrintReport
				// requires to differ from "-1".
				cmbSchDestinatedWarehouseID.SelectedValue = wrhsID.ToString();

				mailDetBtnVisible = Convert.ToBoolean(ThemeConfig.GetValue("mailDetBtnVisible", typeof(string)));
				mailDetBtnEnabled = Convert.ToBoolean(ThemeConfig.GetValue("mailDetBtnEnabled", typeof(string)));
				
				this.btnDetSendMail.Visible = mailDetBtnVisible;
				btnDetSendMail.Enabled = mailDetBtnEnabled;

				boxFieldsVisible = Convert.ToBoolean(ThemeConfig.GetValue("boxFieldsVisible", typeof(string)));

				printReportWithCosts = Convert.ToBoolean(ThemeConfig.GetValue("printReportWithCosts", typeof(string)));

				showInternalDocument = Convert.ToBoolean(ThemeConfig.GetValue("showInternalDocument", typeof(string)));
				// Hiding the internal document fields shrinks the filter area to a height of 185.
				// It also moves the detail header panel up to y 128, directly under the 128-high
				// top panel, to close the gap.
				if (!showInternalDocument){
					this.lblSchInternalDocument.Visible = false;
					this.mskTxtSchInternalDocument.Visible = false;
					base.HeightFilter = 185;

					this.lblDetInternalDocument.Visible = false;
					this.mskTxtDetInternalDocument.Visible = false;

					this.panelDetHeaderTop.Size = new Size(784, 128);
					this.panelDetHeaderDet.Location = new Point (0,128);
					this.panelDetHeaderDet.Size = new Size(840, 288);

					this.mskTxtDetRemark.Size = new Size(392, 20);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Hubo problemas cargando algunas variables de configuración.\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// locator de propiedad single en la clase padre TemplateForm
			this.AppSession = ParentForm.AppSession;
			string usrId = AppSession.UserId;
		}


		#endregion
	}
}
