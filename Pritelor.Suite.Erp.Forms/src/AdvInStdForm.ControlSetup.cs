/*
 * Sets up the inbound-stock form's controls, reading theme and session settings to decide what is
 * shown and where. LayOutBoxFields shows or hides the box-code fields and moves the line fields to
 * match. InitializeControls runs the base setup, drops three tabs, and fills the search (Sch),
 * edit (Admn) and detail (Det) combo boxes from lookup tables. It then builds the line grid's SQL
 * templates, reads configuration flags into form fields, and applies them to visibility, layout
 * and input masks. Last, it loads a drilled-down entry if one was given, checks a system variable
 * for the IEPS fields, and reads the clothing-POS flag and store price list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Security;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for AdvIn.
	/// </summary>
	public partial class AdvInStdForm : TemplateForm
	{
		/// <summary>
		/// Reads boxFieldsVisible and lays out the line's fields for it. The constructor calls it,
		/// before the form loads: the places below are the designer's, Mono widens the whole
		/// layout to its font as the form loads, and places set later (in InitializeControls) left
		/// the line's Atendida buttons outside its panel.
		/// </summary>
		private void LayOutBoxFields()
		{
			// Convert.ToBoolean accepts only "true" or "false" in any case. Any other text throws
			// here, since this method catches nothing.
			boxFieldsVisible = Convert.ToBoolean(ThemeConfig.GetValue("boxFieldsVisible", typeof(string))); lblAdmnBoxCode.Visible = boxFieldsVisible; mskTxtAdmnBoxCode.Visible = boxFieldsVisible;

			// When the box fields are hidden, quantity delivered, unit cost, currency, product
			// status and condition move to the freed positions. When they are shown, the
			// designer's places stay.
			if (!boxFieldsVisible)
			{
				lblAdmnProductQtyDelivered.Location = new Point(264, 31); mskTxtAdmnQtyDelivered.Location = new Point(364, 29);
				lblAdmnUnitaryCost.Location = new Point(264, 55); mskTxtAdmnUnitaryCost.Location = new Point(364, 53);
				cmbAdmnCurrencyID.Location = new Point(448, 53);
				lblAdmnProductStatusID.Location = new Point(264, 79); cmbAdmnProductStatusID.Location = new Point(364, 77);
				lblAdmnProductConditionStatus.Location = new Point(516, 31); cmbAdmnProductConditionStatus.Location = new Point(616, 29);
				// The top panel ends at y=312 and the bottom panel starts there, so they meet
				// without a gap. The line buttons sit at y=102 inside the 128-pixel-high bottom
				// panel.
				this.panelAdmnItemsTop.Size = new Size(778, 312); this.panelAdmnItemsButtom.Location = new Point(0, 312);
				this.panelAdmnItemsButtom.Size = new Size(778, 128); this.btnAdmnCleanLineFields.Location = new Point(12, 102);
				this.btnAdmnCancelLine.Location = new Point(592, 102); this.btnAdmnSaveLine.Location = new Point(680, 102);
			}
		}

		/// <summary>
		/// Base setup runs first; everything after it works on this form's own controls and the
		/// session.
		/// </summary>
		protected override void InitializeControls()
		{
            base.InitializeControls();
			// Turns off the base form's Apply button for this form.
			base.ShowButtonApply = false;

			// Remueve los tabs que no se usaran.
			tabControlContent.Controls.Remove(tabPageNewIn);
			tabControlContent.Controls.Remove(tabPageEditIn);
			tabControlContent.Controls.Remove(tabPageDetail);

            // Arguments are control, table, value column, display column, null, WHERE filter and
            // ORDER BY clause. "order" is quoted because ORDER is an SQL keyword.
            base.SqlHelper.ComboBox(cmbSchType, "in_type", "in_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
            // Destination warehouse lists are limited to CsvAllowedWrhsIn and source lists to
            // CsvAllowedWrhsView. Each list is pasted as-is inside IN (...).
            base.SqlHelper.ComboBox(cmbSchDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsIn + ")", "ORDER BY name");
            // Status lists show only inout_status rows whose type is '0'.
            base.SqlHelper.ComboBox(cmbSchStatus, "inout_status", "inout_status_id", "name", null, "type = '0'", "ORDER BY inout_status_id");
            base.SqlHelper.ComboBox(cmbSchProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", "ORDER BY prod_status_id");
            base.SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            // Transport and incoming-port lists leave out the row whose id is '-1'.
            base.SqlHelper.ComboBox(cmbSchTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbSchIncomingPortID, "incoming_ports", "in_port_id", "name", null, "in_port_id != '-1'", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbSchProject, "projects", "project_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");

            // The edit group repeats the search filters and adds currency and product-condition
            // lists.
            base.SqlHelper.ComboBox(cmbAdmnProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", "ORDER BY prod_status_id");
            base.SqlHelper.ComboBox(cmbAdmnType, "in_type", "in_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
            base.SqlHelper.ComboBox(cmbAdmnSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbAdmnDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsIn + ")", "ORDER BY name");
            // Currency shows its code column. With null passed for the ordering, no ORDER BY is
            // given.
            base.SqlHelper.ComboBox(cmbAdmnCurrencyID, "currency", "currency_id", "code", null, "deleted != '1' AND activated !='0'", null);
            base.SqlHelper.ComboBox(cmbAdmnStatus, "inout_status", "inout_status_id", "name", null, "type = '0'", "ORDER BY inout_status_id");
            base.SqlHelper.ComboBox(cmbAdmnTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbAdmnIncomingPortID, "incoming_ports", "in_port_id", "name", null, "in_port_id != '-1'", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbAdmnProjectID, "projects", "project_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbAdmnProductConditionStatus, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");

            // The detail group uses the same filters as the edit group but has no product-status
            // or currency list.
            base.SqlHelper.ComboBox(cmbDetType, "in_type", "in_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
            base.SqlHelper.ComboBox(cmbDetDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsIn + ")", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbDetStatus, "inout_status", "inout_status_id", "name", null, "type = '0'", "ORDER BY inout_status_id");
            base.SqlHelper.ComboBox(cmbDetTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbDetIncomingPortID, "incoming_ports", "in_port_id", "name", null, "in_port_id != '-1'", "ORDER BY name");
            base.SqlHelper.ComboBox(cmbDetProjectID, "projects", "project_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");

			// The user id and environment variables below are read from the session taken from the
			// parent form.
			this.AppSession = ParentForm.AppSession;
			// The user id is written into the SQL text as a literal, so these templates carry the
			// user who opened the form.
			string userId = AppSession.UserId.ToString();
			// Values appear as @column@ placeholders. created and updated come from the database's
			// CURRENT_TIMESTAMP, and both created_by and updated_by get userId.
			dgdAdmnProductDetail.InsertCommand = "INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,iodocln," +
				"prod_status_id,condition_id,unitary_cost,currency_id,serial_id,expiration_date,box_code,extended_cost,"+
				"status,activated,created,created_by,updated,updated_by) VALUES(" +
				"@inoutln_id@,@inout_id@,@product_id@,@qty_ordered@,@qty_delivered@,@line_index@,@iodocln@,@prod_status_id@,@condition_id@,"+
				"@unitary_cost@,@currency_id@,@serial_id@,@expiration_date@,@box_code@,@extended_cost@,@status@,@activated@,CURRENT_TIMESTAMP," + userId + ",CURRENT_TIMESTAMP," + userId + ")";

			// Updates match on inoutln_id only and leave inout_id, activated, created and
			// created_by unchanged.
			dgdAdmnProductDetail.UpdateCommand = "UPDATE inout_lines SET product_id=@product_id@,qty_ordered=@qty_ordered@,qty_delivered=@qty_delivered@,"+
				"prod_status_id=@prod_status_id@,condition_id=@condition_id@,unitary_cost=@unitary_cost@,currency_id=@currency_id@,serial_id=@serial_id@,"+
				"expiration_date=@expiration_date@,box_code=@box_code@,extended_cost=@extended_cost@,line_index=@line_index@,iodocln=@iodocln@,status=@status@,updated=CURRENT_TIMESTAMP,updated_by=" +
				userId + " WHERE inoutln_id=@inoutln_id@";
			
			dgdAdmnProductDetail.DeleteCommand = "DELETE FROM inout_lines WHERE inoutln_id = @inoutln_id@";

			// An exception from any read or conversion stops the rest of this block. Later flags
			// keep their prior values, ResetSchFields is skipped, and one generic warning is
			// shown.
			try
			{
                // Obtiene el ID de almacen del archivo de configuración.
                wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
                // The warehouse id is set as a string, so it selects an item only if the combo's
                // values compare equal to that text.
                cmbSchDestinatedWarehouseID.SelectedValue = wrhsID.ToString();

                // The same terminalID setting is stored again in terminalId further down.
                terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());
                // Each of these lines reads one flag, keeps it in a field, and applies it to one
                // control's Checked, Visible or Enabled.
                mailChkBoxChecked = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxChecked", typeof(string))); chkBoxAdmnSendMail.Checked = mailChkBoxChecked;
                mailChkBoxVisible = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxVisible", typeof(string))); chkBoxAdmnSendMail.Visible = mailChkBoxVisible;
                mailChkBoxEnabled = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxEnabled", typeof(string))); chkBoxAdmnSendMail.Enabled = mailChkBoxEnabled;
                mailBtnVisible = Convert.ToBoolean(ThemeConfig.GetValue("mailBtnVisible", typeof(string))); btnAdmnSendMail.Visible = mailBtnVisible;
                mailBtnEnabled = Convert.ToBoolean(ThemeConfig.GetValue("mailBtnEnabled", typeof(string))); btnAdmnSendMail.Enabled = mailBtnEnabled;
                mailDetBtnVisible = Convert.ToBoolean(ThemeConfig.GetValue("mailDetBtnVisible", typeof(string))); btnDetSendMail.Visible = mailDetBtnVisible;
                mailDetBtnEnabled = Convert.ToBoolean(ThemeConfig.GetValue("mailDetBtnEnabled", typeof(string))); btnDetSendMail.Enabled = mailDetBtnEnabled;
                // The two warehouse flags are only stored here; no control is changed in this
                // method.
                sourceWarehouseEnabled = Convert.ToBoolean(ThemeConfig.GetValue("sourceWarehouseEnabled", typeof(string)));
				destinationWarehouseEnabled = Convert.ToBoolean(ThemeConfig.GetValue("destinationWarehouseEnabled", typeof(string)));
				showDeleteInBtn = Convert.ToBoolean(ThemeConfig.GetValue("showDeleteInBtn", typeof(string))); buttonDelete.Visible = showDeleteInBtn;
				// BOXFIELDSVISIBLE: read and laid out before the form loads (LayOutBoxFields).

				// SHOWINTERNALDOCUMENT
				showInternalDocument = Convert.ToBoolean(ThemeConfig.GetValue("showInternalDocument", typeof(string)));
                // Without the internal document, the filter height becomes 180 and the header top
                // panel shrinks to 152. The detail header panel moves up to y=152, and the detail
                // remark moves to y=125, widening to 644 to fill the freed row.
                if (!showInternalDocument)
				{
					this.lblSchInternalDocument.Visible = false; this.mskTxtSchInternalDocument.Visible = false; HeightFilter = 180;
					this.lblAdmnInternalDoc.Visible = false; mskTxtAdmnInternalDoc.Visible = false; this.panelAdmnHeaderTop.Size = new Size(778, 152);
					this.panelAdmnHeaderDet.Location = new Point(0, 152); this.panelAdmnHeaderDet.Size = new Size(776, 312);
					this.mskTxtAdmnRemark.Size = new Size(388, 20); this.lblDetInternalDocument.Visible = false;
					this.mskTxtDetInternalDocument.Visible = false; this.lblDetComments.Location = new Point(12, 127);
					this.mskTxtDetRemark.Location = new Point(112, 125); this.mskTxtDetRemark.Size = new Size(644, 20);
				}

				// ENABLEUNITARYCOST
                enableUnitaryCost = Convert.ToBoolean(ThemeConfig.GetValue("enableUnitaryCost", typeof(string)));

				// GENERATEPOSADJUSTMENT
                generatePOSAdjustment = Convert.ToBoolean(ThemeConfig.GetValue("generatePOSAdjustment", typeof(string)));

				// CHECKFIRSTPOSBACKORDERS
                checkFirstPosBackorders = Convert.ToBoolean(ThemeConfig.GetValue("checkFirstPosBackorders", typeof(string)));

				// PRINTREPORTWITHCOSTS
                printReportWithCosts = Convert.ToBoolean(ThemeConfig.GetValue("printReportWithCosts", typeof(string)));

				// Obtiene el ID de terminal y QtyAsDecimal del archivo de configuración.
                terminalId = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString()); // ID de terminal

				// If the key is absent, the quantity masks keep their designer setting. If
				// present, false selects integer masks and true selects decimal masks.
				if (AppSession.EnvVariables.Contains("acceptQtyAsDecimal"))	// Define mascara de caja de capt segun valor de confi.
				{
                    acceptQtyAsDecimal = Convert.ToBoolean(AppSession.EnvVariables["acceptQtyAsDecimal"].ToString());
					if (!acceptQtyAsDecimal)
					{ mskTxtAdmnQtyOrdered.Masked = Mask.Integer; mskTxtAdmnQtyDelivered.Masked = Mask.Integer; }
					else
					{ mskTxtAdmnQtyOrdered.Masked = Mask.Decimal; mskTxtAdmnQtyDelivered.Masked = Mask.Decimal; }
				}
                // Runs only after every configuration read above has succeeded.
                ResetSchFields();
			}
			catch(Exception exc)
			{
				// The exception text is built and then discarded; the user sees only the generic
				// message.
				exc.ToString();
				MessageBox.Show("Hubo problemas cargando algunas variables de configuración.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// Obtiene el ID uni de la entrada y la carga para edicion.
			if (drillDownId > 0) { LoadInForDetail(drillDownId); }

            // ShowIEPSonAdvIn <- si se agrega esta variable de configuracion en System Variables se muestra esto en el formato
            try {

                // Reads every system variable and matches on the name alone, ignoring its value.
                // Just having a "ShowIEPSonAdvIn" row turns on the IEPS flag, the IEPS and
                // unit-cost fields, and the relabelled cost caption. Any error is swallowed and
                // leaves those parts as they were.
                DataHelper.Query("select name,value FROM  system_variables");
                while (DataHelper.Next()) {
                    if (DataHelper.FieldValue("name").ToString() == "ShowIEPSonAdvIn")
                        {
                            IEPS                = true;
                            mskIEPS.Visible     = true;
                            mskUnitC.Visible    = true;
                            lblUnitC.Visible    = true;
                            lblIEPS.Visible     = true;
                            // The cost label's text changes along with the extra fields shown
                            // above.
                            lblAdmnUnitaryCost.Text = "Costo Unit Tot:";
                        }
                }                                      
            } catch{}

            // Both reads share one try block. If clothingPOS fails, PriceList is not read, and any
            // error leaves both fields unchanged with no message.
            try
            {
                ClothingPOS = Convert.ToBoolean(AppSession.EnvVariables["clothingPOS"].ToString());
                // storeID is converted to an int before it is joined into the SQL. A null scalar
                // throws on ToString and is caught, leaving PriceList as it was.
                PriceList = DataHelper.QueryScalar("select price_list_id from stores where store_id= " + Convert.ToInt32(AppSession.EnvVariables["storeID"].ToString())).ToString();
            }
            catch
            {
            }
		}
	}
}
