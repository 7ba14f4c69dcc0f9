/*
 * Configures the read-only detail and product-list controls, then resumes layout and ends grid
 * initialization for the whole form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
    public partial class TransactionStdForm : TemplateForm {
        private void InitializeComponentPart5() {
            this.lblDetExecuted.Text = "Ejecutada:";
            // 
            // cmbDetDestinatedWarehouseID
            // 
            this.cmbDetDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetDestinatedWarehouseID.Enabled = false;
            this.cmbDetDestinatedWarehouseID.Location = new System.Drawing.Point(364, 53);
            this.cmbDetDestinatedWarehouseID.Name = "cmbDetDestinatedWarehouseID";
            this.cmbDetDestinatedWarehouseID.Size = new System.Drawing.Size(391, 21);
            this.cmbDetDestinatedWarehouseID.TabIndex = 5;
            // 
            // lblDetDestinatedWarehouseID
            // 
            this.lblDetDestinatedWarehouseID.AutoSize = true;
            this.lblDetDestinatedWarehouseID.Location = new System.Drawing.Point(264, 56);
            this.lblDetDestinatedWarehouseID.Name = "lblDetDestinatedWarehouseID";
            this.lblDetDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
            this.lblDetDestinatedWarehouseID.TabIndex = 189;
            this.lblDetDestinatedWarehouseID.Text = "Almacén Destino:";
            // 
            // cmbDetSourceWarehouseID
            // 
            this.cmbDetSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSourceWarehouseID.Enabled = false;
            this.cmbDetSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbDetSourceWarehouseID.Name = "cmbDetSourceWarehouseID";
            this.cmbDetSourceWarehouseID.Size = new System.Drawing.Size(391, 21);
            this.cmbDetSourceWarehouseID.TabIndex = 4;
            // 
            // lblDetSourceWarehouseID
            // 
            this.lblDetSourceWarehouseID.AutoSize = true;
            this.lblDetSourceWarehouseID.Location = new System.Drawing.Point(264, 31);
            this.lblDetSourceWarehouseID.Name = "lblDetSourceWarehouseID";
            this.lblDetSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblDetSourceWarehouseID.TabIndex = 187;
            this.lblDetSourceWarehouseID.Text = "Almacén Origen:";
            // 
            // mskTxtDetRemark
            // 
            this.mskTxtDetRemark.AllowBlank = true;
            this.mskTxtDetRemark.AllowQuotes = false;
            this.mskTxtDetRemark.ExpErrorMessage = "";
            this.mskTxtDetRemark.Expression = "";
            this.mskTxtDetRemark.ForceValidation = false;
            this.mskTxtDetRemark.Location = new System.Drawing.Point(364, 101);
            this.mskTxtDetRemark.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetRemark.Max = 1.7976931348623157E+308;
            this.mskTxtDetRemark.Min = 0;
            this.mskTxtDetRemark.Name = "mskTxtDetRemark";
            this.mskTxtDetRemark.RangeValidator = false;
            this.mskTxtDetRemark.ReadOnly = true;
            this.mskTxtDetRemark.Size = new System.Drawing.Size(392, 20);
            this.mskTxtDetRemark.TabIndex = 8;
            // 
            // lblDetComments
            // 
            this.lblDetComments.AutoSize = true;
            this.lblDetComments.Location = new System.Drawing.Point(264, 103);
            this.lblDetComments.Name = "lblDetComments";
            this.lblDetComments.Size = new System.Drawing.Size(68, 13);
            this.lblDetComments.TabIndex = 185;
            this.lblDetComments.Text = "Comentarios:";
            // 
            // mskTxtDetCode
            // 
            this.mskTxtDetCode.AllowBlank = true;
            this.mskTxtDetCode.AllowQuotes = false;
            this.mskTxtDetCode.ExpErrorMessage = "";
            this.mskTxtDetCode.Expression = "";
            this.mskTxtDetCode.ForceValidation = false;
            this.mskTxtDetCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetCode.Min = 0;
            this.mskTxtDetCode.Name = "mskTxtDetCode";
            this.mskTxtDetCode.RangeValidator = false;
            this.mskTxtDetCode.ReadOnly = true;
            this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCode.TabIndex = 0;
            // 
            // lblDetBasicInfo
            // 
            this.lblDetBasicInfo.AutoSize = true;
            this.lblDetBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblDetBasicInfo.Name = "lblDetBasicInfo";
            this.lblDetBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblDetBasicInfo.TabIndex = 166;
            this.lblDetBasicInfo.Text = "Datos Generales";
            // 
            // groupBox28
            // 
            this.groupBox28.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox28.Location = new System.Drawing.Point(47, 12);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(721, 4);
            this.groupBox28.TabIndex = 165;
            this.groupBox28.TabStop = false;
            // 
            // dtpDetPromissedReceptionDate
            // 
            this.dtpDetPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetPromissedReceptionDate.Enabled = false;
            this.dtpDetPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetPromissedReceptionDate.Location = new System.Drawing.Point(112, 77);
            this.dtpDetPromissedReceptionDate.Name = "dtpDetPromissedReceptionDate";
            this.dtpDetPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetPromissedReceptionDate.TabIndex = 2;
            // 
            // cmbDetStatus
            // 
            this.cmbDetStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetStatus.Enabled = false;
            this.cmbDetStatus.Location = new System.Drawing.Point(112, 53);
            this.cmbDetStatus.Name = "cmbDetStatus";
            this.cmbDetStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbDetStatus.TabIndex = 1;
            // 
            // lblDetPromissedReceptionDate
            // 
            this.lblDetPromissedReceptionDate.AutoSize = true;
            this.lblDetPromissedReceptionDate.Location = new System.Drawing.Point(12, 79);
            this.lblDetPromissedReceptionDate.Name = "lblDetPromissedReceptionDate";
            this.lblDetPromissedReceptionDate.Size = new System.Drawing.Size(88, 13);
            this.lblDetPromissedReceptionDate.TabIndex = 177;
            this.lblDetPromissedReceptionDate.Text = "Fecha Esperada:";
            // 
            // lblDetCode
            // 
            this.lblDetCode.AutoSize = true;
            this.lblDetCode.Location = new System.Drawing.Point(12, 31);
            this.lblDetCode.Name = "lblDetCode";
            this.lblDetCode.Size = new System.Drawing.Size(43, 13);
            this.lblDetCode.TabIndex = 168;
            this.lblDetCode.Text = "Código:";
            // 
            // lblDetStatus
            // 
            this.lblDetStatus.AutoSize = true;
            this.lblDetStatus.Location = new System.Drawing.Point(12, 53);
            this.lblDetStatus.Name = "lblDetStatus";
            this.lblDetStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDetStatus.TabIndex = 171;
            this.lblDetStatus.Text = "Estatus:";
            // 
            // tabPageDetProductDetail
            // 
            this.tabPageDetProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetProductDetail.Controls.Add(this.panelDetItems);
            this.tabPageDetProductDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetProductDetail.Name = "tabPageDetProductDetail";
            this.tabPageDetProductDetail.Size = new System.Drawing.Size(782, 426);
            this.tabPageDetProductDetail.TabIndex = 1;
            this.tabPageDetProductDetail.Text = "Listado de Productos";
            this.tabPageDetProductDetail.Visible = false;
            // 
            // panelDetItems
            // 
            this.panelDetItems.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetItems.Controls.Add(this.panelDetItemsTop);
            this.panelDetItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetItems.Location = new System.Drawing.Point(0, 0);
            this.panelDetItems.Name = "panelDetItems";
            this.panelDetItems.Size = new System.Drawing.Size(782, 426);
            this.panelDetItems.TabIndex = 0;
            // 
            // panelDetItemsTop
            // 
            this.panelDetItemsTop.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panelDetItemsTop.Controls.Add(this.lblDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.groupBox22);
            this.panelDetItemsTop.Controls.Add(this.lblDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.groupBox30);
            this.panelDetItemsTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetItemsTop.Name = "panelDetItemsTop";
            this.panelDetItemsTop.Size = new System.Drawing.Size(782, 427);
            this.panelDetItemsTop.TabIndex = 66;
            // 
            // lblDetProductTotal
            // 
            this.lblDetProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDetProductTotal.AutoSize = true;
            this.lblDetProductTotal.Location = new System.Drawing.Point(6, 335);
            this.lblDetProductTotal.Name = "lblDetProductTotal";
            this.lblDetProductTotal.Size = new System.Drawing.Size(136, 13);
            this.lblDetProductTotal.TabIndex = 128;
            this.lblDetProductTotal.Tag = "Datos Generales";
            this.lblDetProductTotal.Text = "Totales de la Transferencia";
            // 
            // groupBox22
            // 
            this.groupBox22.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox22.Location = new System.Drawing.Point(24, 340);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(742, 4);
            this.groupBox22.TabIndex = 129;
            this.groupBox22.TabStop = false;
            // 
            // lblDetProductDetail
            // 
            this.lblDetProductDetail.AutoSize = true;
            this.lblDetProductDetail.Location = new System.Drawing.Point(6, 7);
            this.lblDetProductDetail.Name = "lblDetProductDetail";
            this.lblDetProductDetail.Size = new System.Drawing.Size(107, 13);
            this.lblDetProductDetail.TabIndex = 62;
            this.lblDetProductDetail.Tag = "Datos Generales";
            this.lblDetProductDetail.Text = "Listado de Productos";
            // 
            // groupBox30
            // 
            this.groupBox30.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox30.Location = new System.Drawing.Point(24, 12);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(752, 4);
            this.groupBox30.TabIndex = 64;
            this.groupBox30.TabStop = false;
            // 
            // TransactionStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightFilter = 160;
            this.Name = "TransactionStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowFilter = true;
            this.Text = "Transferencias";
            this.Load += new System.EventHandler(this.TransactionStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabPageProductInfo.ResumeLayout(false);
            this.panelDocumentProductsInt.ResumeLayout(false);
            this.panelDocumentProductsInt.PerformLayout();
            this.panelBasicInfoInt.ResumeLayout(false);
            this.panelBasicInfoInt.PerformLayout();
            this.tabPageNewOut.ResumeLayout(false);
            this.panelAdmnMain.ResumeLayout(false);
            this.panelAdmnSave.ResumeLayout(false);
            this.panelAdmnHeader.ResumeLayout(false);
            this.tabControlAdmnOut.ResumeLayout(false);
            this.tabPageAdmnHeader.ResumeLayout(false);
            this.panelAdmnHeaderBottom.ResumeLayout(false);
            this.panelAdmnHeaderDet.ResumeLayout(false);
            this.panelAdmnHeaderDet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgdAdmnProductListTotalsTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgdAdmnProductListTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgdDetProductDetail)).EndInit();
            this.panelAdmnHeaderTop.ResumeLayout(false);
            this.panelAdmnHeaderTop.PerformLayout();
            this.tabPageAdmnProductDetail.ResumeLayout(false);
            this.panelAdmnItems.ResumeLayout(false);
            this.panelAdmnItemsButtom.ResumeLayout(false);
            this.panelAdmnItemsButtom.PerformLayout();
            this.panelAdmnItemsTop.ResumeLayout(false);
            this.panelAdmnItemsTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgdAdmnProductTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgdAdmnProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgdDetProductListTotalsTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgdDetProductListTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgdDetProductTotal)).EndInit();
            this.panelDetAccept.ResumeLayout(false);
            this.panelDetHeader.ResumeLayout(false);
            this.tabControlDet.ResumeLayout(false);
            this.tabPageDetHeader.ResumeLayout(false);
            this.panelDetHeaderButtom.ResumeLayout(false);
            this.panelDetHeaderDet.ResumeLayout(false);
            this.panelDetHeaderDet.PerformLayout();
            this.panelDetHeaderTop.ResumeLayout(false);
            this.panelDetHeaderTop.PerformLayout();
            this.tabPageDetProductDetail.ResumeLayout(false);
            this.panelDetItems.ResumeLayout(false);
            this.panelDetItemsTop.ResumeLayout(false);
            this.panelDetItemsTop.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
