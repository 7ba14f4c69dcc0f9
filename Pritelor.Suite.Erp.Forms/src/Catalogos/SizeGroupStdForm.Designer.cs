namespace Pritelor.Suite.Erp.Forms.Catalogos
{
	public class SizeGroupStdForm : CatalogStdForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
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
            this.mskDescriptionNew.Size = new System.Drawing.Size(140, 48);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(8, 102);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(712, 102);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(616, 102);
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
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(794, 233);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 201);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "CatalogStdForm";
            this.dataGridResult.Size = new System.Drawing.Size(778, 177);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(706, 8);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(226, 8);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(794, 130);
            // 
            // SizeGroupStdForm
            // 
            this.ClientSize = new System.Drawing.Size(794, 515);
            this.HeightDetail = 130;
            this.Name = "SizeGroupStdForm";
            this.PrimaryKey = "sizegroup_id";
            this.SequenceName = "sq_size_group";
            this.ShowCode = true;
            this.ShowFilter = true;
            this.TableName = "sizegroup";
            this.Text = "Corridas";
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

        #region CODIGO

        public SizeGroupStdForm()
            : base()
        {
            this.InitializeComponent();
        }

        #endregion
	}
}
