/*
 * Provides a search grid plus an add, edit and delete panel for warehouse locations, each made of
 * a warehouse, a code, optional X/Y/Z coordinates and a parent location. The filter fields feed
 * PrepareSearchParameters, and InventoryOperation runs the search through the shared DataHelper;
 * the result table is then bound to dataGridResult. The detail panel is shown or hidden only by
 * changing HeightDetail. PrepareToAdd and PrepareToEdit set the adding flag and wrhsLoctnId, which
 * the Save button then uses to choose between an insert and an update. Changing either warehouse
 * combo reloads its parent-location combo, so the order of selections matters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
	/// <summary>
	/// Builds on TemplateForm for the filter, result grid, detail panel and standard buttons, and
	/// wires its own handlers to those inherited buttons in InitializeComponent.
	/// </summary>
	public class WarehouseLocationStdForm : TemplateForm {
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLocationZ;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLocationY;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLocationX;
		private System.Windows.Forms.Panel panelAdmn;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnLocationZ;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnLocationY;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnLocationX;
		private System.Windows.Forms.Label lblAdmnLocationX;
		private System.Windows.Forms.Label lblAdmnLocationZ;
		private System.Windows.Forms.Label lblAdmnCode;
		private System.Windows.Forms.Label lblAdmnLocationY;
		private System.Windows.Forms.Panel panelBasicInfo;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnWarehouseID;
		protected internal System.Windows.Forms.Label lblAdmnWarehouseID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbFatherLocationID;
		protected internal System.Windows.Forms.Label lblAdmnParentWrhsLocationID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnFatherLocationID;
		private Button btnAdmnSave;
		private Button btnAdmnCacel;
		private Button btnAdmnClear;
		/// <summary>
		/// Holds the table returned by the last successful search, bound as the grid's data source.
		/// </summary>
		private DataTable dataTable;
		protected internal Label lblSchParentWrhsLocationID;
		protected internal Label lblSchWarehouseID;
		private Label lblSchBasicInfo;
		private Label lblSchLocationX;
		private Label lblSchLocationZ;
		private Label lblSchCode;
		private Label lblSchLocationY;
		private GroupBox separator1;
		private GroupBox separator2;
		private Label lblAdmnBasicInfo;

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// Objeto de acceso a datos y envío de notificaciones a otros formularios
		private InventoryOperation invOp = new InventoryOperation();
		/// <summary>
		/// A single entity object reused for add, edit, delete and load; its DataHelper is
		/// reassigned before each use.
		/// </summary>
		private WarehouseLocation wrhsLoctn = new WarehouseLocation();
		/// <summary>
		/// Id of the record being saved: drawn from the sequence in AddWarehouseLocation, or read
		/// from the selected grid row in PrepareToEdit, which EditWarehouseLocation depends on.
		/// </summary>
		private string wrhsLoctnId = "";

        public bool externalRequest = false;

		// Propiedad que sirve para saber si el detalle es agregado o updated
		private bool adding = false;
		// Almacén
		private int wrhsID = 0;
		private int terminalID = 0;

		public WarehouseLocationStdForm() {
			//
			// Necesario para soporte de Windows Forms
			//
			InitializeComponent();

			// Starts with the detail panel collapsed; it opens only through
			// DetailPanelStatus(true) from add or edit.
			this.HeightDetail = 0;

			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.ShowButtonDelete = true;
			this.ShowButtonEdit = true;
			this.ShowButtonAdd = true;
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ){
				if (components != null){ 
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
     
		/// <summary> 
		/// Cambio el panel detalle y la lista a visible/invisible
		/// </summary>
		private void DetailPanelStatus(bool panelStatus){
			if(panelStatus){
				// 115 matches the height given to panelDetailContent, so the whole admin panel
				// becomes visible.
				this.HeightDetail = 115;
			}else{
				this.HeightDetail = 0;
			}
		}

		/// <summary> 
		/// Reset Detail Fields
		/// </summary>
		private void ResetDetailFields(){
			// The warehouse is set before the parent is reset, because a change of warehouse fires
			// cmbAdmnWarehouseID_SelectedIndexChanged, which reloads the parent list; "-1" is then
			// looked up in the new list.
			cmbAdmnWarehouseID.SelectedValue = wrhsID.ToString();

			cmbAdmnFatherLocationID.SelectedValue = "-1";

			mskTxtAdmnCode.Text = "";
			mskTxtAdmnLocationX.Text = "";
			mskTxtAdmnLocationY.Text = "";
			mskTxtAdmnLocationZ.Text = "";
		}

		/// <summary> 
		/// Reset Filter Fields
		/// </summary>
		private void ResetFilterFields(){
			cmbWarehouseID.SelectedValue = wrhsID.ToString();

			cmbFatherLocationID.SelectedValue = "-1";

			mskTxtCode.Text = "";
			mskTxtLocationX.Text = "";
			mskTxtLocationY.Text = "";
			mskTxtLocationZ.Text = "";
		}

		/// <summary> 
		/// Validate Fields
		/// </summary>
		private bool ValidateFields(){
			// "-1" is the combo value for no selection; coordinates are not checked here because
			// empty ones are saved as null.
			if(cmbAdmnWarehouseID.SelectedValue.ToString() == "-1"){
				MessageBox.Show("Necesita seleccionar un Almacén para la Ubicación", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
				cmbAdmnWarehouseID.Focus();
				return false;
            }else if(mskTxtAdmnCode.Text==""){
                MessageBox.Show("Necesita llenar el campo de Código", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskTxtAdmnCode.Focus();
				return false;
			}
			
			return true;
		}


		#region Search methods
		/// <summary> 
		/// Prepare Search Parameters
		/// </summary>
		private Hashtable PrepareSearchParameters()
		{
			// The three-argument Add belongs to the Hashtable type brought in by these usings
			// (System.Collections is not imported). Plain field values pass "True", while values
			// that already carry their own SQL text, such as a quoted pattern or null, pass
			// "False".
			Hashtable param=new Hashtable();
	
			if(mskTxtCode.Text!=""){
				// Builds a quoted contains-pattern in upper case with single quotes doubled; for
				// example, a'b becomes '%A''B%'.
				param.Add("@code@","'%"+mskTxtCode.Text.ToUpper().Replace("'", "''")+"%'","False");
			}

			// Warehouse and parent filters are added only when a real value is selected, so "-1"
			// leaves that column unfiltered.
			if(cmbWarehouseID.SelectedValue.ToString()!="-1"){
				param.Add("@wrhs_id@",cmbWarehouseID.SelectedValue.ToString(),"True");
			}

			if(cmbFatherLocationID.SelectedValue.ToString()!="-1"){
				param.Add("@father_loctn_id@",cmbFatherLocationID.SelectedValue.ToString(),"True");
			}
	
			// Coordinates are added on every search, unlike the three conditional filters above,
			// and the text is passed as typed.
			param.Add("@coord_x@",mskTxtLocationX.Text,"True");
			param.Add("@coord_y@",mskTxtLocationY.Text,"True");
			param.Add("@coord_z@",mskTxtLocationZ.Text,"True");

			

			return param;
		}

		/// <summary> 
		/// Search warehouse location
		/// </summary>
		private void SearchWarehouseLocation()
		{
			// InventoryOperation is given the form's DataHelper, so on success the results are
			// read back from DataHelper.DataTable.
			invOp.DataHelper = DataHelper;
			// Prepara los parametros de busqueda
			Hashtable param=PrepareSearchParameters();
			// Ejecuta la busqueda
			if( invOp.SearchWarehouseLocation(param) ){
				dataTable = DataHelper.DataTable;
				// Preparar el dataGrid para mostrar los resultados
				dataGridResult.DataSource=dataTable;

				dataGridResult.ColumnHashTable=DataHelper.ColumnHashTable;
				// Only the first column style is removed, so the id stays in dataTable, where
				// GetCurrentRowId can still read it.
				dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(0); // Esconder la columna del id
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();
			}else{
				// The failed query text is shown together with the exception to help diagnose
				// search errors.
				string errorMessage = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
				MessageBox.Show(errorMessage, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Add methods
		/// <summary> 
		/// Prepare to Add warehouse location
		/// </summary>
		private void PrepareToAdd(){
			// Sets the mode that btnAdmnSave_Click uses to route Save to AddWarehouseLocation.
			adding = true;

			// Resetear los campos del detalle
			ResetDetailFields();
			
			// Activar el panel de detalle
			DetailPanelStatus(true);

			// Poner el focus en el primer campo del formulario
			cmbAdmnWarehouseID.Focus();
		}

		/// <summary> 
		/// Add Almacen-Localizacion
		/// </summary>
		private void AddWarehouseLocation(){
			// Verificar que todos los datos sean correctos
			if(!ValidateFields())
				return;
			
			// Both helpers must share the form's DataHelper before the sequence call and the
			// duplicate query that follow.
			SqlHelper.DataHelper = DataHelper;
			invOp.DataHelper = DataHelper;
			// obtener el id del registro por agregar
			wrhsLoctnId = SqlHelper.NextValue("sq_wrhs_locations").ToString();
			Hashtable param=new Hashtable();

			wrhsLoctn.DataHelper = DataHelper;

			// Add Almacen-Localizacion Fields
			param.Add("@wrhs_loctn_id@",wrhsLoctnId,"True");
			param.Add("@wrhs_id@",cmbAdmnWarehouseID.SelectedValue.ToString(),"True");
			param.Add("@code@",mskTxtAdmnCode.Text,"True");
			if(mskTxtAdmnLocationX.Text!=""){
				param.Add("@coord_x@",mskTxtAdmnLocationX.Text,"True");
			}else{
				// An empty coordinate is sent as the SQL keyword null, flagged "False" like the
				// search pattern.
				param.Add("@coord_x@","null","False");
			}
			if(mskTxtAdmnLocationY.Text!=""){
				param.Add("@coord_y@",mskTxtAdmnLocationY.Text,"True");
			}else{
				param.Add("@coord_y@","null","False");
			}
			if(mskTxtAdmnLocationZ.Text!=""){
				param.Add("@coord_z@",mskTxtAdmnLocationZ.Text,"True");
			}else{
				param.Add("@coord_z@","null","False");
			}
			param.Add("@father_loctn_id@",cmbAdmnFatherLocationID.SelectedValue.ToString(),"True");

			// On insert the current user is stored as both creator and last updater;
			// EditWarehouseLocation sets only updated_by.
			param.Add("@created_by@",AppSession.UserId,"True");
			param.Add("@updated_by@",AppSession.UserId,"True");

			// Detectar si el dato no esta duplicado
			DataHelper.Query("SELECT code FROM wrhs_locations WHERE UPPER(code)=UPPER('"+mskTxtAdmnCode.Text.Replace("'", "''")+"') AND wrhs_id = '"+cmbAdmnWarehouseID.SelectedValue.ToString()+"'");

			// This reads the duplicate query through the same DataHelper: no row means the code is
			// free, and a row leaves its values available to FieldValue in the else branch.
			if(!DataHelper.Next()){
				// Insertar el registro
				if( wrhsLoctn.Add(param) ){
					// The panel stays open and adding stays true, so the user can enter the next
					// location straight away.
					ResetDetailFields();

					// actualizar la lista de localizaciones
					SearchWarehouseLocation();

					MessageBox.Show("El registro ha sido guardado exitosamente","Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
				}else{
					string errorMessage = DataHelper.exception.ToString();
					MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}else{
				// FieldValue("code") shows the code as stored on the conflicting row, which may
				// differ in case from what was typed.
				string errorMessage = "Los sentimos, el registro que desea agregar tiene los mismos datos basicos que el registro con el código " +
                    DataHelper.FieldValue("code").ToString();
				MessageBox.Show(errorMessage, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Edit methods
		/// <summary> 
		/// Prepare to Update Location Information
		/// </summary>
		private void PrepareToEdit(){
			// Switches Save to update mode before checking whether a row is selected.
			adding = false;

			if(dataGridResult.CurrentRowIndex != -1){	// Continuar solo si existe un elemento sobre el cual trabajar
				// Obtener el id del registro seleccionado
				wrhsLoctn.DataHelper = DataHelper;
				// Remembers the id for EditWarehouseLocation, which builds its update from this
				// field, not from the grid.
				wrhsLoctnId = dataGridResult.GetCurrentRowId("wrhs_loctn_id").ToString();

				// Obtener los datos del registro
				if( wrhsLoctn.LoadWarehouseLocation(Convert.ToInt32(wrhsLoctnId)) ){
					// Activar el panel de detalle
					DetailPanelStatus(true);

					// The warehouse is set first so its change handler reloads the parent list;
					// the parent selection below can then find the stored FatherLoctnID.
					cmbAdmnWarehouseID.SelectedValue = wrhsLoctn.WrhsID.ToString();

					mskTxtAdmnCode.Text = wrhsLoctn.Code;
					mskTxtAdmnLocationX.Text = wrhsLoctn.CoordX;
					mskTxtAdmnLocationY.Text = wrhsLoctn.CoordY;
					mskTxtAdmnLocationZ.Text = wrhsLoctn.CoordZ;

					cmbAdmnFatherLocationID.SelectedValue = wrhsLoctn.FatherLoctnID.ToString();

					cmbAdmnWarehouseID.Focus();
				}
			}
		}

		/// <summary> 
		/// Edit Almacen-Localizacion
		/// </summary>
		private void EditWarehouseLocation(){
			// Verificar que todos los datos sean correctos
			if(!ValidateFields())
				return;

			// Unlike the add path, no sequence value is drawn; the id comes from wrhsLoctnId set
			// in PrepareToEdit.
			Hashtable param=new Hashtable();

			wrhsLoctn.DataHelper = DataHelper;

			// Edit Almacen-Localizacion Fields
			param.Add("@wrhs_loctn_id@",wrhsLoctnId,"True");
			param.Add("@code@",mskTxtAdmnCode.Text,"True");
			if(mskTxtAdmnLocationX.Text!=""){
				param.Add("@coord_x@",mskTxtAdmnLocationX.Text,"True");
			}else{
				param.Add("@coord_x@","null","False");
			}
			if(mskTxtAdmnLocationY.Text!=""){
				param.Add("@coord_y@",mskTxtAdmnLocationY.Text,"True");
			}else{
				param.Add("@coord_y@","null","False");
			}
			if(mskTxtAdmnLocationZ.Text!=""){
				param.Add("@coord_z@",mskTxtAdmnLocationZ.Text,"True");
			}else{
				param.Add("@coord_z@","null","False");
			}
			if(cmbAdmnWarehouseID.SelectedValue.ToString()!="-1"){
				param.Add("@wrhs_id@",cmbAdmnWarehouseID.SelectedValue.ToString(),"True");
			}
			param.Add("@father_loctn_id@",cmbAdmnFatherLocationID.SelectedValue.ToString(),"True");

			param.Add("@updated_by@",AppSession.UserId,"True");

			// Detectar si el codigo esta duplicado en algún otro registro
				DataHelper.Query("SELECT code FROM wrhs_locations WHERE UPPER(code)=UPPER('" + 
                    mskTxtAdmnCode.Text.Replace("'", "''") + "') AND wrhs_id = '" + cmbAdmnWarehouseID.SelectedValue.ToString() + 
                    "' AND wrhs_loctn_id != '" + wrhsLoctnId + "'");

			// As in the add path, a returned row means another location in that warehouse already
			// uses the code.
			if(!DataHelper.Next()){
				// Editar el registro
				if( wrhsLoctn.Edit(param) ){
					// actualizar la lista de localizaciones
					SearchWarehouseLocation();

					MessageBox.Show("El registro ha sido modificado exitosamente","Aviso", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
				}else{
					string errorMessage = DataHelper.exception.ToString();
					MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}else{
				string errorMessage = "Los sentimos, los datos que desea asignar al registro que esta modificando son los mismos datos basicos del registro con el código " +
                    DataHelper.FieldValue("code").ToString();
				MessageBox.Show(errorMessage, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Delete methods
		/// <summary> 
		/// Delete Location
		/// </summary>
		private void DeleteWarehouseLocation(){
			// Verificar si existe al menos un registro en el grid
			if(dataGridResult.CurrentRowIndex != -1){
				// Mensaje para confirmar la eliminacion
				string preguntonElim = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
				// Nothing is erased unless the user answers OK; the id is read from the grid row
				// selected at that moment, not from wrhsLoctnId.
				if( MessageBox.Show(preguntonElim,"Aviso", 
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK ){
					// Borrar la localizacion
					wrhsLoctn.DataHelper = DataHelper;
					// A successful erase refreshes the grid so the removed location disappears
					// from the list.
					if( wrhsLoctn.Erase(Convert.ToInt32(dataGridResult.GetCurrentRowId("wrhs_loctn_id").ToString()))){
						// Actualizar la lista de localizaciones
						SearchWarehouseLocation();

						MessageBox.Show("El registro ha sido dado de baja exitosamente","Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
					}else{
						string errorMessage = this.DataHelper.QueryCommand + "\n\n" + 
                            this.DataHelper.exception.ToString();
						MessageBox.Show(errorMessage, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		#endregion

		/// <summary> 
		/// SHOW ONLY warehouses IN COMBOBOX
		/// </summary>
		protected override void InitializeControls() {
			// Runs the base setup first; the base's button flags are then overridden to hide
			// Apply, Cancel and Detail.
			base.InitializeControls();

			// Ocultar los botones de salvado del formulario y detalle
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDetail = false;

			// Filtro de almacen
			SqlHelper.ComboBox(cmbWarehouseID, "warehouses", "wrhs_id", "name", null,
				"deleted!='1' AND activated = '1' AND wrhs_id IN ("+ this.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
			// Localizacion padre
			SqlHelper.ComboBox(cmbFatherLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null,
				"deleted != '1' AND wrhs_id = '" + cmbWarehouseID.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");
			// Administracion de almacen localizacion
			SqlHelper.ComboBox(cmbAdmnWarehouseID, "warehouses", "wrhs_id", "name", null,
				"deleted!='1' AND activated = '1' AND wrhs_id IN ("+ this.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
			// Localizacion padre
			SqlHelper.ComboBox(cmbAdmnFatherLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null,
				"deleted != '1' AND wrhs_id = '" + cmbWarehouseID.SelectedValue.ToString() + "' AND wrhs_id != '-1'", "ORDER BY code");

			// Reads the environment keys exactly as named ("whrsID", "terminalID"); a missing or
			// non-numeric value makes Convert throw here.
			wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
			terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());

			// Selecting the session warehouse fires cmbWarehouseID_SelectedIndexChanged, which
			// reloads the filter's parent list for that warehouse.
			cmbWarehouseID.SelectedValue = wrhsID.ToString();

			this.ShowButtonDetail = false;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseLocationStdForm));
			this.panelBasicInfo = new System.Windows.Forms.Panel();
			this.lblSchParentWrhsLocationID = new System.Windows.Forms.Label();
			this.cmbFatherLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtLocationZ = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtLocationY = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchWarehouseID = new System.Windows.Forms.Label();
			this.mskTxtLocationX = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchBasicInfo = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.lblSchLocationX = new System.Windows.Forms.Label();
			this.lblSchLocationZ = new System.Windows.Forms.Label();
			this.lblSchCode = new System.Windows.Forms.Label();
			this.lblSchLocationY = new System.Windows.Forms.Label();
			this.panelAdmn = new System.Windows.Forms.Panel();
			this.lblAdmnParentWrhsLocationID = new System.Windows.Forms.Label();
			this.cmbAdmnFatherLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.btnAdmnSave = new System.Windows.Forms.Button();
			this.btnAdmnCacel = new System.Windows.Forms.Button();
			this.btnAdmnClear = new System.Windows.Forms.Button();
			this.cmbAdmnWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnLocationZ = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnLocationY = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnWarehouseID = new System.Windows.Forms.Label();
			this.mskTxtAdmnLocationX = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
			this.separator2 = new System.Windows.Forms.GroupBox();
			this.lblAdmnLocationX = new System.Windows.Forms.Label();
			this.lblAdmnLocationZ = new System.Windows.Forms.Label();
			this.lblAdmnCode = new System.Windows.Forms.Label();
			this.lblAdmnLocationY = new System.Windows.Forms.Label();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.panelBasicInfo.SuspendLayout();
			this.panelAdmn.SuspendLayout();
			this.SuspendLayout();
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
			this.panelFilterGeneral.Size = new System.Drawing.Size(784, 83);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(800, 295);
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
			this.panelFilterTop.Size = new System.Drawing.Size(800, 83);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 263);
			this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			((System.Windows.Forms.DataGrid)(this.dataGridResult)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(784, 239);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.TabIndex = 3;
			this.buttonRefresh.Text = "Refrescar";
			this.buttonRefresh.Visible = false;
			// 
			// buttonApply
			// 
			this.buttonApply.Visible = false;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Visible = false;
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelAdmn);
			this.panelDetailContent.Size = new System.Drawing.Size(800, 115);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(616, 8);
			this.buttonEdit.TabIndex = 1;
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(520, 8);
			this.buttonDelete.TabIndex = 2;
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
			this.panelBasicInfo.Controls.Add(this.lblSchParentWrhsLocationID);
			this.panelBasicInfo.Controls.Add(this.cmbFatherLocationID);
			this.panelBasicInfo.Controls.Add(this.cmbWarehouseID);
			this.panelBasicInfo.Controls.Add(this.mskTxtCode);
			this.panelBasicInfo.Controls.Add(this.mskTxtLocationZ);
			this.panelBasicInfo.Controls.Add(this.mskTxtLocationY);
			this.panelBasicInfo.Controls.Add(this.lblSchWarehouseID);
			this.panelBasicInfo.Controls.Add(this.mskTxtLocationX);
			this.panelBasicInfo.Controls.Add(this.lblSchBasicInfo);
			this.panelBasicInfo.Controls.Add(this.separator1);
			this.panelBasicInfo.Controls.Add(this.lblSchLocationX);
			this.panelBasicInfo.Controls.Add(this.lblSchLocationZ);
			this.panelBasicInfo.Controls.Add(this.lblSchCode);
			this.panelBasicInfo.Controls.Add(this.lblSchLocationY);
			this.panelBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBasicInfo.Location = new System.Drawing.Point(0, 0);
			this.panelBasicInfo.Name = "panelBasicInfo";
			this.panelBasicInfo.Size = new System.Drawing.Size(784, 83);
			this.panelBasicInfo.TabIndex = 2;
			// 
			// lblSchParentWrhsLocationID
			// 
			this.lblSchParentWrhsLocationID.AutoSize = true;
			this.lblSchParentWrhsLocationID.Location = new System.Drawing.Point(516, 31);
			this.lblSchParentWrhsLocationID.Name = "lblSchParentWrhsLocationID";
			this.lblSchParentWrhsLocationID.Size = new System.Drawing.Size(62, 13);
			this.lblSchParentWrhsLocationID.TabIndex = 107;
			this.lblSchParentWrhsLocationID.Text = "Loc. Padre:";
			// 
			// cmbFatherLocationID
			// 
			this.cmbFatherLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbFatherLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbFatherLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFatherLocationID.Location = new System.Drawing.Point(616, 29);
			this.cmbFatherLocationID.Name = "cmbFatherLocationID";
			this.cmbFatherLocationID.Size = new System.Drawing.Size(140, 21);
			this.cmbFatherLocationID.TabIndex = 2;
			// 
			// cmbWarehouseID
			// 
			this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouseID.DropDownWidth = 280;
			this.cmbWarehouseID.Location = new System.Drawing.Point(112, 29);
			this.cmbWarehouseID.Name = "cmbWarehouseID";
			this.cmbWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbWarehouseID.TabIndex = 0;
			this.cmbWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouseID_SelectedIndexChanged);
			// 
			// mskTxtCode
			// 
			this.mskTxtCode.AllowBlank = true;
			this.mskTxtCode.AllowQuotes = false;
			this.mskTxtCode.ExpErrorMessage = "";
			this.mskTxtCode.Expression = "";
			this.mskTxtCode.ForceValidation = false;
			this.mskTxtCode.Location = new System.Drawing.Point(364, 28);
			this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtCode.Max = 1.7976931348623157E+308;
			this.mskTxtCode.Min = 0;
			this.mskTxtCode.Name = "mskTxtCode";
			this.mskTxtCode.RangeValidator = false;
			this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtCode.TabIndex = 1;
			// 
			// mskTxtLocationZ
			// 
			this.mskTxtLocationZ.AllowBlank = true;
			this.mskTxtLocationZ.AllowQuotes = false;
			this.mskTxtLocationZ.ExpErrorMessage = "";
			this.mskTxtLocationZ.Expression = "";
			this.mskTxtLocationZ.ForceValidation = false;
			this.mskTxtLocationZ.Location = new System.Drawing.Point(616, 53);
			this.mskTxtLocationZ.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtLocationZ.Max = 1.7976931348623157E+308;
			this.mskTxtLocationZ.Min = 0;
			this.mskTxtLocationZ.Name = "mskTxtLocationZ";
			this.mskTxtLocationZ.RangeValidator = false;
			this.mskTxtLocationZ.Size = new System.Drawing.Size(140, 20);
			this.mskTxtLocationZ.TabIndex = 5;
			// 
			// mskTxtLocationY
			// 
			this.mskTxtLocationY.AllowBlank = true;
			this.mskTxtLocationY.AllowQuotes = false;
			this.mskTxtLocationY.ExpErrorMessage = "";
			this.mskTxtLocationY.Expression = "";
			this.mskTxtLocationY.ForceValidation = false;
			this.mskTxtLocationY.Location = new System.Drawing.Point(364, 53);
			this.mskTxtLocationY.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtLocationY.Max = 1.7976931348623157E+308;
			this.mskTxtLocationY.Min = 0;
			this.mskTxtLocationY.Name = "mskTxtLocationY";
			this.mskTxtLocationY.RangeValidator = false;
			this.mskTxtLocationY.Size = new System.Drawing.Size(140, 20);
			this.mskTxtLocationY.TabIndex = 4;
			// 
			// lblSchWarehouseID
			// 
			this.lblSchWarehouseID.AutoSize = true;
			this.lblSchWarehouseID.Location = new System.Drawing.Point(12, 31);
			this.lblSchWarehouseID.Name = "lblSchWarehouseID";
			this.lblSchWarehouseID.Size = new System.Drawing.Size(51, 13);
			this.lblSchWarehouseID.TabIndex = 86;
			this.lblSchWarehouseID.Text = "Almacén:";
			// 
			// mskTxtLocationX
			// 
			this.mskTxtLocationX.AllowBlank = true;
			this.mskTxtLocationX.AllowQuotes = false;
			this.mskTxtLocationX.ExpErrorMessage = "";
			this.mskTxtLocationX.Expression = "";
			this.mskTxtLocationX.ForceValidation = false;
			this.mskTxtLocationX.Location = new System.Drawing.Point(112, 53);
			this.mskTxtLocationX.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtLocationX.Max = 1.7976931348623157E+308;
			this.mskTxtLocationX.Min = 0;
			this.mskTxtLocationX.Name = "mskTxtLocationX";
			this.mskTxtLocationX.RangeValidator = false;
			this.mskTxtLocationX.Size = new System.Drawing.Size(140, 20);
			this.mskTxtLocationX.TabIndex = 3;
			// 
			// lblSchBasicInfo
			// 
			this.lblSchBasicInfo.AutoSize = true;
			this.lblSchBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchBasicInfo.Name = "lblSchBasicInfo";
			this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblSchBasicInfo.TabIndex = 72;
			this.lblSchBasicInfo.Text = "Datos Generales";
			// 
			// separator1
			// 
			this.separator1.Location = new System.Drawing.Point(47, 12);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(737, 4);
			this.separator1.TabIndex = 71;
			this.separator1.TabStop = false;
			// 
			// lblSchLocationX
			// 
			this.lblSchLocationX.AutoSize = true;
			this.lblSchLocationX.Location = new System.Drawing.Point(12, 55);
			this.lblSchLocationX.Name = "lblSchLocationX";
			this.lblSchLocationX.Size = new System.Drawing.Size(93, 13);
			this.lblSchLocationX.TabIndex = 76;
			this.lblSchLocationX.Text = "Coordenada en X:";
			// 
			// lblSchLocationZ
			// 
			this.lblSchLocationZ.AutoSize = true;
			this.lblSchLocationZ.Location = new System.Drawing.Point(516, 55);
			this.lblSchLocationZ.Name = "lblSchLocationZ";
			this.lblSchLocationZ.Size = new System.Drawing.Size(93, 13);
			this.lblSchLocationZ.TabIndex = 79;
			this.lblSchLocationZ.Text = "Coordenada en Z:";
			// 
			// lblSchCode
			// 
			this.lblSchCode.AutoSize = true;
			this.lblSchCode.Location = new System.Drawing.Point(264, 32);
			this.lblSchCode.Name = "lblSchCode";
			this.lblSchCode.Size = new System.Drawing.Size(43, 13);
			this.lblSchCode.TabIndex = 74;
			this.lblSchCode.Text = "Codigo:";
			// 
			// lblSchLocationY
			// 
			this.lblSchLocationY.AutoSize = true;
			this.lblSchLocationY.Location = new System.Drawing.Point(264, 55);
			this.lblSchLocationY.Name = "lblSchLocationY";
			this.lblSchLocationY.Size = new System.Drawing.Size(93, 13);
			this.lblSchLocationY.TabIndex = 77;
			this.lblSchLocationY.Text = "Coordenada en Y:";
			// 
			// panelAdmn
			// 
			this.panelAdmn.Controls.Add(this.lblAdmnParentWrhsLocationID);
			this.panelAdmn.Controls.Add(this.cmbAdmnFatherLocationID);
			this.panelAdmn.Controls.Add(this.btnAdmnSave);
			this.panelAdmn.Controls.Add(this.btnAdmnCacel);
			this.panelAdmn.Controls.Add(this.btnAdmnClear);
			this.panelAdmn.Controls.Add(this.cmbAdmnWarehouseID);
			this.panelAdmn.Controls.Add(this.mskTxtAdmnCode);
			this.panelAdmn.Controls.Add(this.mskTxtAdmnLocationZ);
			this.panelAdmn.Controls.Add(this.mskTxtAdmnLocationY);
			this.panelAdmn.Controls.Add(this.lblAdmnWarehouseID);
			this.panelAdmn.Controls.Add(this.mskTxtAdmnLocationX);
			this.panelAdmn.Controls.Add(this.lblAdmnBasicInfo);
			this.panelAdmn.Controls.Add(this.separator2);
			this.panelAdmn.Controls.Add(this.lblAdmnLocationX);
			this.panelAdmn.Controls.Add(this.lblAdmnLocationZ);
			this.panelAdmn.Controls.Add(this.lblAdmnCode);
			this.panelAdmn.Controls.Add(this.lblAdmnLocationY);
			this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdmn.Location = new System.Drawing.Point(0, 0);
			this.panelAdmn.Name = "panelAdmn";
			this.panelAdmn.Size = new System.Drawing.Size(800, 115);
			this.panelAdmn.TabIndex = 3;
			// 
			// lblAdmnParentWrhsLocationID
			// 
			this.lblAdmnParentWrhsLocationID.AutoSize = true;
			this.lblAdmnParentWrhsLocationID.Location = new System.Drawing.Point(516, 31);
			this.lblAdmnParentWrhsLocationID.Name = "lblAdmnParentWrhsLocationID";
			this.lblAdmnParentWrhsLocationID.Size = new System.Drawing.Size(59, 13);
			this.lblAdmnParentWrhsLocationID.TabIndex = 105;
			this.lblAdmnParentWrhsLocationID.Text = "Loc Padre:";
			// 
			// cmbAdmnFatherLocationID
			// 
			this.cmbAdmnFatherLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnFatherLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnFatherLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnFatherLocationID.Location = new System.Drawing.Point(616, 29);
			this.cmbAdmnFatherLocationID.Name = "cmbAdmnFatherLocationID";
			this.cmbAdmnFatherLocationID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnFatherLocationID.TabIndex = 2;
			// 
			// btnAdmnSave
			// 
			this.btnAdmnSave.Location = new System.Drawing.Point(712, 88);
			this.btnAdmnSave.Name = "btnAdmnSave";
			this.btnAdmnSave.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnSave.TabIndex = 6;
			this.btnAdmnSave.Text = "Guardar";
			this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
			// 
			// btnAdmnCacel
			// 
			this.btnAdmnCacel.Location = new System.Drawing.Point(624, 88);
			this.btnAdmnCacel.Name = "btnAdmnCacel";
			this.btnAdmnCacel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCacel.TabIndex = 7;
			this.btnAdmnCacel.Text = "Cancelar";
			this.btnAdmnCacel.Click += new System.EventHandler(this.btnAdmnCacel_Click);
			// 
			// btnAdmnClear
			// 
			this.btnAdmnClear.Location = new System.Drawing.Point(12, 88);
			this.btnAdmnClear.Name = "btnAdmnClear";
			this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnClear.TabIndex = 8;
			this.btnAdmnClear.Text = "Limpiar";
			this.btnAdmnClear.Click += new System.EventHandler(this.btnAdmnClear_Click);
			// 
			// cmbAdmnWarehouseID
			// 
			this.cmbAdmnWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnWarehouseID.DropDownWidth = 280;
			this.cmbAdmnWarehouseID.Location = new System.Drawing.Point(112, 29);
			this.cmbAdmnWarehouseID.Name = "cmbAdmnWarehouseID";
			this.cmbAdmnWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnWarehouseID.TabIndex = 0;
			this.cmbAdmnWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnWarehouseID_SelectedIndexChanged);
			// 
			// mskTxtAdmnCode
			// 
			this.mskTxtAdmnCode.AllowBlank = true;
			this.mskTxtAdmnCode.AllowQuotes = false;
			this.mskTxtAdmnCode.ExpErrorMessage = "";
			this.mskTxtAdmnCode.Expression = "";
			this.mskTxtAdmnCode.ForceValidation = true;
			this.mskTxtAdmnCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtAdmnCode.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnCode.Min = 0;
			this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
			this.mskTxtAdmnCode.RangeValidator = false;
			this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnCode.TabIndex = 1;
			// 
			// mskTxtAdmnLocationZ
			// 
			this.mskTxtAdmnLocationZ.AllowBlank = false;
			this.mskTxtAdmnLocationZ.AllowQuotes = false;
			this.mskTxtAdmnLocationZ.ExpErrorMessage = "";
			this.mskTxtAdmnLocationZ.Expression = "";
			this.mskTxtAdmnLocationZ.ForceValidation = true;
			this.mskTxtAdmnLocationZ.Location = new System.Drawing.Point(616, 53);
			this.mskTxtAdmnLocationZ.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtAdmnLocationZ.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnLocationZ.Min = 0;
			this.mskTxtAdmnLocationZ.Name = "mskTxtAdmnLocationZ";
			this.mskTxtAdmnLocationZ.RangeValidator = false;
			this.mskTxtAdmnLocationZ.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnLocationZ.TabIndex = 5;
			// 
			// mskTxtAdmnLocationY
			// 
			this.mskTxtAdmnLocationY.AllowBlank = false;
			this.mskTxtAdmnLocationY.AllowQuotes = false;
			this.mskTxtAdmnLocationY.ExpErrorMessage = "";
			this.mskTxtAdmnLocationY.Expression = "";
			this.mskTxtAdmnLocationY.ForceValidation = true;
			this.mskTxtAdmnLocationY.Location = new System.Drawing.Point(364, 53);
			this.mskTxtAdmnLocationY.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtAdmnLocationY.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnLocationY.Min = 0;
			this.mskTxtAdmnLocationY.Name = "mskTxtAdmnLocationY";
			this.mskTxtAdmnLocationY.RangeValidator = false;
			this.mskTxtAdmnLocationY.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnLocationY.TabIndex = 4;
			// 
			// lblAdmnWarehouseID
			// 
			this.lblAdmnWarehouseID.AutoSize = true;
			this.lblAdmnWarehouseID.Location = new System.Drawing.Point(12, 31);
			this.lblAdmnWarehouseID.Name = "lblAdmnWarehouseID";
			this.lblAdmnWarehouseID.Size = new System.Drawing.Size(51, 13);
			this.lblAdmnWarehouseID.TabIndex = 86;
			this.lblAdmnWarehouseID.Text = "Almacén:";
			// 
			// mskTxtAdmnLocationX
			// 
			this.mskTxtAdmnLocationX.AllowBlank = false;
			this.mskTxtAdmnLocationX.AllowQuotes = false;
			this.mskTxtAdmnLocationX.ExpErrorMessage = "";
			this.mskTxtAdmnLocationX.Expression = "";
			this.mskTxtAdmnLocationX.ForceValidation = true;
			this.mskTxtAdmnLocationX.Location = new System.Drawing.Point(112, 53);
			this.mskTxtAdmnLocationX.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
			this.mskTxtAdmnLocationX.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnLocationX.Min = 0;
			this.mskTxtAdmnLocationX.Name = "mskTxtAdmnLocationX";
			this.mskTxtAdmnLocationX.RangeValidator = false;
			this.mskTxtAdmnLocationX.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnLocationX.TabIndex = 3;
			// 
			// lblAdmnBasicInfo
			// 
			this.lblAdmnBasicInfo.AutoSize = true;
			this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
			this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblAdmnBasicInfo.TabIndex = 72;
			this.lblAdmnBasicInfo.Text = "Datos Generales";
			// 
			// separator2
			// 
			this.separator2.Location = new System.Drawing.Point(47, 12);
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(741, 4);
			this.separator2.TabIndex = 71;
			this.separator2.TabStop = false;
			// 
			// lblAdmnLocationX
			// 
			this.lblAdmnLocationX.AutoSize = true;
			this.lblAdmnLocationX.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnLocationX.Name = "lblAdmnLocationX";
			this.lblAdmnLocationX.Size = new System.Drawing.Size(93, 13);
			this.lblAdmnLocationX.TabIndex = 76;
			this.lblAdmnLocationX.Text = "Coordenada en X:";
			// 
			// lblAdmnLocationZ
			// 
			this.lblAdmnLocationZ.AutoSize = true;
			this.lblAdmnLocationZ.Location = new System.Drawing.Point(516, 55);
			this.lblAdmnLocationZ.Name = "lblAdmnLocationZ";
			this.lblAdmnLocationZ.Size = new System.Drawing.Size(93, 13);
			this.lblAdmnLocationZ.TabIndex = 79;
			this.lblAdmnLocationZ.Text = "Coordenada en Z:";
			// 
			// lblAdmnCode
			// 
			this.lblAdmnCode.AutoSize = true;
			this.lblAdmnCode.Location = new System.Drawing.Point(264, 32);
			this.lblAdmnCode.Name = "lblAdmnCode";
			this.lblAdmnCode.Size = new System.Drawing.Size(43, 13);
			this.lblAdmnCode.TabIndex = 74;
			this.lblAdmnCode.Text = "Codigo:";
			// 
			// lblAdmnLocationY
			// 
			this.lblAdmnLocationY.AutoSize = true;
			this.lblAdmnLocationY.Location = new System.Drawing.Point(264, 55);
			this.lblAdmnLocationY.Name = "lblAdmnLocationY";
			this.lblAdmnLocationY.Size = new System.Drawing.Size(93, 13);
			this.lblAdmnLocationY.TabIndex = 77;
			this.lblAdmnLocationY.Text = "Coordenada en Y:";
			// 
			// WarehouseLocationStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 115;
			this.HeightFilter = 115;
			this.Name = "WarehouseLocationStdForm";
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDetail = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Localizaciones de Almacén";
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
			this.panelAdmn.ResumeLayout(false);
			this.panelAdmn.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Buttons Methods
		/// <summary> 
		/// Event "Click" for Search Button Component
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// Runs a search with the current filter values, with no filter reset first.
			SearchWarehouseLocation();
		}

		/// <summary> 
		/// Event "Click" for Delete Button Component
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			// All confirmation and error handling happens inside DeleteWarehouseLocation.
			DeleteWarehouseLocation();
		}

		/// <summary> 
		/// Event "Click" for Edit Button Component
		/// </summary>
		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			// Does nothing visible when no grid row is current, apart from leaving Save in update
			// mode.
			PrepareToEdit();
		}

		/// <summary> 
		/// Event "Click" for Add Button Component
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			// Opens the detail panel with cleared fields.
			PrepareToAdd();
		}

		/// <summary> 
		/// Event "Click" for Clear Button Component
		/// </summary>
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// Only the filter fields are reset; the grid keeps the last results until the next
			// search.
			ResetFilterFields();
		}

		/// <summary> 
		/// Event "Click" for Save Button Component
		/// </summary>
		private void btnAdmnSave_Click(object sender, System.EventArgs e)
		{
			// Determinar si la operacion por realizar es de agregado o de modificado
			if(adding){
				// adding was set by PrepareToAdd or PrepareToEdit, whichever ran last.
				AddWarehouseLocation();
			}else{
				EditWarehouseLocation();
			}
		}

		/// <summary> 
		/// Event "Click" for Clear Fields Button Component
		/// </summary>
		private void btnAdmnClear_Click(object sender, System.EventArgs e)
		{
			// Resets only the detail fields; the mode and wrhsLoctnId stay unchanged.
			ResetDetailFields();
		}

		/// <summary> 
		/// Event "Click" for Cancel Fields Button Component
		/// </summary>
		private void btnAdmnCacel_Click(object sender, System.EventArgs e)
		{
			// Hides the panel without clearing it; the next PrepareToAdd resets the fields and
			// PrepareToEdit overwrites them.
			DetailPanelStatus(false);
		}
		#endregion

		private void cmbWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The old binding is dropped before the list is refilled with the non-deleted
			// locations of the newly selected warehouse.
			cmbFatherLocationID.DataSource = null;
			// Localizacion padre
			SqlHelper.ComboBox(cmbFatherLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null,
				"deleted != '1' AND wrhs_id = '"+ cmbWarehouseID.SelectedValue.ToString() +"'", "ORDER BY code");
		}

		private void cmbAdmnWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Keeps the admin parent list limited to locations of the warehouse chosen in the
			// detail panel; this also runs when add or edit sets the warehouse in code.
			cmbAdmnFatherLocationID.DataSource = null;
			// Localizacion padre
			SqlHelper.ComboBox(cmbAdmnFatherLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null,
				"deleted != '1' AND wrhs_id = '"+ cmbAdmnWarehouseID.SelectedValue.ToString() +"' AND wrhs_id != '-1'", "ORDER BY code");
		}
	}
}
