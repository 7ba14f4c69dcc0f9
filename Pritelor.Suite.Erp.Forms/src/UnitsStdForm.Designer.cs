namespace Pritelor.Suite.Erp.Forms
{
    public class UnitsStdForm : CatalogStdForm
    {
        private System.ComponentModel.IContainer components = null;

        public UnitsStdForm()
        {
            InitializeComponent();
        }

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.mskName.Name = "mskName";
            this.lblName.Name = "lblName";
            this.mskID.Name = "mskID";
            this.lblID.Name = "lblID";
            this.mskDescriptionNew.Name = "mskDescriptionNew";
            this.lblDescriptionNew.Name = "lblDescriptionNew";
            this.mskNameNew.Name = "mskNameNew";
            this.lblNameNew.Name = "lblNameNew";
            this.mskIDNew.Name = "mskIDNew";
            this.lblIDNew.Name = "lblIDNew";
            this.btnClean.Name = "btnClean";
            this.chkActivatedNew.Name = "chkActivatedNew";
            this.btnSave.Name = "btnSave";
            this.btnCancel.Name = "btnCancel";
            this.rdbStatus.Name = "rdbStatus";
            this.rdbStatusActivated.Name = "rdbStatusActivated";
            this.rdbNotAvtivated.Name = "rdbNotAvtivated";
            this.mskCodeNew.Name = "mskCodeNew";
            this.lblCodeNew.Name = "lblCodeNew";
            this.mskCode.Name = "mskCode";
            this.lblCode.Name = "lblCode";
            this.tabControlContent.Name = "tabControlContent";
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageDetail.Name = "tabPageDetail";
            this.panelBottom.Name = "panelBottom";
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelResultContent.Name = "panelResultContent";
            this.buttonClear.Name = "buttonClear";
            this.buttonSearch.Name = "buttonSearch";
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "CatalogStdForm";
            this.labelResult.Name = "labelResult";
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonApply.Location = new System.Drawing.Point(712, 8);
            this.buttonApply.Name = "buttonApply";
            this.buttonCancel.Location = new System.Drawing.Point(232, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.panelDetailContent.Name = "panelDetailContent";
            this.buttonEdit.Name = "buttonEdit";
            this.buttonDelete.Name = "buttonDelete";
            this.buttonAdd.Name = "buttonAdd";
            this.buttonDetail.Name = "buttonDetail";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.Name = "UnitsStdForm";
            this.PrimaryKey = "unit_id";
            this.SequenceName = "sq_units";
            this.ShowFilter = true;
            this.TableName = "units";
            this.Text = "Unidades";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

        }
        #endregion
    }
}
