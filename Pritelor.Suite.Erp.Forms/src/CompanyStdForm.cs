/*
 * Manages the companies catalog on top of CatalogStdForm, adding a multi-select list of franchises
 * and an accounting button. Add clears and enables the detail fields and loads the franchise list;
 * Detail loads the current grid row into those fields and preselects its linked franchises. Save
 * inserts a company or updates one, depending on the shared adding flag, and then rewrites its
 * company_franchise links from the list selection. The list box and dataTableFranchises must hold
 * the same rows in the same order, because selected list indices are used as row indices. Delete
 * sets the company's deleted flag and removes its links.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public class CompanyStdForm : CatalogStdForm
	{
		/// <summary>
		/// Item i shows the name from row i of dataTableFranchises, as filled by PopulateLBX;
		/// MultiSimple lets several franchises be selected at once.
		/// </summary>
		private System.Windows.Forms.ListBox lbxFranquiciasNew;
		private System.Windows.Forms.Label lblFranchiseNew;
		private System.Windows.Forms.Button btnAcc;
		/// <summary>
		/// Franchise rows from the last PopulateLBX call, or null when that query returned no rows;
		/// SaveFrCo reads franchise ids from it by list index.
		/// </summary>
		private System.Data.DataTable dataTableFranchises;
		private System.ComponentModel.IContainer components = null;
		
		public CompanyStdForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbxFranquiciasNew = new System.Windows.Forms.ListBox();
			this.lblFranchiseNew = new System.Windows.Forms.Label();
			this.btnAcc = new System.Windows.Forms.Button();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			// 
			// mskName
			// 
			this.mskName.Name = "mskName";
			// 
			// lblName
			// 
			this.lblName.Name = "lblName";
			// 
			// mskID
			// 
			this.mskID.Name = "mskID";
			// 
			// lblID
			// 
			this.lblID.Name = "lblID";
			// 
			// mskDescriptionNew
			// 
			this.mskDescriptionNew.Location = new System.Drawing.Point(104, 72);
			this.mskDescriptionNew.Multiline = false;
			this.mskDescriptionNew.Name = "mskDescriptionNew";
			this.mskDescriptionNew.Size = new System.Drawing.Size(140, 20);
			this.mskDescriptionNew.WordWrap = false;
			// 
			// lblDescriptionNew
			// 
			this.lblDescriptionNew.Location = new System.Drawing.Point(16, 72);
			this.lblDescriptionNew.Name = "lblDescriptionNew";
			// 
			// mskNameNew
			// 
			this.mskNameNew.Name = "mskNameNew";
			// 
			// lblNameNew
			// 
			this.lblNameNew.Name = "lblNameNew";
			// 
			// mskIDNew
			// 
			this.mskIDNew.Name = "mskIDNew";
			// 
			// lblIDNew
			// 
			this.lblIDNew.Name = "lblIDNew";
			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(8, 102);
			this.btnClean.Name = "btnClean";
			// 
			// chkActivatedNew
			// 
			this.chkActivatedNew.Name = "chkActivatedNew";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(712, 102);
			this.btnSave.Name = "btnSave";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(616, 102);
			this.btnCancel.Name = "btnCancel";
			// 
			// rdbStatus
			// 
			this.rdbStatus.Location = new System.Drawing.Point(296, 66);
			this.rdbStatus.Name = "rdbStatus";
			// 
			// rdbStatusActivated
			// 
			this.rdbStatusActivated.Location = new System.Drawing.Point(296, 24);
			this.rdbStatusActivated.Name = "rdbStatusActivated";
			// 
			// rdbNotAvtivated
			// 
			this.rdbNotAvtivated.Location = new System.Drawing.Point(296, 44);
			this.rdbNotAvtivated.Name = "rdbNotAvtivated";
			// 
			// mskCodeNew
			// 
			this.mskCodeNew.Name = "mskCodeNew";
			// 
			// lblCodeNew
			// 
			this.lblCodeNew.Name = "lblCodeNew";
			// 
			// mskCode
			// 
			this.mskCode.Name = "mskCode";
			// 
			// lblCode
			// 
			this.lblCode.Name = "lblCode";
			// 
			// tabControlContent
			// 
			this.tabControlContent.Name = "tabControlContent";
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Name = "tabPageMaster";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Name = "tabPageDetail";
			// 
			// panelBottom
			// 
			this.panelBottom.Name = "panelBottom";
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Name = "tabControlFilter";
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(800, 265);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			// 
			// buttonSearch
			// 
			this.buttonSearch.Name = "buttonSearch";
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Controls.Add(this.btnAcc);
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 233);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnAcc, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "CatalogStdForm";
			this.dataGridResult.Size = new System.Drawing.Size(784, 209);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Name = "buttonRefresh";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(712, 8);
			this.buttonApply.Name = "buttonApply";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(232, 8);
			this.buttonCancel.Name = "buttonCancel";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.lblFranchiseNew);
			this.panelDetailContent.Controls.Add(this.lbxFranquiciasNew);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 130);
			this.panelDetailContent.Controls.SetChildIndex(this.lbxFranquiciasNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblFranchiseNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblIDNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskIDNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblNameNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskNameNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblDescriptionNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskDescriptionNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.btnClean, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.chkActivatedNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.btnCancel, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.btnSave, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblCodeNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskCodeNew, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Name = "buttonEdit";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Name = "buttonDelete";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Name = "buttonAdd";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Name = "buttonDetail";
			// 
			// lbxFranquiciasNew
			// 
			this.lbxFranquiciasNew.Enabled = false;
			this.lbxFranquiciasNew.Location = new System.Drawing.Point(364, 24);
			this.lbxFranquiciasNew.Name = "lbxFranquiciasNew";
			this.lbxFranquiciasNew.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbxFranquiciasNew.Size = new System.Drawing.Size(140, 69);
			this.lbxFranquiciasNew.TabIndex = 342;
			// 
			// lblFranchiseNew
			// 
			this.lblFranchiseNew.Location = new System.Drawing.Point(264, 24);
			this.lblFranchiseNew.Name = "lblFranchiseNew";
			this.lblFranchiseNew.TabIndex = 343;
			this.lblFranchiseNew.Text = "Franquicias";
			// 
			// btnAcc
			// 
			this.btnAcc.Location = new System.Drawing.Point(136, 8);
			this.btnAcc.Name = "btnAcc";
			this.btnAcc.Size = new System.Drawing.Size(80, 24);
			this.btnAcc.TabIndex = 21;
			this.btnAcc.Text = "Contabilidad";
			this.btnAcc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAcc.Click += new System.EventHandler(this.OpenAccountingAssings);
			// 
			// CompanyStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 130;
			this.Name = "CompanyStdForm";
			this.PrimaryKey = "company_id";
			this.SequenceName = "sq_companies";
			this.Share = true;
			this.ShowFilter = true;
			this.TableName = "companies";
			this.Text = "Empresas";
			this.Load += new System.EventHandler(this.CompanyStdForm_Load);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		protected override void Save()
		{
			// adding is set by buttonAdd_Click and cleared by EditDetailFillItems, so it decides
			// between UPDATE and INSERT.
			if (!adding)
			{
				var result = System.Windows.Forms.MessageBox.Show("Los cambios serán guardados permanentemente en el registro. " + "¿ " + "Desea continuar ?", "Guardar Cambios", MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
				if (result == DialogResult.OK)
				{
					var sql = "UPDATE " + TableName + " SET " +
						"Name = '" + SqlText(mskNameNew.Text) +
						"', code ='" + SqlText(mskCodeNew.Text) +
						"', description='" + SqlText(mskDescriptionNew.Text) +
						"', activated='" + ConvertBooleanToCharString(chkActivatedNew.Checked) +
						"', updated=CURRENT_TIMESTAMP, updated_by=" + AppSession.UserId +
						" WHERE " + PrimaryKey + "=" + mskIDNew.Text;
					// Removes all existing links first, so SaveFrCo can insert the current
					// selection without keeping franchises the user deselected; Int32.Parse throws
					// if the ID field is not a whole number.
					this.DeleteFrCo(Int32.Parse(mskIDNew.Text));
					// && short-circuits, so links are written only after the company row was
					// updated.
					if (DataHelper.Update(sql) && SaveFrCo(Int32.Parse(mskIDNew.Text)))
					{
						System.Windows.Forms.MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK,MessageBoxIcon.Information);
						// Search reloads the result grid so it shows the saved values.
						Search();
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, " + "favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				int newId = 1;
				// The id comes from the sequence named by SequenceName, replacing the initial 1,
				// and is reused for the franchise links.
				newId = SqlHelper.NextValue(SequenceName);
				// New rows start with deleted '0', and both timestamps and both user columns take
				// the same values.
				var sql = "INSERT INTO " + TableName + " (" + PrimaryKey +
					",code,name,description,updated,created,created_by,updated_by" +
					",activated,deleted) VALUES (" + newId + ",'" + SqlText(mskCodeNew.Text) + "','" + SqlText(mskNameNew.Text) + "','" + SqlText(mskDescriptionNew.Text) +
					"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP," + AppSession.UserId + "," + AppSession.UserId + ",'" +
					ConvertBooleanToCharString(chkActivatedNew.Checked) + "','0')";
				if (DataHelper.Update(sql) && SaveFrCo(newId))
				{
					System.Windows.Forms.MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK,MessageBoxIcon.Information);
					Search();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("El registro no pudo ser agregado. Si el error persiste, " + "favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}
		
		/// <summary>
		/// Emptying the list also drops its items, so PopulateLBX must run again before the
		/// selection can be saved.
		/// </summary>
		protected override void CleanAllDetailFields()
		{
			mskIDNew.Text = "";
			mskNameNew.Text = "";
			mskCodeNew.Text = "";
			chkActivatedNew.Checked = false;
			mskDescriptionNew.Text = "";
			lbxFranquiciasNew.ClearSelected();
			lbxFranquiciasNew.Items.Clear();
		}
		
		protected override void EnableDisableDetailFields(bool prmBool)
		{
			if (prmBool == true)
			{
				mskNameNew.Enabled = true;
				mskDescriptionNew.Enabled = true;
				mskCodeNew.Enabled = true;
				chkActivatedNew.Enabled = true;
				lbxFranquiciasNew.Enabled = true;
				btnCancel.Enabled = true;
				btnSave.Enabled = true;
				btnClean.Enabled = true;
			}
			else
			{
				mskNameNew.Enabled = false;
				mskCodeNew.Enabled = false;
				mskDescriptionNew.Enabled = false;
				chkActivatedNew.Enabled = false;
				lbxFranquiciasNew.Enabled = false;
				btnCancel.Enabled = false;
				btnSave.Enabled = false;
				btnClean.Enabled = false;
			}
		}
		
		/// <summary>
		/// Rebuilds the list from franchises whose deleted flag is not '1', keeping the table and
		/// list in the same row order.
		/// </summary>
		private void PopulateLBX()
		{
			lbxFranquiciasNew.Items.Clear();
			var sql = "SELECT franchise_id, name FROM franchises WHERE 1>0 and deleted!='1'";
			DataHelper.Query(sql);
			DataHelper.Next();
			dataTableFranchises = DataHelper.DataTable;
			// With no rows the table is set to null and the list stays empty, so SaveFrCo finds no
			// selected indices.
			if ((DataHelper.DataTable != null) && DataHelper.DataTable.Rows.Count > 0)
			{
				foreach (DataRow drow in dataTableFranchises.Rows)
				{
					lbxFranquiciasNew.Items.Add(drow["name"].ToString());
				}
			}
			else
			{
				dataTableFranchises = null;
			}
		}
		
		private bool SaveFrCo(int CompanyID)
		{
			int idFranchise;
			var sql = "";
			foreach (int selectedindex in lbxFranquiciasNew.SelectedIndices)
			{
				// Maps the list index to the same row of the table; the cast needs franchise_id to
				// come back as an int.
				idFranchise = (int)dataTableFranchises.Rows[selectedindex]["franchise_id"];
				sql = "INSERT INTO company_franchise (company_id,franchise_id,created_by,updated_by,"+
				"updated,created,deleted) VALUES ("+CompanyID+","+idFranchise+","+AppSession.UserId+","+
				AppSession.UserId+",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'0')";
				// Stops at the first failed insert; links already inserted in this loop stay in
				// place.
				if(!DataHelper.Update(sql)){
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Clears adding so a later Save updates this company; prmBool decides whether the loaded
		/// fields are editable.
		/// </summary>
		protected override void EditDetailFillItems(bool prmBool)
		{
			adding = false;
			// CurrentRowIndex is -1 when the grid has no current row.
			if (dataGridResult.CurrentRowIndex != -1)
			{
				int companyId = dataGridResult.GetCurrentRowId(PrimaryKey);
				var sql = "SELECT " + PrimaryKey + ", name, code, description, activated FROM " + TableName + " where "+
					PrimaryKey+"="+companyId;
				DataHelper.Query(sql);
				if (DataHelper.Next())
				{
					EnableDisableDetailFields(prmBool);
					mskIDNew.Text = DataHelper.FieldValue(PrimaryKey).ToString();
					mskNameNew.Text = DataHelper.FieldValue("name").ToString();
					mskCodeNew.Text = DataHelper.FieldValue("code").ToString();
					mskDescriptionNew.Text = DataHelper.FieldValue("description").ToString();
					chkActivatedNew.Checked = ConvertCharStringToBoolean(DataHelper.FieldValue("activated").ToString());
					// The list must be filled before GetSelectedFranchises runs, because that
					// method selects items by finding their names in the list.
					PopulateLBX();
					GetSelectedFranchises(companyId);
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("No ha sido seleccionado ningún registro", "Aviso", MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Selects linked franchises by exact name: FindStringExact returns the first match, and
		/// links to franchises missing from the list give -1 and are skipped.
		/// </summary>
		private void GetSelectedFranchises(int CompanyID)
		{
			var sql = "SELECT cf.franchise_id, f.name FROM company_franchise cf INNER JOIN franchises"+
				" f ON cf.franchise_id=f.franchise_id WHERE company_id="+CompanyID;
			DataHelper.Query(sql);
			DataHelper.Next();
			DataTable dtfranchises = DataHelper.DataTable;
			string selected;
			foreach (DataRow drow in dtfranchises.Rows)
			{
				selected = drow["name"].ToString();
				int index = lbxFranquiciasNew.FindStringExact(selected);
				if (index >= 0)
				{
					lbxFranquiciasNew.SetSelected(index,true);
				}
			}
			dtfranchises.Dispose();
		}
		/// <summary>
		/// Returns the result of DataHelper.Query for the DELETE.
		/// </summary>
		private bool DeleteFrCo(int CompanyID)
		{
			var sql="DELETE FROM company_franchise WHERE company_id ="+CompanyID;
			if(!DataHelper.Query(sql)){
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Requires a bound grid with at least one selected row, but acts only on the current row's
		/// id.
		/// </summary>
		protected override void Delete()
		{
			if ((dataGridResult.DataSource != null) && (dataGridResult.SelectedDataRows.Count != 0))
			{
				var result = System.Windows.Forms.MessageBox.Show("El registro será eliminado permanentemente de la Base de Datos. ¿ Desea continuar ?", "Eliminar Registro", MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
				if (result == DialogResult.OK)
				{
					// The company row stays in the table and is only marked with Deleted = '1';
					// its franchise links are deleted outright.
					var sql = "UPDATE " + TableName + " SET Deleted = '1' WHERE " + PrimaryKey + "="+dataGridResult.GetCurrentRowId(PrimaryKey);
					if (DataHelper.Update(sql) && DeleteFrCo(dataGridResult.GetCurrentRowId(PrimaryKey)))
					{
						System.Windows.Forms.MessageBox.Show("El registro ha sido eliminado exitosamente", "Aviso", MessageBoxButtons.OK,MessageBoxIcon.Information);
						Search();
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("El registro no pudo ser eliminado. Si el error persiste, " + "favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("No ha sido seleccionado ningún registro", "Aviso", MessageBoxButtons.OK,MessageBoxIcon.Information);
				
			}
		}
		
		protected override void InitializeControls()
		{
			base.InitializeControls();
			// Shows the accounting button only when the enableAccounting setting converts to true.
			this.btnAcc.Visible = Convert.ToBoolean(ThemeConfig.GetValue("enableAccounting"));
		}
		
		/// <summary>
		/// Applies once more, on Load, the description label and field layout already set in
		/// InitializeComponent.
		/// </summary>
		void CompanyStdForm_Load(object sender, System.EventArgs e)
		{
			lblDescriptionNew.Location = new Point(16,72);
			mskDescriptionNew.Location = new Point(104,72);
			mskDescriptionNew.Size = new Size(140, 20);
		}
		
		protected override void btnSave_Click(object sender, System.EventArgs e)
		{
			Save();
		}
		
		/// <summary>
		/// The order matters: set the flag, clear the old values, enable the fields, then load the
		/// franchises to choose from.
		/// </summary>
		protected override void buttonAdd_Click(object sender, System.EventArgs e)
		{
			adding = true;
			CleanAllDetailFields();
			EnableDisableDetailFields(true);
			PopulateLBX();
		}
		
		protected override void btnCancel_Click(object sender, System.EventArgs e)
		{
			CleanAllDetailFields();
			EnableDisableDetailFields(false);
		}
		
		protected override void buttonDetail_Click(object sender, System.EventArgs e)
		{
			EditDetailFillItems(false);
		}
		
		protected override void buttonDelete_Click(object sender, System.EventArgs e)
		{
			Delete();
		}
		    
		/// <summary>
		/// Stores the current company id in Variables under companyId, replacing any earlier value;
		/// with no current row it only shows a notice.
		/// </summary>
		void OpenAccountingAssings(object sender, System.EventArgs e)
		{
			if (dataGridResult.CurrentRowIndex != -1)
			{
				int idCompany = dataGridResult.GetCurrentRowId(PrimaryKey);
				if (Variables.ContainsKey("companyId")) Variables["companyId"] = idCompany;
				else Variables.Add("companyId", idCompany);
			}
			else{
				System.Windows.Forms.MessageBox.Show("No ha sido seleccionado ningún registro", "Aviso", MessageBoxButtons.OK,MessageBoxIcon.Information); 
			}
		}
	}
}
