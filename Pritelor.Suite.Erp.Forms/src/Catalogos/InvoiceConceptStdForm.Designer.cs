using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Catalogos
{
  public class InvoiceConceptStdForm : CatalogStdForm
  {
    private System.ComponentModel.IContainer components = null;

    #region Constructors and parsers

    public InvoiceConceptStdForm() {
      InitializeComponent();
    }

    #endregion Constructors and parsers

    #region Overriden methods

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    protected override void InitializeControls() {
      base.InitializeControls();
    }

    #endregion Overriden methods

    private void InitializeComponent() {
      // 
      // tabControlContent
      // 
      this.tabControlContent.SuspendLayout();
      // 
      // tabControlFilter
      // 
      this.tabControlFilter.SuspendLayout();
      // 
      // panelFilterGeneral
      // 
      this.panelFilterGeneral.SuspendLayout();
      // 
      // panelResultContent
      // 
      this.panelResultContent.SuspendLayout();
      // 
      // panelFilterTop
      // 
      this.panelFilterTop.SuspendLayout();
      // 
      // panelResultContentBottom
      // 
      this.panelResultContentBottom.SuspendLayout();
      // 
      // dataGridResult
      // 
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
      // 
      // panelDetailContent
      // 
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
      // InvoiceConceptStdForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(794, 515);
      this.HeightDetail = 130;
      this.Name = "InvoiceConceptStdForm";
      this.ShowFilter = true;
      this.Text = "Catálogo de Conceptos de Factura";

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
      this.tableName = "invoice_concept";
      this.primaryKey = "invoice_concept_id";
      this.sequenceName = "sq_invoice_concept";
    }
  } 
}
