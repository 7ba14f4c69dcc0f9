/*
 * Lists point-of-sale session records filtered by register, user and date range. On load it opens
 * the DataHelper connection, fills the register and user lists from the point_of_sales and users
 * tables, and sets both date pickers to today. A search turns the filter choices into a parameter
 * table and passes it to a POSSessionOperation that shares the form's DataHelper. On success it
 * binds the helper's table and column map to the result grid. The grid, buttons and helpers come
 * from TemplateForm, and this form hides the add, apply, cancel, delete, detail and edit buttons.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using System.Xml.Xsl;
using CYVEVIK;
using Pritelor.Suite.Notifiers;
using System.Drawing.Printing;

namespace Pritelor.Suite.Erp.Forms
{
	public class POSSessionForm : TemplateForm
	{
		#region Declaraciones

		private System.Windows.Forms.Panel panelTermAdd;
		private System.Windows.Forms.Label lblTerm;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel panelTermSearch;
		public Pritelor.Next.Windows.Forms.ComboBox cmbPOS;
		private System.Windows.Forms.Label lblToDate;
		private System.Windows.Forms.DateTimePicker dteToDate;
		private System.Windows.Forms.Label lblInitDate;
		private System.Windows.Forms.DateTimePicker dteInitDate;
		private System.Windows.Forms.Label lblUser;
		private Pritelor.Next.Windows.Forms.ComboBox cmbUser;
		private System.Windows.Forms.Label lblPointOfSale;
		/// <summary>
		/// Holds the table bound to the result grid; each search replaces it with a fresh instance
		/// before querying.
		/// </summary>
		System.Data.DataTable tbl = new System.Data.DataTable();
		System.Collections.ArrayList chPrices = new System.Collections.ArrayList();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// One operation instance is reused for every search, and its DataHelper is reassigned at
		/// the start of each search.
		/// </summary>
		POSSessionOperation posSession = new POSSessionOperation();
		#endregion Declaraciones

		#region Constructor
		public POSSessionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelTermAdd = new System.Windows.Forms.Panel();
			this.cmbPOS = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblPointOfSale = new System.Windows.Forms.Label();
			this.lblTerm = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panelTermSearch = new System.Windows.Forms.Panel();
			this.cmbUser = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.lblToDate = new System.Windows.Forms.Label();
			this.dteToDate = new System.Windows.Forms.DateTimePicker();
			this.lblInitDate = new System.Windows.Forms.Label();
			this.dteInitDate = new System.Windows.Forms.DateTimePicker();
			this.panelFilterGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.panelTermSearch.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.Size = new System.Drawing.Size(800, 547);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageMaster.Size = new System.Drawing.Size(792, 521);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Name = "tabPageDetail";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 525);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(800, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.Size = new System.Drawing.Size(784, 103);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(776, 77);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panelTermSearch);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(784, 103);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(800, 390);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(712, 8);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(800, 103);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 358);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(784, 334);
			this.dataGridResult.UpdateCommand = "";
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(61, 16);
			this.labelResult.Text = "Resultados";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Text = "Refrescar";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(704, 8);
			this.buttonApply.Name = "buttonApply";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(224, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancelar";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelTermAdd);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(416, 8);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Text = "Editar";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(320, 8);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Text = "Eliminar";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(512, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Text = "Guardar";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(608, 8);
			this.buttonDetail.Name = "buttonDetail";
			// 
			// panelTermAdd
			// 
			this.panelTermAdd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTermAdd.Location = new System.Drawing.Point(0, 0);
			this.panelTermAdd.Name = "panelTermAdd";
			this.panelTermAdd.Size = new System.Drawing.Size(800, 0);
			this.panelTermAdd.TabIndex = 57;
			// 
			// cmbPOS
			// 
			this.cmbPOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPOS.ItemHeight = 13;
			this.cmbPOS.Location = new System.Drawing.Point(110, 25);
			this.cmbPOS.Name = "cmbPOS";
			this.cmbPOS.Size = new System.Drawing.Size(140, 21);
			this.cmbPOS.TabIndex = 73;
			// 
			// lblPointOfSale
			// 
			this.lblPointOfSale.AutoSize = true;
			this.lblPointOfSale.Location = new System.Drawing.Point(13, 26);
			this.lblPointOfSale.Name = "lblPointOfSale";
			this.lblPointOfSale.Size = new System.Drawing.Size(85, 16);
			this.lblPointOfSale.TabIndex = 72;
			this.lblPointOfSale.Text = "Punto de Venta:";
			// 
			// lblTerm
			// 
			this.lblTerm.AutoSize = true;
			this.lblTerm.Location = new System.Drawing.Point(7, 7);
			this.lblTerm.Name = "lblTerm";
			this.lblTerm.Size = new System.Drawing.Size(88, 16);
			this.lblTerm.TabIndex = 54;
			this.lblTerm.Text = "Puntos de Venta";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(15, 11);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(745, 4);
			this.groupBox3.TabIndex = 55;
			this.groupBox3.TabStop = false;
			// 
			// panelTermSearch
			// 
			this.panelTermSearch.Controls.Add(this.cmbUser);
			this.panelTermSearch.Controls.Add(this.lblUser);
			this.panelTermSearch.Controls.Add(this.lblToDate);
			this.panelTermSearch.Controls.Add(this.dteToDate);
			this.panelTermSearch.Controls.Add(this.lblInitDate);
			this.panelTermSearch.Controls.Add(this.dteInitDate);
			this.panelTermSearch.Controls.Add(this.cmbPOS);
			this.panelTermSearch.Controls.Add(this.lblPointOfSale);
			this.panelTermSearch.Controls.Add(this.lblTerm);
			this.panelTermSearch.Controls.Add(this.groupBox3);
			this.panelTermSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTermSearch.Location = new System.Drawing.Point(0, 0);
			this.panelTermSearch.Name = "panelTermSearch";
			this.panelTermSearch.Size = new System.Drawing.Size(784, 103);
			this.panelTermSearch.TabIndex = 74;
			// 
			// cmbUser
			// 
			this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUser.Location = new System.Drawing.Point(110, 49);
			this.cmbUser.Name = "cmbUser";
			this.cmbUser.Size = new System.Drawing.Size(140, 21);
			this.cmbUser.TabIndex = 327;
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(16, 48);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(46, 16);
			this.lblUser.TabIndex = 326;
			this.lblUser.Text = "Usuario:";
			// 
			// lblToDate
			// 
			this.lblToDate.AutoSize = true;
			this.lblToDate.Location = new System.Drawing.Point(528, 28);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(10, 16);
			this.lblToDate.TabIndex = 153;
			this.lblToDate.Text = "a";
			// 
			// dteToDate
			// 
			this.dteToDate.CustomFormat = "dd/MMM/yyyy";
			this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteToDate.Location = new System.Drawing.Point(623, 25);
			this.dteToDate.Name = "dteToDate";
			this.dteToDate.ShowCheckBox = true;
			this.dteToDate.Size = new System.Drawing.Size(140, 20);
			this.dteToDate.TabIndex = 152;
			// 
			// lblInitDate
			// 
			this.lblInitDate.AutoSize = true;
			this.lblInitDate.Location = new System.Drawing.Point(272, 28);
			this.lblInitDate.Name = "lblInitDate";
			this.lblInitDate.Size = new System.Drawing.Size(92, 16);
			this.lblInitDate.TabIndex = 151;
			this.lblInitDate.Text = "Fecha de Sesion:";
			// 
			// dteInitDate
			// 
			this.dteInitDate.CustomFormat = "dd/MMM/yyyy";
			this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteInitDate.Location = new System.Drawing.Point(376, 25);
			this.dteInitDate.Name = "dteInitDate";
			this.dteInitDate.ShowCheckBox = true;
			this.dteInitDate.Size = new System.Drawing.Size(140, 20);
			this.dteInitDate.TabIndex = 150;
			this.dteInitDate.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
			// 
			// POSSessionForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightFilter = 135;
			this.Name = "POSSessionForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Historial de Puntos de Venta";
			this.Load += new System.EventHandler(this.POSSessionForm_Load);
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panelTermSearch.ResumeLayout(false);
		}
		#endregion

		#region funciones
		#endregion funciones

		#region Eventos
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// The operation runs on this form's DataHelper, and the results are read back from
			// that same helper below.
			this.posSession.DataHelper = this.DataHelper;

			// A new table is made per search; the grid is rebound only when the search succeeds,
			// so a failed search leaves the earlier rows on screen.
			tbl = null;
			tbl = new System.Data.DataTable();
			Pritelor.Next.Collections.Hashtable searchParameters = new Pritelor.Next.Collections.Hashtable();

			// "-1" is taken as the no-register choice; any other selected value filters by pos_id.
			// SelectedValue must be non-null here, so the list has to be loaded before a search
			// runs.
			if (cmbPOS.SelectedValue.ToString() != "-1")
				searchParameters.Add("@pos_id@", cmbPOS.SelectedValue.ToString(), "True");
			if (cmbUser.SelectedValue.ToString() != "-1")
				searchParameters.Add("@user_id@", cmbUser.SelectedValue.ToString(), "True");
			// Each date bound is sent only when its picker's check box is ticked, so either end of
			// the range can be left open.
			if (dteInitDate.Checked)
				searchParameters.Add("@session_login_from@", dteInitDate.Value.ToString("yyyy/MM/dd 00:00:01"), "True");
			// The fixed times in both format strings override the time part of the pickers, so the
			// range always spans whole days. For example, the same day at both ends covers
			// 00:00:01 to 23:59:59 of that day.
			if (dteToDate.Checked)
				searchParameters.Add("@session_login_to@", dteToDate.Value.ToString("yyyy/MM/dd 23:59:59"), "True");
			// The operation is given only the keys added above, so with no register, no user and
			// both boxes unticked, it receives an empty parameter table.
			if (posSession.SearchPOSSession(searchParameters))
			{
				tbl = this.DataHelper.DataTable;
				dataGridResult.DataSource = tbl;
				// The column map read from DataHelper goes on the grid before SetColumnNames is
				// called.
				dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
			}
		}
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
		}
		private void POSSessionForm_Load(object sender, System.EventArgs e)
		{
			// The connection must be open before the combo boxes are filled from the database.
			this.DataHelper.Connect();

			// Each list holds the id column as its value and the name column as its text, ordered
			// by id. The selected id is what the search sends as @pos_id@ or @user_id@.
			this.SqlHelper.ComboBox(this.cmbPOS, "point_of_sales", "pos_id", "name", null, null, "ORDER BY pos_id");
			this.SqlHelper.ComboBox(cmbUser, "users", "user_id", "name", null, null, "ORDER BY user_id");

			// Both pickers default to today, start of day to end of day.
			dteInitDate.Value = System.Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));	
			dteToDate.Value = System.Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));	
		}
		#endregion Eventos
	}
}
