using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.Catalogos
{
	/// <summary>
	/// Descripción breve de DependentCatalogStdForm.
	/// </summary>
	/// 

	public class DependentCatalogStdForm : CatalogStdForm
	{


		protected System.Windows.Forms.Label lblNewDependent;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNewDependent;
		protected System.Windows.Forms.Label lblDependent;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDependent;

	protected override void Dispose(bool disposing)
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DependentCatalogStdForm));
			this.lblNewDependent = new System.Windows.Forms.Label();
			this.cmbNewDependent = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDependent = new System.Windows.Forms.Label();
			this.cmbDependent = new Pritelor.Next.Windows.Forms.ComboBox();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// mskDescriptionNew
			// 
			this.mskDescriptionNew.Location = new System.Drawing.Point(354, 24);
			this.mskDescriptionNew.Size = new System.Drawing.Size(140, 48);
			// 
			// lblDescriptionNew
			// 
			this.lblDescriptionNew.Location = new System.Drawing.Point(281, 26);

			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(8, 102);
			// 
			// chkActivatedNew
			// 
			this.chkActivatedNew.Location = new System.Drawing.Point(543, 24);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(675, 112);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(579, 112);
			// 
			// rdbStatus
			// 
			this.rdbStatus.Location = new System.Drawing.Point(296, 66);
			// 
			// rdbStatusActivated
			// 
			this.rdbStatusActivated.Location = new System.Drawing.Point(296, 24);
			// 
			// rdbNotAvtivated
			// 
			this.rdbNotAvtivated.Location = new System.Drawing.Point(296, 44);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.lblDependent);
			this.panelFilterGeneral.Controls.Add(this.cmbDependent);
			this.panelFilterGeneral.Controls.SetChildIndex(this.rdbStatusActivated, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.rdbNotAvtivated, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.rdbStatus, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.lblID, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.mskID, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.lblName, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.mskName, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.lblCode, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.mskCode, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.cmbDependent, 0);
			this.panelFilterGeneral.Controls.SetChildIndex(this.lblDependent, 0);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(783, 265);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 233);
			this.dataGridResult.PrintTemplate = "CatalogStdForm";
			this.dataGridResult.Size = new System.Drawing.Size(767, 209);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(695, 8);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(215, 8);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.lblNewDependent);
			this.panelDetailContent.Controls.Add(this.cmbNewDependent);
			this.panelDetailContent.Size = new System.Drawing.Size(783, 130);
			this.panelDetailContent.Controls.SetChildIndex(this.cmbNewDependent, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblNewDependent, 0);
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
			// lblNewDependent
			// 
			this.lblNewDependent.AutoSize = true;
			this.lblNewDependent.Location = new System.Drawing.Point(543, 58);
			this.lblNewDependent.Name = "lblNewDependent";
			this.lblNewDependent.Size = new System.Drawing.Size(68, 13);
			this.lblNewDependent.TabIndex = 342;
			this.lblNewDependent.Text = "Dependiente";
			// 
			// cmbNewDependent
			// 
			this.cmbNewDependent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNewDependent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNewDependent.Enabled = false;
			this.cmbNewDependent.FormattingEnabled = true;
			this.cmbNewDependent.Location = new System.Drawing.Point(617, 55);
			this.cmbNewDependent.Name = "cmbNewDependent";
			this.cmbNewDependent.Size = new System.Drawing.Size(121, 21);
			this.cmbNewDependent.TabIndex = 343;
			// 
			// lblDependent
			// 
			this.lblDependent.AutoSize = true;
			this.lblDependent.Location = new System.Drawing.Point(419, 32);
			this.lblDependent.Name = "lblDependent";
			this.lblDependent.Size = new System.Drawing.Size(68, 13);
			this.lblDependent.TabIndex = 344;
			this.lblDependent.Text = "Dependiente";
			// 
			// cmbDependent
			// 
			this.cmbDependent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDependent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDependent.FormattingEnabled = true;
			this.cmbDependent.Location = new System.Drawing.Point(493, 29);
			this.cmbDependent.Name = "cmbDependent";
			this.cmbDependent.Size = new System.Drawing.Size(121, 21);
			this.cmbDependent.TabIndex = 345;
			// 
			// DependentCatalogStdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(783, 547);
			this.HeightDetail = 130;
			this.Name = "DependentCatalogStdForm";
			this.PrimaryKey = "business_line_depend_id";
			this.SequenceName = "sq_business_line_depends";
			this.ShowFilter = true;
			this.TableName = "business_line_depends";
			this.Text = "DependentCatalogStdForm";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panelDetailContent.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;
	

		protected string dependentTable = "";
		protected string dependentPrimaryKey = "";
		protected string dependentName = "";

		protected string depend = "";

		
		
		public DependentCatalogStdForm()
		{
		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		public string DependentTable
		{
			get
			{
				return dependentTable;
			}
			set
			{
				dependentTable = value;
			}

		}

		public string DependentPrimaryKey
		{
			get
			{
				return dependentPrimaryKey;
			}
			set
			{
				dependentPrimaryKey = value;
			}

		}

		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		protected override void InitializeControls()
		{
			base.InitializeControls();

			//Obtiene el nombre de la dependencia y lo agrega en un label 
			dependentName= lblNewDependent.Text;
		

			//se llena el combobox cmbDependent
			SqlHelper.ComboBox(cmbNewDependent,dependentTable,dependentPrimaryKey,"name",null,"activated LIKE '1' AND deleted <> 1","ORDER BY name ASC");
			SqlHelper.ComboBox(cmbDependent,dependentTable,dependentPrimaryKey,"name",null,"activated LIKE '1' AND deleted <> 1","ORDER BY name ASC");
			
		}

		protected override void DontShowCode(bool showCode)
		{
			base.DontShowCode(showCode);
			if(!showCode)
			{	
				// Ubicación del los controles del filtro
				lblDependent.Location = new System.Drawing.Point(388,32);
				cmbDependent.Location = new System.Drawing.Point(492,27);
				// Ubicación del los controles del detalle
				lblNewDependent.Location = new System.Drawing.Point(513,58);
				cmbNewDependent.Location = new System.Drawing.Point(617,55);
				
				lblDescriptionNew.Location = new System.Drawing.Point(281,26);
				mskDescriptionNew.Location = new System.Drawing.Point(354,24);
				chkActivatedNew.Location = new System.Drawing.Point(543,24);
			}
			else
			{
				// Ubicación del los controles del filtro
				lblDependent.Location = new System.Drawing.Point(358,58); 
				cmbDependent.Location = new System.Drawing.Point(432,55);
				// Ubicación del los controles del detalle
				lblNewDependent.Location = new System.Drawing.Point(554,78);
				cmbNewDependent.Location = new System.Drawing.Point(628,75);
			}
		}

		protected override void CleanAllDetailFields()
		{
			base.CleanAllDetailFields();
			cmbNewDependent.SelectedIndex=0;
		}

		protected override void CleanFilterFields()
		{
			base.CleanFilterFields();
			cmbDependent.SelectedIndex=0;
		}

		protected override void EnableDisableDetailFields(bool prmBool)
		{
			if(prmBool)
			{	
				mskNameNew.Enabled=true;
				mskDescriptionNew.Enabled=true;
				mskCodeNew.Enabled=true;
				chkActivatedNew.Enabled=true;
				cmbNewDependent.Enabled=true;
				btnCancel.Enabled=true;
				btnSave.Enabled=true;
				btnClean.Enabled=true;
			}
			else
			{			
				mskNameNew.Enabled=false;
				mskCodeNew.Enabled=false;
				mskDescriptionNew.Enabled=false;
				chkActivatedNew.Enabled=false;
				cmbNewDependent.Enabled=false;
				btnCancel.Enabled=false;
				btnSave.Enabled=false;
				btnClean.Enabled=false;
			}
		}

		protected override bool ValidateFields()
		{
			bool validated = true;

			if (mskNameNew.Enabled && mskNameNew.Visible)
			{
				if (mskNameNew.Text!="")
				{
					//mensaje si el codigo esta vacia
					if (mskCodeNew.Enabled && mskCodeNew.Visible)
					{
						if (mskCodeNew.Text!="")
						{	
							Cod=mskCodeNew.Text;
						}
						else
						{
							MessageBox.Show("Introducir el código","Aviso");
							mskCodeNew.Focus();
							validated=false;
						}
					}
					//mensaje si la descripcion esta vacia
					if (mskDescriptionNew.Enabled && mskDescriptionNew.Visible)
					{
						if (mskDescriptionNew.Text!="")
						{	
							Des=mskDescriptionNew.Text;
						}
						else
						{
							MessageBox.Show("Introducir la Descripción","Aviso");
							mskDescriptionNew.Focus();
							validated=false;
						}
					}
				
					//mensaje si no se a elegido una opcion en el combobox
					if (cmbNewDependent.Enabled && cmbNewDependent.Visible)
					{
						if (cmbNewDependent.SelectedIndex!=-1 && cmbNewDependent.SelectedIndex!=0)
						{
							depend=cmbNewDependent.SelectedValue.ToString();
						}

						else
						{
							MessageBox.Show("Introducir "+dependentName,"Aviso");
							cmbNewDependent.Focus();
							validated = false;
						}
					}
				}
				else
				{
					MessageBox.Show("Introducir el nombre","Aviso");
					mskNameNew.Focus();
					validated=false;
				}
			}
			return validated;
		}


		protected override void Save()
		{
			string sqlStatement;
	
			if (!adding)
			{
				if(ValidateFields())
				{
					if (MessageBox.Show("Desea guardar los cambios","Aviso",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
					{
						sqlStatement = "UPDATE " + TableName + " SET Name = '" + EscapeSql(mskNameNew.Text) + "', code ='"+EscapeSql(Cod)+"', description='"+EscapeSql(Des)+"', activated='"+ConvertBooleanToCharString(chkActivatedNew.Checked)+"', updated=CURRENT_TIMESTAMP, updated_by=" + AppSession.UserId + "," + dependentPrimaryKey + "=" + depend + " WHERE " + PrimaryKey + "=" + mskIDNew.Text;
								
						if (DataHelper.Update(sqlStatement))
						{
							MessageBox.Show("El registro ha sido modificado","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
							Search();
						}
						else
						{
							MessageBox.Show("No se puedo modificar el registro","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
					}
				}
			}
			else
			{
				if(ValidateFields())
				{
					int lastId=1;
					lastId = Convert.ToInt32(GenerateUniqueId(SequenceName));
					sqlStatement = "INSERT INTO "+ TableName +" ("+PrimaryKey+",code,name,description,updated,created,created_by,updated_by,activated,deleted,"+dependentPrimaryKey+") VALUES ("+lastId+",'"+EscapeSql(Cod)+"','"+EscapeSql(mskNameNew.Text)+"','"+EscapeSql(Des)+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+AppSession.UserId+","+AppSession.UserId+",'"+ConvertBooleanToCharString(chkActivatedNew.Checked)+"','0','"+depend+"')";

					if ((DataHelper.Update(sqlStatement)))
					{
						MessageBox.Show("El registro se guardó exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
						Search();
					}
					else
					{
						MessageBox.Show("No se pudo guardar el registro","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
		}


		protected override void Search()
		{

			string sqlStatement = "SELECT b."+PrimaryKey+", b.name, b.code, b.description, d.name as dependent, b.activated, "
				+" t.name as creator, b.created, tt.name as updater, b.updated" ;


			sqlStatement = sqlStatement + " FROM " + TableName + " b ";
			sqlStatement += "INNER JOIN users t on t.usr_id = b.created_by";
			sqlStatement += " INNER JOIN users tt on tt.usr_id = b.updated_by";
			sqlStatement+= " INNER JOIN " + dependentTable + " d on d."+dependentPrimaryKey+" = b." + dependentPrimaryKey;
			sqlStatement+=	" WHERE 1>0 and b.deleted!='1'";


			if (!rdbStatus.Checked)
			{
				sqlStatement = sqlStatement + " AND b.activated="+ GetSelectedStatus();
			}

			if (mskName.Text != "")
			{
				sqlStatement = sqlStatement + " AND (b.name) ilike ('%" + EscapeSql(mskName.Text) + "%')";
			}
			
			if (mskID.Text != "")
			{
				sqlStatement = sqlStatement + " AND b." + primaryKey + " = '" + EscapeSql(mskID.Text) + "' ";
			}
			
			if (mskCode.Text != "")
			{	
				sqlStatement = sqlStatement + " AND (b.code) ilike ('%" + EscapeSql(mskCode.Text) + "%') ";
			}

			if (cmbDependent.SelectedIndex!=0 && cmbDependent.SelectedIndex!=-1)
			{	
				sqlStatement = sqlStatement + " AND (b."+dependentPrimaryKey+") = ('"+cmbDependent.SelectedValue.ToString()+"') ";
			}
			DataHelper.Query(sqlStatement);
			DataHelper.Next();
			dataTable = DataHelper.DataTable;

			if (DataHelper.DataTable != null && DataHelper.DataTable.Rows.Count > 0 )
			{
				dataGridResult.DataSource = DataHelper.DataTable;
				dataGridResult.SetColumnName(this.PrimaryKey,"ID");
				dataGridResult.SetColumnSize("name",nameColumnSize);
				dataGridResult.SetColumnName("name",nameColumnText);
				if (!ShowCode)
				{
					dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["code"]);
				}
				else
				{
					dataGridResult.SetColumnSize("code",codeColumnSize);
					dataGridResult.SetColumnName("code",codeColumnText);
				}
				dataGridResult.SetColumnSize("description",descriptionColumnSize);
				dataGridResult.SetColumnName("description",descriptionColumnText);

				dataGridResult.SetColumnSize("dependent",150);
				dataGridResult.SetColumnName("dependent",dependentName);

				DataGridBoolColumn TextActivatedColumn = new DataGridBoolColumn();
				TextActivatedColumn.Width = -1;
				TextActivatedColumn.HeaderText = "Activo";
				TextActivatedColumn.MappingName = "activated";
				TextActivatedColumn.FalseValue = "0";
				TextActivatedColumn.TrueValue = "1";
				TextActivatedColumn.NullValue = System.DBNull.Value;
				

				dataGridResult.SetColumnName("creator",createdByColumnText);
				dataGridResult.SetColumnSize("creator",createdByColumnSize);
				dataGridResult.SetColumnName("created",createdColumnText);
				dataGridResult.SetColumnSize("created",createdColumnSize);

				dataGridResult.SetColumnName("updater",updatedByColumnText);
				dataGridResult.SetColumnSize("updater",updatedByColumnSize);
				dataGridResult.SetColumnName("updated",updatedColumnText);
				dataGridResult.SetColumnSize("updated",updatedColumnSize);

				int Index = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
				dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
				dataGridResult.TableStyles[0].GridColumnStyles.Add(TextActivatedColumn);
				
				btnCancel_Click(null, null);
			
			}
			else
			{
				MessageBox.Show("No se encontraron registros para los valores especificados","Error",MessageBoxButtons.OK,MessageBoxIcon.Information);
				dataGridResult.DataSource=null;
			}
		}

		protected override void EditDetailFillItems(bool prmBool)
		{
			adding = false;

			if (dataGridResult.CurrentRowIndex!=-1)
			{
				string sqlStatement = "SELECT "+PrimaryKey+", name, code, description, "+dependentPrimaryKey+", activated "
					+ "FROM " + TableName + " where "+ PrimaryKey +"=" + dataGridResult.GetCurrentRowId(PrimaryKey);
				DataHelper.Query(sqlStatement);
				
				if (DataHelper.Next())
				{	
					EnableDisableDetailFields(prmBool);
					mskIDNew.Text = DataHelper.FieldValue(this.PrimaryKey).ToString();
					mskNameNew.Text = DataHelper.FieldValue("name").ToString();
					mskCodeNew.Text = DataHelper.FieldValue("code").ToString();
					mskDescriptionNew.Text = DataHelper.FieldValue("description").ToString();
					chkActivatedNew.Checked = ConvertCharStringToBoolean(DataHelper.FieldValue("activated").ToString());
					cmbNewDependent.SelectedValue = Convert.ToInt32(DataHelper.FieldValue(dependentPrimaryKey));
				}
			}
			else
			{
				MessageBox.Show("Favor de seleccionar un registo","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}			
		}
	}
}
