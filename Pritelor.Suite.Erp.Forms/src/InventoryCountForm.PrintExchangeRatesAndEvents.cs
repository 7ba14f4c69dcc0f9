/*
 * Prints and mails the inventory count, keeps the exchange-rate grid of an inventory difference,
 * builds report parameters, opens the bar-code form, sets up the form's controls and handles its
 * button, combo and grid events. The form's fields tie these together. The count lines in
 * dataTable feed printing, mailing and ModifyLines. dataTableExchangeRates is filled by either
 * exchange-rate search and then read by ValidateExchangeRate and SaveExchangeRates. The detail
 * flag gates exchange-rate editing and is cleared by the detail tab's buttons. The ThemeConfig
 * settings read in InitializeControls decide which panels show and whether saving runs the
 * comparison by itself.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

using Pritelor.Next;
using Pritelor.Next.Net;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;

using Pritelor.Suite.Decissions;
using Pritelor.Suite.Erp.Forms.Inventarios;


namespace Pritelor.Suite.Erp.Forms
{
  public partial class InventoryCountForm : TemplateForm
  {
    #region Methods

    #region Print Methods

    /// <summary>
    /// Runs its checks in order: print permission, then a chosen warehouse, then the difRep flag,
    /// then a current row in dgdAdmn. The first check that fails shows a warning and returns. When
    /// all pass, the count report is built from a copy of the lines, and InventoryCountRep.html is
    /// then loaded and printed.
    /// </summary>
    private void PrintInventoryCount()
    {
      if (Permissions.Print)
      {
        // "-1" is the value these combos hold when nothing is chosen; focus goes back to the combo
        // so the user can pick one.
        if ((cmbWarehouseID.SelectedValue.ToString()) == "-1")
        {
          MessageBox.Show("Por Favor defina un valor para el campo de Almacen", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          cmbWarehouseID.Focus();
          return;
        }

        if (!this.difRep)
        {
          MessageBox.Show("No puede imprimir el inventario antes de comparar los resultados", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }

        // CurrentRowIndex is -1 when the grid has no current row, which this method treats as
        // nothing to print.
        if (dgdAdmn.CurrentRowIndex != -1)
        {
          this.Cursor = Cursors.WaitCursor;

          InventoryCountRep invCount = new InventoryCountRep();
          invCount.DataHelper = DataHelper;

          String userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId + "'").ToString();
          // DataTable.Copy gives the report its own table with the same schema and rows, so
          // anything the report does to it leaves the grid's dataTable untouched.
          DataTable dataT = dataTable.Copy();

          // copiesCountReport comes from the ThemeConfig setting read in InitializeControls.
          invCount.PrintCountReport(userName, dataT, cmbWarehouseID.SelectedValue.ToString(), copiesCountReport);

          this.Cursor = Cursors.Default;

          this.Cursor = Cursors.WaitCursor;

          Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();

          // This second phase prints the HTML file by name. The notice is shown before Print runs,
          // so the user is told before the print job starts.
          report.LoadFile("InventoryCountRep.html");

          MessageBox.Show("El documento de impresión esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
          report.Print();

          this.Cursor = Cursors.Default;
        }
        else
        {
          MessageBox.Show("No hay Datos que Imprimir.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
      else
      {
        MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Builds the difference report from the current search parameters, the count lines and the
    /// form's running totals. It may let the user edit the recipient list, then sends the mail
    /// described by DiffMailDoc.config. An exception at any step ends in the single error message
    /// below, with the cursor reset.
    /// </summary>
    private void MailDifferenceReport()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        InventoryCountRep invCount = new InventoryCountRep();
        invCount.DataHelper = DataHelper;
        String userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId + "'").ToString();
        // dataTable is passed by ref, so the called method can replace the table the form holds
        // and not just change its rows.
        invCount.MailDiferenceReport(userName, PrepareSearchParameters(), ref dataTable, totalRealQty, totalParts, inventoryValue);
        this.Cursor = Cursors.Default;
        // The offer to edit recipients appears only when the showInformationMessageBoxes setting
        // is true; otherwise the mail goes straight out.
        if (showInformationMessageBoxes)
        {
          if (MessageBox.Show("¿Desea actualizar los Correos Electrónicos \n a los cuales se enviará el Reporte?", "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
          {
            MailAdresses mailAddresses = new MailAdresses();
            mailAddresses.DataHelper = DataHelper;
            mailAddresses.ParentForm = this;
            mailAddresses.InitializeDialogForm();
            // Close runs once InitializeDialogForm has returned, and the send below waits until
            // then.
            mailAddresses.Close();
          }
        }

        // Only the subject is set here; everything else about the message is taken from the named
        // config file.
        Mail mail = new Mail();

        mail.Filename = "DiffMailDoc.config";
        mail.Subject = "Listado de Diferencias y Resultados de Inventario General";
        mail.Send();
      }
      catch (Exception exception)
      {
        // The result of ToString is discarded, so the user sees only the generic message and not
        // the exception text.
        exception.ToString();
        this.Cursor = Cursors.Default;
        MessageBox.Show("Hubo problemas Enviando el Correo Electrónico.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

    #region Exchange Rates Methods

    /// <summary>
    /// Searches with an empty parameter table, so no filter is passed. On success, the result left
    /// on DataHelper.DataTable becomes dataTableExchangeRates and is bound read-only, with no new
    /// rows. On failure, the grid and the field keep their previous contents.
    /// </summary>
    private void SearchExchangeRates()
    {
      Pritelor.Next.Collections.Hashtable parametersHashTable = new Pritelor.Next.Collections.Hashtable();

      // The operation must use the form's DataHelper, because the result and its column map are
      // read back from DataHelper right after the call.
      invCountOp.DataHelper = DataHelper;

      if (invCountOp.SearchExchangeRates(parametersHashTable))
      {
        this.dataTableExchangeRates = DataHelper.DataTable;

        this.dgdExchangeRates.DataSource = this.dataTableExchangeRates;
        this.dgdExchangeRates.ColumnHashTable = DataHelper.ColumnHashTable;
        this.dgdExchangeRates.SetColumnNames();
        this.dgdExchangeRates.SetColumnSizes();
        this.dgdExchangeRates.VoidEdit = true;
        this.dgdExchangeRates.AllowNewRow = false;
        this.dgdExchangeRates.ReadOnly = true;
      }
    }

    /// <summary>
    /// Same binding as SearchExchangeRates, but limited to one inventory difference id and bound to
    /// the grid passed in. It also overwrites dataTableExchangeRates, so later validation and
    /// saving work on this difference's rates.
    /// </summary>
    private void SearchInventoryExchangeRates(string id, Next.Windows.Forms.DataGrid dataGrid)
    {
      Pritelor.Next.Collections.Hashtable parametersHashTable = new Pritelor.Next.Collections.Hashtable();

      parametersHashTable.Add("@inv_diff_id@", id, "True");

      invCountOp.DataHelper = DataHelper;

      if (invCountOp.SearchInventoryExchangeRates(parametersHashTable))
      {
        this.dataTableExchangeRates = DataHelper.DataTable;

        dataGrid.DataSource = this.dataTableExchangeRates;
        dataGrid.ColumnHashTable = DataHelper.ColumnHashTable;
        dataGrid.SetColumnNames();
        dataGrid.SetColumnSizes();
        dataGrid.VoidEdit = true;
        dataGrid.AllowNewRow = false;
        dataGrid.ReadOnly = true;
      }
    }

    /// <summary>
    /// Makes exchange_rate the only editable column while not in detail mode. If the current cell
    /// sits in that column, the grid is unlocked; any other column locks it again. In detail mode
    /// it returns false and leaves the grid as it is. Example: with exchange_rate at position 1, a
    /// cell in column 1 returns true and unlocks, and column 0 returns false and locks.
    /// </summary>
    private bool ValidateDataGridExWriteProperties()
    {
      if (!detail)
      {
        int numColumn = dgdExchangeRates.CurrentCell.ColumnNumber;
        // Both numbers are positions within the first table style, so the cell's column number can
        // be compared directly with the index of the exchange_rate column style.
        int columnIndex = dgdExchangeRates.TableStyles[0].GridColumnStyles.IndexOf(dgdExchangeRates.TableStyles[0].GridColumnStyles["exchange_rate"]);

        if (numColumn == columnIndex)
        {
          this.dgdExchangeRates.ReadOnly = false;
          dgdExchangeRates.AllowNewRow = false;
          dgdExchangeRates.VoidEdit = false;

          return true;
        }
        else
        {
          this.dgdExchangeRates.ReadOnly = true;
          dgdExchangeRates.AllowNewRow = false;
          dgdExchangeRates.VoidEdit = true;

          return false;
        }
      }
      else
        return false;
    }

    /// <summary>
    /// Walks the live rows and stops at the first one whose rate is missing or not above zero,
    /// naming that row's currency in the warning. An empty table passes. Example: "0" fails the
    /// second check, while "1.5" passes both.
    /// </summary>
    private bool ValidateExchangeRate()
    {
      foreach (DataRow row in this.dataTableExchangeRates.Rows)
      {
        // Fields of a deleted DataRow cannot be read (DeletedRowInaccessibleException), so deleted
        // rows are skipped.
        if (row.RowState != DataRowState.Deleted)
        {
          if (row["exchange_rate"] == DBNull.Value || row["exchange_rate"].ToString() == "")
          {
            MessageBox.Show("Debe proporcionar el tipo de cambio para " + row["currency_name"].ToString(), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
          }

          if (row["exchange_rate"].ToString() != "" && Convert.ToDouble(row["exchange_rate"]) <= 0)
          {
            MessageBox.Show("El tipo de cambio para " + row["currency_name"].ToString() + " debe ser mayor a 0", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
          }
        }
      }
      return true;
    }

    private void UpdateExchangeRates()
    {
      dgdExchangeRates.InsertCommand = "UPDATE exchange_rates SET exchange_rate=@exchange_rate@ WHERE currency_id=@currency_id@";
      dgdExchangeRates.UpdateCommand = "UPDATE exchange_rates SET exchange_rate=@exchange_rate@ WHERE currency_id=@currency_id@";
      dgdExchangeRates.DataHelper = DataHelper;
      dgdExchangeRates.UpdateData();
    }

    /// <summary>
    /// Writes each rate into a numbered column pair on the inventory_differences row. k grows for
    /// every row, deleted ones included, so each pair follows the row's position. Example: with
    /// rows first, second (deleted) and third, pairs 1 and 3 are written and pair 2 is left
    /// unchanged.
    /// </summary>
    private void SaveExchangeRates(string invDiffId)
    {
      int k = 1;

      foreach (DataRow row in this.dataTableExchangeRates.Rows)
      {
        if (row.RowState != DataRowState.Deleted)
        {
          // The "R" round-trip format with the invariant culture keeps full precision and a dot
          // decimal whatever the UI culture is. For example, 17.25 becomes "17.25".
          string exchangeRate = Convert.ToDouble(row["exchange_rate"]).ToString("R", CultureInfo.InvariantCulture);
          DataHelper.Query("UPDATE inventory_differences SET currency_id_" + k + " = '" + row["currency_id"].ToString() + "', exchange_rate_" + k + " = '" + exchangeRate + "' WHERE inv_diff_id = '" + invDiffId + "'");
        }
        k++;
      }
    }
    #endregion

    #region Generate Report Methods

    /// <summary>
    /// Validar los campos de búsqueda a reporte
    /// </summary>
    private bool ValidateReportParameters()
    {
      // The warehouse is checked before the subinventory, so only the first missing field is
      // reported and focused.
      if (cmbWarehouseID.SelectedValue.ToString() == "-1")
      {
        MessageBox.Show("Favor de proporcionar el Almacén", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        cmbWarehouseID.Focus();
        return false;
      }

      if (cmbProductConditionID.SelectedValue.ToString() == "-1")
      {
        MessageBox.Show("Favor de proporcionar el Subinventario", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        cmbProductConditionID.Focus();
        return false;
      }

      return true;
    }

    /// <summary>
    /// Preparar la hash table de los parámetros de búsqueda
    /// </summary>
    private Pritelor.Next.Collections.Hashtable PrepareReportParameters()
    {
      // Parameters for the warehouse and the condition are added only when a real value is chosen.
      // The condition also adds its display name, looked up by id.
      Pritelor.Next.Collections.Hashtable parametersHashTable = new Pritelor.Next.Collections.Hashtable();

      // name is reused for the condition lookup and then for the status lookup.
      string name = "";

      if (cmbWarehouseID.SelectedValue.ToString() != "-1")
      {
        parametersHashTable.Add("@wrhs_id@", cmbWarehouseID.SelectedValue.ToString(), "True");
      }

      if (cmbProductConditionID.SelectedValue.ToString() != "-1")
      {
        parametersHashTable.Add("@condition_id@", cmbProductConditionID.SelectedValue.ToString(), "True");

        name = (DataHelper.QueryScalar("SELECT name FROM product_condition_status WHERE prod_cond_status_id = '" + this.cmbProductConditionID.SelectedValue.ToString() + "'")).ToString();
        parametersHashTable.Add("@condition@", name, "True");
      }

      // How status is handled depends on the mode. When adding, a chosen status adds its id and
      // name, an empty value adds only an empty name, and "-1" adds nothing. When not adding, the
      // fixed pair of "-1" and an empty name is always added.
      if (this.adding)
      {
        if (cmbProductStatusID.SelectedValue.ToString() != "-1")
        {
          parametersHashTable.Add("@status_id@", cmbProductStatusID.SelectedValue.ToString(), "True");

          name = (DataHelper.QueryScalar("SELECT name FROM product_status WHERE prod_status_id = '" + this.cmbProductStatusID.SelectedValue.ToString() + "'")).ToString();
          parametersHashTable.Add("@status@", name, "True");
        }
        else if (cmbProductStatusID.SelectedValue.ToString() == "")
        {
          parametersHashTable.Add("@status@", "", "True");
        }
      }
      else
      {
        parametersHashTable.Add("@status_id@", "-1", "True");
        parametersHashTable.Add("@status@", "", "True");
      }

      return parametersHashTable;
    }

    private void GenerateReport()
    {
    }


    #endregion

    #region OpenBarCodeForm

    /// <summary>
    /// The DataHelper and both references back to this form are set before InitializeDialogForm,
    /// and Close runs once that call returns.
    /// </summary>
    private void OpenBarCodeForm()
    {
      BarCodeForm frmBarCode = new BarCodeForm();

      frmBarCode.DataHelper = this.DataHelper;
      frmBarCode.ParentInventotyCountStdFrm = this;
      frmBarCode.ParentForm = this;
      frmBarCode.InitializeDialogForm();

      frmBarCode.Close();
    }

    #endregion

    #region Counter Grid Methods

    /// <summary>
    /// Esto es para poder cambiar la cantidad sin importar el status en el que este el inventario
    /// </summary>
    public void ModifyLines()
    {                    
      // Adds one to the counted quantity of a product whose id is held in Variables["productId"].
      // Only the first live line for that product with serial_id -1 is changed, because of the
      // break. Example: real_quantity 4 becomes 5. If no line matches, nothing changes.
      if (Variables.Contains("productId"))
      {
        string productId = Variables["productId"].ToString();
        invOp.DataHelper = DataHelper;
        string productCode = invOp.GetProductCode(Convert.ToInt32(productId));
        string productName = invOp.GetProductName(Convert.ToInt32(productId));
       
        if (Variables.Contains("productId"))
        {
          foreach (DataRow row in dataTable.Rows)
          {
            // Lines for the same product whose serial_id is not -1 are never counted by this
            // method.
            if (row.RowState != DataRowState.Deleted && row["product_id"].ToString() == productId && Convert.ToInt32(row["serial_id"].ToString()) == -1)
            {
              row["real_quantity"] = Convert.ToDouble(row["real_quantity"].ToString()) + 1;
              break;
            }
          }
        }
      }
    }

    #endregion

    #region OtherMethods

    /// <summary>
    /// Inicializar Komponentes
    /// </summary>
    protected override void InitializeControls()
    {
      // Everything inside the try runs in order: session ids, ThemeConfig settings, combo loading,
      // tab removal and the warehouse choice. The first exception skips the remaining steps
      // without any message. ResetAdmnFields is outside the try, so it runs in either case.
      try
      {
        base.InitializeControls();        

        // The environment key is read as "whrsID", exactly as spelled.
        wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
        terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());

        // Each setting goes through Convert.ToBoolean, which accepts "True" or "False" in any
        // letter case and throws FormatException on other text. That exception is caught below.
        this.chkBoxSendMailChecked = Convert.ToBoolean(ThemeConfig.GetValue("chkBoxSendMailChecked", typeof(string)));
        this.chkBoxSendMail.Checked = this.chkBoxSendMailChecked;

        this.chkBoxSendMailEnabled = Convert.ToBoolean(ThemeConfig.GetValue("chkBoxSendMailEnabled", typeof(string)));
        this.chkBoxSendMail.Enabled = this.chkBoxSendMailEnabled;

        this.chkBoxSendMailVisible = Convert.ToBoolean(ThemeConfig.GetValue("chkBoxSendMailVisible", typeof(string)));
        this.chkBoxSendMail.Visible = this.chkBoxSendMailVisible;

        this.btnSendMail = Convert.ToBoolean(ThemeConfig.GetValue("btnSendMail", typeof(string)));
        this.panelDetBtnSendMail.Visible = this.btnSendMail;

        copiesCountReport = Convert.ToInt32(ThemeConfig.GetValue("copiesCountReport", typeof(string)));

        // Mostrar el boton para afectar inventario
        this.showButtonAffectInventory = Convert.ToBoolean(this.ThemeConfig.GetValue("showButtonAffectInventory", typeof(string)));
        this.panelAffectInventory.Visible = this.showButtonAffectInventory;

        // Mostrar el boton para comparar resultados
        this.showButtonCompare = Convert.ToBoolean(this.ThemeConfig.GetValue("showButtonCompare", typeof(string)));
        this.panelCompare.Visible = this.showButtonCompare;

        // Mostrar el boton para abrir la forma de lectura de codigo de barras
        this.showButtonBarCode = Convert.ToBoolean(this.ThemeConfig.GetValue("showButtonBarCode", typeof(string)));
        this.panelBarCode.Visible = this.showButtonBarCode;

        // Si habilita ó no la modificación de la cantidad en la caja de texto al momento de realizar el inventario
        this.allowRealQuantityModify = Convert.ToBoolean(this.ThemeConfig.GetValue("allowRealQuantityModify", typeof(string)));

        // Si habilita ó no que se pueda ingresar cantidad reales con decimales
        this.allowDecimalAsRealQuantity = Convert.ToBoolean(this.ThemeConfig.GetValue("allowDecimalAsRealQuantity", typeof(string)));

        // Mostrar ó no algunos mensajes que son de mera información
        this.showInformationMessageBoxes = Convert.ToBoolean(ThemeConfig.GetValue("showInformationMessageBoxes", typeof(string)));

        // Cargar los comboboxes
        SqlHelper.ComboBox(cmbSchWarehouse, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
        // This filter uses cmbSchWarehouse's selection at this moment, so it depends on the
        // warehouse combo loaded on the line above. cmbSchWarehouse_SelectedIndexChanged reloads
        // it later.
        SqlHelper.ComboBox(cmbSchLocation, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "wrhs_id = '" + cmbSchWarehouse.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");
        SqlHelper.ComboBox(cmbSchCondition, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
        SqlHelper.ComboBox(cmbSchReportStatus, "inventory_difference_status", "inv_diff_status_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY inv_diff_status_id");

        SqlHelper.ComboBox(cmbWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
        // This combo starts with no filter; cmbWarehouseID_SelectedIndexChanged narrows it to the
        // chosen warehouse.
        SqlHelper.ComboBox(cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, null, "ORDER BY code");
        SqlHelper.ComboBox(cmbProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
        SqlHelper.ComboBox(cmbProductStatusID, "product_status", "prod_status_id", "name", null, null, " ORDER BY prod_status_id ");
        SqlHelper.ComboBox(cmbAdmnStatus, "inventory_difference_status", "inv_diff_status_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY inv_diff_status_id");
        SqlHelper.ComboBox(cmbAdmnBrandId, "brands", "brand_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
        SqlHelper.ComboBox(cmbAdmnCategoryId, "categories", "category_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");

        SqlHelper.ComboBox(cmbDetWarehouseId, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
        // This combo is filtered by the search warehouse's selection, while
        // cmbDetWarehouseId_SelectedIndexChanged later reloads it by the detail warehouse.
        SqlHelper.ComboBox(cmbDetLocationId, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "wrhs_id = '" + cmbSchWarehouse.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");
        SqlHelper.ComboBox(cmbDetConditionId, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
        SqlHelper.ComboBox(cmbDetStatusId, "inventory_difference_status", "inv_diff_status_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY inv_diff_status_id");

        ShowButtonApply = false;
        ShowButtonCancel = false;
        // Both detail tabs start out removed; the Cancel, Accept and detail-Cancel handlers below
        // remove them again when the user leaves.
        tabControlContent.Controls.Remove(tabPageDetail);
        tabControlContent.Controls.Remove(tabPageDet);
        // Setting SelectedValue can raise SelectedIndexChanged, which reloads cmbLocationID for
        // the session's warehouse.
        cmbWarehouseID.SelectedValue = wrhsID.ToString();
        ResetSchFields();
      }
      catch (Exception ex)
      {
        ex.ToString();
      }

      ResetAdmnFields();
    }   

    #endregion

    #region Events

    private void buttonClear_Click(object sender, EventArgs e)
    {
      this.ResetSchFields();
    }

    private void buttonAdd_Click(object sender, EventArgs e)
    {
      this.PrepareToAdd();
    }

    private void buttonSearch_Click(object sender, EventArgs e)
    {
      this.SearchInventoryDifference();
    }

    private void buttonRefresh_Click(object sender, EventArgs e)
    {
      // Refresh does nothing until the firstSearch flag is set.
      if (this.firstSearch)
      {
        this.SearchInventoryDifference();
      }
    }

    private void buttonEdit_Click(object sender, EventArgs e)
    {
      this.PrepareToEdit();
    }

    private void buttonDelete_Click(object sender, EventArgs e)
    {
      DeleteInventoryDifference();
    }

    private void buttonDetail_Click(object sender, EventArgs e)
    {
      this.PrepareToDetail();
    }

    private void cmbSchWarehouse_SelectedIndexChanged(object sender, EventArgs e)
    {
      // While a combo is being bound, SelectedValue can be the DataRowView itself, whose ToString
      // is "System.Data.DataRowView". The reload is skipped in that case.
      if (cmbSchWarehouse.SelectedValue.ToString() != "System.Data.DataRowView")
      {
        SqlHelper.ComboBox(cmbSchLocation, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '" + cmbSchWarehouse.SelectedValue.ToString() + "'", "ORDER BY code");
      }
    }

    /// <summary>
    /// Guardar los Datos
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
      // With the compare button hidden, saving runs the comparison and records the warehouse
      // itself. With it shown, the user has to compare through btnCompareResults first.
      if (!showButtonCompare)
      {
        this.CompareResults();
        this.warehouseId = cmbWarehouseID.SelectedValue.ToString();
      }

      if (this.adding)
      {
        AddInventoryDifference();
      }
      else
      {
        EditInventoryDifference();
      }
    }

    /// <summary>
    /// Hacer la búsqueda del producto a agregar en el grid
    /// </summary>
    private void btnSearch_Click(object sender, EventArgs e)
    {
      // In add mode this searches stock; otherwise it reloads the current difference's lines into
      // dgdAdmn.
      if (adding)
      {
        SearchStock();
      }
      else
      {
        this.LoadInventoryDifferenceLines(this.dgdAdmn);
      }
    }

    private void btnCompareResults_Click(object sender, EventArgs e)
    {
      if (dgdAdmn.CurrentRowIndex != -1)
      {
        this.CompareResults();
        this.warehouseId = cmbWarehouseID.SelectedValue.ToString();
      }
      else
      {
        MessageBox.Show("No hay información para comparar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    /// <summary>
    /// Imprimir Tramite
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
      this.PrintInventoryCount();
    }

    private void btnProductCosting_Click(object sender, EventArgs e)
    {
      this.OpenBarCodeForm();
    }

    private void btnAffectInventory_Click(object sender, EventArgs e)
    {
      this.AffectInventory();      
    }

    /// <summary>
    /// Returns to the master tab, drops the detail tab, clears columnsAdded and resets the admin
    /// fields.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      tabControlContent.SelectedTab = tabPageMaster;
      tabControlContent.Controls.Remove(tabPageDetail);

      this.columnsAdded = false;
      
      ResetAdmnFields();
    }

    private void btnClean_Click(object sender, EventArgs e)
    {
      ResetAdmnFields();
    }


    /// <summary>
    /// Fills in the product code from the typed id. An unknown id clears the code and puts focus
    /// back on the id, and an empty id clears the code.
    /// </summary>
    private void mskTxtProductID_Leave(object sender, EventArgs e)
    {
      if (mskTxtProductID.Text != "")
      {
        invOp.DataHelper = DataHelper;

        Object productCode = invOp.GetProductCode(Convert.ToInt32(mskTxtProductID.Text));

        if (productCode != null)
        {
          mskTxtProductCode.Text = productCode.ToString();
        }
        else
        {
          MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          mskTxtProductID.Focus();
          mskTxtProductCode.Text = "";
        }
      }
      else
      {
        mskTxtProductCode.Text = "";
      }
    }

    /// <summary>
    /// The reverse of the id handler: it fills the id from the code, and an unknown or empty code
    /// clears the id.
    /// </summary>
    private void mskTxtProductCode_Leave(object sender, EventArgs e)
    {
      if (mskTxtProductCode.Text != "")
      {
        invOp.DataHelper = DataHelper;

        Object productID = invOp.GetProductID(mskTxtProductCode.Text);

        if (productID != null)
        {
          mskTxtProductID.Text = productID.ToString();
        }
        else
        {
          MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          mskTxtProductCode.Focus();
          mskTxtProductID.Text = "";
        }
      }
      else
      {
        mskTxtProductID.Text = "";
      }
    }

    /// <summary>
    /// The location list is always reloaded for the new warehouse. The default location is selected
    /// only when a real warehouse is chosen, so "-1" leaves the list unselected.
    /// </summary>
    private void cmbWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
    {
      SqlHelper.ComboBox(cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '" + cmbWarehouseID.SelectedValue.ToString() + "'", "ORDER BY code");

      if (cmbWarehouseID.SelectedValue.ToString() != "-1")
      {
        invOp.DataHelper = DataHelper;
        cmbLocationID.SelectedValue = invOp.GetWarehouseDefaultLocationId(cmbWarehouseID.SelectedValue.ToString());
      }
    }

    /// <summary>
    /// Both the mouse-down and the cell-change events re-run the write rules, so they are checked
    /// again on every click and every cell move.
    /// </summary>
    private void dgdAdmn_MouseDown(object sender, MouseEventArgs e)
    {
      this.ValidateDataGridWriteProperties();
    }

    private void dgdAdmn_CurrentCellChanged(object sender, EventArgs e)
    {
      this.ValidateDataGridWriteProperties();
    }

    private void dgdExchangeRates_MouseDown(object sender, MouseEventArgs e)
    {
    }

    private void dgdExchangeRates_CurrentCellChanged(object sender, EventArgs e)
    {
    }
    
    // Detail
    private void btnDetAccept_Click(object sender, EventArgs e)
    {
      // Accept and Cancel do the same thing. Clearing detail lets
      // ValidateDataGridExWriteProperties unlock exchange_rate again.
      tabControlContent.SelectedTab = tabPageMaster;
      tabControlContent.Controls.Remove(tabPageDet);

      this.detail = false;
    }

    private void btnDetCancel_Click(object sender, EventArgs e)
    {
      tabControlContent.SelectedTab = tabPageMaster;
      tabControlContent.Controls.Remove(tabPageDet);

      this.detail = false;
    }

    private void btnDetSendMail_Click(object sender, EventArgs e)
    {
      // Mailing is allowed only when the detail status equals InventoryCountStatusOp.Closed; any
      // other status gets a warning.
      if (Convert.ToInt32(cmbDetStatusId.SelectedValue.ToString()) == (int)InventoryCountStatusOp.Closed)
      {
        this.MailDifferenceReport();
      }
      else
      {
        MessageBox.Show("No puede mandar Correos Electrónicos de un Listado \nque tenga estatus diferente de Cerrado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

    }

    private void cmbDetWarehouseId_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Clearing DataSource empties the combo before it is bound to the new warehouse's locations.
      this.cmbDetLocationId.DataSource = null;
      SqlHelper.ComboBox(cmbDetLocationId, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '" + cmbDetWarehouseId.SelectedValue.ToString() + "'", "ORDER BY code");
    }

    #endregion


    #endregion
  }
}
