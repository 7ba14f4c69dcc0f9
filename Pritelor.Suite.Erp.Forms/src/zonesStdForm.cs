/*
 * Maintains zone records and the states linked to each zone, on a search tab with a result grid
 * and a detail panel holding two state grids. Searches go through ZoneOperation; inserts, updates
 * and deletes run SQL directly through the inherited DataHelper. PrepareToAdd or PrepareToEdit
 * must run before Save, because they set zoneId, the adding flag and both state tables that
 * AddZone and EditZone then read. The ">" and "<" buttons move rows between
 * dataTableExistentStates and dataTableAsignedStates in memory only. The zone_states table is
 * written only on Save, through the assigned grid's UpdateData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;


namespace Pritelor.Suite.Erp.Forms
{
/// <summary>
/// Form for Zone Entity
/// </summary>
public class ZonesStdForm : Pritelor.Suite.Forms.TemplateForm
{
	// UI Definition Variables
	private System.Windows.Forms.Panel panelBasicInfo;
	private System.Windows.Forms.GroupBox separator1;
	private System.Windows.Forms.Panel panelAdmn;
	private System.Windows.Forms.Button btnAdmnClear;
	private System.Windows.Forms.Button btnAdmnCancel;
	private System.Windows.Forms.Button btnAdmnSave;
	private System.Windows.Forms.Label lblAdmnBasicInfo;
	private System.Windows.Forms.GroupBox separator4;
	private System.Windows.Forms.Label lblAdmnTransportDocNumber;
	private Pritelor.Next.Windows.Forms.ComboBox comboBox1;
	private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox2;
	private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox3;
	private Pritelor.Next.Windows.Forms.LabelButton labelButton1;
	private System.Windows.Forms.GroupBox groupBox2;
	private System.Windows.Forms.Panel panelSearch;
	private System.Windows.Forms.Label lblAdmnBoxesNumber;
	private System.Windows.Forms.Label lblBasicInfo;
	private System.ComponentModel.IContainer components;
	
	// Operation
	private Pritelor.Suite.Core.Operations.ZoneOperation zoneOperation = new Pritelor.Suite.Core.Operations.ZoneOperation();
	
	/// <summary>
	/// Holds the last search result bound to dataGridResult; SearchZone replaces it on each
	/// successful search.
	/// </summary>
	private DataTable dataTable;
	/// <summary>
	/// Source of dgdExistentStates; AddDatagridState and DeleteDatagridState edit it in place, so
	/// its row states record the user's moves until the next load.
	/// </summary>
	private DataTable dataTableExistentStates;
	private DataTable dataTableAsignedStates;
	private System.Windows.Forms.Label lblZoneID;
	private System.Windows.Forms.Label lblZoneName;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private DataGridTableStyle dataGridTableStyle12;
	private DataGridTableStyle dataGridTableStyle13;
	private DataGridTableStyle dataGridTableStyle14;
	private DataGridTableStyle dataGridTableStyle15;
	private System.Windows.Forms.Button btnAdd;
	private System.Windows.Forms.Button btnDelete;
	private DataGridTableStyle dataGridTableStyle16;
	private DataGridTableStyle dataGridTableStyle17;
	private DataGridTableStyle dataGridTableStyle18;
	private DataGridTableStyle dataGridTableStyle19;
	private DataGridTableStyle dataGridTableStyle20;
	private DataGridTableStyle dataGridTableStyle21;
	private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtZoneName;
	private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtZoneID;
	private Pritelor.Next.Windows.Forms.DataGrid dgdExistentStates;
	private Pritelor.Next.Windows.Forms.DataGrid dgdAsignedStates;
	private DataGridTableStyle dataGridTableStyle28;
	private DataGridTableStyle dataGridTableStyle29;
	private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnZoneName;
	private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnZoneID;
	/// <summary>
	/// Zone being edited or just inserted; the state queries and every save or delete statement
	/// embed it, so it must be set before those run.
	/// </summary>
	private string zoneId = "";
	private System.Windows.Forms.GroupBox groupBox3;
	private System.Windows.Forms.GroupBox groupBox4;
	/// <summary>
	/// Chooses AddZone over EditZone on Save; PrepareToAdd sets it true and PrepareToEdit sets it
	/// false.
	/// </summary>
	private bool adding = false;
	/// <summary>
	/// Becomes true after the first successful search or a refresh; only then do AddZone and
	/// EditZone rerun the search to refresh the results.
	/// </summary>
	private bool firstSearch = false;
	
	public ZonesStdForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null) 
			{
                components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	
	/// <summary>
	/// 140 matches the designer height of panelDetailContent and of HeightDetail; 0 collapses the
	/// detail area.
	/// </summary>
	private void DetailPanelStatus(bool panelStatus)
	{
		if(panelStatus == true)
			HeightDetail = 140;
		else
			HeightDetail = 0;
	}
	
	private void ResetDetailFields()
	{
		mskTxtAdmnZoneID.Text = "";
		mskTxtAdmnZoneName.Text = "";
	}
	
	private void ResetFilterFields()
	{
		mskTxtZoneID.Text = "";
		mskTxtZoneName.Text = "";
	}
	
	/// <summary>
	/// The name is checked first, so an empty name is reported even when no state is assigned. A
	/// CurrentRowIndex of -1 means the assigned grid has no current row, which is the case when it
	/// holds no states.
	/// </summary>
	private bool ValidateFields()
	{	
		if(this.mskTxtAdmnZoneName.Text == "")
		{
			MessageBox.Show("Necesita llenar el campo de Nombre de la Zona", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			this.mskTxtAdmnZoneName.Focus();
			return false;
		}
		else if (this.dgdAsignedStates.CurrentRowIndex.ToString() == "-1")
		{
			MessageBox.Show("Necesita asignar por lo menos un Estado a la Zona", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			this.dgdAsignedStates.Focus();
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Lists the states of country_id '1' that are not yet linked to zoneId, so the two grids never
	/// show the same state. The grid is rebound only when DataHelper.Next() reports true. If every
	/// state is already assigned, the grid and the table keep what they held before.
	/// </summary>
	private void LoadExistentStates()
	{
		string strQuery = "SELECT state_id, state_name FROM states WHERE state_id NOT IN (SELECT state_id FROM zone_states WHERE zone_id = '" + zoneId +"') AND country_id = '1' ORDER BY state_name";
		DataHelper.Query(strQuery);
		if(DataHelper.Next() == true)
		{
			dataTableExistentStates = DataHelper.DataTable;
			dgdExistentStates.DataSource = dataTableExistentStates;
			dgdExistentStates.SetColumnSize("state_id", 30);
			dgdExistentStates.SetColumnSize("state_name", 120);
			dgdExistentStates.SetColumnName("state_id", "ID");
			dgdExistentStates.SetColumnName("state_name", "Nombre");
			dgdExistentStates.VoidEdit = true;
			dgdExistentStates.ReadOnly = true;
			dgdExistentStates.AllowNewRow = false;
		}
	}
	
	private void LoadZoneStates()
	{
		// Rebinds whenever the query raised no exception, so a zone with no states still gets an
		// empty table. AddDatagridState needs that table to append rows to.
		string strQuery = "SELECT a.state_id, b.state_name FROM zone_states a, states b WHERE a.zone_id = '" + zoneId + "' AND a.state_id = b.state_id ORDER BY b.state_name";
		DataHelper.Query(strQuery);
		if(DataHelper.exception.Message == "No Exception")
		{
			dataTableAsignedStates = DataHelper.DataTable;
			dgdAsignedStates.DataSource = dataTableAsignedStates;
			dgdAsignedStates.SetColumnSize("state_id", 30);
			dgdAsignedStates.SetColumnSize("state_name", 120);
			dgdAsignedStates.SetColumnName("state_id", "ID");
			dgdAsignedStates.SetColumnName("state_name", "Nombre");
			dgdAsignedStates.VoidEdit = true;
			dgdAsignedStates.ReadOnly = true;
			dgdAsignedStates.AllowNewRow = false;
		}
	}
	
	private void LoadAddingExistentStates()
	{
		// While adding there is no zone yet, so every state of country_id '1' is offered.
		string strQuery = "SELECT state_id, state_name FROM states WHERE country_id = '1' ORDER BY state_name";
		DataHelper.Query(strQuery);
		if(DataHelper.Next() == true)
		{
			dataTableExistentStates = DataHelper.DataTable;
			dgdExistentStates.DataSource = dataTableExistentStates;
			dgdExistentStates.SetColumnSize("state_id", 30);
			dgdExistentStates.SetColumnSize("state_name", 120);
			dgdExistentStates.SetColumnName("state_id", "ID");
			dgdExistentStates.SetColumnName("state_name", "Nombre");
			dgdExistentStates.VoidEdit = true;
			dgdExistentStates.ReadOnly = true;
			dgdExistentStates.AllowNewRow = false;
		}
	}
	
	private void LoadAddingZoneStates()
	{
		// No row can have a state_id equal to both -1 and 0. The query therefore always returns an
		// empty table with state_id and state_name columns, and it is bound only when Next()
		// reports false.
		string strQuery = "SELECT state_id, state_name FROM states WHERE state_id = '" + -1 + "' AND state_id = '" + 0 + "'";
		DataHelper.Query(strQuery);
		if(DataHelper.Next() == false)
		{
			dataTableAsignedStates = DataHelper.DataTable;
			dgdAsignedStates.DataSource = dataTableAsignedStates;
			dgdAsignedStates.SetColumnSize("state_id", 30);
			dgdAsignedStates.SetColumnSize("state_name", 120);
			dgdAsignedStates.SetColumnName("state_id", "ID");
			dgdAsignedStates.SetColumnName("state_name", "Nombre");
			dgdAsignedStates.VoidEdit = true;
			dgdAsignedStates.ReadOnly = true;
			dgdAsignedStates.AllowNewRow = false;
		}
	}
	
	/// <summary>
	/// Copies the selected existing state into the assigned table as a new row, then marks the
	/// matching existing row Deleted. Deleted rows stay in Rows and are skipped by the RowState
	/// check, so pos keeps counting them and stays a valid index into Rows.
	/// </summary>
	private void AddDatagridState()
	{
		int state_id = Convert.ToInt32(dgdExistentStates.GetCurrentRowId("state_id").ToString());
		DataRow row = dataTableAsignedStates.NewRow();
		row["state_id"] = dgdExistentStates.GetCurrentRowId("state_id").ToString();
 		row["state_name"] = dgdExistentStates.GetCurrentCellValue("state_name").ToString();
		dataTableAsignedStates.Rows.Add(row);
		int pos = 0;
		foreach(DataRow r in dataTableExistentStates.Rows)
		{
		if(r.RowState != DataRowState.Deleted)
			{
				if(r["state_id"].ToString() == state_id.ToString())
				{
					dataTableExistentStates.Rows[pos].Delete();
					break;
				}
			}
			pos++;
		}
	}
	
	/// <summary>
	/// Mirror of AddDatagridState: the selected assigned state goes back to the existing table, and
	/// its assigned row is marked Deleted.
	/// </summary>
	private void DeleteDatagridState()
	{
		int state_id = Convert.ToInt32(dgdAsignedStates.GetCurrentRowId("state_id").ToString());
		DataRow row = dataTableExistentStates.NewRow();
		row["state_id"] = dgdAsignedStates.GetCurrentRowId("state_id").ToString();
 		row["state_name"] = dgdAsignedStates.GetCurrentCellValue("state_name").ToString();
		dataTableExistentStates.Rows.Add(row);
		int pos = 0;
		foreach(DataRow r in dataTableAsignedStates.Rows)
		{
			if(r.RowState != DataRowState.Deleted)
			{
				if(r["state_id"].ToString() == state_id.ToString())
				{
					dataTableAsignedStates.Rows[pos].Delete();
					break;
				}
			}
			pos++;
		}
	}
	
	/// <summary>
	/// Only non-empty filters are added. With both boxes blank, an empty table reaches SearchZone.
	/// </summary>
	private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
	{
		Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
		if (mskTxtZoneID.Text != "")
			parameters.Add("@zone_id@", mskTxtZoneID.Text, "False");
		if (mskTxtZoneName.Text != "")
			parameters.Add("@name@", mskTxtZoneName.Text, "True");
		return parameters;
	}
	
	private void SearchZone()
	{
		// ZoneOperation runs on the form's DataHelper, so on success the result table and column
		// map are read back from that same helper.
		zoneOperation.DataHelper = DataHelper;
		Pritelor.Next.Collections.Hashtable ht = PrepareSearchParameters();
		if (zoneOperation.SearchZone(ht) == true)
		{
			if (firstSearch == false)
			{
				firstSearch = true;
			}
			dataTable = DataHelper.DataTable;
            dataGridResult.DataSource = dataTable;
            dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
            dataGridResult.SetColumnNames();
            dataGridResult.SetColumnSizes();
		}
		else
		{
			// The failing SQL text is shown together with the exception.
			String msg = DataHelper.QueryCommand+"\n\n" + DataHelper.exception.ToString();
			MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	
	/// <summary>
	/// Loads the full state list and an empty assigned list, clears the detail fields and opens the
	/// panel. AddZone also calls it after a successful insert, so the form is ready for the next
	/// zone.
	/// </summary>
	private void PrepareToAdd()
	{
		LoadAddingExistentStates();
		LoadAddingZoneStates();
		adding = true;
		ResetDetailFields();
		DetailPanelStatus(true);
		mskTxtAdmnZoneName.Focus();
	}
	
	private void AddZone()
    {
		// The id is taken from sequence sq_zones before the insert, so the same value can go into
		// both the zones row and each zone_states row. Apostrophes in the name are doubled to keep
		// the SQL literal intact.
		zoneId = DataHelper.QueryScalar("select NEXTVAL('sq_zones')").ToString();
		if (DataHelper.Query("INSERT INTO zones (zone_id, name, activated, created, created_by, updated, updated_by, deleted) VALUES (" + zoneId + ",'" + mskTxtAdmnZoneName.Text.Replace("'", "''") + "','1',CURRENT_TIMESTAMP," + AppSession.UserId + ",CURRENT_TIMESTAMP," + AppSession.UserId + ",'0')"))
        {
			// @state_id@ is a placeholder the grid fills for each pending row. Every row in the
			// assigned table is new while adding, so each one becomes a link to zoneId.
			dgdAsignedStates.InsertCommand = "INSERT INTO zone_states (state_id, zone_id) VALUES (@state_id@  ,'" + zoneId + "')";
			dgdAsignedStates.DataHelper = DataHelper;
			dgdAsignedStates.UpdateData();
			MessageBox.Show("El registro ha sido dado de alta exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			if (firstSearch == true)
			{
				SearchZone();
			}
			PrepareToAdd();
		}
    }
    
    /// <summary>
    /// Takes the id and name from the selected result row, then loads both state lists for that
    /// zone and opens the panel in edit mode.
    /// </summary>
    private void PrepareToEdit()
	{
		// search zone id
		zoneId = dataGridResult.GetCurrentRowId("zone_id").ToString();
		adding = false;
		mskTxtAdmnZoneID.Text = zoneId;
		mskTxtAdmnZoneName.Text = dataGridResult.GetCurrentCellValue("name").ToString();
        LoadExistentStates();
		LoadZoneStates();
        DetailPanelStatus(true);
	}
	
	private void EditZone()
    {
		if (DataHelper.Query("UPDATE zones SET name = '" + mskTxtAdmnZoneName.Text.Replace("'", "''") + "', updated = CURRENT_TIMESTAMP, updated_by = " + AppSession.UserId + " WHERE zone_id = '" + zoneId + "'" ))
        {
			// Assigning a column to itself moves an unchanged row into the Modified state, so
			// every surviving state is pending. Rows marked Deleted are left alone.
			foreach (DataRow r in dataTableAsignedStates.Rows)
			{
				if (r.RowState != DataRowState.Deleted)
				{
					r[0] = r[0];
				}
			}
			// All links of the zone are removed first. The update command below is an INSERT, so
			// the modified rows are written back and the table ends up matching the assigned grid.
			DataHelper.Query("DELETE FROM zone_states WHERE zone_id = '" + zoneId + "'");
			dgdAsignedStates.DeleteCommand = "DELETE FROM zone_states WHERE zone_id = '" + zoneId + "' AND state_id = @state_id@";
			dgdAsignedStates.InsertCommand = "INSERT INTO zone_states (state_id, zone_id) VALUES (@state_id@ ,'" + zoneId + "')";
			dgdAsignedStates.UpdateCommand = "INSERT INTO zone_states (state_id, zone_id) VALUES (@state_id@ ,'" + zoneId + "')";
			dgdAsignedStates.DataHelper = DataHelper;
			dgdAsignedStates.UpdateData();			
			MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			if (firstSearch == true)
			{
				SearchZone();
			}
		}
		else
		{
			String msg = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
			MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
    }
    
	/// <summary>
	/// Runs only when a result row is selected and the user confirms. The zone is flagged deleted =
	/// 1 rather than removed, and its zone_states links are then deleted. The results refresh only
	/// when both statements succeed, and they refresh whether or not a search has run before.
	/// </summary>
	private void DeleteZone()
    {
		if (dataGridResult.CurrentRowIndex != -1)
		{
			zoneId = dataGridResult.GetCurrentRowId("zone_id").ToString();
			String message = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
			if (MessageBox.Show(message , "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				if (DataHelper.Query("UPDATE zones SET deleted = '" + 1 + "' , updated = current_timestamp WHERE zone_id = '" + zoneId + "'"))
				{
					if (DataHelper.Query("DELETE FROM zone_states WHERE zone_id = '" + zoneId + "'"))
					{
						SearchZone();
						MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					String msg = DataHelper.QueryCommand+"\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
    }
    
	
    /// <summary>
    /// Builds the layout and wires the inherited search, clear, add, edit, delete and refresh
    /// buttons plus the detail Save, Cancel, Clear, "&gt;" and "&lt;" buttons to the handlers
    /// below. Each state grid receives its own DataHelper here; AddZone and EditZone replace the
    /// assigned grid's helper before calling UpdateData.
    /// </summary>
    private void InitializeComponent()
	{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZonesStdForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panelBasicInfo = new System.Windows.Forms.Panel();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblZoneName = new System.Windows.Forms.Label();
            this.lblZoneID = new System.Windows.Forms.Label();
            this.mskTxtZoneName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtZoneID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new Pritelor.Next.Windows.Forms.ComboBox();
            this.maskedTextBox2 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.maskedTextBox3 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.labelButton1 = new Pritelor.Next.Windows.Forms.LabelButton();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.panelAdmn = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgdExistentStates = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAsignedStates = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAdmnTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtAdmnZoneName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAdmnZoneID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnBoxesNumber = new System.Windows.Forms.Label();
            this.btnAdmnClear = new System.Windows.Forms.Button();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnSave = new System.Windows.Forms.Button();
            this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelBasicInfo.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelAdmn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdExistentStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAsignedStates)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfo);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 53);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 300);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 53);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 268);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 244);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Visible = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelAdmn);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 140);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(520, 8);
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelBasicInfo
            // 
            this.panelBasicInfo.Controls.Add(this.panelSearch);
            this.panelBasicInfo.Controls.Add(this.comboBox1);
            this.panelBasicInfo.Controls.Add(this.maskedTextBox2);
            this.panelBasicInfo.Controls.Add(this.maskedTextBox3);
            this.panelBasicInfo.Controls.Add(this.labelButton1);
            this.panelBasicInfo.Controls.Add(this.separator1);
            this.panelBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfo.Name = "panelBasicInfo";
            this.panelBasicInfo.Size = new System.Drawing.Size(784, 53);
            this.panelBasicInfo.TabIndex = 1;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblZoneName);
            this.panelSearch.Controls.Add(this.lblZoneID);
            this.panelSearch.Controls.Add(this.mskTxtZoneName);
            this.panelSearch.Controls.Add(this.mskTxtZoneID);
            this.panelSearch.Controls.Add(this.lblBasicInfo);
            this.panelSearch.Controls.Add(this.groupBox2);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(784, 53);
            this.panelSearch.TabIndex = 1080;
            // 
            // lblZoneName
            // 
            this.lblZoneName.AutoSize = true;
            this.lblZoneName.Location = new System.Drawing.Point(264, 31);
            this.lblZoneName.Name = "lblZoneName";
            this.lblZoneName.Size = new System.Drawing.Size(47, 13);
            this.lblZoneName.TabIndex = 1078;
            this.lblZoneName.Text = "Nombre:";
            // 
            // lblZoneID
            // 
            this.lblZoneID.AutoSize = true;
            this.lblZoneID.Location = new System.Drawing.Point(12, 31);
            this.lblZoneID.Name = "lblZoneID";
            this.lblZoneID.Size = new System.Drawing.Size(21, 13);
            this.lblZoneID.TabIndex = 1077;
            this.lblZoneID.Text = "ID:";
            // 
            // mskTxtZoneName
            // 
            this.mskTxtZoneName.AllowBlank = true;
            this.mskTxtZoneName.AllowQuotes = false;
            this.mskTxtZoneName.ExpErrorMessage = "";
            this.mskTxtZoneName.Expression = "";
            this.mskTxtZoneName.ForceValidation = false;
            this.mskTxtZoneName.Location = new System.Drawing.Point(364, 29);
            this.mskTxtZoneName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtZoneName.Max = 1.7976931348623157E+308;
            this.mskTxtZoneName.Min = 0D;
            this.mskTxtZoneName.Name = "mskTxtZoneName";
            this.mskTxtZoneName.RangeValidator = false;
            this.mskTxtZoneName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtZoneName.TabIndex = 1076;
            // 
            // mskTxtZoneID
            // 
            this.mskTxtZoneID.AllowBlank = false;
            this.mskTxtZoneID.AllowQuotes = false;
            this.mskTxtZoneID.ExpErrorMessage = "";
            this.mskTxtZoneID.Expression = "";
            this.mskTxtZoneID.ForceValidation = true;
            this.mskTxtZoneID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtZoneID.Masked = Pritelor.Next.Windows.Forms.Mask.LongValue;
            this.mskTxtZoneID.Max = 1.7976931348623157E+308;
            this.mskTxtZoneID.Min = 0D;
            this.mskTxtZoneID.Name = "mskTxtZoneID";
            this.mskTxtZoneID.RangeValidator = false;
            this.mskTxtZoneID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtZoneID.TabIndex = 1075;
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblBasicInfo.TabIndex = 1052;
            this.lblBasicInfo.Text = "Datos Generales";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(764, 4);
            this.groupBox2.TabIndex = 1053;
            this.groupBox2.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(376, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 21);
            this.comboBox1.TabIndex = 1078;
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.AllowBlank = true;
            this.maskedTextBox2.AllowQuotes = false;
            this.maskedTextBox2.ExpErrorMessage = "";
            this.maskedTextBox2.Expression = "";
            this.maskedTextBox2.ForceValidation = false;
            this.maskedTextBox2.Location = new System.Drawing.Point(112, 56);
            this.maskedTextBox2.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox2.Max = 1.7976931348623157E+308;
            this.maskedTextBox2.Min = 0D;
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.RangeValidator = false;
            this.maskedTextBox2.Size = new System.Drawing.Size(140, 20);
            this.maskedTextBox2.TabIndex = 1076;
            // 
            // maskedTextBox3
            // 
            this.maskedTextBox3.AllowBlank = false;
            this.maskedTextBox3.AllowQuotes = false;
            this.maskedTextBox3.ExpErrorMessage = "";
            this.maskedTextBox3.Expression = "";
            this.maskedTextBox3.ForceValidation = true;
            this.maskedTextBox3.Location = new System.Drawing.Point(112, 32);
            this.maskedTextBox3.Masked = Pritelor.Next.Windows.Forms.Mask.LongValue;
            this.maskedTextBox3.Max = 1.7976931348623157E+308;
            this.maskedTextBox3.Min = 0D;
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.RangeValidator = false;
            this.maskedTextBox3.Size = new System.Drawing.Size(140, 20);
            this.maskedTextBox3.TabIndex = 1075;
            // 
            // labelButton1
            // 
            this.labelButton1.Cancel = false;
            this.labelButton1.Control = this.maskedTextBox3;
            this.labelButton1.DialogAssemblyClass = "CustomerSearchForm";
            this.labelButton1.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.labelButton1.DialogAssemblyMethod = "OpenToReturn";
            this.labelButton1.Location = new System.Drawing.Point(8, 32);
            this.labelButton1.Name = "labelButton1";
            this.labelButton1.ParentForm = this;
            this.labelButton1.Size = new System.Drawing.Size(90, 20);
            this.labelButton1.TabIndex = 1074;
            this.labelButton1.Text = "Cliente";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(23, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(761, 4);
            this.separator1.TabIndex = 1053;
            this.separator1.TabStop = false;
            // 
            // panelAdmn
            // 
            this.panelAdmn.Controls.Add(this.btnDelete);
            this.panelAdmn.Controls.Add(this.btnAdd);
            this.panelAdmn.Controls.Add(this.dgdExistentStates);
            this.panelAdmn.Controls.Add(this.dgdAsignedStates);
            this.panelAdmn.Controls.Add(this.label2);
            this.panelAdmn.Controls.Add(this.label1);
            this.panelAdmn.Controls.Add(this.lblAdmnTransportDocNumber);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnZoneName);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnZoneID);
            this.panelAdmn.Controls.Add(this.lblAdmnBoxesNumber);
            this.panelAdmn.Controls.Add(this.btnAdmnClear);
            this.panelAdmn.Controls.Add(this.btnAdmnCancel);
            this.panelAdmn.Controls.Add(this.btnAdmnSave);
            this.panelAdmn.Controls.Add(this.lblAdmnBasicInfo);
            this.panelAdmn.Controls.Add(this.separator4);
            this.panelAdmn.Controls.Add(this.groupBox3);
            this.panelAdmn.Controls.Add(this.groupBox4);
            this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmn.Location = new System.Drawing.Point(0, 0);
            this.panelAdmn.Name = "panelAdmn";
            this.panelAdmn.Size = new System.Drawing.Size(800, 140);
            this.panelAdmn.TabIndex = 5;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(508, 68);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(32, 23);
            this.btnDelete.TabIndex = 1083;
            this.btnDelete.Text = "<";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(508, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 23);
            this.btnAdd.TabIndex = 1082;
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgdExistentStates
            // 
            this.dgdExistentStates.AllowExport = true;
            this.dgdExistentStates.AllowImport = false;
            this.dgdExistentStates.AllowNewRow = true;
            this.dgdExistentStates.AllowPrint = false;
            this.dgdExistentStates.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdExistentStates.CaptionVisible = false;
            this.dgdExistentStates.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.PostgreSQL;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Append;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdExistentStates.DataHelper = dataHelper1;
            this.dgdExistentStates.DataMember = "";
            this.dgdExistentStates.DefaultName = null;
            this.dgdExistentStates.DeleteCommand = null;
            this.dgdExistentStates.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdExistentStates.InsertCommand = null;
            this.dgdExistentStates.KeyColumnIndex = 0;
            this.dgdExistentStates.Location = new System.Drawing.Point(272, 24);
            this.dgdExistentStates.Name = "dgdExistentStates";
            this.dgdExistentStates.PrintTemplate = null;
            this.dgdExistentStates.SingleSelect = false;
            this.dgdExistentStates.Size = new System.Drawing.Size(208, 80);
            this.dgdExistentStates.SqlCommand = null;
            this.dgdExistentStates.TabIndex = 1081;
            this.dgdExistentStates.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle28,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle13});
            this.dgdExistentStates.UpdateCommand = null;
            this.dgdExistentStates.UseCheckBoxColumn = false;
            this.dgdExistentStates.VoidEdit = false;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdExistentStates;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdExistentStates;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdExistentStates;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdExistentStates;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdExistentStates;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdExistentStates;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdAsignedStates;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdAsignedStates
            // 
            this.dgdAsignedStates.AllowExport = true;
            this.dgdAsignedStates.AllowImport = false;
            this.dgdAsignedStates.AllowNewRow = true;
            this.dgdAsignedStates.AllowPrint = false;
            this.dgdAsignedStates.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAsignedStates.CaptionVisible = false;
            this.dgdAsignedStates.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.PostgreSQL;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Append;
            dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdAsignedStates.DataHelper = dataHelper2;
            this.dgdAsignedStates.DataMember = "";
            this.dgdAsignedStates.DefaultName = null;
            this.dgdAsignedStates.DeleteCommand = null;
            this.dgdAsignedStates.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAsignedStates.InsertCommand = null;
            this.dgdAsignedStates.KeyColumnIndex = 0;
            this.dgdAsignedStates.Location = new System.Drawing.Point(568, 24);
            this.dgdAsignedStates.Name = "dgdAsignedStates";
            this.dgdAsignedStates.PrintTemplate = null;
            this.dgdAsignedStates.SingleSelect = false;
            this.dgdAsignedStates.Size = new System.Drawing.Size(208, 80);
            this.dgdAsignedStates.SqlCommand = null;
            this.dgdAsignedStates.TabIndex = 1080;
            this.dgdAsignedStates.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle29,
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13});
            this.dgdAsignedStates.UpdateCommand = null;
            this.dgdAsignedStates.UseCheckBoxColumn = false;
            this.dgdAsignedStates.VoidEdit = false;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdAsignedStates;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdAsignedStates;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdAsignedStates;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdAsignedStates;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdAsignedStates;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(568, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 1077;
            this.label2.Text = "Estados Asignados";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(264, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 1076;
            this.label1.Text = "Estados Existentes";
            // 
            // lblAdmnTransportDocNumber
            // 
            this.lblAdmnTransportDocNumber.AutoSize = true;
            this.lblAdmnTransportDocNumber.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnTransportDocNumber.Name = "lblAdmnTransportDocNumber";
            this.lblAdmnTransportDocNumber.Size = new System.Drawing.Size(47, 13);
            this.lblAdmnTransportDocNumber.TabIndex = 1075;
            this.lblAdmnTransportDocNumber.Text = "Nombre:";
            // 
            // mskTxtAdmnZoneName
            // 
            this.mskTxtAdmnZoneName.AllowBlank = true;
            this.mskTxtAdmnZoneName.AllowQuotes = false;
            this.mskTxtAdmnZoneName.ExpErrorMessage = "";
            this.mskTxtAdmnZoneName.Expression = "";
            this.mskTxtAdmnZoneName.ForceValidation = false;
            this.mskTxtAdmnZoneName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnZoneName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnZoneName.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnZoneName.Min = 0D;
            this.mskTxtAdmnZoneName.Name = "mskTxtAdmnZoneName";
            this.mskTxtAdmnZoneName.RangeValidator = false;
            this.mskTxtAdmnZoneName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnZoneName.TabIndex = 1074;
            // 
            // mskTxtAdmnZoneID
            // 
            this.mskTxtAdmnZoneID.AllowBlank = true;
            this.mskTxtAdmnZoneID.AllowQuotes = false;
            this.mskTxtAdmnZoneID.ExpErrorMessage = "";
            this.mskTxtAdmnZoneID.Expression = "";
            this.mskTxtAdmnZoneID.ForceValidation = false;
            this.mskTxtAdmnZoneID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnZoneID.Masked = Pritelor.Next.Windows.Forms.Mask.LongValue;
            this.mskTxtAdmnZoneID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnZoneID.Min = 0D;
            this.mskTxtAdmnZoneID.Name = "mskTxtAdmnZoneID";
            this.mskTxtAdmnZoneID.RangeValidator = false;
            this.mskTxtAdmnZoneID.ReadOnly = true;
            this.mskTxtAdmnZoneID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnZoneID.TabIndex = 1063;
            // 
            // lblAdmnBoxesNumber
            // 
            this.lblAdmnBoxesNumber.AutoSize = true;
            this.lblAdmnBoxesNumber.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnBoxesNumber.Name = "lblAdmnBoxesNumber";
            this.lblAdmnBoxesNumber.Size = new System.Drawing.Size(21, 13);
            this.lblAdmnBoxesNumber.TabIndex = 1064;
            this.lblAdmnBoxesNumber.Text = "ID:";
            // 
            // btnAdmnClear
            // 
            this.btnAdmnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdmnClear.Location = new System.Drawing.Point(12, 112);
            this.btnAdmnClear.Name = "btnAdmnClear";
            this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnClear.TabIndex = 11;
            this.btnAdmnClear.Text = "Limpiar";
            this.btnAdmnClear.Click += new System.EventHandler(this.btnAdmnClear_Click);
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(624, 112);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancel.TabIndex = 10;
            this.btnAdmnCancel.Text = "Cancelar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnSave
            // 
            this.btnAdmnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSave.Location = new System.Drawing.Point(712, 112);
            this.btnAdmnSave.Name = "btnAdmnSave";
            this.btnAdmnSave.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnSave.TabIndex = 9;
            this.btnAdmnSave.Text = "Guardar";
            this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
            // 
            // lblAdmnBasicInfo
            // 
            this.lblAdmnBasicInfo.AutoSize = true;
            this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
            this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblAdmnBasicInfo.TabIndex = 1052;
            this.lblAdmnBasicInfo.Text = "Datos Generales";
            // 
            // separator4
            // 
            this.separator4.Location = new System.Drawing.Point(12, 9);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(244, 8);
            this.separator4.TabIndex = 1053;
            this.separator4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(264, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(216, 8);
            this.groupBox3.TabIndex = 1078;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(599, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(176, 8);
            this.groupBox4.TabIndex = 1079;
            this.groupBox4.TabStop = false;
            // 
            // ZonesStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 140;
            this.HeightFilter = 85;
            this.Name = "ZonesStdForm";
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Zonas";
            this.Load += new System.EventHandler(this.ZonesStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelBasicInfo.ResumeLayout(false);
            this.panelBasicInfo.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelAdmn.ResumeLayout(false);
            this.panelAdmn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdExistentStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAsignedStates)).EndInit();
            this.ResumeLayout(false);
            
	}
    
	/// <summary>
	/// Hides buttonDetail after the base setup, so this setting is the last one applied.
	/// </summary>
	protected override void InitializeControls()
    {
		base.InitializeControls();
        buttonDetail.Visible = false;
    }

	private void btnAdd_Click(object sender, EventArgs e)
	{
		AddDatagridState();
	}

	private void btnDelete_Click(object sender, EventArgs e)
	{
		DeleteDatagridState();
	}
	
	private void btnAdmnClear_Click(object sender, EventArgs e)
	{
		ResetDetailFields();
	}
	
	private void buttonClear_Click(object sender, EventArgs e)
	{
		ResetFilterFields();
	}
	
	private void buttonSearch_Click(object sender, EventArgs e)
	{
		SearchZone();
    }
    
	private void buttonDelete_Click(object sender, EventArgs e)
	{
		DeleteZone();
    }
    
	private void buttonEdit_Click(object sender, EventArgs e)
	{
		PrepareToEdit();
	}
    
	private void buttonAdd_Click(object sender, EventArgs e)
	{
		PrepareToAdd();
	}

	private void buttonRefresh_Click(object sender, EventArgs e)
	{
		// Sets the flag first, so later saves also refresh the results.
		firstSearch = true;
		SearchZone();
	}

	private void btnAdmnSave_Click(object sender, EventArgs e)
	{
		// Validation runs first. The adding flag, set by PrepareToAdd or PrepareToEdit, then picks
		// an insert or an update.
		if (ValidateFields() == false) return;
		if (adding == true)
		{
			AddZone();
		}
		else
		{
			EditZone();
		}
	}
    
	private void ZonesStdForm_Load(object sender, EventArgs e)
	{
		// The detail panel starts collapsed until Add or Edit opens it.
		DetailPanelStatus(false);
	}

	private void btnAdmnCancel_Click(object sender, EventArgs e)
	{
		// Closing the panel discards nothing in memory; the state tables are rebuilt the next time
		// Add or Edit runs.
		DetailPanelStatus(false);
	}
}
}
