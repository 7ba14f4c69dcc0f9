/*
 * Lays out the purchase order form's general search filters, sets form properties and the Load
 * handler, then resumes the layout of the form's panels.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Infragistics.Win;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;
using ESoftware.Utilerias;

using FP = GriauleFingerprintLibrary;

using Pritelor.Next;
using Pritelor.Next.Windows.Forms;







using Pritelor.Suite.Forms;
using System.ServiceModel;
using Infragistics.Win.UltraWinChart;


namespace Pritelor.Suite.Erp.Forms
{
  public partial class PurchaseOrderStd2Form : TemplateForm
  {
    #region Controls
    /// <summary>
    /// Layout resumes only at the end, once every property is set.
    /// </summary>
    private void InitializeComponentPart5()
    {
      this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateTo);
      this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateFrom);
      this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateTo);
      this.panelGeneralFilters.Controls.Add(this.lblBFType);
      this.panelGeneralFilters.Controls.Add(this.lblBFProject);
      this.panelGeneralFilters.Controls.Add(this.lblBFSeason);
      this.panelGeneralFilters.Controls.Add(this.lblBFStatus);
      this.panelGeneralFilters.Controls.Add(this.mskTxtBFCode);
      this.panelGeneralFilters.Controls.Add(this.lblBFDestination);
      this.panelGeneralFilters.Controls.Add(this.lblBFCode);
      this.panelGeneralFilters.Controls.Add(this.lblBFGeneralData);
      this.panelGeneralFilters.Controls.Add(this.cmbBFStatus);
      this.panelGeneralFilters.Controls.Add(this.cmbBFType);
      this.panelGeneralFilters.Controls.Add(this.cmbBFSupplier);
      this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateFrom);
      this.panelGeneralFilters.Controls.Add(this.cmbBFSeason);
      this.panelGeneralFilters.Controls.Add(this.cmbBFProject);
      this.panelGeneralFilters.Controls.Add(this.cmbBFDestination);
      this.panelGeneralFilters.Controls.Add(this.separatorBF);
      this.panelGeneralFilters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelGeneralFilters.Location = new System.Drawing.Point(0, 0);
      this.panelGeneralFilters.Name = "panelGeneralFilters";
      this.panelGeneralFilters.Size = new System.Drawing.Size(762, 127);
      this.panelGeneralFilters.TabIndex = 83;
      // 
      // lblBtnBFSupplier
      // 
      this.lblBtnBFSupplier.Cancel = false;
      this.lblBtnBFSupplier.Control = this.cmbBFSupplier;
      this.lblBtnBFSupplier.DialogAssemblyClass = "SupplierSearchForm";
      this.lblBtnBFSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
      this.lblBtnBFSupplier.DialogAssemblyMethod = "OpenToReturn";
      this.lblBtnBFSupplier.Location = new System.Drawing.Point(12, 77);
      this.lblBtnBFSupplier.Name = "lblBtnBFSupplier";
      this.lblBtnBFSupplier.ParentForm = this;
      this.lblBtnBFSupplier.Size = new System.Drawing.Size(68, 20);
      this.lblBtnBFSupplier.TabIndex = ((int)(3));
      this.lblBtnBFSupplier.Tag = "Datos Generales";
      this.lblBtnBFSupplier.Text = "Proveedor";
      this.lblBtnBFSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbBFSupplier
      // 
      this.cmbBFSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbBFSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbBFSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBFSupplier.DropDownWidth = 240;
      this.cmbBFSupplier.Location = new System.Drawing.Point(112, 77);
      this.cmbBFSupplier.Name = "cmbBFSupplier";
      this.cmbBFSupplier.Size = new System.Drawing.Size(140, 21);
      this.cmbBFSupplier.TabIndex = ((int)(2));
      // 
      // dtpBFEntryDateTo
      // 
      this.dtpBFEntryDateTo.Checked = false;
      this.dtpBFEntryDateTo.CustomFormat = "dd/MMM/yyyy";
      this.dtpBFEntryDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpBFEntryDateTo.Location = new System.Drawing.Point(616, 53);
      this.dtpBFEntryDateTo.Name = "dtpBFEntryDateTo";
      this.dtpBFEntryDateTo.ShowCheckBox = true;
      this.dtpBFEntryDateTo.Size = new System.Drawing.Size(140, 20);
      this.dtpBFEntryDateTo.TabIndex = ((int)(7));
      // 
      // lblBFEntryDateFrom
      // 
      this.lblBFEntryDateFrom.AutoSize = true;
      this.lblBFEntryDateFrom.Location = new System.Drawing.Point(516, 31);
      this.lblBFEntryDateFrom.Name = "lblBFEntryDateFrom";
      this.lblBFEntryDateFrom.Size = new System.Drawing.Size(84, 13);
      this.lblBFEntryDateFrom.TabIndex = 103;
      this.lblBFEntryDateFrom.Tag = "Llave";
      this.lblBFEntryDateFrom.Text = "Compra Mínima:";
      // 
      // lblBFEntryDateTo
      // 
      this.lblBFEntryDateTo.AutoSize = true;
      this.lblBFEntryDateTo.Location = new System.Drawing.Point(516, 55);
      this.lblBFEntryDateTo.Name = "lblBFEntryDateTo";
      this.lblBFEntryDateTo.Size = new System.Drawing.Size(85, 13);
      this.lblBFEntryDateTo.TabIndex = 102;
      this.lblBFEntryDateTo.Tag = "Llave";
      this.lblBFEntryDateTo.Text = "Compra Máxima:";
      // 
      // lblBFType
      // 
      this.lblBFType.AutoSize = true;
      this.lblBFType.Location = new System.Drawing.Point(264, 55);
      this.lblBFType.Name = "lblBFType";
      this.lblBFType.Size = new System.Drawing.Size(31, 13);
      this.lblBFType.TabIndex = 94;
      this.lblBFType.Tag = "Llave";
      this.lblBFType.Text = "Tipo:";
      // 
      // lblBFProject
      // 
      this.lblBFProject.AutoSize = true;
      this.lblBFProject.Location = new System.Drawing.Point(264, 79);
      this.lblBFProject.Name = "lblBFProject";
      this.lblBFProject.Size = new System.Drawing.Size(52, 13);
      this.lblBFProject.TabIndex = 93;
      this.lblBFProject.Tag = "Llave";
      this.lblBFProject.Text = "Proyecto:";
      // 
      // lblBFSeason
      // 
      this.lblBFSeason.AutoSize = true;
      this.lblBFSeason.Location = new System.Drawing.Point(516, 77);
      this.lblBFSeason.Name = "lblBFSeason";
      this.lblBFSeason.Size = new System.Drawing.Size(64, 13);
      this.lblBFSeason.TabIndex = 92;
      this.lblBFSeason.Tag = "Llave";
      this.lblBFSeason.Text = "Temporada:";
      // 
      // lblBFStatus
      // 
      this.lblBFStatus.AutoSize = true;
      this.lblBFStatus.Location = new System.Drawing.Point(264, 31);
      this.lblBFStatus.Name = "lblBFStatus";
      this.lblBFStatus.Size = new System.Drawing.Size(45, 13);
      this.lblBFStatus.TabIndex = 91;
      this.lblBFStatus.Tag = "Llave";
      this.lblBFStatus.Text = "Estatus:";
      // 
      // mskTxtBFCode
      // 
      this.mskTxtBFCode.AllowBlank = true;
      this.mskTxtBFCode.AllowQuotes = false;
      this.mskTxtBFCode.ExpErrorMessage = "";
      this.mskTxtBFCode.Expression = "";
      this.mskTxtBFCode.ForceValidation = false;
      this.mskTxtBFCode.Location = new System.Drawing.Point(112, 29);
      this.mskTxtBFCode.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
      this.mskTxtBFCode.Max = 1.7976931348623157E+308;
      this.mskTxtBFCode.Min = ((double)(0));
      this.mskTxtBFCode.Name = "mskTxtBFCode";
      this.mskTxtBFCode.RangeValidator = false;
      this.mskTxtBFCode.Size = new System.Drawing.Size(140, 20);
      this.mskTxtBFCode.TabIndex = ((int)(0));
      // 
      // lblBFDestination
      // 
      this.lblBFDestination.AutoSize = true;
      this.lblBFDestination.Location = new System.Drawing.Point(12, 55);
      this.lblBFDestination.Name = "lblBFDestination";
      this.lblBFDestination.Size = new System.Drawing.Size(90, 13);
      this.lblBFDestination.TabIndex = 85;
      this.lblBFDestination.Tag = "Datos Generales";
      this.lblBFDestination.Text = "Almacén Destino:";
      // 
      // lblBFCode
      // 
      this.lblBFCode.AutoSize = true;
      this.lblBFCode.Location = new System.Drawing.Point(12, 31);
      this.lblBFCode.Name = "lblBFCode";
      this.lblBFCode.Size = new System.Drawing.Size(43, 13);
      this.lblBFCode.TabIndex = 84;
      this.lblBFCode.Tag = "Datos Generales";
      this.lblBFCode.Text = "Código:";
      // 
      // lblBFGeneralData
      // 
      this.lblBFGeneralData.AutoSize = true;
      this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
      this.lblBFGeneralData.Name = "lblBFGeneralData";
      this.lblBFGeneralData.Size = new System.Drawing.Size(86, 13);
      this.lblBFGeneralData.TabIndex = 82;
      this.lblBFGeneralData.Tag = "Datos Generales";
      this.lblBFGeneralData.Text = "Datos Generales";
      // 
      // cmbBFStatus
      // 
      this.cmbBFStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbBFStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbBFStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBFStatus.Location = new System.Drawing.Point(364, 29);
      this.cmbBFStatus.Name = "cmbBFStatus";
      this.cmbBFStatus.Size = new System.Drawing.Size(140, 21);
      this.cmbBFStatus.TabIndex = ((int)(3));
      // 
      // cmbBFType
      // 
      this.cmbBFType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbBFType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbBFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBFType.Location = new System.Drawing.Point(364, 53);
      this.cmbBFType.Name = "cmbBFType";
      this.cmbBFType.Size = new System.Drawing.Size(140, 21);
      this.cmbBFType.TabIndex = ((int)(4));
      // 
      // dtpBFEntryDateFrom
      // 
      this.dtpBFEntryDateFrom.Checked = false;
      this.dtpBFEntryDateFrom.CustomFormat = "dd/MMM/yyyy";
      this.dtpBFEntryDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpBFEntryDateFrom.Location = new System.Drawing.Point(616, 29);
      this.dtpBFEntryDateFrom.Name = "dtpBFEntryDateFrom";
      this.dtpBFEntryDateFrom.ShowCheckBox = true;
      this.dtpBFEntryDateFrom.Size = new System.Drawing.Size(140, 20);
      this.dtpBFEntryDateFrom.TabIndex = ((int)(6));
      // 
      // cmbBFSeason
      // 
      this.cmbBFSeason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbBFSeason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbBFSeason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBFSeason.Location = new System.Drawing.Point(616, 77);
      this.cmbBFSeason.Name = "cmbBFSeason";
      this.cmbBFSeason.Size = new System.Drawing.Size(140, 21);
      this.cmbBFSeason.TabIndex = ((int)(8));
      // 
      // cmbBFProject
      // 
      this.cmbBFProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbBFProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbBFProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBFProject.Location = new System.Drawing.Point(364, 77);
      this.cmbBFProject.Name = "cmbBFProject";
      this.cmbBFProject.Size = new System.Drawing.Size(140, 21);
      this.cmbBFProject.TabIndex = ((int)(5));
      // 
      // cmbBFDestination
      // 
      this.cmbBFDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbBFDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbBFDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBFDestination.Location = new System.Drawing.Point(112, 53);
      this.cmbBFDestination.Name = "cmbBFDestination";
      this.cmbBFDestination.Size = new System.Drawing.Size(140, 21);
      this.cmbBFDestination.TabIndex = ((int)(1));
      // 
      // separatorBF
      // 
      this.separatorBF.Location = new System.Drawing.Point(12, 12);
      this.separatorBF.Name = "separatorBF";
      this.separatorBF.Size = new System.Drawing.Size(748, 4);
      this.separatorBF.TabIndex = 83;
      this.separatorBF.TabStop = false;
      // 
      // dataGridTableStyle61
      // 
      this.dataGridTableStyle61.DataGrid = null;
      this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle97
      // 
      this.dataGridTableStyle97.DataGrid = null;
      this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle94
      // 
      this.dataGridTableStyle94.DataGrid = null;
      this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle91
      // 
      this.dataGridTableStyle91.DataGrid = null;
      this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle88
      // 
      this.dataGridTableStyle88.DataGrid = null;
      this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle85
      // 
      this.dataGridTableStyle85.DataGrid = null;
      this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle82
      // 
      this.dataGridTableStyle82.DataGrid = null;
      this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle79
      // 
      this.dataGridTableStyle79.DataGrid = null;
      this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle76
      // 
      this.dataGridTableStyle76.DataGrid = null;
      this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle73
      // 
      this.dataGridTableStyle73.DataGrid = null;
      this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle70
      // 
      this.dataGridTableStyle70.DataGrid = null;
      this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle67
      // 
      this.dataGridTableStyle67.DataGrid = null;
      this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle64
      // 
      this.dataGridTableStyle64.DataGrid = null;
      this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // PurchaseOrderStd2Form
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(794, 568);
      this.HeightFilter = 185;
      this.Name = "PurchaseOrderStd2Form";
      this.Share = true;
      this.ShowButtonApply = false;
      this.ShowButtonDelete = false;
      this.Text = "Administración de Órdenes de Compra";
      this.Load += new System.EventHandler(this.PurchaseOrderStdForm_Load);
      this.tabControlContent.ResumeLayout(false);
      this.tabPageDetail.ResumeLayout(false);
      this.tabControlFilter.ResumeLayout(false);
      this.tabPageFilterGeneral.ResumeLayout(false);
      this.panelFilterGeneral.ResumeLayout(false);
      this.panelResultContent.ResumeLayout(false);
      this.panelFilterTop.ResumeLayout(false);
      this.panelResultContentBottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
      this.panelDetailContent.ResumeLayout(false);
      this.tabPageNewPurchaseOrder.ResumeLayout(false);
      this.panelPurchaseOrderNew.ResumeLayout(false);
      this.tabControlNew.ResumeLayout(false);
      this.tabPageNewHeader.ResumeLayout(false);
      this.panelNewHeader.ResumeLayout(false);
      this.panelNewHeader.PerformLayout();
      this.tabPageNewLineList.ResumeLayout(false);
      this.panelNPPOLines.ResumeLayout(false);
      this.panelPOLines.ResumeLayout(false);
      this.panelGridDisplay.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgdNP)).EndInit();
      this.panelGButtons.ResumeLayout(false);
      this.panelNPLineEdit.ResumeLayout(false);
      this.panelNPLineEdit.PerformLayout();
      this.panelNPSeparator.ResumeLayout(false);
      this.panelNPSeparator.PerformLayout();
      this.panelNewButtons.ResumeLayout(false);
      this.panelPurchaseOrderDetail.ResumeLayout(false);
      this.panelDetailLineList.ResumeLayout(false);
      this.panelDetailLineList.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgdDP)).EndInit();
      this.panelDetailHeader.ResumeLayout(false);
      this.panelDetailHeader.PerformLayout();
      this.panelDetailButtons.ResumeLayout(false);
      this.tabPageDateFilters.ResumeLayout(false);
      this.panelDateFilters.ResumeLayout(false);
      this.panelDateFilters.PerformLayout();
      this.panelGeneralFilters.ResumeLayout(false);
      this.panelGeneralFilters.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
