/*
 * Sets up the shared catalog form for presentations, binding it to the presentations table, key
 * and sequence. Layout is suspended while InitializeComponent renames the inherited controls,
 * shrinks the result area and moves the action buttons, then resumed without forcing an immediate
 * relayout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using System.Data.SqlClient;

namespace Pritelor.Suite.Erp.Forms
{
	public class PresentationStdForm : CatalogStdForm
	{
		private System.ComponentModel.IContainer components = null;
		
		public PresentationStdForm()		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )		{
			if(disposing) {
				if(components != null)	{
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
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			((System.Windows.Forms.Control)(this.mskName)).Name = "mskName";
			((System.Windows.Forms.Control)(this.mskCode)).Name = "mskCode";
			((System.Windows.Forms.Control)(this.mskID)).Name = "mskID";
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).Name = "mskDescriptionNew";
			((System.Windows.Forms.Control)(this.mskNameNew)).Name = "mskNameNew";
			((System.Windows.Forms.Control)(this.mskCodeNew)).Name = "mskCodeNew";
			((System.Windows.Forms.Control)(this.mskIDNew)).Name = "mskIDNew";
			this.tabControlContent.Name = "tabControlContent";
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageDetail.Name = "tabPageDetail";
			this.panelBottom.Name = "panelBottom";
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(800, 230);
			this.buttonClear.Name = "buttonClear";
			this.buttonSearch.Name = "buttonSearch";
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 198);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			((System.Windows.Forms.Control)(this.dataGridResult)).Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "CatalogStdForm";
			((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(784, 174);
			this.labelResult.Name = "labelResult";
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonApply.Location = new System.Drawing.Point(712, 8);
			this.buttonApply.Name = "buttonApply";
			this.buttonCancel.Location = new System.Drawing.Point(232, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 140);
			this.buttonEdit.Location = new System.Drawing.Point(424, 8);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonDelete.Location = new System.Drawing.Point(328, 8);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonAdd.Location = new System.Drawing.Point(520, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonDetail.Location = new System.Drawing.Point(616, 8);
			this.buttonDetail.Name = "buttonDetail";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 140;
			this.Name = "PresentationStdForm";
			this.PrimaryKey = "presentation_id";
			this.SequenceName = "sq_presentations";
			this.ShowFilter = true;
			this.TableName = "presentations";
			this.Text = "Presentaciones";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion
	}
}
