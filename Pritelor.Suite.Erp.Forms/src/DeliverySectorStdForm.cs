/*
 * Manages delivery sector records. Search builds a SELECT over non-deleted DELIVERY_SECTOR rows,
 * filtered by the ID and name boxes, and binds the result to the grid. Clicking a row copies its
 * values into the detail boxes and records selectedId. Edit and Add enable those boxes and set
 * saveAction, which Save turns into an UPDATE or an INSERT before clearing the boxes and searching
 * again. Delete only marks a row deleted, and every user value reaches the SQL text through
 * SqlText or SqlNumber.
 */
#region

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Pritelor.Api.Database;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
  public partial class DeliverySectorStdForm : Pritelor.Suite.Forms.SuiteForm
  {
    #region Declarations
    /// <summary>
    /// Save mode set by Edit (1) or Add (2); with 0, btnSave_Click returns without running a query,
    /// and Cancel or a successful save set it back to 0.
    /// </summary>
    private int saveAction = 0; //1- Edicion 2 - Insertar
    /// <summary>
    /// Key of the row last clicked, kept as text and joined unquoted into the UPDATE and delete
    /// queries; it is "0" when the grid has no current row.
    /// </summary>
    private string selectedId = "0";
    #endregion

    #region Constructors

    public DeliverySectorStdForm()
    {
      InitializeComponent();
      // The designer leaves AllowNewRow true; it is turned off with editing so changes go only
      // through the detail boxes.
      this.dgdResults.AllowNewRow = false;
      //Hide Edit Columns
      this.dgdResults.VoidEdit = true;
      ((DataGrid)this.dgdResults).ReadOnly = true;
    }

    #endregion

    #region

    #region Instance Methods

    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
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

    #endregion

    #region Methods

    #region Instance Methods

    private static string SqlText(string value)
    {
      // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Brien
      // becomes O''Brien; null gives an empty string.
      return value == null ? "" : value.Replace("'", "''");
    }

    private static string SqlNumber(string value)
    {
      decimal number;
      // Parsed with the invariant culture first and then with the current culture, so a value shown
      // in the user's culture still parses; anything that fails to parse is written as the SQL literal NULL.
      if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
        || decimal.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
      {
        // Always written with a point, e.g. "12,5" fails the invariant parse, parses as 12.5 under
        // a comma culture and is written as 12.5.
        return number.ToString(CultureInfo.InvariantCulture);
      }
      return "NULL";
    }

    /// <summary>
    /// Search the ERP catalog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Search(object sender, System.EventArgs e)
    {
      string query = "";
      query += "SELECT ";
      query += "DELIVERY_SECTOR_ID AS ID, ";
      query += "NAME AS Nombre, ";
      query += "COALESCE(price,0) AS precio, ";
      query += "COALESCE(delivery_avg_time,0) AS tiempo, ";
      query += "COALESCE(activated,'0') AS activo ";
      query += "FROM  ";
      query += "DELIVERY_SECTOR ";
      query += "WHERE ";
      query += "DELETED = '0' ";

      // A length converted to bool is true for any non-empty text, so a filter is added only when
      // its box has text; with both empty, every non-deleted sector is listed.
      if (Convert.ToBoolean(this.mskTxtId.Text.Length))
      {
        query += "AND ";
        query += "DELIVERY_SECTOR_ID = " + SqlNumber(this.mskTxtId.Text) + " ";
      }
      if (Convert.ToBoolean(this.mskTxtName.Text.Length))
      {
        query += "AND ";
        query += "NAME = '" + SqlText(this.mskTxtName.Text) + "' ";
      }  

      DataHelper.Query(query);

      this.dgdResults.DataSource = this.DataHelper.DataTable;
      // Column indexes follow the SELECT order (ID, Nombre, precio, tiempo, activo); width 0 hides
      // price, time and active, which SelectedRow still reads from the row.
      this.dgdResults.TableStyles[0].GridColumnStyles[1].Width = 250;
      this.dgdResults.TableStyles[0].GridColumnStyles[2].Width = 0;
      this.dgdResults.TableStyles[0].GridColumnStyles[3].Width = 0;
      this.dgdResults.TableStyles[0].GridColumnStyles[4].Width = 0;
    }

    private void SelectedRow(object sender, System.EventArgs e)
    {
      DataGrid datagrid = (DataGrid)sender;

      if (datagrid.CurrentRowIndex > -1)
      {
        // The row is read through the view by the grid's current index, so a sorted or filtered
        // view still loads the zone that was clicked.
        DataRow dataRow = ((DataView)this.dgdResults.DataSource)[datagrid.CurrentRowIndex].Row;
        // ItemArray positions match the SELECT order: 1 name, 2 price, 3 time, 4 activated.
        this.mskTxtNewName.Text = dataRow.ItemArray[1].ToString();
        this.mskTxtPrice.Text = dataRow.ItemArray[2].ToString();
        this.mskTxtAvgTime.Text = dataRow.ItemArray[3].ToString();
        // The activated text, such as "0" or "1", is parsed to an int, and any non-zero value
        // checks the box.
        this.chkActivated.Checked = Convert.ToBoolean(Convert.ToInt32(dataRow.ItemArray[4].ToString()));
        selectedId = dataRow.ItemArray[0].ToString();
      }
      else
      {
        selectedId = "0";
      }
    }

    /// <summary>
    /// Cancel the current action, clears the form
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Only the detail boxes are cleared and disabled; the search boxes, grid and selectedId stay
      // as they were.
      this.mskTxtNewName.Text = "";
      this.mskTxtPrice.Text = "";
      this.mskTxtAvgTime.Text = "";
      this.mskTxtNewName.Enabled = false;
      this.mskTxtPrice.Enabled = false;
      this.mskTxtAvgTime.Enabled = false;
      saveAction = 0;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      string query = "";

      switch (saveAction)
      {
        #region Updating
        // Targets selectedId from the last grid click; the checkbox is written as 0 or 1.
        case 1:
          query += "UPDATE ";
          query += "DELIVERY_SECTOR ";
          query += "SET ";
          query += "NAME = '" + SqlText(this.mskTxtNewName.Text) + "', ";
          query += "DELIVERY_AVG_TIME = " + SqlNumber(this.mskTxtAvgTime.Text) + ", ";
          query += "PRICE = " + SqlNumber(this.mskTxtPrice.Text) + ", ";
          query += "ACTIVATED = " + Convert.ToInt32(chkActivated.Checked).ToString() + " ";
          query += "WHERE ";
          query += "DELIVERY_SECTOR_ID = " + selectedId;
          break;
        #endregion

        #region Adding
        case 2:
          query += "INSERT INTO DELIVERY_SECTOR ";
          query += "( ";
          query += "delivery_sector_id, ";
          query += "name, ";
          query += "delivery_avg_time, ";
          query += "price, ";
          query += "activated, ";
          query += "updated_by, ";
          query += "created_by, ";
          query += "updated, ";
          query += "created, ";
          query += "deleted ";
          query += ") ";
          query += "VALUES ";
          query += "( ";
          // The key comes from the sq_delivery_sector sequence; both user columns get the session
          // user, both timestamps now(), and deleted starts at '0' so Search finds the row.
          query += "nextval('sq_delivery_sector'), ";
          query += "'" + SqlText(this.mskTxtNewName.Text) + "', ";
          query += SqlNumber(this.mskTxtAvgTime.Text) + ", ";
          query += SqlNumber(this.mskTxtPrice.Text) + ", ";
          query += Convert.ToInt32(chkActivated.Checked).ToString() + ", ";
          query += this.AppSession.UserId + ", ";
          query += this.AppSession.UserId + ", ";
          query += "now(), ";
          query += "now(), ";
          query += "'0' ";
          query += ") ";
          break;
        #endregion

        #region Save by default
        default:
          return;
        #endregion
      }

      // On success the boxes are cleared before the new search, so the detail area returns to its
      // disabled state.
      if (DataHelper.Update(query))
      {
        //Clear all
        btnCancel_Click(null, null);
        //Search again
        Search(null, null);
        //Alert and exit
        MessageBox.Show("Registro Actualizado");
        saveAction = 0;

      }
      else
      {
        MessageBox.Show("No se ha podido grabar, notificarlo al administrador");
      }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      // Keeps the values copied in by SelectedRow so they are changed in place.
      this.mskTxtNewName.Enabled = true;
      this.mskTxtPrice.Enabled = true;
      this.mskTxtAvgTime.Enabled = true;
      saveAction = 1;
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      // Clears the boxes first so a new sector does not start from the last clicked row.
      this.mskTxtNewName.Text = "";
      this.mskTxtPrice.Text = "";
      this.mskTxtAvgTime.Text = "";
      this.mskTxtNewName.Enabled = true;
      this.mskTxtPrice.Enabled = true;
      this.mskTxtAvgTime.Enabled = true;
      saveAction = 2;
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      string query = "";
      // Soft delete: the row stays with deleted = '1', which Search's DELETED = '0' filter then
      // excludes.
      query += "UPDATE DELIVERY_SECTOR SET deleted = '1' WHERE delivery_sector_id = " + selectedId;
      DataHelper.Update(query);

      //Clear all
      btnCancel_Click(null, null);
      //Search again
      Search(btnSearch, null);
    }

    #endregion

    #endregion
  }
}
