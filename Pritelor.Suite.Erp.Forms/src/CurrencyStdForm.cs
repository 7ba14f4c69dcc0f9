/*
 * A currency catalog screen that reuses the generic catalog form, pointing it at the currency
 * table with its currency_id key and sq_currency sequence. It turns on the code and filter
 * sections, moves the inherited buttons and panels, and wires the clear and search buttons to the
 * base form's handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Pritelor.Suite;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Descripción breve de Formulario.
	/// </summary>
	public class CurrencyStdForm : CatalogStdForm
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CurrencyStdForm()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing here assigns components, so it may still be null and must be checked
				// before disposing.
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Método necesario para la compatibilidad con el Diseñador.
		/// No se puede modificar el contenido del método con el editor de código.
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
			this.panelResultContent.Size = new System.Drawing.Size(800, 265);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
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
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 233);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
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
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 130);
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
			// CurrencyStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 130;
			this.Name = "CurrencyStdForm";
			this.PrimaryKey = "currency_id";
			this.SequenceName = "sq_currency";
			this.ShowCode = true;
			this.ShowFilter = true;
			this.TableName = "currency";
			this.Text = "Moneda";
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion
	}
}
