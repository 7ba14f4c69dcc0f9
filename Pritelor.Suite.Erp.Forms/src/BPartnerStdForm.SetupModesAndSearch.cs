/*
 * Drives a business-partner maintenance form: it switches which purchase-order tab page and panel
 * are shown, runs a partner search from the filter controls and styles the result grid,
 * soft-deletes the selected partner, and resets the new-partner entry controls. Mode changes
 * always pass through FullMode, which first strips the optional pages through NoneMode, so at most
 * one of the three optional pages is present at a time. The search writes its parameters into a
 * placeholder-keyed hashtable, hands it to bpartnerOperation, and on success binds
 * DataHelper.DataTable to both the dataTable field and the grid before SetDataGridTableStyle reads
 * that field. ClearNew uses fromDeliveryService to choose between a short home-delivery reset,
 * which prefills phoneNum and rfc and filters districts by storeID, and a full reset of every
 * partner profile. The account ID fields and enableAccounting feed the accounting combos in that
 * full reset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next;
using Pritelor.Suite.Core.General;
using wnvhtmlconvert;
using System.Net.Mail;

namespace Pritelor.Suite.Erp.Forms
{
  #region BPartnerStdForm
  public partial class BPartnerStdForm : TemplateForm
  {
    #region Propierties
    /// <summary>
    /// Write-only switch that shows or hides all twelve company list boxes across the detail, edit
    /// and new pages together, so they cannot disagree with one another.
    /// </summary>
    private bool MultiEnterprise
    {
      set
      {
        lbxDPCCompanies.Visible = value;
        lbxDPECompanies.Visible = value;
        lbxDPUCompanies.Visible = value;
        lbxDPSCompanies.Visible = value;
        chkLbxEPSCompanies.Visible = value;
        chkLbxEPCCompanies.Visible = value;
        chkLbxEPECompanies.Visible = value;
        chkLbxEPUCompanies.Visible = value;
        chkLbxNPSCompanies.Visible = value;
        chkLbxNPCCompanies.Visible = value;
        chkLbxNPECompanies.Visible = value;
        chkLbxNPUCompanies.Visible = value;
      }
    }
    #endregion

    #region Private Variables

    bool saved = true;
    /// <summary>
    /// Selects which branch ClearNew runs: true gives the short home-delivery reset, false resets
    /// every partner profile tab.
    /// </summary>
    bool fromDeliveryService = false;
    bool isEdition = false;
    bool validateLegalInfo = false;
    /// <summary>
    /// Store whose district_sector_store rows limit the districts offered in the delivery branch of
    /// ClearNew; 0 until assigned.
    /// </summary>
    private int storeID = 0;
    /// <summary>
    /// Copied into the delivery phone box by ClearNew instead of clearing it.
    /// </summary>
    private string phoneNum = "";
    /// <summary>
    /// Copied into the delivery business-code box by ClearNew instead of clearing it.
    /// </summary>
    private string rfc = "";
    Pritelor.Suite.Core.General.Customer customer = new Pritelor.Suite.Core.General.Customer();
    /// <summary>
    /// When false, ClearNew skips loading all three accounting-account combos.
    /// </summary>
    bool enableAccounting = false;
    bool validateZone = true;
    bool validatePhone = true;
    /// <summary>
    /// Parent account IDs passed to account.GetChildsOf when loading the accounting combos; -1
    /// until assigned.
    /// </summary>
    int customersAccountID = -1;
    int suppliersAccountID = -1;
    int employeesAccountID = -1;

    /// <summary>
    /// Hold the last child-account lists fetched by ClearNew; each is replaced whole on a
    /// successful fetch and kept as is when the fetch throws.
    /// </summary>
    System.Collections.ArrayList supplierAccountsArrayList = new System.Collections.ArrayList();
    System.Collections.ArrayList employeeAccountsArrayList = new System.Collections.ArrayList();
    System.Collections.ArrayList customerAccountsArrayList = new System.Collections.ArrayList();

    string readerType = "DigitalPersona";  // Templates that DigitalPersona uses

    #endregion

    #region Constructors
    /// <summary>
    /// Only the filter band gets a height (188); the top, detail and bottom bands are set to 0, and
    /// the filter, result grid and multiple-content areas are switched on.
    /// </summary>
    public BPartnerStdForm()
    {
      InitializeComponent();

      //Form Setup
      this.HeightBottom = 0;
      this.HeightDetail = 0;
      this.HeightFilter = 188;
      this.HeightTop = 0;
      this.ShowFilter = true;
      this.ShowDataGridResult = true;
      this.ShowMultipleContent = true;
      this.ShowMultipleFilter = true;
    }
    #endregion

    #region Dispose
    /// <summary>
    /// DataHelper.Rollback runs before anything is disposed and whatever the disposing flag is; any
    /// exception it raises is caught so components and the base form are still disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        this.DataHelper.Rollback();
      }
      catch (Exception ex)
      {
        ex.ToString();
      }
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Others

    #region OverwriteMethods

    #region TabContentPages

    /// <summary>
    /// Removes the three optional tab pages; the master page and any other pages stay. Removing a
    /// page that is not in the collection has no effect, so this can run repeatedly.
    /// </summary>
    private void NoneMode()
    {
      tabControlContent.Controls.Remove(tabPageNewPurchaseOrder);
      tabControlContent.Controls.Remove(tabPageEditPurchaseOrder);
      tabControlContent.Controls.Remove(tabPageDetail);
    }
    /// <summary>
    /// FullMode must run first: it removes all optional pages and disables all three panels, and
    /// only after that is the new-order page added back and its panel enabled, so no other panel
    /// stays active.
    /// </summary>
    private void NewMode()
    {
      this.FullMode();
      this.tabControlContent.Controls.Add(this.tabPageNewPurchaseOrder);
      this.panelPurchaseOrderNew.Enabled = true;
      this.panelPurchaseOrderNew.Visible = true;
      this.tabControlContent.SelectedTab = this.tabPageNewPurchaseOrder;
    }
    /// <summary>
    /// Same sequence as NewMode, but for the edit page and panel.
    /// </summary>
    private void EditMode()
    {
      this.FullMode();
      this.tabControlContent.Controls.Add(this.tabPageEditPurchaseOrder);
      this.panelPurchaseOrderEdit.Enabled = true;
      this.panelPurchaseOrderEdit.Visible = true;
      this.tabControlContent.SelectedTab = this.tabPageEditPurchaseOrder;
    }
    /// <summary>
    /// Same sequence as NewMode, but for the detail page and panel.
    /// </summary>
    private void DetailMode()
    {
      this.FullMode();
      this.tabControlContent.Controls.Add(this.tabPageDetail);
      this.panelPurchaseOrderDetail.Enabled = true;
      this.panelPurchaseOrderDetail.Visible = true;
      this.tabControlContent.SelectedTab = this.tabPageDetail;
    }
    /// <summary>
    /// Returns the form to its master-only state: optional pages removed, all three panels disabled
    /// and hidden, master tab selected. The mode methods then re-enable exactly one panel.
    /// </summary>
    private void FullMode()
    {
      this.NoneMode();
      this.panelPurchaseOrderEdit.Enabled = false;
      this.panelPurchaseOrderEdit.Visible = false;
      this.panelPurchaseOrderDetail.Enabled = false;
      this.panelPurchaseOrderDetail.Visible = false;
      this.panelPurchaseOrderNew.Enabled = false;
      this.panelPurchaseOrderNew.Visible = false;
      this.tabControlContent.SelectedTab = this.tabPageMaster;
    }

    #endregion

    #region Various Methods
    /// <summary>
    /// Only "0" and "" map to false; every other string maps to true, including "False", " " and
    /// null, because null matches neither comparison.
    /// </summary>
    private bool ConvertStringToBoolean(string prmStr)
    {
      return (prmStr == "0" || prmStr == "") ? false : true;
    }
    /// <summary>
    /// Inverse of ConvertStringToBoolean for the "1"/"0" flag convention.
    /// </summary>
    private string ConvertBooleanToCharString(bool prmBool)
    {
      return (prmBool) ? "1" : "0";
    }
    #endregion

    #endregion

    #region Searching

    /// <summary>
    /// Builds the search parameters from the filter panel, runs the general partner search, and
    /// binds the result read-only to the grid. On failure only a message box with the DataHelper
    /// exception is shown and the grid keeps its previous data.
    /// </summary>
    private void SearchPurchaseBPartners()
    {
      // Keys are query placeholders. Unless the session user ID is "12", a filter excluding
      // partner 12 is added first.
      Pritelor.Next.Collections.Hashtable filters = new Pritelor.Next.Collections.Hashtable();

      //Non-Deletable
      if (AppSession.UserId != "12")
        filters.Add("@not_bpartner_id@", 12, "False");

      // The ID is parsed with the invariant culture and written back in canonical form, e.g. "
      // 0042 " becomes "42"; an empty box sends "" and any non-numeric text such as "abc" sends
      // "-1".
      string bpartnerIdText = mskTxtBFBPartnerID.Text.Trim();
      long bpartnerId;
      if (long.TryParse(bpartnerIdText, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out bpartnerId))
      {
        filters.Add("@bpartner_id@", bpartnerId.ToString(System.Globalization.CultureInfo.InvariantCulture), "False");
      }
      else
      {
        filters.Add("@bpartner_id@", (bpartnerIdText == "" ? "" : "-1"), "False");
      }
      // Code is always added, even when empty, whereas name and description are only added when
      // non-blank.
      filters.Add("@code@", mskTxtBFCode.Text, "True");
      if (mskTxtBFName.Text.Trim() != "")
      {
        // Name is trimmed, upper-cased, its single quotes doubled and wrapped as a LIKE pattern,
        // e.g. "o'neil" becomes '%O''NEIL%'.
        filters.Add("@name@", "'%" + mskTxtBFName.Text.Trim().ToUpper().Replace("'", "''") + "%'", "False");
      }
      if (mskTxtBFDescription.Text.Trim() != "")
      {
        filters.Add("@description@", "'%" + mskTxtBFDescription.Text.Trim().ToUpper().Replace("'", "''") + "%'", "False");
      }
      // rdbStatus checked means no status filter; otherwise @activated@ is "1" when
      // rdbStatusActivated is checked and "0" when it is not.
      if (rdbStatus.Checked == false)
      {
        filters.Add("@activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
      }
      // Each role checkbox follows the same rule: with rdbStatus checked it adds its @…_partner@
      // key as "0", otherwise its @…_activated@ key with the same 1/0 choice as the main status.
      // Unchecked roles add nothing.
      if (chkBFSupplier.Checked == true)
      {
        if (rdbStatus.Checked == true)
        {
          filters.Add("@supplier_partner@", "0", "True");
        }
        else
        {
          filters.Add("@supplier_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
        }
      }
      if (chkBFCustomer.Checked == true)
      {
        if (rdbStatus.Checked == true)
        {
          filters.Add("@customers_partner@", "0", "True");
        }
        else
        {
          filters.Add("@customers_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
        }
      }
      if (chkBFUser.Checked == true)
      {
        if (rdbStatus.Checked == true)
        {
          filters.Add("@users_partner@", "0", "True");
        }
        else
        {
          filters.Add("@users_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
        }
      }
      if (chkBFEmployee.Checked == true)
      {
        if (rdbStatus.Checked == true)
        {
          filters.Add("@employees_partner@", "0", "True");
        }
        else
        {
          filters.Add("@employees_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
        }
      }
      if (bpartnerOperation.SearchBPartnerGeneral(filters))
      {
        // dataTable must be assigned before SetDataGridTableStyle, which sums the consignment
        // column from this field rather than from the grid.
        this.dataTable = this.DataHelper.DataTable;
        this.dataGridResult.DataSource = this.DataHelper.DataTable;
        this.SetDataGridTableStyle();
        this.dataGridResult.AllowNewRow = false;
        this.dataGridResult.VoidEdit = true;
        this.dataGridResult.ReadOnly = true;
        // DbRecords takes the row count of the table just bound, so it reflects this search only.
        this.DbRecords = dataTable.Rows.Count;
      }
      else
      {
        MessageBox.Show("Error: " + this.DataHelper.exception.Message + "Trace " + this.DataHelper.exception.StackTrace);
      }

    }
    /// <summary>
    /// Needs the grid bound with TableStyles[0] already holding columns named activated,
    /// activatedSupplier, activatedUser, activatedCustomer and activatedEmployee. It renames
    /// headers, picks the description header from the ShowConsign variable, and swaps the five flag
    /// columns for checkbox columns at their original positions.
    /// </summary>
    public void SetDataGridTableStyle()
    {
      this.dataGridResult.SetColumnName("bpartner_id", "Id de Socio");
      this.dataGridResult.SetColumnName("name", "Nombre");
      this.dataGridResult.SetColumnName("code", "Código");
      bool showConsign = false;
      // Only the first row returned is read; a value greater than 0 switches the description
      // column to consignment mode, while no row or a value of 0 or less keeps the plain
      // description header.
      this.DataHelper.Query("select value from system_variables where name like 'ShowConsign'");
      if (this.DataHelper.Next())
      {
        if (Convert.ToInt32(this.DataHelper.FieldValue("value").ToString()) > 0)
        {
          showConsign = true;
        }
      }
      if (showConsign)
      {
        this.lblConsign.Visible = true;
        int totalConsignados = 0;
        this.dataGridResult.SetColumnName("description", "Consignación");
        // Sums the description column as integers; any row whose text does not convert is skipped
        // by the empty catch, e.g. "3", "x", "5" gives a total of 8.
        for (int i = 0; i < this.dataTable.Rows.Count; i++)
        {
          try
          {
            totalConsignados += Convert.ToInt32(dataTable.Rows[i]["description"].ToString());
          }
          catch
          {
          } 
        }
        this.lblConsign.Text = "Total consignados: " + totalConsignados;
      }
      else this.dataGridResult.SetColumnName("description", "Descripción");
      // Checkbox column mapping "1" to checked and "0" to unchecked. AllowNull is false here, so
      // the main activated flag never shows the null state.
      DataGridBoolColumn dataGridBoolColumn1 = new DataGridBoolColumn();
      dataGridBoolColumn1.Width = -1;
      dataGridBoolColumn1.HeaderText = "Activado";
      dataGridBoolColumn1.MappingName = "activated";
      dataGridBoolColumn1.FalseValue = "0";
      dataGridBoolColumn1.TrueValue = "1";
      dataGridBoolColumn1.AllowNull = false;
      dataGridBoolColumn1.ReadOnly = true;
      // Index is taken before Remove so InsertColumnAt can put the checkbox column back in the
      // same place; without it the column would move.
      int tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
      this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
      this.dataGridResult.InsertColumnAt(dataGridBoolColumn1, tableColumnsIndex);
      // The variable is reused, but each flag gets a new column instance. These role columns leave
      // AllowNull at its default and map DBNull to the null state, so partners without that role
      // show a null checkbox rather than unchecked.
      dataGridBoolColumn1 = new DataGridBoolColumn();
      dataGridBoolColumn1.Width = -1;
      dataGridBoolColumn1.HeaderText = "Proveedor";
      dataGridBoolColumn1.MappingName = "activatedSupplier";
      dataGridBoolColumn1.FalseValue = "0";
      dataGridBoolColumn1.TrueValue = "1";
      dataGridBoolColumn1.NullValue = DBNull.Value;
      dataGridBoolColumn1.ReadOnly = true;
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedSupplier"]);
      this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedSupplier"]);
      this.dataGridResult.InsertColumnAt(dataGridBoolColumn1, tableColumnsIndex);
      dataGridBoolColumn1 = new DataGridBoolColumn();
      dataGridBoolColumn1.Width = -1;
      dataGridBoolColumn1.HeaderText = "Usuario";
      dataGridBoolColumn1.MappingName = "activatedUser";
      dataGridBoolColumn1.FalseValue = "0";
      dataGridBoolColumn1.TrueValue = "1";
      dataGridBoolColumn1.NullValue = DBNull.Value;
      dataGridBoolColumn1.ReadOnly = true;
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedUser"]);
      this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedUser"]);
      this.dataGridResult.InsertColumnAt(dataGridBoolColumn1, tableColumnsIndex);
      dataGridBoolColumn1 = new DataGridBoolColumn();
      dataGridBoolColumn1.Width = -1;
      dataGridBoolColumn1.HeaderText = "Cliente";
      dataGridBoolColumn1.MappingName = "activatedCustomer";
      dataGridBoolColumn1.FalseValue = "0";
      dataGridBoolColumn1.TrueValue = "1";
      dataGridBoolColumn1.NullValue = DBNull.Value;
      dataGridBoolColumn1.ReadOnly = true;
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedCustomer"]);
      this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedCustomer"]);
      this.dataGridResult.InsertColumnAt(dataGridBoolColumn1, tableColumnsIndex);
      dataGridBoolColumn1 = new DataGridBoolColumn();
      dataGridBoolColumn1.Width = -1;
      dataGridBoolColumn1.HeaderText = "Empleado";
      dataGridBoolColumn1.MappingName = "activatedEmployee";
      dataGridBoolColumn1.FalseValue = "0";
      dataGridBoolColumn1.TrueValue = "1";
      dataGridBoolColumn1.NullValue = DBNull.Value;
      dataGridBoolColumn1.ReadOnly = true;
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedEmployee"]);
      this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["activatedEmployee"]);
      this.dataGridResult.InsertColumnAt(dataGridBoolColumn1, tableColumnsIndex);

      //Se borran columnas innecesarias
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["supplier_id"]);
      // The role ID columns may not be in the result; an absent name yields a null style, IndexOf
      // returns -1, and the removal is skipped.
      if (tableColumnsIndex >= 0)
        this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["supplier_id"]);
      
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["usr_id"]);
      if (tableColumnsIndex >= 0)
        this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["usr_id"]);
      
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["customer_id"]);
      if (tableColumnsIndex >= 0)
        this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["customer_id"]);
      
      tableColumnsIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["employee_id"]);
      if (tableColumnsIndex >= 0)
        this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["employee_id"]);
    }
    #endregion

    #region Delete methods

    /// <summary>
    /// After a Yes confirmation, marks the partner from the grid's current row as deleted in
    /// business_partners and in the four role tables as one batch, so all five tables are flagged
    /// together by a single Update call.
    /// </summary>
    private void deleteBPartner()
    {
      if (System.Windows.Forms.MessageBox.Show("¿Esta seguro de que desea borrar este Socio de Negocios?", "Aviso",
            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
      {
        // The current cell's bpartner_id is converted to int and joined into all five statements,
        // so each statement targets the same partner.
        int ResourceId = Convert.ToInt32(this.dataGridResult.GetCurrentCellValue("bpartner_id"));
        string sql = "update business_partners set deleted = 1 where bpartner_id = " + ResourceId + ";" +
                     "update users set deleted = 1 where bpartner_id = " + ResourceId + ";" +
                     "update suppliers set deleted = 1 where bpartner_id = " + ResourceId + ";" +
                     "update customers set deleted = 1 where bpartner_id = " + ResourceId + ";" +
                     "update employees set deleted = 1 where bpartner_id = " + ResourceId + ";";
        this.DataHelper.Update(sql);
        System.Windows.Forms.MessageBox.Show("El registro ha sido borrado exitosamente", "Aviso",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }


    #endregion

    #region New methods

    /// <summary>
    /// Resets the new-partner entry controls. The delivery branch clears the home-delivery fields,
    /// prefills rfc and phoneNum, and reloads the address, district, sector and price-list combos;
    /// the other branch resets the partner, supplier, user, customer and employee sections and
    /// their tabs.
    /// </summary>
    private void ClearNew()
    {
      if (fromDeliveryService)
      {
        this.mskTxtHDLegalAddress.Text = "";
        this.mskTxtHDLegalName.Text = "";
        this.mskTxtHDBussinesCode.Text = this.rfc;
        this.mskTxtHDEmail.Text = "";
        this.mskTxtHDFax.Text = "";
        this.mskTxtHDZipCode.Text = "";
        this.mskTxtHDNeighborhood.Text = "";
        this.mskTxtHDCustomerComments.Text = "";
        this.mskTxtHDPhone.Text = this.phoneNum;
        this.mskTxtName.Text = "";
        this.mskTxtAddress.Text = "";
        this.mskTxtNeighborhood.Text = "";
        this.mskTxtZipCode.Text = "";


        //Se inicializan en cero
        this.dtPhones = new DataTable();
        // New tables replace the old ones, so phones, faxes and e-mails entered earlier are
        // dropped; each table gets the single column its list box is bound to.
        this.dtFaxes = new DataTable();
        this.dtEmails = new DataTable();
        this.dtEmails.Columns.Add("email");
        this.dtPhones.Columns.Add("phone");
        this.dtFaxes.Columns.Add("fax");
        this.lbxNPBPartnerPhones.DataSource = this.dtPhones;
        this.lbxNPBPartnerFaxes.DataSource = this.dtFaxes;
        this.lbxNPBPartnerMails.DataSource = this.dtEmails;

        //Delivery Home
        this.SqlHelper.ComboBox(cmbHDCountries, "countries", "country_id", "country_name", DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
        // State and city lists use fixed filter literals, not the value currently chosen in the
        // country or state combo.
        this.SqlHelper.ComboBox(cmbHDStates, "states", "state_id", "state_name", DEFAULT_STATE_ID, "country_id=1", "ORDER BY state_name ASC");
        this.SqlHelper.ComboBox(cmbHDCities, "cities", "city_id", "city_name", DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");

        // Districts are limited to active, non-deleted rows linked to storeID through
        // district_sector_store. The GROUP BY collapses the repeated rows the join produces when a
        // district has several sector links for the store.
        this.SqlHelper.ComboBoxDataRow(this.cmbDistricts, "select d.name, d.district_id from district d inner join district_sector_store dss on d.district_id = dss.district_id and dss.store_id=" + storeID + " where d.city_id=980 and d.state_id=18 and d.activated='1' and d.deleted='0' group by d.name, d.district_id ORDER BY name ASC", "district_id", "name", "-1");
        // An "Otra" row with ID -1 is appended after loading, so it always sits last. The cast
        // requires ComboBoxDataRow to have bound a DataTable.
        DataRow FixedRow = ((DataTable)this.cmbDistricts.DataSource).NewRow();
        FixedRow["name"] = "Otra";
        FixedRow["district_id"] = -1;
        ((DataTable)this.cmbDistricts.DataSource).Rows.Add(FixedRow);

        this.SqlHelper.ComboBox(cmbDeliverySectors, "delivery_sector", "delivery_sector_id", "name", "-1", "activated = '1' and deleted='0'", "ORDER BY name ASC");
        this.SqlHelper.ComboBox(cmbCountries, "countries", "country_id", "country_name", DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
        this.SqlHelper.ComboBox(cmbStates, "states", "state_id", "state_name", DEFAULT_STATE_ID, "country_id=1", "ORDER BY state_name ASC");
        this.SqlHelper.ComboBox(cmbCities, "cities", "city_id", "city_name", DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");

        this.SqlHelper.ComboBox(cmbPriceLists, "prices", "price_list_id", "name", "-1", null, " ORDER BY name");

        this.mskTxtHDPhone.Focus();
      }
      else
      {
        // Red fingerprint buttons and a null Template mark that no fingerprint is captured for the
        // new partner.
        this.btnFingerPrint.BackColor = System.Drawing.Color.Red;
        this.btnEditFinger.BackColor = System.Drawing.Color.Red;
        this.btnEmpFingerEdit.BackColor = System.Drawing.Color.Red;
        this.btnEmpFingerNew.BackColor = System.Drawing.Color.Red;
        this.Template = null;

        #region BPartner
        this.chkNPActivated.Checked = true;
        this.mskTxtNPBPartnerID.Text = "";
        this.mskTxtNPCode.Text = "";
        this.mskTxtNPDescription.Text = "";
        this.mskTxtNPName.Text = "";
        this.chkNPCustomer.Checked = false;
        this.chkNPSupplier.Checked = false;
        this.chkNPUser.Checked = false;
        this.chkNPEmployee.Checked = false;
        this.mskTxtNPAddress.Text = "";
        this.mskTxtNPCity.Text = "";
        this.mskTxtNPCountry.Text = "";
        this.mskTxtNPEmail.Text = "";
        this.mskTxtNPFax.Text = "";
        this.mskTxtNPLegalName.Text = "";
        this.mskTxtNPPhone.Text = "";
        this.mskTxtNPPostalCode.Text = "";
        this.mskTxtNPState.Text = "";
        this.mskTxtNPWebPage.Text = "";
        this.mskTxtNPBusinessCode.Text = "";

        this.mskTxtNPBPartnerNeighborhood.Text = "";
        this.mskAddNoExt.Text = "";
        this.mskAddNoInt.Text = "";

        // The per-role activation checkboxes start disabled and unchecked.
        this.chkNPSupActivated.Enabled = false;
        this.chkNPUserActivated.Enabled = false;
        this.chkNPCustomerActivated.Enabled = false;
        this.chkNPEmployeeActivated.Enabled = false;

        //Se inicializan en cero
        this.dtPhones = new DataTable();
        this.dtFaxes = new DataTable();
        this.dtEmails = new DataTable();
        this.dtEmails.Columns.Add("email");
        this.dtPhones.Columns.Add("phone");
        this.dtFaxes.Columns.Add("fax");
        this.lbxNPBPartnerPhones.DataSource = this.dtPhones;
        this.lbxNPBPartnerFaxes.DataSource = this.dtFaxes;
        this.lbxNPBPartnerMails.DataSource = this.dtEmails;

        //BPartners
        //Países
        this.SqlHelper.ComboBox(cmbNPBPartnerCountry, "countries", "country_id", "country_name", DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
        //Estados
        this.SqlHelper.ComboBox(cmbNPBPartnerState, "states", "state_id", "state_name", DEFAULT_STATE_ID, "country_id=1", "ORDER BY state_name ASC");
        //Municipios
        this.SqlHelper.ComboBox(cmbNPBPartnerCity, "cities", "city_id", "city_name", DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");
        #endregion

        #region Supplier
        // Each role's profile tab is removed only if present, so ClearNew can run again without
        // error and the form starts with no role tabs.
        if (this.tabCtrlNPProfiles.Controls.Contains(this.tabPageNPTCPSupplier))
        {
          this.tabCtrlNPProfiles.Controls.Remove(this.tabPageNPTCPSupplier);
        }

        this.chkNPSupActivated.Checked = false;
        this.mskTxtNSName.Text = "";
        this.mskTxtNSCode.Text = "";
        this.mskTxtNSCreditDays.Text = "";
        this.mskTxtNSDescription.Text = "";
        this.chkLbxNPSCompanies.ClearChecked();
        this.chkLbxNPSCompanies.ClearSelected();
        this.SqlHelper.ComboBox(this.cmbNSType, "supplier_type", "supplier_type_id", "name", null, null, "ORDER BY name");
        this.SqlHelper.ComboBox(this.cmbNSPaymentType, "payment_rule_type", "payment_rule_type_id", "name", null, "deleted != '1'", "ORDER BY name");

        // Loads the child accounts of suppliersAccountID into the combo as key/name pairs. Any
        // exception ends the block without a message, so the combo can keep its earlier items.
        if (this.enableAccounting)
        {
          try
          {
            this.supplierAccountsArrayList = this.account.GetChildsOf(this.suppliersAccountID, 1);
            this.cmbNPSupplierAccountingAccount.ValueMember = "key";
            this.cmbNPSupplierAccountingAccount.DisplayMember = "name";
            this.cmbNPSupplierAccountingAccount.DataSource = this.account.ConvertArrayToComboTable(this.supplierAccountsArrayList);
          }
          catch
          {
          }
        }
        #endregion

        #region User
        if (this.tabCtrlNPProfiles.Controls.Contains(this.tabPageNPTCPUser))
        {
          this.tabCtrlNPProfiles.Controls.Remove(this.tabPageNPTCPUser);
        }
        this.chkNPUserActivated.Checked = false;
        this.mskTxtNUName.Text = "";
        this.mskTxtNULogin.Text = "";
        this.mskTxtNUPassword.Text = "";
        // The group selection is set to -1 and then cleared, so no group starts checked or
        // selected.
        this.chkLbxNUGroups.SelectedValue = "-1";
        this.chkNAllowSeeCost.Checked = false;
        this.chkLbxNPUCompanies.ClearChecked();
        this.chkLbxNPUCompanies.ClearSelected();
        this.chkLbxNUGroups.ClearChecked();
        this.chkLbxNUGroups.ClearSelected();
        // Resets the view, in and out permissions to "0" on every row of the table under the
        // DataView, including rows the current filter hides.
        if (this.dgdNPWrhsPermisions.DataSource != null)
        {
          foreach (DataRow warehouse in ((DataView)this.dgdNPWrhsPermisions.DataSource).Table.Rows)
          {
            warehouse[DB_FIELD_ALLOW_WRHS_VIEW] = "0";
            warehouse[DB_FIELD_ALLOW_WRHS_IN] = "0";
            warehouse[DB_FIELD_ALLOW_WRHS_OUT] = "0";
          }
        }

        // The variable's text is compared with "False"; any other text takes the multi-enterprise
        // path and shows all warehouses.
        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
        {
          this.dgdNPWrhsPermisions.Filter(WAREHOUSES_EMPTY_FILTER);
        }
        else
        {
          // Without multi-enterprise, warehouses are filtered, the "-1" company entry is checked,
          // and the item-check handler is called directly with null event arguments so it applies
          // that choice at once; the handler must therefore accept null.
          this.dgdNPWrhsPermisions.Filter(WAREHOUSES_NO_MULTI_ENTERPRISE_FILTER);
          this.chkLbxNPUCompanies.SetItemChecked(this.chkLbxNPUCompanies.FindStringValue("-1", 0), true);
          this.chekedListbox_AfterItemCheck(this.chkLbxNPUCompanies, null);
        }
        #endregion

        #region Customer
        if (this.tabCtrlNPProfiles.Controls.Contains(this.tabPageNPTCPCustomer))
        {
          this.tabCtrlNPProfiles.Controls.Remove(this.tabPageNPTCPCustomer);
        }
        this.chkNPCustomerActivated.Checked = false;
        this.mskTxtNCName.Text = "";
        this.mskTxtNCCode.Text = "";
        this.mskTxtNCDescription.Text = "";
        this.chkLbxNPCCompanies.ClearChecked();
        this.chkLbxNPCCompanies.ClearSelected();
        if (this.enableAccounting)
        {
          try
          {
            // Same as the supplier block, using customersAccountID and the customer combo.
            this.customerAccountsArrayList = this.account.GetChildsOf(this.customersAccountID, 1);
            this.cmbNPCustomerAccountingAccount.ValueMember = "key";
            this.cmbNPCustomerAccountingAccount.DisplayMember = "name";
            this.cmbNPCustomerAccountingAccount.DataSource = this.account.ConvertArrayToComboTable(this.customerAccountsArrayList);
          }
          catch
          {
          }
        }

        #endregion

        #region Employees
        if (this.tabCtrlNPProfiles.Controls.Contains(this.tabPageNPTCPEmployee))
        {
          this.tabCtrlNPProfiles.Controls.Remove(this.tabPageNPTCPEmployee);
        }
        this.mskTxtNEName.Text = "";
        this.mskTxtNECode.Text = "";
        this.mskTxtNEDescription.Text = "";
        this.chkNPEmployeeActivated.Checked = false;
        // Schedules are limited to active, non-deleted templates, and the selection is then set to
        // -1 so no schedule starts chosen.
        this.SqlHelper.ComboBox(this.cmbAdmnWorkingSchedule, "schedule_template", "schedule_template_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name ASC");
        this.cmbAdmnWorkingSchedule.SelectedValue = "-1";
        this.chkLbxNEJobType.ClearChecked();
        this.chkLbxNEJobType.ClearSelected();
        this.chkLbxNPECompanies.ClearChecked();
        this.chkLbxNPECompanies.ClearSelected();
        if (this.enableAccounting)
        {
          try
          {
            // Same as the supplier block, using employeesAccountID and the employee combo.
            this.employeeAccountsArrayList = this.account.GetChildsOf(this.employeesAccountID, 1);
            this.cmbNPEmployeeAccountingAccount.ValueMember = "key";
            this.cmbNPEmployeeAccountingAccount.DisplayMember = "name";
            this.cmbNPEmployeeAccountingAccount.DataSource = this.account.ConvertArrayToComboTable(this.employeeAccountsArrayList);
          }
          catch
          {
          }
        }
        #endregion

        // Ends the full reset on the header tab so entry starts from the general partner data.
        this.tabControlNew.SelectedTab = this.tabPageNewHeader;
      }
    }
    #endregion
    #endregion
  }
  #endregion
}
