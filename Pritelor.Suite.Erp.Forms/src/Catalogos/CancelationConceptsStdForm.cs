/*
 * Sets up the shared catalog form for cancellation and return concepts. InitializeComponent names
 * the inherited controls, sizes the panels and binds the form to the
 * cancelation_devolution_concept table, key and sequence, leaving all behaviour to CatalogStdForm.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using System.Data.SqlClient;

namespace Pritelor.Suite.Erp.Forms.Catalogos
{
	public class CancelationConceptsStdForm : CatalogStdForm
	{
		private System.ComponentModel.IContainer components = null;
		
		public CancelationConceptsStdForm()		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the container only on explicit disposal, then always passes the call on to the
		/// base form.
		/// </summary>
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
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			((System.Windows.Forms.Control)(this.mskName)).Name = "mskName";
			this.lblName.Name = "lblName";
			((System.Windows.Forms.Control)(this.mskID)).Name = "mskID";
			this.lblID.Name = "lblID";
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).Name = "mskDescriptionNew";
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).Size = new System.Drawing.Size(140, 48);
			this.lblDescriptionNew.Name = "lblDescriptionNew";
			((System.Windows.Forms.Control)(this.mskNameNew)).Name = "mskNameNew";
			this.lblNameNew.Name = "lblNameNew";
			((System.Windows.Forms.Control)(this.mskIDNew)).Name = "mskIDNew";
			this.lblIDNew.Name = "lblIDNew";
			this.btnClean.Location = new System.Drawing.Point(8, 102);
			this.btnClean.Name = "btnClean";
			this.chkActivatedNew.Name = "chkActivatedNew";
			this.btnSave.Location = new System.Drawing.Point(712, 102);
			this.btnSave.Name = "btnSave";
			this.btnCancel.Location = new System.Drawing.Point(616, 102);
			this.btnCancel.Name = "btnCancel";
			this.rdbStatus.Location = new System.Drawing.Point(296, 66);
			this.rdbStatus.Name = "rdbStatus";
			this.rdbStatusActivated.Location = new System.Drawing.Point(296, 24);
			this.rdbStatusActivated.Name = "rdbStatusActivated";
			this.rdbNotAvtivated.Location = new System.Drawing.Point(296, 44);
			this.rdbNotAvtivated.Name = "rdbNotAvtivated";
			((System.Windows.Forms.Control)(this.mskCodeNew)).Name = "mskCodeNew";
			this.lblCodeNew.Name = "lblCodeNew";
			((System.Windows.Forms.Control)(this.mskCode)).Name = "mskCode";
			this.lblCode.Name = "lblCode";
			this.tabControlContent.Name = "tabControlContent";
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageDetail.Name = "tabPageDetail";
			this.panelBottom.Name = "panelBottom";
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(800, 265);
			this.buttonClear.Name = "buttonClear";
			this.buttonSearch.Name = "buttonSearch";
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 233);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			((System.Windows.Forms.Control)(this.dataGridResult)).Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "CatalogStdForm";
			((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(784, 209);
			this.labelResult.Name = "labelResult";
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonApply.Location = new System.Drawing.Point(712, 8);
			this.buttonApply.Name = "buttonApply";
			this.buttonCancel.Location = new System.Drawing.Point(232, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 130);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonDelete.Name = "buttonDelete";
			this.buttonAdd.Name = "buttonAdd";
			this.buttonDetail.Name = "buttonDetail";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 130;
			this.Name = "CancelationConceptsStdForm";
			this.ShowFilter = true;
			this.Text = "Conceptos de Cancelación/Devolución";
			this.PrimaryKey = "cancelation_devolution_concept_id";
			this.TableName = "cancelation_devolution_concept";
			this.SequenceName = "sq_cancelation_devolution_concept";
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		
		#endregion
	}
}
