namespace Pritelor.Suite.Erp.Forms
{
	


	public class GroupStdForm : CatalogStdForm
	{

		private System.ComponentModel.IContainer components = null;

	
		public GroupStdForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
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
			this.mskDescriptionNew.Name = "mskDescriptionNew";
			// 
			// lblDescriptionNew
			// 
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
			this.btnClean.Name = "btnClean";
			// 
			// chkActivatedNew
			// 
			this.chkActivatedNew.Name = "chkActivatedNew";
			// 
			// btnSave
			// 
			this.btnSave.Name = "btnSave";
			// 
			// btnCancel
			// 
			this.btnCancel.Name = "btnCancel";
			// 
			// rdbStatus
			// 
			this.rdbStatus.Name = "rdbStatus";
			// 
			// rdbStatusActivated
			// 
			this.rdbStatusActivated.Name = "rdbStatusActivated";
			// 
			// rdbNotAvtivated
			// 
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
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "CatalogStdForm";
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
			this.panelDetailContent.Name = "panelDetailContent";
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
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.Name = "GroupStdForm";
			this.PrimaryKey = "group_id";
			this.SequenceName = "sq_groups";
			this.ShowFilter = true;
			this.TableName = "groups";
			this.Text = "Grupos";
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion
	}
}
