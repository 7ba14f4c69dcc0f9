/*
 * Sets up the inherited catalog form for the categories table, with key category_id, sequence
 * sq_categories and the filter shown. It also renames and repositions the inherited controls.
 */
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
  public class CategoryStdForm : Pritelor.Suite.Erp.Forms.CatalogStdForm 
	{
    private System.ComponentModel.IContainer components = null;

    public CategoryStdForm()
    {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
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
      this.mskDescriptionNew.Size = new System.Drawing.Size(140, 48);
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
      // 
      // CategoryStdForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(800, 547);
      this.Name = "CategoryStdForm";
      this.PrimaryKey = "category_id";
      this.SequenceName = "sq_categories";
      this.ShowFilter = true;
      this.TableName = "categories";
      this.Text = "Categorías de Productos";
      this.tabControlContent.ResumeLayout(false);
      this.tabControlFilter.ResumeLayout(false);
      this.panelFilterGeneral.ResumeLayout(false);
      this.panelResultContent.ResumeLayout(false);
      this.panelFilterTop.ResumeLayout(false);
      this.panelResultContentBottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
      this.panelDetailContent.ResumeLayout(false);
    }
	}
}
