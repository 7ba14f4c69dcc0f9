/*
 * Lets the user manage which groups are assigned to one store. The left grid lists every group and
 * the right grid lists the groups assigned to the current store. Buttons assign the selected group
 * at a typed position, remove a selected assignment, or replace all of the store's assignments
 * with those of another store. Every query runs through the storeOp, which shares the form's
 * DataHelper. Each result therefore replaces the previous one in that helper, and the code reads
 * it straight after the query that produced it. The load path is GroupAsignForm_Load, then
 * LoadGroup, then GetGroupInfo. After each change, GetGroupInfo runs with reloadList false and the
 * assigned rows are copied into the ListView held by Control.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Form used to assign groups to the store handed in by the parent form.
	/// </summary>
	public class GroupAsignForm : TemplateForm
	{
		#region Variables

		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Label lblOptions;
		private Label lblID;
		private Label lblTerm;
		private Panel panelTermAdd;
		private Panel panelTermSearch;
		private Pritelor.Next.Windows.Forms.DataGrid dgdGroup;
		private Button btnAsign;
		private DataGridTableStyle dataGridTableStyle4;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAsignedGroup;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Result of the last assigned-groups query for this store; the duplicate check and removal
		/// both index into it.
		/// </summary>
		private System.Data.DataTable dataTableAsGroup;
		private Button btnDeAsign;
		private DataGridTableStyle dataGridTableStyle5;
		private DataGridTableStyle dataGridTableStyle6;
		private DataGridTableStyle dataGridTableStyle7;
		private DataGridTableStyle dataGridTableStyle8;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private DataGridTableStyle dataGridTableStyle10;
		private DataGridTableStyle dataGridTableStyle11;
		private DataGridTableStyle dataGridTableStyle12;
		private DataGridTableStyle dataGridTableStyle13;
		private DataGridTableStyle dataGridTableStyle14;
		private DataGridTableStyle dataGridTableStyle15;
		private DataGridTableStyle dataGridTableStyle16;
		private DataGridTableStyle dataGridTableStyle17;
		/// <summary>
		/// Its DataHelper is pointed at the form's DataHelper in LoadGroup, so the query results
		/// land where GetGroupInfo and the click handlers read them.
		/// </summary>
		private StoreOperation storeOp = new StoreOperation();
		private Store store = new Store();
		/// <summary>
		/// Result of the full group query, captured before the assigned-groups query overwrites the
		/// shared DataHelper.
		/// </summary>
		private System.Data.DataTable dataTableGroup;
		private DataGridTableStyle dataGridTableStyle18;
		private DataGridTableStyle dataGridTableStyle19;
		private DataGridTableStyle dataGridTableStyle20;
		private DataGridTableStyle dataGridTableStyle21;
		private DataGridTableStyle dataGridTableStyle27;
		private DataGridTableStyle dataGridTableStyle28;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStoreAsign;
		private Button btnAsignFrom;
		private DataGridTableStyle dataGridTableStyle31;
		private DataGridTableStyle dataGridTableStyle32;
		private DataGridTableStyle dataGridTableStyle39;
		private DataGridTableStyle dataGridTableStyle40;
		/// <summary>
		/// Starts true, so the first GetGroupInfo call loads both grids.
		/// </summary>
		private bool reloadList = true;

		private TextBox txtPosition;
		private Label label1;
		private DataGridTableStyle dataGridTableStyle41;
		private DataGridTableStyle dataGridTableStyle42;
	
		#endregion

		#region Properties

		/// <summary>
		/// A value set here before the form loads is replaced by LoadGroup with the parent form's
		/// Store.
		/// </summary>
		public Store Store
		{
			get{ return this.store; }
			set{ this.store = value; }
		}
		
		#endregion

		#region Constructors

		public GroupAsignForm()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}
	
		#endregion

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The two grids were created with this container, so disposing it also disposes
				// them.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Hides the base template's add, apply, edit, delete and detail buttons, which this form
		/// does not use.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();

			// Desactivar
			base.ShowButtonAdd = false;
			base.ShowButtonApply = false;
			base.ShowButtonEdit = false;
			base.ShowButtonDelete = false;
			base.ShowButtonDetail = false;
		}

			#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupAsignForm));
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			this.panelTermAdd = new System.Windows.Forms.Panel();
			this.panelTermSearch = new System.Windows.Forms.Panel();
			this.cmbStoreAsign = new Pritelor.Next.Windows.Forms.ComboBox();
			this.btnAsignFrom = new System.Windows.Forms.Button();
			this.btnDeAsign = new System.Windows.Forms.Button();
			this.dgdAsignedGroup = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.btnAsign = new System.Windows.Forms.Button();
			this.dgdGroup = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.lblOptions = new System.Windows.Forms.Label();
			this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblID = new System.Windows.Forms.Label();
			this.lblTerm = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtPosition = new System.Windows.Forms.TextBox();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.panelTermSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAsignedGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdGroup)).BeginInit();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 626);
			this.panelBottom.Size = new System.Drawing.Size(730, 0);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panelTermSearch);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(714, 538);
			// 
			// panelResultContent
			// 
			this.panelResultContent.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelResultContent.Size = new System.Drawing.Size(730, 56);
			// 
			// buttonClear
			// 
			this.buttonClear.Text = "Limpiar";
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(642, 8);
			this.buttonSearch.Text = "Refrescar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(730, 538);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 24);
			this.panelResultContentBottom.Size = new System.Drawing.Size(730, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(768, 16);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(0, 13);
			this.labelResult.Text = "";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Text = "Recargar";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(642, 8);
			this.buttonCancel.Text = "Cerrar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelTermAdd);
			this.panelDetailContent.Size = new System.Drawing.Size(730, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Text = "Editar";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Text = "Eliminar";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Text = "Agregar";
			// 
			// panelTermAdd
			// 
			this.panelTermAdd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTermAdd.Location = new System.Drawing.Point(0, 0);
			this.panelTermAdd.Name = "panelTermAdd";
			this.panelTermAdd.Size = new System.Drawing.Size(730, 0);
			this.panelTermAdd.TabIndex = 57;
			// 
			// panelTermSearch
			// 
			this.panelTermSearch.Controls.Add(this.txtPosition);
			this.panelTermSearch.Controls.Add(this.label1);
			this.panelTermSearch.Controls.Add(this.cmbStoreAsign);
			this.panelTermSearch.Controls.Add(this.btnAsignFrom);
			this.panelTermSearch.Controls.Add(this.btnDeAsign);
			this.panelTermSearch.Controls.Add(this.dgdAsignedGroup);
			this.panelTermSearch.Controls.Add(this.btnAsign);
			this.panelTermSearch.Controls.Add(this.dgdGroup);
			this.panelTermSearch.Controls.Add(this.lblOptions);
			this.panelTermSearch.Controls.Add(this.cmbStore);
			this.panelTermSearch.Controls.Add(this.lblID);
			this.panelTermSearch.Controls.Add(this.lblTerm);
			this.panelTermSearch.Controls.Add(this.groupBox2);
			this.panelTermSearch.Controls.Add(this.groupBox3);
			this.panelTermSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTermSearch.Location = new System.Drawing.Point(0, 0);
			this.panelTermSearch.Name = "panelTermSearch";
			this.panelTermSearch.Size = new System.Drawing.Size(714, 538);
			this.panelTermSearch.TabIndex = 74;
			// 
			// cmbStoreAsign
			// 
			this.cmbStoreAsign.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStoreAsign.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStoreAsign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStoreAsign.ItemHeight = 13;
			this.cmbStoreAsign.Location = new System.Drawing.Point(16, 496);
			this.cmbStoreAsign.Name = "cmbStoreAsign";
			this.cmbStoreAsign.Size = new System.Drawing.Size(140, 21);
			this.cmbStoreAsign.TabIndex = 337;
			// 
			// btnAsignFrom
			// 
			this.btnAsignFrom.Location = new System.Drawing.Point(168, 496);
			this.btnAsignFrom.Name = "btnAsignFrom";
			this.btnAsignFrom.Size = new System.Drawing.Size(128, 24);
			this.btnAsignFrom.TabIndex = 336;
			this.btnAsignFrom.Text = "Asignar Desde Origen";
			this.btnAsignFrom.Click += new System.EventHandler(this.btnAsignFrom_Click);
			// 
			// btnDeAsign
			// 
			this.btnDeAsign.Location = new System.Drawing.Point(304, 232);
			this.btnDeAsign.Name = "btnDeAsign";
			this.btnDeAsign.Size = new System.Drawing.Size(80, 24);
			this.btnDeAsign.TabIndex = 335;
			this.btnDeAsign.Text = "<< Quitar";
			this.btnDeAsign.Click += new System.EventHandler(this.btnDeAsign_Click);
			// 
			// dgdAsignedGroup
			// 
			this.dgdAsignedGroup.AllowExport = true;
			this.dgdAsignedGroup.AllowImport = false;
			this.dgdAsignedGroup.AllowNewRow = true;
			this.dgdAsignedGroup.AllowPrint = false;
			this.dgdAsignedGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.dgdAsignedGroup.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAsignedGroup.CaptionVisible = false;
			this.dgdAsignedGroup.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
			dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
			this.dgdAsignedGroup.DataHelper = dataHelper1;
			this.dgdAsignedGroup.DataMember = "";
			this.dgdAsignedGroup.DefaultName = null;
			this.dgdAsignedGroup.DeleteCommand = null;
			this.dgdAsignedGroup.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAsignedGroup.InsertCommand = null;
			this.dgdAsignedGroup.KeyColumnIndex = 0;
			this.dgdAsignedGroup.Location = new System.Drawing.Point(392, 56);
			this.dgdAsignedGroup.Name = "dgdAsignedGroup";
			this.dgdAsignedGroup.PrintTemplate = null;
			this.dgdAsignedGroup.ReadOnly = true;
			this.dgdAsignedGroup.SingleSelect = false;
			this.dgdAsignedGroup.Size = new System.Drawing.Size(312, 426);
			this.dgdAsignedGroup.SqlCommand = null;
			this.dgdAsignedGroup.TabIndex = 334;
			this.dgdAsignedGroup.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										this.dataGridTableStyle41,
																										this.dataGridTableStyle39,
																										this.dataGridTableStyle31,
																										this.dataGridTableStyle27,
																										this.dataGridTableStyle20,
																										this.dataGridTableStyle18,
																										this.dataGridTableStyle16,
																										this.dataGridTableStyle14,
																										this.dataGridTableStyle12,
																										this.dataGridTableStyle10,
																										this.dataGridTableStyle7,
																										this.dataGridTableStyle5,
																										this.dataGridTableStyle4});
			this.dgdAsignedGroup.UpdateCommand = null;
			this.dgdAsignedGroup.UseCheckBoxColumn = false;
			this.dgdAsignedGroup.VoidEdit = false;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdAsignedGroup;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// btnAsign
			// 
			this.btnAsign.Location = new System.Drawing.Point(304, 200);
			this.btnAsign.Name = "btnAsign";
			this.btnAsign.Size = new System.Drawing.Size(80, 24);
			this.btnAsign.TabIndex = 333;
			this.btnAsign.Text = "Asignar >>";
			this.btnAsign.Click += new System.EventHandler(this.btnAsign_Click);
			// 
			// dgdGroup
			// 
			this.dgdGroup.AllowExport = true;
			this.dgdGroup.AllowImport = false;
			this.dgdGroup.AllowNewRow = true;
			this.dgdGroup.AllowPrint = false;
			this.dgdGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.dgdGroup.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdGroup.CaptionVisible = false;
			this.dgdGroup.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
			dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
			this.dgdGroup.DataHelper = dataHelper2;
			this.dgdGroup.DataMember = "";
			this.dgdGroup.DefaultName = null;
			this.dgdGroup.DeleteCommand = null;
			this.dgdGroup.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdGroup.InsertCommand = null;
			this.dgdGroup.KeyColumnIndex = 0;
			this.dgdGroup.Location = new System.Drawing.Point(16, 56);
			this.dgdGroup.Name = "dgdGroup";
			this.dgdGroup.PrintTemplate = null;
			this.dgdGroup.ReadOnly = true;
			this.dgdGroup.SingleSelect = false;
			this.dgdGroup.Size = new System.Drawing.Size(280, 426);
			this.dgdGroup.SqlCommand = null;
			this.dgdGroup.TabIndex = 123;
			this.dgdGroup.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								 this.dataGridTableStyle42,
																								 this.dataGridTableStyle40,
																								 this.dataGridTableStyle32,
																								 this.dataGridTableStyle28,
																								 this.dataGridTableStyle21,
																								 this.dataGridTableStyle19,
																								 this.dataGridTableStyle17,
																								 this.dataGridTableStyle15,
																								 this.dataGridTableStyle13,
																								 this.dataGridTableStyle11,
																								 this.dataGridTableStyle8,
																								 this.dataGridTableStyle6});
			this.dgdGroup.UpdateCommand = null;
			this.dgdGroup.UseCheckBoxColumn = false;
			this.dgdGroup.VoidEdit = false;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdGroup;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdGroup;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdGroup;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdGroup;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdGroup;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdGroup;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdGroup;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdGroup;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdGroup;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdGroup;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdGroup;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdGroup;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblOptions
			// 
			this.lblOptions.AutoSize = true;
			this.lblOptions.Location = new System.Drawing.Point(392, 7);
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Size = new System.Drawing.Size(93, 13);
			this.lblOptions.TabIndex = 70;
			this.lblOptions.Text = "Grupos Asignados";
			// 
			// cmbStore
			// 
			this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStore.ItemHeight = 13;
			this.cmbStore.Location = new System.Drawing.Point(112, 25);
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.Size = new System.Drawing.Size(140, 21);
			this.cmbStore.TabIndex = 68;
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(15, 28);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(76, 13);
			this.lblID.TabIndex = 56;
			this.lblID.Text = "Suc. a Asignar";
			// 
			// lblTerm
			// 
			this.lblTerm.AutoSize = true;
			this.lblTerm.Location = new System.Drawing.Point(7, 7);
			this.lblTerm.Name = "lblTerm";
			this.lblTerm.Size = new System.Drawing.Size(41, 13);
			this.lblTerm.TabIndex = 54;
			this.lblTerm.Text = "Grupos";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(400, 11);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(304, 4);
			this.groupBox2.TabIndex = 71;
			this.groupBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(15, 11);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(237, 4);
			this.groupBox3.TabIndex = 55;
			this.groupBox3.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(318, 265);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 338;
			this.label1.Text = "Posición";
			// 
			// txtPosition
			// 
			this.txtPosition.Location = new System.Drawing.Point(322, 283);
			this.txtPosition.Name = "txtPosition";
			this.txtPosition.Size = new System.Drawing.Size(38, 20);
			this.txtPosition.TabIndex = 339;
			this.txtPosition.Text = "1";
			this.txtPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// GroupAsignForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(730, 648);
			this.HeightFilter = 570;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(736, 680);
			this.MinimumSize = new System.Drawing.Size(736, 680);
			this.Name = "GroupAsignForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowDataGridResult = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Asignación de Grupos";
			this.Load += new System.EventHandler(this.GroupAsignForm_Load);
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panelTermSearch.ResumeLayout(false);
			this.panelTermSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAsignedGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdGroup)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Events Handlers

		/// <summary>
		/// EventHandler Ejecutado al Cargar la Forma
		/// </summary>
		private void GroupAsignForm_Load(object sender, EventArgs e)
		{
			this.LoadGroup();
			// Fills the origin-branch selector from the stores table, ordered by store_id.
			SqlHelper.ComboBox( this.cmbStoreAsign , "stores" , "store_id" , "name", null, null,"ORDER BY store_id" );
		}

		private void LoadGroup()
		{
			// Requires the parent form to carry a Store under the "Store" key; a store with ID 0
			// or less closes the form without loading anything.
			this.store = (Store)this.ParentForm.Variables["Store"];
			if( this.store.ID > 0 )
			{
				// The combo gets only this store's name, so it shows the target store and offers
				// no other choice.
				this.cmbStore.Items.Add( this.store.Name );
				this.cmbStore.Text = this.store.Name;

				// Must happen before GetGroupInfo, which reads every result from this.DataHelper.
				this.storeOp.DataHelper = this.DataHelper;

				this.GetGroupInfo();

			}else
				this.Close();
		}


		/// <summary>
		/// Fills the two grids. Each grid receives its table, the column map of the query that
		/// produced it, and its column format.
		/// </summary>
		private void GetGroupInfo()
		{			
			Hashtable parameters = new Hashtable();
						
			// When reloadList is false the full group list is left as loaded and only the assigned
			// groups are requeried; the Refrescar button sets it back to true so both lists
			// reload.
			if(  this.reloadList )
			{
				storeOp.GetGroups( parameters );
				// DataHelper is shared by every query, so its DataTable must be captured here,
				// before the next call replaces it with the assigned-groups result.
				dataTableGroup = this.DataHelper.DataTable;
				this.dgdGroup.DataSource = dataTableGroup;
				// The column map is taken right after GetGroups, while the helper still describes
				// the full group query.
				this.dgdGroup.ColumnHashTable = this.DataHelper.ColumnHashTable;
				this.dgdGroup.SetColumnFormat();
			}

			// The store filter is added only after GetGroups has run, so the full list query
			// always gets an empty parameter table.
			parameters.Add( "@store_id@" , this.store.ID.ToString() , "True");
			storeOp.GetAsignedGroups( parameters );

			dataTableAsGroup = this.DataHelper.DataTable;
			this.dgdAsignedGroup.DataSource = dataTableAsGroup;
			this.dgdAsignedGroup.ColumnHashTable = this.DataHelper.ColumnHashTable;
			this.dgdAsignedGroup.SetColumnFormat();
		}

		/// <summary>
		/// Assigns the group selected in the left grid to this store at the typed position, then
		/// refreshes the assigned list.
		/// </summary>
		private void btnAsign_Click(object sender, EventArgs e)
		{
			// -1 means the grid has no current row, so the click does nothing.
			if( this.dgdGroup.CurrentRowIndex != -1 )
			{
				bool existe = false;
				// The grid row index is mapped through the grid's own view to its row index in
				// dataTableGroup, so the grid's sort order does not matter.
				int currentRow = dataTableGroup.Rows.IndexOf( this.dgdGroup.View[ this.dgdGroup.CurrentRowIndex ].Row );
				// Holds ID, name and position; only the ID and position are sent.
				object [] rowValues = new object[3];

				// Groups are matched by the first column compared as strings, so the same ID
				// coming back as an int in one table and a string in the other still counts as a
				// duplicate.
				for ( int i=0; i < dataTableAsGroup.Rows.Count; i++ )
					if ( dataTableGroup.Rows[ currentRow ][0].ToString() == dataTableAsGroup.Rows[ i ][0].ToString() )
						existe = true;

				// The position is checked before the duplicate result is acted on. For example,
				// text "abc" for an already assigned group shows the position message, not the
				// duplicate message.
				try
				{
					// The parse only validates the text; the raw text is what gets sent as the
					// position. For example, " 3" passes because int.Parse accepts surrounding
					// white space, and " 3" is then sent unchanged.
					int.Parse( this.txtPosition.Text );
				}
				catch
				{
					MessageBox.Show("Escriba una posición válida","Asignación Incorrecta",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
				if( !existe)
				{
					Hashtable apply = new Hashtable();
					rowValues[0] = dataTableGroup.Rows[currentRow][0];
					rowValues[1] = dataTableGroup.Rows[currentRow][1];
					rowValues[2] = this.txtPosition.Text;

					// The store ID goes in as a number here, while GetGroupInfo sends it as a
					// string.
					apply.Add( "@store_id@" , this.store.ID , "True" );
					apply.Add( "@group_id@" , rowValues[0] , "True" );
					apply.Add( "@group_order@" , rowValues[2] , "True" );

					// When AsignGroups returns false, no grid or list is refreshed and no message
					// is shown.
					if( this.storeOp.AsignGroups( apply ) )
					{
						reloadList = false;
						this.GetGroupInfo();

						ListView lstGroup = ( ListView ) Control;
						lstGroup.Items.Clear();
						// Reusing one array across rows works because each ListViewItem takes its
						// subitem strings when it is constructed.
						string[] itemList = new string[3];
						
						// Next() walks the result of the last query GetGroupInfo ran, which is the
						// assigned groups for this store.
						while( this.DataHelper.Next() )
						{
							itemList[0] = this.DataHelper.FieldValue( "group_id" ).ToString();
							itemList[1] = this.DataHelper.FieldValue( "name" ).ToString();
							itemList[2] = this.DataHelper.FieldValue( "group_order" ).ToString();
							lstGroup.Items.Add( new ListViewItem( itemList ) );
						}
					}
				}
				else
				{
					// Shown when the first-column value of the selected group matches any assigned
					// row; nothing is sent.
					MessageBox.Show("No es posible asignar 2 veces el mismo grupo","Asignación Incorrecta",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			return;
		}

		/// <summary>
		/// Removes the assignment selected in the right grid for this store, then refreshes only
		/// the assigned list.
		/// </summary>
		private void btnDeAsign_Click(object sender, EventArgs e)
		{
			if( this.dgdAsignedGroup.CurrentRowIndex != -1 )
			{
				int currentRow = this.dataTableAsGroup.Rows.IndexOf( this.dgdAsignedGroup.View[ this.dgdAsignedGroup.CurrentRowIndex ].Row );
				Hashtable apply = new Hashtable();
				apply.Add( "@store_id@" , this.store.ID , "True" );
				// The group ID is sent as its string form, taken from the first column of the
				// assigned table.
				apply.Add( "@group_id@" , this.dataTableAsGroup.Rows [ currentRow ][0].ToString() , "True" );

				if( this.storeOp.UnAsignGroups( apply ) )
				{
					reloadList = false;
					this.GetGroupInfo();

					// Same refresh as after an assignment: only the assigned list is requeried,
					// then copied into the list control.
					ListView lstGroup = ( ListView ) Control;
					lstGroup.Items.Clear();
					string[] itemList = new string[3];

					while( this.DataHelper.Next() )
					{
						itemList[0] = this.DataHelper.FieldValue( "group_id" ).ToString();
						itemList[1] = this.DataHelper.FieldValue( "name" ).ToString();
						itemList[2] = this.DataHelper.FieldValue( "group_order" ).ToString();
						lstGroup.Items.Add( new ListViewItem( itemList ) );
					}
				}
			}
			return;
		}
		#endregion

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Refrescar sets reloadList so that both the full and the assigned lists are requeried.
		/// </summary>
		private void buttonSearch_Click(object sender, EventArgs e)
		{
			reloadList = true;
			this.GetGroupInfo();
		}

		/// <summary>
		/// After confirmation, replaces this store's group assignments with those of the store
		/// chosen in cmbStoreAsign.
		/// </summary>
		private void btnAsignFrom_Click(object sender, EventArgs e)
		{
			// "-1" marks the case where no origin branch has been chosen.
			if( this.cmbStoreAsign.SelectedValue.ToString() != "-1" )
			{

				// Choosing Cancel leaves the current assignments untouched.
				if( MessageBox.Show( "Se eliminarán las asignaciones actuales de grupos y se asignarán los nuevos\nDesea Continuar?", "Asignación de Grupos" , 
					MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk ) == DialogResult.OK )
				{

					Hashtable parameters = new Hashtable();
					parameters.Add( "@store_id@" , this.store.ID , "True" );
					// All current assignments are removed before the copy. The return values of
					// both calls are ignored, so if the copy fails the branch can be left with no
					// groups.
					this.storeOp.UnAsignAllGroups( parameters );

					// The origin is added to the same table only after the removal, so
					// UnAsignAllGroups receives only @store_id@ and AsignFromStore receives both
					// keys.
					parameters.Add( "@store_id_origin@" , this.cmbStoreAsign.SelectedValue.ToString() , "True"  );
					this.storeOp.AsignFromStore( parameters );				
				
					// Only the assigned list is requeried; the left grid keeps the table it
					// already has.
					reloadList = false;
					this.GetGroupInfo();
					ListView lstGroup = ( ListView ) Control;
					lstGroup.Items.Clear();
					// Only the ID and name are copied here; the order column is not shown for
					// copied assignments.
					string[] itemList = new string[2];
					
					while( this.DataHelper.Next() )
					{
						itemList[0] = this.DataHelper.FieldValue( "group_id" ).ToString();
						itemList[1] = this.DataHelper.FieldValue( "name" ).ToString();
						lstGroup.Items.Add( new ListViewItem( itemList ) );
					}
				}
			}
			else
			{
				MessageBox.Show("Seleccionar Sucursal de Origen de Asignación","Asignación Incorrecta",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}

		#endregion
	}
}
