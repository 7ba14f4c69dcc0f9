using Pritelor.Suite.Forms;
using System;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Forma Producto.
    /// </summary>
    public partial class ProductStdForm
    {
        #region Methods (1)

        // Private Methods (1) 

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.dataGridTableStyle398.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle398.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle389.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle389.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle386.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle386.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle377.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle377.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle374.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle374.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle365.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle365.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle362.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle362.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle353.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle353.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle350.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle350.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle341.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle341.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle338.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle338.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle329.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle329.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle326.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle326.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle317.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle317.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle314.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle314.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle305.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle305.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle302.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle293.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle293.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle290.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle290.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle281.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle278.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle269.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle269.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle266.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle257.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle254.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle245.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle245.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle242.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle242.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle233.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle233.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle230.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle230.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle221.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle221.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle218.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle209.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle206.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle197.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle194.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle185.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle182.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle173.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle170.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle161.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle158.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle149.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle146.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle137.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle32.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdmnChangeHistory.AutoSize = true;
            this.lblAdmnChangeHistory.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnChangeHistory.Name = "lblAdmnChangeHistory";
            this.lblAdmnChangeHistory.Size = new System.Drawing.Size(102, 13);
            this.lblAdmnChangeHistory.TabIndex = 86;
            this.lblAdmnChangeHistory.Text = "Historial de Cambios";
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Location = new System.Drawing.Point(12, 12);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(750, 4);
            this.groupBox12.TabIndex = 87;
            this.groupBox12.TabStop = false;
            this.btnAdmnClean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdmnClean.Location = new System.Drawing.Point(8, 497);
            this.btnAdmnClean.Name = "btnAdmnClean";
            this.btnAdmnClean.Size = new System.Drawing.Size(75, 23);
            this.btnAdmnClean.TabIndex = 2;
            this.btnAdmnClean.Text = "Limpiar";
            this.btnAdmnClean.Click += new System.EventHandler(this.btnAdmnClean_Click);
            // 
            // tabPageFilterDynamicFields
            // 
            this.tabPageFilterDynamicFields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageFilterDynamicFields.Controls.Add(this.panelDynamicSearchFields);
            this.tabPageFilterDynamicFields.Location = new System.Drawing.Point(4, 22);
            this.tabPageFilterDynamicFields.Name = "tabPageFilterDynamicFields";
            this.tabPageFilterDynamicFields.Size = new System.Drawing.Size(762, 110);
            this.tabPageFilterDynamicFields.TabIndex = 1;
            this.tabPageFilterDynamicFields.Text = "Filtros Avanzados";
            // 
            // panelDynamicSearchFields
            // 
            this.panelDynamicSearchFields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDynamicSearchFields.Location = new System.Drawing.Point(0, 0);
            this.panelDynamicSearchFields.Name = "panelDynamicSearchFields";
            this.panelDynamicSearchFields.Size = new System.Drawing.Size(760, 124);
            this.panelDynamicSearchFields.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(517, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 177;
            this.label3.Tag = "Llave";
            this.label3.Text = "Corrida:";
            // 
            // cmbSizeGroup
            // 
            this.cmbSizeGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSizeGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSizeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSizeGroup.ItemHeight = 13;
            this.cmbSizeGroup.Location = new System.Drawing.Point(622, 41);
            this.cmbSizeGroup.Name = "cmbSizeGroup";
            this.cmbSizeGroup.Size = new System.Drawing.Size(140, 21);
            this.cmbSizeGroup.TabIndex = 176;
            this.cmbSizeGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSizeGroup_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(517, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 179;
            this.label4.Tag = "Llave";
            this.label4.Text = "Color:";
            // 
            // cmbColor
            // 
            this.cmbColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColor.ItemHeight = 13;
            this.cmbColor.Location = new System.Drawing.Point(622, 19);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new System.Drawing.Size(140, 21);
            this.cmbColor.TabIndex = 178;
            this.cmbColor.SelectedIndexChanged += new System.EventHandler(this.cmbColor_SelectedIndexChanged);
            // 
            // ProductStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.HeightFilter = 185;
            this.Name = "ProductStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.Text = "Productos";
            this.Activated += new System.EventHandler(this.ProductStdForm_Activated);
            this.Load += new System.EventHandler(this.ProductStdForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProductStdForm_KeyPress);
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
            this.panelGeneralFilters.ResumeLayout(false);
            this.panelGeneralFilters.PerformLayout();
            this.panelSchActivated.ResumeLayout(false);
            this.panelAdmn.ResumeLayout(false);
            this.tabAdmnControl.ResumeLayout(false);
            this.tabAdmnGeneralData.ResumeLayout(false);
            this.panelAdmnGeneralData.ResumeLayout(false);
            this.panelAdmnGeneralData.PerformLayout();
            this.panelPriority.ResumeLayout(false);
            this.panelPriority.PerformLayout();
            this.tabAdmnAditionalData.ResumeLayout(false);
            this.tabAdmnAditionalData.PerformLayout();
            this.panelMultiEnterprises.ResumeLayout(false);
            this.panelMultiEnterprises.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnMaxMinValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnSupplier)).EndInit();
            this.tabPagePOS.ResumeLayout(false);
            this.panelPOS.ResumeLayout(false);
            this.panelPOS.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpPriceLists.ResumeLayout(false);
            this.tpPriceLists.PerformLayout();
            this.panelPriceLists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnPriceLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdLanguageLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTaxLists)).EndInit();
            this.tpLanguageLists.ResumeLayout(false);
            this.tpTaxLists.ResumeLayout(false);
            this.panelAdmnAditionalData.ResumeLayout(false);
            this.panelSnackPrint.ResumeLayout(false);
            this.panelGrillPrint.ResumeLayout(false);
            this.panelAdmnAux2Print.ResumeLayout(false);
            this.panelAdmnAuxPrint.ResumeLayout(false);
            this.panelBarEnabled.ResumeLayout(false);
            this.panelAdmnRemotePrint.ResumeLayout(false);
            this.panelAdmnIsWeightable.ResumeLayout(false);
            this.panelAdmnAllowDiscount.ResumeLayout(false);
            this.panelAdmnAllowMealPlanDiscount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdExistentGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductGroups)).EndInit();
            this.tabPageSubstitutes.ResumeLayout(false);
            this.panelAdmnSubsitute.ResumeLayout(false);
            this.panelAdmnSubsitute.PerformLayout();
            this.tabPageSimilar.ResumeLayout(false);
            this.panelAdmnSimiliar.ResumeLayout(false);
            this.panelAdmnSimiliar.PerformLayout();
            this.tabPageSupplementary.ResumeLayout(false);
            this.panelAdmnSupplementary.ResumeLayout(false);
            this.panelAdmnSupplementary.PerformLayout();
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnChangeHistory)).EndInit();
            this.tabPageFilterDynamicFields.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Methods
    }
}
