/*
 * Lists, creates, edits and erases warehouse records on a search-and-detail template. Filter
 * fields are turned into a placeholder table by PrepareSearchParameters and passed to
 * InventoryOperation.SearchWarehouse, and the resulting DataHelper table is bound to the result
 * grid. The Add and Edit buttons open the detail panel through PrepareToAdd or PrepareToEdit,
 * which set the adding flag; btnDetOK_Click reads that flag to choose AddWarehouse or
 * EditWarehouse. Both save paths validate, collect placeholders, check for a duplicate code,
 * optionally link an accounting account and then call Warehouse. One DataHelper taken from the
 * parent form serves every query, so each result is read before the next query runs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;


namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Warehouse maintenance screen built on TemplateForm. It relies on the inherited DataHelper,
	/// SqlHelper, AppSession, ThemeConfig, dataGridResult and the panel height and button
	/// visibility properties.
	/// </summary>
	public class WarehouseStdForm : TemplateForm
	{
		#region Varibales de sistema

			/// <summary>
			/// Key read from AppSession.SystemVariables. Its text decides whether the company and
			/// franchise panel is shown and whether a company is required on save.
			/// </summary>
			private const string SYSTEM_VAR_BOOL_MULTI_ENTERPRISE									= "multiEnterprise";
			/// <summary>
			/// These "-1" values are saved as the company and franchise when there is no
			/// multi-enterprise selection.
			/// </summary>
			private const string DEFAULT_NO_MULTI_ENTERPRISE_COMPANY_ID 							= "-1";
			private const string DEFAULT_NO_MULTI_ENTERPRISE_FRANCHISE_ID 							= "-1";

		#endregion
		private System.Windows.Forms.Panel panelBasicInfo;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.RadioButton rdbActiveWarehouse2;
		private System.Windows.Forms.RadioButton rdbActiveWarehouse1;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDesc;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
		private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.GroupBox separator2;
		private System.Windows.Forms.GroupBox separator4;
		private System.Windows.Forms.GroupBox separator5;
		private System.Windows.Forms.Panel panelAdmn;
		private System.Windows.Forms.Button btnAdmnClear;
		private System.Windows.Forms.Button btnAdmnCancel;
		private System.Windows.Forms.Button btnAdmnOK;
		private System.Windows.Forms.Label lblAdmnCharacteristics;
		private System.Windows.Forms.Label lblAdmnBasicInfo;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnDesc;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnName;
		private System.Windows.Forms.CheckBox chkAdmnActivo;
		/// <summary>
		/// Holds the last successful search result, which is bound to the grid.
		/// </summary>
		private DataTable dataTable;
		/// <summary>
		/// Rows from the last franchise query. Position i in lbxAdmnFranquicias is row i here,
		/// which is how the save methods and SetSelectedFranchise turn a list position into a
		/// franchise id.
		/// </summary>
		private DataTable dataTableFranchise;
		private System.Windows.Forms.Panel panelMultiEnterprises;
		private System.Windows.Forms.ListBox lbxAdmnFranquicias;
		private System.Windows.Forms.ListBox lbxAdmnEmpresas;
		private System.Windows.Forms.Label lblAdmnEmpresaFranq;
		private System.Windows.Forms.GroupBox separator6;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnBuildingID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBuildingID;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnBuildingID;
		private Label lblSchBuildingID;
		private Label lblSchCharacteristics;
		private Label lblSchBasicInfo;
		private Label lblSchWarehouseStatus;
		private Label lblSchWarehouseType;
		private Label lblSchCode;
		private Label lblSchDesc;
		private Label lblSchName;
		private Label lblAdmnWarehouseStatus;
		private Label lblAdmnWarehouseType;
		private Label lblAdmnCode;
		private Label lblAdmnDesc;
		private Label lblAdmnName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox msktxthorainicio;
		private System.Windows.Forms.Label lblhorainicio;
		private Pritelor.Next.Windows.Forms.MaskedTextBox msktxthorafinal;
		private System.Windows.Forms.Label lblhorafinal;
		private Label lblSchActivated;
		private System.Windows.Forms.Panel panelSchActivated;
		private System.Windows.Forms.Panel panelSchMainWrhs;
		private System.Windows.Forms.Label lblSchMainWrhs;
		private System.Windows.Forms.RadioButton rdbSchMainWrhs;
		private System.Windows.Forms.RadioButton rdbSchNotMainWrhs;
		private System.Windows.Forms.CheckBox chkAdmnMainWrhs;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAccAccount;
		private System.Windows.Forms.Label lblAccount;
		/// <summary>
		/// Created in InitializeControls only when accounting is enabled. Reused by PrepareToEdit
		/// to find the linked account and replaced by the chosen list entry when saving.
		/// </summary>
		private Account account;
		/// <summary>
		/// Filled by PopulateLBXEmpresas and set to null when no companies are returned. Position i
		/// in lbxAdmnEmpresas is row i here.
		/// </summary>
		private DataTable dataTableCompany;

		#region Propiedades privadas
			private System.ComponentModel.Container components = null;
			/// <summary>
			/// Runs the search query. Its DataHelper is set to the form's own before every search,
			/// so results land in the shared DataHelper.
			/// </summary>
			private InventoryOperation invOp							= new InventoryOperation();
			/// <summary>
			/// A single Warehouse object is reused for load, add, edit and erase. Its DataHelper is
			/// assigned again before each of those calls.
			/// </summary>
			private Warehouse wrhs										= new Warehouse();
			/// <summary>
			/// Id, as text, of the warehouse being edited or just added. It is excluded in the
			/// duplicate checks while editing and is passed to AssignToWarehouse.
			/// </summary>
			private string wrhsId										= "";
			/// <summary>
			/// Decides whether saving the detail panel inserts or updates.
			/// </summary>
			private bool adding											= false;
			/// <summary>
			/// Stays false until the first successful search.
			/// </summary>
			private bool firstSearch 									= false;
		#endregion

		/// <summary>
		/// Accounts offered in cmbAccAccount. Entry i here is combo index i + 1, because combo
		/// index 0 is not an account.
		/// </summary>
		private ArrayList accountsList = new ArrayList();
		/// <summary>
		/// Set once in InitializeControls from ThemeConfig. It controls whether the account combo
		/// is shown and whether a save requires and links an account.
		/// </summary>
		private bool accountingEnable = false;

		/// <summary>
		/// Sets the template layout so that only the filter and result grid are shown at first,
		/// with Add, Delete and Edit buttons available.
		/// </summary>
		public WarehouseStdForm()
		{
		#region Interface Design
			// Requerido para Windows Form Designer
			InitializeComponent();
			// Asignación del Titulo de la forma
			this.Text										= "Almacenes";
			// Visualización de los Paneles a utilizar
			HeightBottom									= 0;
			// This runs after InitializeComponent, so it overrides the designer's HeightDetail of
			// 180. The detail panel therefore stays closed until Add or Edit opens it.
			HeightDetail									= 0;
			// Filter height that fits the search panel.
			HeightFilter									= 140;
			HeightTop										= 0;
			ShowDataGridResult								= true;
			ShowFilter										= true;
			ShowMultipleContent								= false;
			ShowMultipleFilter								= false;
			// Visualización de los Botones a utilizar
			ShowButtonAdd									= true;
			// Apply, Cancel and Detail stay hidden. InitializeControls sets the same three flags
			// again.
			ShowButtonApply									= false;
			ShowButtonCancel								= false;
			ShowButtonDelete								= true;
			ShowButtonDetail								= false;
			ShowButtonEdit									= true;
		#endregion
		}

		/// <summary>
		/// Disposes the designer container when called from Dispose(), then lets the template
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Opening and closing the detail area is done only by changing the inherited HeightDetail.
		/// No control is shown or hidden here.
		/// </summary>
		private void DetailPanelStatus(bool panelStatus)
		{
			// 180 matches the height of the detail panel. 0 hides it.
			if(panelStatus)
				HeightDetail = 180;
			else
				HeightDetail = 0;
		}
		/// <summary>
		/// Clears the detail panel. It is used when preparing an add, after a successful add, and
		/// by the Cancel and Clear buttons.
		/// </summary>
		private void ResetDetailFields()
		{
			mskTxtAdmnCode.Text 		= "";
			mskTxtAdmnDesc.Text		= "";
			mskTxtAdmnName.Text		= "";
			// "-1" is the combo value for no selection. ValidateFields and the search both treat
			// it as empty.
			cmbAdmnStatus.SelectedValue	= "-1";
			cmbAdmnType.SelectedValue	= "-1";
			cmbAdmnBuildingID.SelectedValue	= "-1";
			chkAdmnActivo.Checked		= false;
			chkAdmnMainWrhs.Checked		= false;
			// If this raises SelectedIndexChanged, the handler skips index -1, so no franchise
			// query runs.
			lbxAdmnEmpresas.ClearSelected();
			// Franchise items are cleared because they depend on the company, which is being
			// deselected.
			lbxAdmnFranquicias.Items.Clear();
		}
		/// <summary>
		/// Clearing both radio buttons of each pair means PrepareSearchParameters adds no activated
		/// or main-warehouse filter. A cleared combo ("-1") is likewise left out.
		/// </summary>
		private void ResetFilterFields()
		{
			mskTxtCode.Text			= "";
			mskTxtDesc.Text			= "";
			mskTxtName.Text			= "";
			cmbStatus.SelectedValue 	= "-1";
			cmbType.SelectedValue	= "-1";
			cmbBuildingID.SelectedValue = "-1";
			rdbActiveWarehouse1.Checked = false;
			rdbActiveWarehouse2.Checked = false;
			rdbSchMainWrhs.Checked  = false;
			rdbSchNotMainWrhs.Checked = false;
		}
		/// <summary>
		/// Checks name, code, type, status, company and the main-warehouse rule in that fixed
		/// order. It stops at the first failure, shows a message and focuses that control, and
		/// returns true only when every check passes. The last check queries the database.
		/// </summary>
		private bool ValidateFields()
		{
			if(mskTxtAdmnName.Text=="")
			{
				MessageBox.Show("Necesita llenar el campo de Nombre","Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				mskTxtAdmnName.Focus();
				return false;
			}
			else if(mskTxtAdmnCode.Text=="")
			{
				MessageBox.Show("Necesita llenar el campo de Código","Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				mskTxtAdmnCode.Focus();
				return false;
			}
			else if( cmbAdmnType.SelectedValue.ToString()=="-1")
			{
				MessageBox.Show("Necesita seleccionar un opcion en el campo Tipo","Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				cmbAdmnType.Focus();
				return false;
			}
			else if( cmbAdmnStatus.SelectedValue.ToString()=="-1")
			{
				MessageBox.Show("Necesita seleccionar un opcion en el campo Estatus","Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				cmbAdmnStatus.Focus();
				return false;
			}
			// The multi-enterprise variable is compared as text, so any value other than "False"
			// turns on the company rules.
			if(this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False") {
				if(this.lbxAdmnEmpresas.SelectedIndices.Count == 0) {
					MessageBox.Show("Por favor, Seleccione una Compañía para el Almacén.","Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					lbxAdmnEmpresas.Focus();
					return false;
				}
			}

			// Example: warehouse 5 is main. When warehouse 5 itself is edited with the box still
			// checked, the query excludes '5', the count is 0 and the save passes. When a new
			// warehouse is added as main, the count is 1 and the save is refused.
			if(chkAdmnMainWrhs.Checked) {
				// consultar sí existe un almacén principal, para no permitir definir uno nuevo
				int counter = 0;
				// Counts the warehouses already flagged as main. When editing, the warehouse being
				// edited is left out, so saving the current main warehouse again still passes.
				string strQuery = "SELECT COUNT (wrhs_id) AS main_number FROM warehouses where is_main_wrhs = '1' AND deleted != '1'";
				if(!adding)
					strQuery += " AND wrhs_id != '"+wrhsId.Replace("'", "''")+"'";
				// COUNT returns a single row, so Next is expected to succeed. If it does not,
				// counter stays 0 and the check passes.
				this.DataHelper.Query(strQuery);
				if ( this.DataHelper.Next()) {
					counter = Convert.ToInt32(this.DataHelper.FieldValue("main_number").ToString());
				}
				// Any other main warehouse blocks the save, which keeps at most one main
				// warehouse.
				if(counter >= 1) {
					MessageBox.Show("Sólo puede haber un Almacén Principal","Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					chkAdmnMainWrhs.Focus();
					return false;
				}	
			}
			return true;
		}
		/// <summary>
		/// Called after each rebind of the grid, and it expects TableStyles[0] to exist by then.
		/// Each replacement style is added at the end of the collection, so these two columns come
		/// after the others in the style list.
		/// </summary>
		private void SetDataGridTableStyle()
		{
			// The grid gets "activated" as the text "0" or "1". A bool column with those values
			// shows it as a check. The old column style is removed and the new one added.
			if(this.dataGridResult.TableStyles[0].GridColumnStyles.Contains(this.dataGridResult.TableStyles[0].GridColumnStyles["activated"]))
			{
				DataGridBoolColumn activedColumn = new DataGridBoolColumn();
				activedColumn.MappingName= "activated";
				activedColumn.FalseValue = "0";
				activedColumn.TrueValue = "1";
				//La siguiente linea permite dejar un punto en la celda en lugar de false o true
				activedColumn.NullValue = DBNull.Value;
				this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
				this.dataGridResult.TableStyles[0].GridColumnStyles.Add(activedColumn);
			}
			// Same replacement for the main-warehouse flag, which also holds "0" or "1".
			if(this.dataGridResult.TableStyles[0].GridColumnStyles.Contains(this.dataGridResult.TableStyles[0].GridColumnStyles["is_main_wrhs"]))
			{
				DataGridBoolColumn activedColumn = new DataGridBoolColumn();
				activedColumn.MappingName= "is_main_wrhs";
				activedColumn.FalseValue = "0";
				activedColumn.TrueValue = "1";
				//La siguiente linea permite dejar un punto en la celda en lugar de false o true
				activedColumn.NullValue = DBNull.Value;
				this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["is_main_wrhs"]);
				this.dataGridResult.TableStyles[0].GridColumnStyles.Add(activedColumn);
			}
		}
		private Hashtable PrepareSearchParameters()
		{
			Hashtable variables = new Hashtable();

			if(mskTxtCode.Text != "") {
				// The code filter is upper-cased in the text box itself, so the user sees the
				// value that is searched.
				mskTxtCode.Text	= mskTxtCode.Text.ToUpper();
				// Single quotes are doubled, and the value is wrapped as UPPER('%text%') for a
				// contains match.
				variables.Add("@code@",	"UPPER('%"+mskTxtCode.Text.Replace("'", "''")+"%')",	"False");
			}
			if(mskTxtName.Text != "") {
				variables.Add("@name@",	"UPPER('%"+mskTxtName.Text.Replace("'", "''")+"%')",	"False");
			} 
			if(mskTxtDesc.Text != ""){
				variables.Add("@description@", 	"UPPER('%"+mskTxtDesc.Text.Replace("'", "''")+"%')",	"False");
			}
			// The selected type id is passed as it stands, with no quoting.
			if(cmbType.SelectedValue.ToString() != "-1"){
				variables.Add("@type@",			cmbType.SelectedValue.ToString(),	"False");
			}
			if(cmbStatus.SelectedValue.ToString() != "-1"){
				variables.Add("@status@",		cmbStatus.SelectedValue.ToString(),	"False");
			}
			if(cmbBuildingID.SelectedValue.ToString() != "-1"){
				variables.Add("@building_id@",		cmbBuildingID.SelectedValue.ToString(),	"False");
			}
			// A filter is added only when exactly one of the pair is checked. With neither
			// checked, both states are listed.
			if(rdbActiveWarehouse1.Checked && !rdbActiveWarehouse2.Checked) {
				variables.Add("@activated@",		"1",	"False");
			}
			if(!rdbActiveWarehouse1.Checked && rdbActiveWarehouse2.Checked) {
				variables.Add("@activated@",		"0",	"False");
			}
			// Main flag filter uses the same rule: one button checked gives "1" or "0", otherwise
			// no filter.
			if(rdbSchMainWrhs.Checked && !rdbSchNotMainWrhs.Checked) {
				variables.Add("@is_main_wrhs@",		"1",	"False");
			}
			if(!rdbSchMainWrhs.Checked && rdbSchNotMainWrhs.Checked) {
				variables.Add("@is_main_wrhs@",		"0",	"False");
			}
			return variables;
		}
		/// <summary>
		/// Shares the form's DataHelper with invOp, then runs the search with the current filters.
		/// </summary>
		private void SearchWarehouse() {
			invOp.DataHelper			= this.DataHelper;
			Hashtable variables			= PrepareSearchParameters();
			if(invOp.SearchWarehouse( variables )) {
				// Marks that a search has run, so later adds refresh the grid.
				if(!firstSearch) firstSearch = true;
				// The grid is rebound to the DataHelper table. Column captions and sizes come from
				// the DataHelper's ColumnHashTable, applied after the bool column styles are set.
				dataTable						= this.DataHelper.DataTable;
				this.dataGridResult.DataSource	= dataTable;
				this.dataGridResult.ColumnHashTable	= this.DataHelper.ColumnHashTable;
				SetDataGridTableStyle();
				this.dataGridResult.SetColumnNames();
				this.dataGridResult.SetColumnSizes();
			} else {
				// On failure the query text is shown together with the exception.
				string error = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
				MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		/// <summary>
		/// Sets adding to true, so the next Guardar goes to AddWarehouse. The company list is
		/// reloaded on every add, which picks up companies created since the last load.
		/// </summary>
		private void PrepareToAdd()
		{
			adding				= true;

			ResetDetailFields();
			DetailPanelStatus(true);
			mskTxtAdmnName.Focus();

			this.PopulateLBXEmpresas();
			// Index 0 is the non-account entry. AddWarehouse rejects it, so the user has to pick
			// an account.
			if(accountingEnable) cmbAccAccount.SelectedIndex = 0;
		}
		/// <summary>
		/// Steps run in this order: validate, take an id from sq_warehouses, build the
		/// placeholders, check for a duplicate code, link the account and insert. The sequence
		/// value is taken even when the duplicate check or the account step later stops the save.
		/// </summary>
		private void AddWarehouse()
		{
			// Validation runs first, so a rejected form stops before a sequence value is taken.
			if(ValidateFields() == false ) return;
			this.SqlHelper.DataHelper = this.DataHelper;

			// The new id is taken from the sequence before the account is linked, because
			// AssignToWarehouse needs the warehouse id.
			wrhsId				= this.SqlHelper.NextValue("sq_warehouses").ToString();

			Hashtable variables = new Hashtable();

			wrhs.DataHelper = this.DataHelper;

			variables.Add("@wrhs_id@",			wrhsId,								"True");
			// The code is stored upper-cased. The duplicate check compares UPPER on both sides, so
			// "abc" and "ABC" clash.
			variables.Add("@code@",				mskTxtAdmnCode.Text.ToUpper(),		"True");			
			variables.Add("@name@",				mskTxtAdmnName.Text,				"True");
			variables.Add("@building_id@",				cmbAdmnBuildingID.SelectedValue.ToString(),				"True");
			variables.Add("@description@",		mskTxtAdmnDesc.Text,				"True");
			variables.Add("@type@",				cmbAdmnType.SelectedValue.ToString(),	"True");
			variables.Add("@status@",			cmbAdmnStatus.SelectedValue.ToString(),	"True");
			// The start and end hours are stored as typed in the masked boxes.
			variables.Add("@hour_start@",		msktxthorainicio.Text,				"True");
			variables.Add("@hour_end@",			msktxthorafinal.Text,				"True");
			if(chkAdmnActivo.Checked)
				variables.Add("@activated@",	"1",								"True");
			else
				variables.Add("@activated@",	"0",								"True");
			if(chkAdmnMainWrhs.Checked)
				variables.Add("@is_main_wrhs@",	"1",								"True");
			else
				variables.Add("@is_main_wrhs@",	"0",								"True");
			// On insert, the creator and the last updater are the same session user.
			variables.Add("@created_by@",		this.AppSession.UserId,				"True");
			variables.Add("@updated_by@",		this.AppSession.UserId,				"True");

			// "-1" is stored for company and franchise when multi-enterprise is off or no
			// selection was made.
			string companyId	= DEFAULT_NO_MULTI_ENTERPRISE_COMPANY_ID;
			string franchiseId	= DEFAULT_NO_MULTI_ENTERPRISE_FRANCHISE_ID;
			if(this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False") {
				// List box positions match the row order of dataTableCompany, because
				// PopulateLBXEmpresas adds the items in that order.
				if(!(lbxAdmnEmpresas.SelectedIndex == -1))				
					companyId		= this.dataTableCompany.Rows[this.lbxAdmnEmpresas.SelectedIndex]["company_id"].ToString();
				

				// Franchise list positions match dataTableFranchise rows in the same way. With
				// nothing selected, "-1" is stored.
				if(!(lbxAdmnFranquicias.SelectedIndex == -1))
					franchiseId		= this.dataTableFranchise.Rows[this.lbxAdmnFranquicias.SelectedIndex]["franchise_id"].ToString();
			}
			variables.Add("@company_id@",		companyId,						"True");
			variables.Add("@franchise_id@",		franchiseId,						"True");


			// Code uniqueness ignores case and skips rows marked deleted. If a match is found, its
			// code is shown and nothing is inserted.
			this.DataHelper.Query("SELECT code FROM warehouses WHERE UPPER(code)=UPPER('"+mskTxtAdmnCode.Text.Replace("'", "''")+"') AND deleted != '1'");
			// No row means no other non-deleted warehouse uses this code, so the save continues.
			if( !this.DataHelper.Next() )
			{
				if(accountingEnable) {
					// Index 0 of the account combo is not an account, so an index below 1 means
					// nothing was chosen.
					if(cmbAccAccount.SelectedIndex < 1) {
						MessageBox.Show("Seleccione la cuenta contable");
						return;
					}
					// Combo index minus one gives the position in accountsList. For example, combo
					// index 3 reads accountsList[2].
					account = (Account) accountsList[cmbAccAccount.SelectedIndex-1];
					// The account is linked to the new id before Warehouse.Add runs. If linking
					// fails, nothing is inserted.
					if(!account.AssignToWarehouse(Convert.ToInt32(wrhsId))) {
						MessageBox.Show("No ha sido posible asignar la cuenta contable, contacte al administrador del sistema");
						return;
					}
				}
				// On success the panel is closed and cleared before the grid refresh and the
				// confirmation message.
				if(wrhs.Add(variables) == true )
				{
					DetailPanelStatus(false);
					ResetDetailFields();
					// The grid is refreshed only if a search has already run, so an add never
					// fills an empty grid on its own.
					if(firstSearch) {
						SearchWarehouse();
					}
					MessageBox.Show("El registro ha sido guardado exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
				string error = this.DataHelper.exception.ToString();
				MessageBox.Show(error,"Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
			}
			else
			{
				string error	= "Los sentimos, el registro que desea agregar tiene los mismos datos basicos que el registro con el código " + this.DataHelper.FieldValue("code").ToString() ;
				MessageBox.Show(error,"Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}
		/// <summary>
		/// Sets adding to false, so the next Guardar goes to EditWarehouse. It loads the warehouse
		/// of the current grid row into the detail fields. If LoadWarehouse returns false, nothing
		/// is filled and the panel stays closed.
		/// </summary>
		private void PrepareToEdit()
		{
			adding				= false;

			// A grid row must be current. With no row, the panel stays closed.
			if(dataGridResult.CurrentRowIndex != -1) {
				wrhs.DataHelper = this.DataHelper;
				// Reads the wrhs_id column of the current grid row. That id is also used by
				// EditWarehouse for the duplicate check and the account link.
				wrhsId			= this.dataGridResult.GetCurrentRowId("wrhs_id").ToString();
				if( wrhs.LoadWarehouse ( Convert.ToInt32( wrhsId ) )) {
					mskTxtAdmnCode.Text			= wrhs.Code;
					mskTxtAdmnDesc.Text			= wrhs.Description;
					mskTxtAdmnName.Text			= wrhs.Name;
					// Status, type and building are selected by their id text, matching the combo
					// values filled in InitializeControls.
					cmbAdmnStatus.SelectedValue	= wrhs.Status.ToString();
					cmbAdmnType.SelectedValue	= wrhs.Type.ToString();
					cmbAdmnBuildingID.SelectedValue = wrhs.BuildingID.ToString();

					// Values other than 0 or 1 leave the checkbox as it was.
					if(wrhs.Active == 1)
						chkAdmnActivo.Checked = true;
					else if(wrhs.Active == 0)
						chkAdmnActivo.Checked = false;
					if(wrhs.IsMainWrhs == 1)
						chkAdmnMainWrhs.Checked = true;
					else if(wrhs.IsMainWrhs == 0)
						chkAdmnMainWrhs.Checked = false;

					DetailPanelStatus(true);

					// The lists are refilled before the saved company and franchise are selected.
					// Selecting the company triggers the franchise load that SetSelectedFranchise
					// then searches.
					this.PopulateLBXEmpresas();
					if(this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False") {
						this.SetSelectedCompany(wrhs.CompanyID);
						this.SetSelectedFranchise(wrhs.FranchiseID);
					}

					// account exists only when accounting is enabled, which is why this block sits
					// under the same flag.
					if(accountingEnable) {
						// The combo starts at the non-account entry. It moves to the linked
						// account only if one loads with a positive id.
						cmbAccAccount.SelectedIndex = 0;
						if(account.LoadByWarehouse(Convert.ToInt32(wrhsId))&&account.Id>0) {
							cmbAccAccount.SelectedValue = account.Id;
						}						
					}

					mskTxtAdmnName.Focus();
				}
			}
		}
		/// <summary>
		/// Follows the same steps as AddWarehouse, with three differences. The id comes from the
		/// loaded Warehouse rather than a sequence, no creator is set, and the duplicate check
		/// leaves out the record being edited. After saving it always refreshes the grid.
		/// </summary>
		private void EditWarehouse()
		{
			// The account link is written after the duplicate-code check below.
			if(ValidateFields() == false ) return;

			Hashtable variables = new Hashtable();

			wrhs.DataHelper = this.DataHelper;

			// wrhs.ID comes from the LoadWarehouse call made in PrepareToEdit.
			variables.Add("@wrhs_id@",			wrhs.ID,					"True");
			variables.Add("@code@",				mskTxtAdmnCode.Text,		"True");			
			variables.Add("@name@",				mskTxtAdmnName.Text,		"True");
			variables.Add("@building_id@",				cmbAdmnBuildingID.SelectedValue.ToString(),				"True");
			variables.Add("@description@",		mskTxtAdmnDesc.Text,		"True");
			variables.Add("@type@",				cmbAdmnType.SelectedValue.ToString(),	"True");
			variables.Add("@status@",			cmbAdmnStatus.SelectedValue.ToString(),	"True");
			variables.Add("@itime@",			msktxthorainicio.Text,				"True");
			variables.Add("@ftime@",			msktxthorafinal.Text,				"True");
			if(chkAdmnActivo.Checked)
				variables.Add("@activated@",	"1",						"True");
			else
				variables.Add("@activated@",	"0",						"True");
			if(chkAdmnMainWrhs.Checked)
				variables.Add("@is_main_wrhs@",	"1",						"True");
			else
				variables.Add("@is_main_wrhs@",	"0",						"True");
			variables.Add("@updated_by@",		this.AppSession.UserId,		"True");

			string companyId	= DEFAULT_NO_MULTI_ENTERPRISE_COMPANY_ID;
			string franchiseId	= DEFAULT_NO_MULTI_ENTERPRISE_FRANCHISE_ID;
			if(this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False") {
				// Company and franchise ids are mapped from list positions in the same way as in
				// AddWarehouse. "-1" stays when nothing is selected.
				if(!(lbxAdmnEmpresas.SelectedIndex == -1))
					companyId		= this.dataTableCompany.Rows[this.lbxAdmnEmpresas.SelectedIndex]["company_id"].ToString();

                if(!(lbxAdmnFranquicias.SelectedIndex == -1))
				franchiseId		= this.dataTableFranchise.Rows[this.lbxAdmnFranquicias.SelectedIndex]["franchise_id"].ToString();
			}
			variables.Add("@company_id@",		companyId,						"True");
			variables.Add("@franchise_id@",		franchiseId,						"True");

			// The record being edited is excluded, so keeping its own code is not reported as a
			// duplicate.
			this.DataHelper.Query("SELECT code FROM warehouses WHERE UPPER(code)=UPPER('"+mskTxtAdmnCode.Text.Replace("'", "''")+"') AND deleted !='1' AND wrhs_id != '"+wrhsId.Replace("'", "''")+"'");
			if( !this.DataHelper.Next() )
			{
				if(accountingEnable) {
					if(cmbAccAccount.SelectedIndex < 1) {
						MessageBox.Show("Seleccione la cuenta contable");
						return;
					}
					// Combo index minus one is the position in accountsList, as in AddWarehouse.
					// The message on failure here is the account's own ErrorMessage.
					account = (Account) accountsList[cmbAccAccount.SelectedIndex-1];
					if(!account.AssignToWarehouse(Convert.ToInt32(wrhsId))) {
						MessageBox.Show(account.ErrorMessage);
						return;
					}
				}
				if(wrhs.Edit(variables) == true )
				{
					DetailPanelStatus(false);
					// Editing always starts from a row picked in the grid, so the grid is searched
					// again here without checking firstSearch.
					SearchWarehouse();

					MessageBox.Show("El registro ha sido modificado exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					string error = this.DataHelper.exception.ToString();
					MessageBox.Show(error,"Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
			}
			else
			{
				string error	= "Los sentimos, los datos que desea asignar al registro que esta modificando son los mismos datos basicos del registro con el código " + this.DataHelper.FieldValue("code").ToString() ;
				MessageBox.Show(error,"Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);

			}
		}
		/// <summary>
		/// Acts on the current grid row only after the user confirms with OK. On success the grid
		/// is searched again with the current filters.
		/// </summary>
		private void DeleteWarehouse()
		{
			// Deleting needs a current row and an OK on the warning.
			if(dataGridResult.CurrentRowIndex != -1) {
				string question = "¿Esta seguro que desea eliminar el registro? " +
					"una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
				if(MessageBox.Show(question,"Aviso",MessageBoxButtons.OKCancel,MessageBoxIcon.Warning) == DialogResult.OK){
					wrhs.DataHelper = this.DataHelper;
					// The row id is read from the grid at the moment of confirmation and converted
					// to int for Erase.
					if( wrhs.Erase( Convert.ToInt32(dataGridResult.GetCurrentRowId("wrhs_id").ToString()))) {
						SearchWarehouse();
						MessageBox.Show("El registro ha sido dado de baja exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
					} else {
						// On failure the query text is shown together with the exception, as in
						// SearchWarehouse.
						string error			= this.DataHelper.QueryCommand+ "\n\n" + this.DataHelper.exception.ToString();
						MessageBox.Show(error,"Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					}
				}
			}
		}
		/// <summary>
		/// Clears both lists and loads the non-deleted companies. Names are added in row order, so
		/// list position i matches row i of dataTableCompany, which every later index lookup
		/// depends on.
		/// </summary>
		private void PopulateLBXEmpresas(){
			this.lbxAdmnEmpresas.Items.Clear();
			this.lbxAdmnFranquicias.Items.Clear();

			string query = "SELECT company_id, name FROM companies WHERE 1>0 and deleted!='1'";
			this.DataHelper.Query(query);
			// The result of Next is not checked. The rows are taken from DataHelper.DataTable.
			this.DataHelper.Next();
			this.dataTableCompany = this.DataHelper.DataTable;

			// If no companies are returned, dataTableCompany is set to null and the list stays
			// empty.
			if (this.DataHelper.DataTable != null && this.DataHelper.DataTable.Rows.Count > 0){
				foreach (DataRow row in this.dataTableCompany.Rows){
					this.lbxAdmnEmpresas.Items.Add(row["name"].ToString());
				}
			} else {
				this.dataTableCompany = null;
			}
		}
		/// <summary>
		/// Ids are compared as text. For example, companyID 8 matches a row whose company_id prints
		/// "8". SetSelected raises SelectedIndexChanged, whose handler loads the franchises that
		/// SetSelectedFranchise then searches.
		/// </summary>
		private void SetSelectedCompany(int companyID) {
			int i = 0;
			// The loop index matches the list box position because the items were added in row
			// order.
			foreach(DataRow dataRow in this.dataTableCompany.Rows) {
				if(dataRow["company_id"].ToString()==companyID.ToString()) {
					this.lbxAdmnEmpresas.SetSelected(i, true);
				}
				i++;
			}
		}
		/// <summary>
		/// Looks in dataTableFranchise as filled by the company selection just made, and selects
		/// the list position of the matching row.
		/// </summary>
		private void SetSelectedFranchise(int franchiseID) {
			// A franchise id of -1 means none was saved, so nothing is selected.
			if(franchiseID != -1) {
				int i=0;
				foreach(DataRow dataRow in this.dataTableFranchise.Rows) {
					if(dataRow["franchise_id"].ToString()==franchiseID.ToString()) {
						this.lbxAdmnFranquicias.SetSelected(i, true);
					}
					i++;
				}
			}
		}
		/// <summary>
		/// Runs two queries: first the company_franchise links for the company, then the id and
		/// name of each linked franchise. The names are added in row order, so list position i
		/// matches row i of dataTableFranchise.
		/// </summary>
		private void GetFranchises(int CompanyID)
		{
			this.lbxAdmnFranquicias.Items.Clear();
			string query = "SELECT franchise_id FROM company_franchise WHERE company_id="+CompanyID;
			this.DataHelper.Query(query);

			// If the company has no franchise links, the franchise list is left empty.
			if (this.DataHelper.Next()){
				// This local variable hides the dataTable field, so the grid's bound table is not
				// replaced here.
				DataTable dataTable = this.DataHelper.DataTable;
				// The filter is built as "1>0 AND franchise_id='a' OR franchise_id='b' ...". For
				// franchises 4 and 7 this gives "1>0 AND franchise_id = '4' OR franchise_id = '7'
				// ".
				query = "SELECT franchise_id, name FROM franchises WHERE 1>0 ";
				bool firstTime = false;
				foreach(DataRow dataRow in dataTable.Rows) {
					if(!firstTime){
						query = query + "AND franchise_id = '"+dataRow["franchise_id"].ToString()+"' ";
						firstTime = true;
					} else
						query = query + "OR franchise_id = '"+dataRow["franchise_id"].ToString()+"' ";
				}
				// The link rows are no longer needed once the query text is built.
				dataTable.Dispose();

				// The franchise list is filled only if this second query returns rows.
				this.DataHelper.Query(query);
				if(this.DataHelper.Next()){
					this.dataTableFranchise = this.DataHelper.DataTable;
					foreach (DataRow dataRow in this.dataTableFranchise.Rows){
						this.lbxAdmnFranquicias.Items.Add(dataRow["name"].ToString());
					}
				}
			}
		}

		/// <summary>
		/// Runs the template setup first, then takes DataHelper and AppSession from the parent
		/// form. SqlHelper gets the DataHelper before any combo is filled, because every ComboBox
		/// call queries through it.
		/// </summary>
		protected override void InitializeControls() {
			base.InitializeControls();
			// With multi-enterprise off, the company and franchise panel is hidden, and
			// ValidateFields does not require a company.
			if(this.AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() == "False")
				this.panelMultiEnterprises.Visible = false;
			// These repeat the constructor's settings after base.InitializeControls has run.
			this.ShowButtonApply				= false;
			this.ShowButtonCancel				= false;
			this.ShowButtonDetail				= false;

			// asignar a session program y operation helper
			this.DataHelper						= this.ParentForm.DataHelper;
			this.SqlHelper.DataHelper			= this.DataHelper;
			this.AppSession						= this.ParentForm.AppSession;

			// Each combo is filled from its table, with the id column as value and name as text.
			// The two building combos skip rows whose deleted is 1.
			this.SqlHelper.ComboBox(this.cmbType,		 		"warehouse_type",		"wrhs_type_id",				"name", null,	null, "ORDER BY wrhs_type_id" );
			this.SqlHelper.ComboBox(this.cmbAdmnType,	 		"warehouse_type",		"wrhs_type_id",				"name", null,	null, " ORDER BY wrhs_type_id " );
			this.SqlHelper.ComboBox(this.cmbStatus,				"warehouse_status",		"wrhs_status_id",			"name", null,	null," ORDER BY wrhs_status_id ");
			this.SqlHelper.ComboBox(this.cmbAdmnStatus,			"warehouse_status",		"wrhs_status_id",			"name", null,	null," ORDER BY wrhs_status_id ");
			this.SqlHelper.ComboBox(this.cmbBuildingID,			"buildings",			"building_id",			"name", null,	"deleted <> 1"," ORDER BY name ");
			this.SqlHelper.ComboBox(this.cmbAdmnBuildingID,			"buildings",			"building_id",			"name", null,	"deleted <> 1"," ORDER BY name ");

			// The assignment inside the condition sets the accountingEnable field that Add, Edit
			// and PrepareToAdd read later.
			if(accountingEnable = Convert.ToBoolean(this.ThemeConfig.GetValue("accountingEnable"))) {
				// The account object is built with the companyId environment variable. Its child
				// accounts under the configured warehousesAccount form accountsList.
				account = new Account(this.DataHelper,Convert.ToInt32(AppSession.EnvVariables["companyId"]));
				accountsList = account.GetChildsOf(Convert.ToInt32(this.ThemeConfig.GetValue("warehousesAccount")),1);
				// ValueMember "key" is what lets PrepareToEdit select the linked account by
				// setting SelectedValue to account.Id.
				cmbAccAccount.ValueMember = "key";
				cmbAccAccount.DisplayMember = "name";
				cmbAccAccount.DataSource = account.ConvertArrayToComboTable(accountsList);
				lblAccount.Visible = true;
				cmbAccAccount.Visible = true;
			} else {
				lblAccount.Visible = false;
				cmbAccAccount.Visible = false;
			}
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// El método necesario para la compatibilidad con el Diseñador.
		/// No se puede modificar el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseStdForm));
			this.panelBasicInfo = new System.Windows.Forms.Panel();
			this.panelSchMainWrhs = new System.Windows.Forms.Panel();
			this.lblSchMainWrhs = new System.Windows.Forms.Label();
			this.rdbSchMainWrhs = new System.Windows.Forms.RadioButton();
			this.rdbSchNotMainWrhs = new System.Windows.Forms.RadioButton();
			this.panelSchActivated = new System.Windows.Forms.Panel();
			this.lblSchActivated = new System.Windows.Forms.Label();
			this.rdbActiveWarehouse1 = new System.Windows.Forms.RadioButton();
			this.rdbActiveWarehouse2 = new System.Windows.Forms.RadioButton();
			this.cmbBuildingID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchBuildingID = new System.Windows.Forms.Label();
			this.lblSchCharacteristics = new System.Windows.Forms.Label();
			this.lblSchBasicInfo = new System.Windows.Forms.Label();
			this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchWarehouseStatus = new System.Windows.Forms.Label();
			this.lblSchWarehouseType = new System.Windows.Forms.Label();
			this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchCode = new System.Windows.Forms.Label();
			this.mskTxtDesc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchDesc = new System.Windows.Forms.Label();
			this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.lblSchName = new System.Windows.Forms.Label();
			this.separator2 = new System.Windows.Forms.GroupBox();
			this.panelAdmn = new System.Windows.Forms.Panel();
			this.cmbAccAccount = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAccount = new System.Windows.Forms.Label();
			this.chkAdmnMainWrhs = new System.Windows.Forms.CheckBox();
			this.msktxthorafinal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblhorafinal = new System.Windows.Forms.Label();
			this.msktxthorainicio = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblhorainicio = new System.Windows.Forms.Label();
			this.lblBtnAdmnBuildingID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbAdmnBuildingID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.panelMultiEnterprises = new System.Windows.Forms.Panel();
			this.lbxAdmnFranquicias = new System.Windows.Forms.ListBox();
			this.lbxAdmnEmpresas = new System.Windows.Forms.ListBox();
			this.lblAdmnEmpresaFranq = new System.Windows.Forms.Label();
			this.separator6 = new System.Windows.Forms.GroupBox();
			this.btnAdmnClear = new System.Windows.Forms.Button();
			this.btnAdmnCancel = new System.Windows.Forms.Button();
			this.btnAdmnOK = new System.Windows.Forms.Button();
			this.lblAdmnCharacteristics = new System.Windows.Forms.Label();
			this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
			this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnWarehouseStatus = new System.Windows.Forms.Label();
			this.lblAdmnWarehouseType = new System.Windows.Forms.Label();
			this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnCode = new System.Windows.Forms.Label();
			this.mskTxtAdmnDesc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnDesc = new System.Windows.Forms.Label();
			this.mskTxtAdmnName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.separator4 = new System.Windows.Forms.GroupBox();
			this.lblAdmnName = new System.Windows.Forms.Label();
			this.separator5 = new System.Windows.Forms.GroupBox();
			this.chkAdmnActivo = new System.Windows.Forms.CheckBox();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.panelBasicInfo.SuspendLayout();
			this.panelSchMainWrhs.SuspendLayout();
			this.panelSchActivated.SuspendLayout();
			this.panelAdmn.SuspendLayout();
			this.panelMultiEnterprises.SuspendLayout();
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
			this.panelFilterGeneral.Size = new System.Drawing.Size(784, 108);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(800, 205);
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
			this.panelFilterTop.Size = new System.Drawing.Size(800, 108);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 173);
			this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			((System.Windows.Forms.DataGrid)(this.dataGridResult)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(784, 149);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.TabIndex = 1;
			this.buttonRefresh.Text = "Refrescar";
			this.buttonRefresh.Visible = false;
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelAdmn);
			this.panelDetailContent.Size = new System.Drawing.Size(800, 180);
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
			this.buttonDelete.TabIndex = 0;
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(712, 8);
			this.buttonAdd.TabIndex = 0;
			this.buttonAdd.Text = "Nueva";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// panelBasicInfo
			// 
			this.panelBasicInfo.Controls.Add(this.panelSchMainWrhs);
			this.panelBasicInfo.Controls.Add(this.panelSchActivated);
			this.panelBasicInfo.Controls.Add(this.cmbBuildingID);
			this.panelBasicInfo.Controls.Add(this.lblSchBuildingID);
			this.panelBasicInfo.Controls.Add(this.lblSchCharacteristics);
			this.panelBasicInfo.Controls.Add(this.lblSchBasicInfo);
			this.panelBasicInfo.Controls.Add(this.cmbStatus);
			this.panelBasicInfo.Controls.Add(this.cmbType);
			this.panelBasicInfo.Controls.Add(this.lblSchWarehouseStatus);
			this.panelBasicInfo.Controls.Add(this.lblSchWarehouseType);
			this.panelBasicInfo.Controls.Add(this.mskTxtCode);
			this.panelBasicInfo.Controls.Add(this.lblSchCode);
			this.panelBasicInfo.Controls.Add(this.mskTxtDesc);
			this.panelBasicInfo.Controls.Add(this.lblSchDesc);
			this.panelBasicInfo.Controls.Add(this.mskTxtName);
			this.panelBasicInfo.Controls.Add(this.separator1);
			this.panelBasicInfo.Controls.Add(this.lblSchName);
			this.panelBasicInfo.Controls.Add(this.separator2);
			this.panelBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBasicInfo.Location = new System.Drawing.Point(0, 0);
			this.panelBasicInfo.Name = "panelBasicInfo";
			this.panelBasicInfo.Size = new System.Drawing.Size(784, 108);
			this.panelBasicInfo.TabIndex = 1;
			// 
			// panelSchMainWrhs
			// 
			this.panelSchMainWrhs.Controls.Add(this.lblSchMainWrhs);
			this.panelSchMainWrhs.Controls.Add(this.rdbSchMainWrhs);
			this.panelSchMainWrhs.Controls.Add(this.rdbSchNotMainWrhs);
			this.panelSchMainWrhs.Location = new System.Drawing.Point(516, 55);
			this.panelSchMainWrhs.Name = "panelSchMainWrhs";
			this.panelSchMainWrhs.Size = new System.Drawing.Size(200, 21);
			this.panelSchMainWrhs.TabIndex = 1075;
			// 
			// lblSchMainWrhs
			// 
			this.lblSchMainWrhs.AutoSize = true;
			this.lblSchMainWrhs.Location = new System.Drawing.Point(0, 0);
			this.lblSchMainWrhs.Name = "lblSchMainWrhs";
			this.lblSchMainWrhs.Size = new System.Drawing.Size(50, 13);
			this.lblSchMainWrhs.TabIndex = 0;
			this.lblSchMainWrhs.Text = "Principal:";
			// 
			// rdbSchMainWrhs
			// 
			this.rdbSchMainWrhs.Location = new System.Drawing.Point(100, 2);
			this.rdbSchMainWrhs.Name = "rdbSchMainWrhs";
			this.rdbSchMainWrhs.Size = new System.Drawing.Size(44, 16);
			this.rdbSchMainWrhs.TabIndex = 1;
			this.rdbSchMainWrhs.Text = "Si";
			// 
			// rdbSchNotMainWrhs
			// 
			this.rdbSchNotMainWrhs.Location = new System.Drawing.Point(152, 2);
			this.rdbSchNotMainWrhs.Name = "rdbSchNotMainWrhs";
			this.rdbSchNotMainWrhs.Size = new System.Drawing.Size(44, 16);
			this.rdbSchNotMainWrhs.TabIndex = 2;
			this.rdbSchNotMainWrhs.Text = "No";
			// 
			// panelSchActivated
			// 
			this.panelSchActivated.Controls.Add(this.lblSchActivated);
			this.panelSchActivated.Controls.Add(this.rdbActiveWarehouse1);
			this.panelSchActivated.Controls.Add(this.rdbActiveWarehouse2);
			this.panelSchActivated.Location = new System.Drawing.Point(516, 31);
			this.panelSchActivated.Name = "panelSchActivated";
			this.panelSchActivated.Size = new System.Drawing.Size(200, 21);
			this.panelSchActivated.TabIndex = 1074;
			// 
			// lblSchActivated
			// 
			this.lblSchActivated.AutoSize = true;
			this.lblSchActivated.Location = new System.Drawing.Point(0, 0);
			this.lblSchActivated.Name = "lblSchActivated";
			this.lblSchActivated.Size = new System.Drawing.Size(40, 13);
			this.lblSchActivated.TabIndex = 0;
			this.lblSchActivated.Text = "Activo:";
			// 
			// rdbActiveWarehouse1
			// 
			this.rdbActiveWarehouse1.Location = new System.Drawing.Point(100, 2);
			this.rdbActiveWarehouse1.Name = "rdbActiveWarehouse1";
			this.rdbActiveWarehouse1.Size = new System.Drawing.Size(44, 16);
			this.rdbActiveWarehouse1.TabIndex = 1;
			this.rdbActiveWarehouse1.Text = "Si";
			// 
			// rdbActiveWarehouse2
			// 
			this.rdbActiveWarehouse2.Location = new System.Drawing.Point(152, 2);
			this.rdbActiveWarehouse2.Name = "rdbActiveWarehouse2";
			this.rdbActiveWarehouse2.Size = new System.Drawing.Size(44, 16);
			this.rdbActiveWarehouse2.TabIndex = 2;
			this.rdbActiveWarehouse2.Text = "No";
			// 
			// cmbBuildingID
			// 
			this.cmbBuildingID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBuildingID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBuildingID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBuildingID.Location = new System.Drawing.Point(364, 77);
			this.cmbBuildingID.Name = "cmbBuildingID";
			this.cmbBuildingID.Size = new System.Drawing.Size(140, 21);
			this.cmbBuildingID.TabIndex = 5;
			// 
			// lblSchBuildingID
			// 
			this.lblSchBuildingID.AutoSize = true;
			this.lblSchBuildingID.Location = new System.Drawing.Point(264, 79);
			this.lblSchBuildingID.Name = "lblSchBuildingID";
			this.lblSchBuildingID.Size = new System.Drawing.Size(44, 13);
			this.lblSchBuildingID.TabIndex = 1072;
			this.lblSchBuildingID.Text = "Edificio:";
			// 
			// lblSchCharacteristics
			// 
			this.lblSchCharacteristics.AutoSize = true;
			this.lblSchCharacteristics.Location = new System.Drawing.Point(255, 7);
			this.lblSchCharacteristics.Name = "lblSchCharacteristics";
			this.lblSchCharacteristics.Size = new System.Drawing.Size(78, 13);
			this.lblSchCharacteristics.TabIndex = 1054;
			this.lblSchCharacteristics.Text = "Características";
			// 
			// lblSchBasicInfo
			// 
			this.lblSchBasicInfo.AutoSize = true;
			this.lblSchBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchBasicInfo.Name = "lblSchBasicInfo";
			this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblSchBasicInfo.TabIndex = 1052;
			this.lblSchBasicInfo.Text = "Datos Generales";
			// 
			// cmbStatus
			// 
			this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.Location = new System.Drawing.Point(364, 53);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbStatus.TabIndex = 4;
			// 
			// cmbType
			// 
			this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Location = new System.Drawing.Point(364, 29);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(140, 21);
			this.cmbType.TabIndex = 3;
			// 
			// lblSchWarehouseStatus
			// 
			this.lblSchWarehouseStatus.AutoSize = true;
			this.lblSchWarehouseStatus.Location = new System.Drawing.Point(264, 55);
			this.lblSchWarehouseStatus.Name = "lblSchWarehouseStatus";
			this.lblSchWarehouseStatus.Size = new System.Drawing.Size(45, 13);
			this.lblSchWarehouseStatus.TabIndex = 1063;
			this.lblSchWarehouseStatus.Text = "Estatus:";
			// 
			// lblSchWarehouseType
			// 
			this.lblSchWarehouseType.AutoSize = true;
			this.lblSchWarehouseType.Location = new System.Drawing.Point(264, 31);
			this.lblSchWarehouseType.Name = "lblSchWarehouseType";
			this.lblSchWarehouseType.Size = new System.Drawing.Size(31, 13);
			this.lblSchWarehouseType.TabIndex = 1061;
			this.lblSchWarehouseType.Text = "Tipo:";
			// 
			// mskTxtCode
			// 
			this.mskTxtCode.AllowBlank = true;
			this.mskTxtCode.AllowQuotes = false;
			this.mskTxtCode.ExpErrorMessage = "";
			this.mskTxtCode.Expression = "";
			this.mskTxtCode.ForceValidation = false;
			this.mskTxtCode.Location = new System.Drawing.Point(112, 77);
			this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCode.Max = 1.7976931348623157E+308;
			this.mskTxtCode.MaxLength = 3;
			this.mskTxtCode.Min = 0;
			this.mskTxtCode.Name = "mskTxtCode";
			this.mskTxtCode.RangeValidator = false;
			this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtCode.TabIndex = 2;
			// 
			// lblSchCode
			// 
			this.lblSchCode.AutoSize = true;
			this.lblSchCode.Location = new System.Drawing.Point(12, 79);
			this.lblSchCode.Name = "lblSchCode";
			this.lblSchCode.Size = new System.Drawing.Size(43, 13);
			this.lblSchCode.TabIndex = 1058;
			this.lblSchCode.Text = "Código:";
			// 
			// mskTxtDesc
			// 
			this.mskTxtDesc.AllowBlank = true;
			this.mskTxtDesc.AllowQuotes = false;
			this.mskTxtDesc.ExpErrorMessage = "";
			this.mskTxtDesc.Expression = "";
			this.mskTxtDesc.ForceValidation = false;
			this.mskTxtDesc.Location = new System.Drawing.Point(112, 53);
			this.mskTxtDesc.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDesc.Max = 1.7976931348623157E+308;
			this.mskTxtDesc.Min = 0;
			this.mskTxtDesc.Name = "mskTxtDesc";
			this.mskTxtDesc.RangeValidator = false;
			this.mskTxtDesc.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDesc.TabIndex = 1;
			// 
			// lblSchDesc
			// 
			this.lblSchDesc.AutoSize = true;
			this.lblSchDesc.Location = new System.Drawing.Point(12, 55);
			this.lblSchDesc.Name = "lblSchDesc";
			this.lblSchDesc.Size = new System.Drawing.Size(66, 13);
			this.lblSchDesc.TabIndex = 1057;
			this.lblSchDesc.Text = "Descripción:";
			// 
			// mskTxtName
			// 
			this.mskTxtName.AllowBlank = true;
			this.mskTxtName.AllowQuotes = false;
			this.mskTxtName.ExpErrorMessage = "";
			this.mskTxtName.Expression = "";
			this.mskTxtName.ForceValidation = false;
			this.mskTxtName.Location = new System.Drawing.Point(112, 29);
			this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtName.Max = 1.7976931348623157E+308;
			this.mskTxtName.Min = 0;
			this.mskTxtName.Name = "mskTxtName";
			this.mskTxtName.RangeValidator = false;
			this.mskTxtName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtName.TabIndex = 0;
			// 
			// separator1
			// 
			this.separator1.Location = new System.Drawing.Point(23, 12);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(232, 4);
			this.separator1.TabIndex = 1053;
			this.separator1.TabStop = false;
			// 
			// lblSchName
			// 
			this.lblSchName.AutoSize = true;
			this.lblSchName.Location = new System.Drawing.Point(12, 31);
			this.lblSchName.Name = "lblSchName";
			this.lblSchName.Size = new System.Drawing.Size(47, 13);
			this.lblSchName.TabIndex = 1055;
			this.lblSchName.Text = "Nombre:";
			// 
			// separator2
			// 
			this.separator2.Location = new System.Drawing.Point(271, 12);
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(501, 4);
			this.separator2.TabIndex = 1056;
			this.separator2.TabStop = false;
			// 
			// panelAdmn
			// 
			this.panelAdmn.Controls.Add(this.cmbAccAccount);
			this.panelAdmn.Controls.Add(this.lblAccount);
			this.panelAdmn.Controls.Add(this.chkAdmnMainWrhs);
			this.panelAdmn.Controls.Add(this.msktxthorafinal);
			this.panelAdmn.Controls.Add(this.lblhorafinal);
			this.panelAdmn.Controls.Add(this.msktxthorainicio);
			this.panelAdmn.Controls.Add(this.lblhorainicio);
			this.panelAdmn.Controls.Add(this.lblBtnAdmnBuildingID);
			this.panelAdmn.Controls.Add(this.cmbAdmnBuildingID);
			this.panelAdmn.Controls.Add(this.panelMultiEnterprises);
			this.panelAdmn.Controls.Add(this.btnAdmnClear);
			this.panelAdmn.Controls.Add(this.btnAdmnCancel);
			this.panelAdmn.Controls.Add(this.btnAdmnOK);
			this.panelAdmn.Controls.Add(this.lblAdmnCharacteristics);
			this.panelAdmn.Controls.Add(this.lblAdmnBasicInfo);
			this.panelAdmn.Controls.Add(this.cmbAdmnStatus);
			this.panelAdmn.Controls.Add(this.cmbAdmnType);
			this.panelAdmn.Controls.Add(this.lblAdmnWarehouseStatus);
			this.panelAdmn.Controls.Add(this.lblAdmnWarehouseType);
			this.panelAdmn.Controls.Add(this.mskTxtAdmnCode);
			this.panelAdmn.Controls.Add(this.lblAdmnCode);
			this.panelAdmn.Controls.Add(this.mskTxtAdmnDesc);
			this.panelAdmn.Controls.Add(this.lblAdmnDesc);
			this.panelAdmn.Controls.Add(this.mskTxtAdmnName);
			this.panelAdmn.Controls.Add(this.separator4);
			this.panelAdmn.Controls.Add(this.lblAdmnName);
			this.panelAdmn.Controls.Add(this.separator5);
			this.panelAdmn.Controls.Add(this.chkAdmnActivo);
			this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdmn.Location = new System.Drawing.Point(0, 0);
			this.panelAdmn.Name = "panelAdmn";
			this.panelAdmn.Size = new System.Drawing.Size(800, 180);
			this.panelAdmn.TabIndex = 5;
			// 
			// cmbAccAccount
			// 
			this.cmbAccAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAccAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAccAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAccAccount.Location = new System.Drawing.Point(112, 128);
			this.cmbAccAccount.Name = "cmbAccAccount";
			this.cmbAccAccount.Size = new System.Drawing.Size(140, 21);
			this.cmbAccAccount.TabIndex = 4;
			// 
			// lblAccount
			// 
			this.lblAccount.AutoSize = true;
			this.lblAccount.Location = new System.Drawing.Point(12, 128);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(89, 13);
			this.lblAccount.TabIndex = 1077;
			this.lblAccount.Text = "Cuenta Contable:";
			// 
			// chkAdmnMainWrhs
			// 
			this.chkAdmnMainWrhs.Location = new System.Drawing.Point(436, 130);
			this.chkAdmnMainWrhs.Name = "chkAdmnMainWrhs";
			this.chkAdmnMainWrhs.Size = new System.Drawing.Size(68, 16);
			this.chkAdmnMainWrhs.TabIndex = 11;
			this.chkAdmnMainWrhs.Text = "Principal";
			// 
			// msktxthorafinal
			// 
			this.msktxthorafinal.AllowBlank = true;
			this.msktxthorafinal.AllowQuotes = false;
			this.msktxthorafinal.ExpErrorMessage = "";
			this.msktxthorafinal.Expression = "[0-2] [0-9]:[0-5][0-9]";
			this.msktxthorafinal.ForceValidation = false;
			this.msktxthorafinal.Location = new System.Drawing.Point(364, 104);
			this.msktxthorafinal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.msktxthorafinal.Max = 1.7976931348623157E+308;
			this.msktxthorafinal.MaxLength = 5;
			this.msktxthorafinal.Min = 0;
			this.msktxthorafinal.Name = "msktxthorafinal";
			this.msktxthorafinal.RangeValidator = false;
			this.msktxthorafinal.Size = new System.Drawing.Size(140, 20);
			this.msktxthorafinal.TabIndex = 9;
			// 
			// lblhorafinal
			// 
			this.lblhorafinal.AutoSize = true;
			this.lblhorafinal.Location = new System.Drawing.Point(264, 108);
			this.lblhorafinal.Name = "lblhorafinal";
			this.lblhorafinal.Size = new System.Drawing.Size(58, 13);
			this.lblhorafinal.TabIndex = 1074;
			this.lblhorafinal.Text = "Hora Final:";
			// 
			// msktxthorainicio
			// 
			this.msktxthorainicio.AllowBlank = true;
			this.msktxthorainicio.AllowQuotes = false;
			this.msktxthorainicio.ExpErrorMessage = "";
			this.msktxthorainicio.Expression = "[0-2] [0-9]:[0-5][0-9]";
			this.msktxthorainicio.ForceValidation = false;
			this.msktxthorainicio.Location = new System.Drawing.Point(112, 103);
			this.msktxthorainicio.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.msktxthorainicio.Max = 1.7976931348623157E+308;
			this.msktxthorainicio.MaxLength = 5;
			this.msktxthorainicio.Min = 0;
			this.msktxthorainicio.Name = "msktxthorainicio";
			this.msktxthorainicio.RangeValidator = false;
			this.msktxthorainicio.Size = new System.Drawing.Size(140, 20);
			this.msktxthorainicio.TabIndex = 3;
			// 
			// lblhorainicio
			// 
			this.lblhorainicio.AutoSize = true;
			this.lblhorainicio.Location = new System.Drawing.Point(12, 103);
			this.lblhorainicio.Name = "lblhorainicio";
			this.lblhorainicio.Size = new System.Drawing.Size(61, 13);
			this.lblhorainicio.TabIndex = 1072;
			this.lblhorainicio.Text = "Hora Inicio:";
			// 
			// lblBtnAdmnBuildingID
			// 
			this.lblBtnAdmnBuildingID.Cancel = false;
			this.lblBtnAdmnBuildingID.Control = this.cmbAdmnBuildingID;
			this.lblBtnAdmnBuildingID.DialogAssemblyClass = "BuildingStdForm";
			this.lblBtnAdmnBuildingID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnAdmnBuildingID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnAdmnBuildingID.Location = new System.Drawing.Point(264, 80);
			this.lblBtnAdmnBuildingID.Name = "lblBtnAdmnBuildingID";
			this.lblBtnAdmnBuildingID.ParentForm = this;
			this.lblBtnAdmnBuildingID.Size = new System.Drawing.Size(90, 20);
			this.lblBtnAdmnBuildingID.TabIndex = 7;
			this.lblBtnAdmnBuildingID.Text = "Edificio";
			this.lblBtnAdmnBuildingID.OpenToReturn += new System.EventHandler(this.lblBtnAdmnBuildingID_OpenToReturn);
			// 
			// cmbAdmnBuildingID
			// 
			this.cmbAdmnBuildingID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnBuildingID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnBuildingID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnBuildingID.Location = new System.Drawing.Point(364, 80);
			this.cmbAdmnBuildingID.Name = "cmbAdmnBuildingID";
			this.cmbAdmnBuildingID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnBuildingID.TabIndex = 8;
			// 
			// panelMultiEnterprises
			// 
			this.panelMultiEnterprises.Controls.Add(this.lbxAdmnFranquicias);
			this.panelMultiEnterprises.Controls.Add(this.lbxAdmnEmpresas);
			this.panelMultiEnterprises.Controls.Add(this.lblAdmnEmpresaFranq);
			this.panelMultiEnterprises.Controls.Add(this.separator6);
			this.panelMultiEnterprises.Location = new System.Drawing.Point(512, 4);
			this.panelMultiEnterprises.Name = "panelMultiEnterprises";
			this.panelMultiEnterprises.Size = new System.Drawing.Size(293, 144);
			this.panelMultiEnterprises.TabIndex = 1068;
			// 
			// lbxAdmnFranquicias
			// 
			this.lbxAdmnFranquicias.Location = new System.Drawing.Point(149, 24);
			this.lbxAdmnFranquicias.Name = "lbxAdmnFranquicias";
			this.lbxAdmnFranquicias.Size = new System.Drawing.Size(120, 108);
			this.lbxAdmnFranquicias.TabIndex = 1;
			// 
			// lbxAdmnEmpresas
			// 
			this.lbxAdmnEmpresas.Location = new System.Drawing.Point(17, 24);
			this.lbxAdmnEmpresas.Name = "lbxAdmnEmpresas";
			this.lbxAdmnEmpresas.Size = new System.Drawing.Size(120, 108);
			this.lbxAdmnEmpresas.TabIndex = 0;
			this.lbxAdmnEmpresas.SelectedIndexChanged += new System.EventHandler(this.lbxAdmnEmpresas_SelectedIndexChanged);
			// 
			// lblAdmnEmpresaFranq
			// 
			this.lblAdmnEmpresaFranq.Location = new System.Drawing.Point(4, 3);
			this.lblAdmnEmpresaFranq.Name = "lblAdmnEmpresaFranq";
			this.lblAdmnEmpresaFranq.Size = new System.Drawing.Size(133, 17);
			this.lblAdmnEmpresaFranq.TabIndex = 1069;
			this.lblAdmnEmpresaFranq.Text = "Empresas y Franquicias";
			// 
			// separator6
			// 
			this.separator6.Location = new System.Drawing.Point(28, 8);
			this.separator6.Name = "separator6";
			this.separator6.Size = new System.Drawing.Size(261, 4);
			this.separator6.TabIndex = 1068;
			this.separator6.TabStop = false;
			// 
			// btnAdmnClear
			// 
			this.btnAdmnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAdmnClear.Location = new System.Drawing.Point(12, 154);
			this.btnAdmnClear.Name = "btnAdmnClear";
			this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnClear.TabIndex = 14;
			this.btnAdmnClear.Text = "Limpiar";
			this.btnAdmnClear.Click += new System.EventHandler(this.btnAdmnClear_Click);
			// 
			// btnAdmnCancel
			// 
			this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnCancel.Location = new System.Drawing.Point(616, 154);
			this.btnAdmnCancel.Name = "btnAdmnCancel";
			this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCancel.TabIndex = 13;
			this.btnAdmnCancel.Text = "Terminar";
			this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
			// 
			// btnAdmnOK
			// 
			this.btnAdmnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnOK.Location = new System.Drawing.Point(712, 154);
			this.btnAdmnOK.Name = "btnAdmnOK";
			this.btnAdmnOK.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnOK.TabIndex = 12;
			this.btnAdmnOK.Text = "Guardar";
			this.btnAdmnOK.Click += new System.EventHandler(this.btnDetOK_Click);
			// 
			// lblAdmnCharacteristics
			// 
			this.lblAdmnCharacteristics.AutoSize = true;
			this.lblAdmnCharacteristics.Location = new System.Drawing.Point(255, 7);
			this.lblAdmnCharacteristics.Name = "lblAdmnCharacteristics";
			this.lblAdmnCharacteristics.Size = new System.Drawing.Size(78, 13);
			this.lblAdmnCharacteristics.TabIndex = 1054;
			this.lblAdmnCharacteristics.Text = "Características";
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
			// cmbAdmnStatus
			// 
			this.cmbAdmnStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnStatus.Location = new System.Drawing.Point(364, 56);
			this.cmbAdmnStatus.Name = "cmbAdmnStatus";
			this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnStatus.TabIndex = 6;
			// 
			// cmbAdmnType
			// 
			this.cmbAdmnType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnType.Location = new System.Drawing.Point(364, 32);
			this.cmbAdmnType.Name = "cmbAdmnType";
			this.cmbAdmnType.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnType.TabIndex = 5;
			// 
			// lblAdmnWarehouseStatus
			// 
			this.lblAdmnWarehouseStatus.AutoSize = true;
			this.lblAdmnWarehouseStatus.Location = new System.Drawing.Point(264, 56);
			this.lblAdmnWarehouseStatus.Name = "lblAdmnWarehouseStatus";
			this.lblAdmnWarehouseStatus.Size = new System.Drawing.Size(45, 13);
			this.lblAdmnWarehouseStatus.TabIndex = 1063;
			this.lblAdmnWarehouseStatus.Text = "Estatus:";
			// 
			// lblAdmnWarehouseType
			// 
			this.lblAdmnWarehouseType.AutoSize = true;
			this.lblAdmnWarehouseType.Location = new System.Drawing.Point(264, 32);
			this.lblAdmnWarehouseType.Name = "lblAdmnWarehouseType";
			this.lblAdmnWarehouseType.Size = new System.Drawing.Size(31, 13);
			this.lblAdmnWarehouseType.TabIndex = 1061;
			this.lblAdmnWarehouseType.Text = "Tipo:";
			// 
			// mskTxtAdmnCode
			// 
			this.mskTxtAdmnCode.AllowBlank = true;
			this.mskTxtAdmnCode.AllowQuotes = false;
			this.mskTxtAdmnCode.ExpErrorMessage = "";
			this.mskTxtAdmnCode.Expression = "";
			this.mskTxtAdmnCode.ForceValidation = false;
			this.mskTxtAdmnCode.Location = new System.Drawing.Point(112, 79);
			this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnCode.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnCode.MaxLength = 3;
			this.mskTxtAdmnCode.Min = 0;
			this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
			this.mskTxtAdmnCode.RangeValidator = false;
			this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnCode.TabIndex = 2;
			// 
			// lblAdmnCode
			// 
			this.lblAdmnCode.AutoSize = true;
			this.lblAdmnCode.Location = new System.Drawing.Point(12, 79);
			this.lblAdmnCode.Name = "lblAdmnCode";
			this.lblAdmnCode.Size = new System.Drawing.Size(43, 13);
			this.lblAdmnCode.TabIndex = 1058;
			this.lblAdmnCode.Text = "Código:";
			// 
			// mskTxtAdmnDesc
			// 
			this.mskTxtAdmnDesc.AllowBlank = true;
			this.mskTxtAdmnDesc.AllowQuotes = false;
			this.mskTxtAdmnDesc.ExpErrorMessage = "";
			this.mskTxtAdmnDesc.Expression = "";
			this.mskTxtAdmnDesc.ForceValidation = false;
			this.mskTxtAdmnDesc.Location = new System.Drawing.Point(112, 55);
			this.mskTxtAdmnDesc.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnDesc.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnDesc.Min = 0;
			this.mskTxtAdmnDesc.Name = "mskTxtAdmnDesc";
			this.mskTxtAdmnDesc.RangeValidator = false;
			this.mskTxtAdmnDesc.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnDesc.TabIndex = 1;
			// 
			// lblAdmnDesc
			// 
			this.lblAdmnDesc.AutoSize = true;
			this.lblAdmnDesc.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnDesc.Name = "lblAdmnDesc";
			this.lblAdmnDesc.Size = new System.Drawing.Size(66, 13);
			this.lblAdmnDesc.TabIndex = 1057;
			this.lblAdmnDesc.Text = "Descripción:";
			// 
			// mskTxtAdmnName
			// 
			this.mskTxtAdmnName.AllowBlank = false;
			this.mskTxtAdmnName.AllowQuotes = false;
			this.mskTxtAdmnName.ExpErrorMessage = "";
			this.mskTxtAdmnName.Expression = "";
			this.mskTxtAdmnName.ForceValidation = false;
			this.mskTxtAdmnName.Location = new System.Drawing.Point(112, 31);
			this.mskTxtAdmnName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnName.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnName.Min = 0;
			this.mskTxtAdmnName.Name = "mskTxtAdmnName";
			this.mskTxtAdmnName.RangeValidator = false;
			this.mskTxtAdmnName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnName.TabIndex = 0;
			// 
			// separator4
			// 
			this.separator4.Location = new System.Drawing.Point(23, 12);
			this.separator4.Name = "separator4";
			this.separator4.Size = new System.Drawing.Size(232, 4);
			this.separator4.TabIndex = 1053;
			this.separator4.TabStop = false;
			// 
			// lblAdmnName
			// 
			this.lblAdmnName.AutoSize = true;
			this.lblAdmnName.Location = new System.Drawing.Point(12, 31);
			this.lblAdmnName.Name = "lblAdmnName";
			this.lblAdmnName.Size = new System.Drawing.Size(47, 13);
			this.lblAdmnName.TabIndex = 1055;
			this.lblAdmnName.Text = "Nombre:";
			// 
			// separator5
			// 
			this.separator5.Location = new System.Drawing.Point(271, 12);
			this.separator5.Name = "separator5";
			this.separator5.Size = new System.Drawing.Size(236, 4);
			this.separator5.TabIndex = 1056;
			this.separator5.TabStop = false;
			// 
			// chkAdmnActivo
			// 
			this.chkAdmnActivo.Location = new System.Drawing.Point(364, 130);
			this.chkAdmnActivo.Name = "chkAdmnActivo";
			this.chkAdmnActivo.Size = new System.Drawing.Size(60, 16);
			this.chkAdmnActivo.TabIndex = 10;
			this.chkAdmnActivo.Text = "Activo";
			// 
			// WarehouseStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 180;
			this.HeightFilter = 140;
			this.Name = "WarehouseStdForm";
			this.Share = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDetail = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Almacenes";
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
			this.panelSchMainWrhs.ResumeLayout(false);
			this.panelSchMainWrhs.PerformLayout();
			this.panelSchActivated.ResumeLayout(false);
			this.panelSchActivated.PerformLayout();
			this.panelAdmn.ResumeLayout(false);
			this.panelAdmn.PerformLayout();
			this.panelMultiEnterprises.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Botones de operaciones básicas
		/// <summary>
		/// Runs the search with the current filters.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			SearchWarehouse();
		}
		/// <summary>
		/// Opens an empty detail panel in add mode.
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			PrepareToAdd();
		}
		/// <summary>
		/// Opens the detail panel for the current grid row in edit mode.
		/// </summary>
		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			PrepareToEdit();
		}
		/// <summary>
		/// Asks for confirmation, then erases the current grid row.
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			DeleteWarehouse();
		}
		/// <summary>
		/// Clears the filters only. The grid keeps the last result until the next search.
		/// </summary>
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			ResetFilterFields();
		}
		/// <summary>
		/// Runs the control validator first, then either AddWarehouse or EditWarehouse depending on
		/// the adding flag set by the last Prepare call or Cancel.
		/// </summary>
		private void btnDetOK_Click(object sender, System.EventArgs e)
		{
			Pritelor.Next.Windows.Forms.ControlsValidator controlValidator = new Pritelor.Next.Windows.Forms.ControlsValidator();
			// Only the name goes through ControlsValidator. The other fields are checked in
			// ValidateFields.
			controlValidator.AddRange(new object[] { mskTxtAdmnName});
			if( controlValidator.IsValid)
			{
				if(adding)
					AddWarehouse();
				else
					EditWarehouse();
			}
			else
				MessageBox.Show("No es válido debido a que tiene los siguientes errores: \n"+controlValidator.Message);
		}
		/// <summary>
		/// Closes the detail panel without saving anything.
		/// </summary>
		private void btnAdmnCancel_Click(object sender, System.EventArgs e)
		{
			// Resetting adding makes the next save an edit unless Add is pressed again.
			adding				= false;
			ResetDetailFields();
			DetailPanelStatus(false);
		}
		/// <summary>
		/// Clears the detail fields but leaves the panel open and keeps the adding flag as it is.
		/// </summary>
		private void btnAdmnClear_Click(object sender, System.EventArgs e)
		{
			this.ResetDetailFields();
		}
		#endregion

		/// <summary>
		/// Raised by user clicks and by SetSelected in SetSelectedCompany. Index -1 means no
		/// company, so no franchise query runs.
		/// </summary>
		private void lbxAdmnEmpresas_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int companyIndex = lbxAdmnEmpresas.SelectedIndex;
			if(!(companyIndex==-1))
			{
				// The selected position is mapped back to its row in dataTableCompany to get the
				// id. Changing the company reloads the franchise list.
				int CompanyID = int.Parse(this.dataTableCompany.Rows[companyIndex]["company_id"].ToString());
				GetFranchises(CompanyID);
			}
		}

		/// <summary>
		/// Runs when the building dialog returns. Both building combos are refilled so a building
		/// added there appears in them.
		/// </summary>
		private void lblBtnAdmnBuildingID_OpenToReturn(object sender, System.EventArgs e)
		{
			// The filter building choice is kept while the combo is reloaded with any building
			// added in the dialog.
			string selectedBuildingId = this.cmbBuildingID.SelectedValue.ToString();
			this.SqlHelper.ComboBox(this.cmbBuildingID,			"buildings",			"building_id",			"name", null, "deleted <> 1"," ORDER BY name ");
			this.cmbBuildingID.SelectedValue = selectedBuildingId;

			// Para la ventana
			this.SqlHelper.ComboBox(this.cmbAdmnBuildingID,			"buildings",			"building_id",			"name", null, "deleted <> 1"," ORDER BY name ");
			// If the dialog left a buildingId in Variables, it is selected in the detail combo.
			if(this.Variables.Contains("buildingId"))
				this.cmbAdmnBuildingID.SelectedValue = this.Variables["buildingId"].ToString();
		}
	}
}
