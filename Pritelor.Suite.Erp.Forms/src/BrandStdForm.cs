/*
 * Brand catalog screen built on CatalogStdForm, whose constructor repositions inherited controls
 * and binds the shared catalog logic to the brands table, the brand_id key and the sq_brands
 * sequence.
 */
using System.Windows.Forms;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
  public class BrandStdForm : CatalogStdForm
  {
    private System.ComponentModel.IContainer components = null;

    public BrandStdForm()
    {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      // The base disposal runs on both paths, so inherited resources are released even when
      // disposing is false.
      base.Dispose( disposing );
    }

    /// <summary>
    /// Inherited panels stay suspended until every size and location is set, so layout runs once at
    /// the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.tabControlContent.SuspendLayout();
      this.tabControlFilter.SuspendLayout();
      this.panelFilterGeneral.SuspendLayout();
      this.panelResultContent.SuspendLayout();
      this.panelFilterTop.SuspendLayout();
      this.panelResultContentBottom.SuspendLayout();
      this.dataGridResult.BeginInit();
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
      this.btnSave.Location = new System.Drawing.Point(718, 102);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(622, 102);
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
      // panelBottom
      // 
      this.panelBottom.Location = new System.Drawing.Point(0, 525);
      this.panelBottom.Size = new System.Drawing.Size(800, 0);
      // 
      // panelFilterGeneral
      // 
      this.panelFilterGeneral.Size = new System.Drawing.Size(784, 98);
      // 
      // panelResultContent
      // 
      this.panelResultContent.Size = new System.Drawing.Size(800, 265);
      // 
      // buttonSearch
      // 
      this.buttonSearch.Location = new System.Drawing.Point(712, 8);
      // 
      // panelFilterTop
      // 
      this.panelFilterTop.Size = new System.Drawing.Size(800, 98);
      // 
      // panelResultContentBottom
      // 
      this.panelResultContentBottom.Location = new System.Drawing.Point(0, 233);
      this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
      this.dataGridResult.PrintTemplate = "CatalogStdForm";
      this.dataGridResult.Size = new System.Drawing.Size(784, 209);
      // 
      // buttonApply
      // 
      this.buttonApply.Location = new System.Drawing.Point(712, 8);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(232, 8);
      // 
      // panelDetailContent
      // 
      this.panelDetailContent.Size = new System.Drawing.Size(800, 130);
      // 
      // buttonEdit
      // 
      this.buttonEdit.Location = new System.Drawing.Point(424, 8);
      // 
      // buttonDelete
      // 
      this.buttonDelete.Location = new System.Drawing.Point(328, 8);
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point(520, 8);
      // 
      // buttonDetail
      // 
      this.buttonDetail.Location = new System.Drawing.Point(616, 8);
      // 
      // BrandStdForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(800, 547);
      this.HeightDetail = 130;
      this.Name = "BrandStdForm";
      this.PrimaryKey = "brand_id";
      this.SequenceName = "sq_brands";
      this.ShowCode = true;
      this.ShowFilter = true;
      this.TableName = "brands";
      this.Text = "Marcas";
      this.tabControlContent.ResumeLayout(false);
      this.tabControlFilter.ResumeLayout(false);
      this.panelFilterGeneral.ResumeLayout(false);
      this.panelFilterGeneral.PerformLayout();
      this.panelResultContent.ResumeLayout(false);
      this.panelFilterTop.ResumeLayout(false);
      this.panelResultContentBottom.ResumeLayout(false);
      this.dataGridResult.EndInit();
      this.panelDetailContent.ResumeLayout(false);
      this.panelDetailContent.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
