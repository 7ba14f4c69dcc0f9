#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms
{
    public partial class ProductStdForm : global::Pritelor.Suite.Forms.TemplateForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// asig element from tabcontrol
        /// </summary>
        private void InitializeComponentPart5()
        {
            global::Pritelor.Api.Database.DataHelper dataHelper12 = new global::Pritelor.Api.Database.DataHelper();
            dataGridTableStyle458.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle451.DataGrid = this.dgdProductGroups;
            dataGridTableStyle451.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle442.DataGrid = this.dgdProductGroups;
            dataGridTableStyle442.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle435.DataGrid = this.dgdProductGroups;
            dataGridTableStyle435.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle426.DataGrid = this.dgdProductGroups;
            dataGridTableStyle426.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle418.DataGrid = this.dgdProductGroups;
            dataGridTableStyle418.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle373.DataGrid = this.dgdProductGroups;
            dataGridTableStyle373.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle328.DataGrid = this.dgdProductGroups;
            dataGridTableStyle328.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle265.DataGrid = this.dgdProductGroups;
            dataGridTableStyle265.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle205.DataGrid = this.dgdProductGroups;
            dataGridTableStyle205.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle148.DataGrid = this.dgdProductGroups;
            dataGridTableStyle148.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle116.DataGrid = this.dgdProductGroups;
            dataGridTableStyle116.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle75.DataGrid = this.dgdProductGroups;
            dataGridTableStyle75.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle416.DataGrid = this.dgdProductGroups;
            dataGridTableStyle416.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle408.DataGrid = this.dgdProductGroups;
            dataGridTableStyle408.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle404.DataGrid = this.dgdProductGroups;
            dataGridTableStyle404.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle396.DataGrid = this.dgdProductGroups;
            dataGridTableStyle396.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle392.DataGrid = this.dgdProductGroups;
            dataGridTableStyle392.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle384.DataGrid = this.dgdProductGroups;
            dataGridTableStyle384.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle380.DataGrid = this.dgdProductGroups;
            dataGridTableStyle380.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle372.DataGrid = this.dgdProductGroups;
            dataGridTableStyle372.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle368.DataGrid = this.dgdProductGroups;
            dataGridTableStyle368.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle360.DataGrid = this.dgdProductGroups;
            dataGridTableStyle360.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle356.DataGrid = this.dgdProductGroups;
            dataGridTableStyle356.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle348.DataGrid = this.dgdProductGroups;
            dataGridTableStyle348.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle344.DataGrid = this.dgdProductGroups;
            dataGridTableStyle344.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle336.DataGrid = this.dgdProductGroups;
            dataGridTableStyle336.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle332.DataGrid = this.dgdProductGroups;
            dataGridTableStyle332.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle324.DataGrid = this.dgdProductGroups;
            dataGridTableStyle324.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle320.DataGrid = this.dgdProductGroups;
            dataGridTableStyle320.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle312.DataGrid = this.dgdProductGroups;
            dataGridTableStyle312.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle308.DataGrid = this.dgdProductGroups;
            dataGridTableStyle308.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle300.DataGrid = this.dgdProductGroups;
            dataGridTableStyle300.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle296.DataGrid = this.dgdProductGroups;
            dataGridTableStyle296.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle288.DataGrid = this.dgdProductGroups;
            dataGridTableStyle288.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle284.DataGrid = this.dgdProductGroups;
            dataGridTableStyle284.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle276.DataGrid = this.dgdProductGroups;
            dataGridTableStyle276.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle272.DataGrid = this.dgdProductGroups;
            dataGridTableStyle272.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle264.DataGrid = this.dgdProductGroups;
            dataGridTableStyle264.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle260.DataGrid = this.dgdProductGroups;
            dataGridTableStyle260.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle252.DataGrid = this.dgdProductGroups;
            dataGridTableStyle252.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle248.DataGrid = this.dgdProductGroups;
            dataGridTableStyle248.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle240.DataGrid = this.dgdProductGroups;
            dataGridTableStyle240.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle236.DataGrid = this.dgdProductGroups;
            dataGridTableStyle236.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle228.DataGrid = this.dgdProductGroups;
            dataGridTableStyle228.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle224.DataGrid = this.dgdProductGroups;
            dataGridTableStyle224.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle216.DataGrid = this.dgdProductGroups;
            dataGridTableStyle216.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle212.DataGrid = this.dgdProductGroups;
            dataGridTableStyle212.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle204.DataGrid = this.dgdProductGroups;
            dataGridTableStyle204.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle200.DataGrid = this.dgdProductGroups;
            dataGridTableStyle200.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle192.DataGrid = this.dgdProductGroups;
            dataGridTableStyle192.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle188.DataGrid = this.dgdProductGroups;
            dataGridTableStyle188.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle180.DataGrid = this.dgdProductGroups;
            dataGridTableStyle180.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle176.DataGrid = this.dgdProductGroups;
            dataGridTableStyle176.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle168.DataGrid = this.dgdProductGroups;
            dataGridTableStyle168.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle164.DataGrid = this.dgdProductGroups;
            dataGridTableStyle164.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle156.DataGrid = this.dgdProductGroups;
            dataGridTableStyle156.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle152.DataGrid = this.dgdProductGroups;
            dataGridTableStyle152.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle144.DataGrid = this.dgdProductGroups;
            dataGridTableStyle144.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle140.DataGrid = this.dgdProductGroups;
            dataGridTableStyle140.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle130.DataGrid = this.dgdProductGroups;
            dataGridTableStyle130.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle125.DataGrid = this.dgdProductGroups;
            dataGridTableStyle125.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle120.DataGrid = this.dgdProductGroups;
            dataGridTableStyle120.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle115.DataGrid = this.dgdProductGroups;
            dataGridTableStyle115.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle110.DataGrid = this.dgdProductGroups;
            dataGridTableStyle110.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle105.DataGrid = this.dgdProductGroups;
            dataGridTableStyle105.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle99.DataGrid = this.dgdProductGroups;
            dataGridTableStyle99.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle94.DataGrid = this.dgdProductGroups;
            dataGridTableStyle94.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle89.DataGrid = this.dgdProductGroups;
            dataGridTableStyle89.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle84.DataGrid = this.dgdProductGroups;
            dataGridTableStyle84.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle79.DataGrid = this.dgdProductGroups;
            dataGridTableStyle79.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle74.DataGrid = this.dgdProductGroups;
            dataGridTableStyle74.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle69.DataGrid = this.dgdProductGroups;
            dataGridTableStyle69.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle64.DataGrid = this.dgdProductGroups;
            dataGridTableStyle64.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle59.DataGrid = this.dgdProductGroups;
            dataGridTableStyle59.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle54.DataGrid = this.dgdProductGroups;
            dataGridTableStyle54.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle49.DataGrid = this.dgdProductGroups;
            dataGridTableStyle49.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle44.DataGrid = this.dgdProductGroups;
            dataGridTableStyle44.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle39.DataGrid = this.dgdProductGroups;
            dataGridTableStyle39.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle34.DataGrid = this.dgdProductGroups;
            dataGridTableStyle34.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle28.DataGrid = this.dgdProductGroups;
            dataGridTableStyle28.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle26.DataGrid = this.dgdProductGroups;
            dataGridTableStyle26.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle24.DataGrid = this.dgdProductGroups;
            dataGridTableStyle24.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle22.DataGrid = this.dgdProductGroups;
            dataGridTableStyle22.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle20.DataGrid = this.dgdProductGroups;
            dataGridTableStyle20.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle18.DataGrid = this.dgdProductGroups;
            dataGridTableStyle18.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle16.DataGrid = this.dgdProductGroups;
            dataGridTableStyle16.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle14.DataGrid = this.dgdProductGroups;
            dataGridTableStyle14.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle13.DataGrid = this.dgdProductGroups;
            dataGridTableStyle13.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            this.btnDetDeleteProductGroup.Location = new System.Drawing.Point(376, 88);
            this.btnDetDeleteProductGroup.Name = "btnDetDeleteProductGroup";
            this.btnDetDeleteProductGroup.Size = new System.Drawing.Size(40, 23);
            this.btnDetDeleteProductGroup.TabIndex = 12;
            this.btnDetDeleteProductGroup.Text = "<";
            this.btnDetDeleteProductGroup.Click += new global::System.EventHandler(this.btnDetDeleteProductGroup_Click);
            this.btnDetAddProductGroup.Location = new System.Drawing.Point(376, 128);
            this.btnDetAddProductGroup.Name = "btnDetAddProductGroup";
            this.btnDetAddProductGroup.Size = new System.Drawing.Size(40, 23);
            this.btnDetAddProductGroup.TabIndex = 13;
            this.btnDetAddProductGroup.Text = ">";
            this.btnDetAddProductGroup.Click += new global::System.EventHandler(this.btnDetAddProductGroup_Click);
            this.tabPageSubstitutes.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.tabPageSubstitutes.Controls.Add(this.panelAdmnSubsitute);
            this.tabPageSubstitutes.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageSubstitutes.Name = "tabPageSubstitutes";
            this.tabPageSubstitutes.Size = new global::System.Drawing.Size(778, 470);
            this.tabPageSubstitutes.TabIndex = 4;
            this.tabPageSubstitutes.Text = "Productos Sustitutos";
            this.panelAdmnSubsitute.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
                        | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.panelAdmnSubsitute.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.panelAdmnSubsitute.Controls.Add(this.lblAdmnSubtituteResults);
            this.panelAdmnSubsitute.Controls.Add(this.lblAdmnSubstituteSearch);
            this.panelAdmnSubsitute.Controls.Add(this.lblSPDescription);
            this.panelAdmnSubsitute.Controls.Add(this.lblSPProductName);
            this.panelAdmnSubsitute.Controls.Add(this.lblAdmnSubtituteProductId);
            this.panelAdmnSubsitute.Controls.Add(this.mskTxtSPID);
            this.panelAdmnSubsitute.Controls.Add(this.lblSubstituteProductGroup);
            this.panelAdmnSubsitute.Controls.Add(this.cmbSPGroup);
            this.panelAdmnSubsitute.Controls.Add(this.lblProductCategory);
            this.panelAdmnSubsitute.Controls.Add(this.cmbSPCategory);
            this.panelAdmnSubsitute.Controls.Add(this.btnSPSearch);
            this.panelAdmnSubsitute.Controls.Add(this.groupBox16);
            this.panelAdmnSubsitute.Controls.Add(this.groupBox17);
            this.panelAdmnSubsitute.Controls.Add(this.lblAdmnSubstituteAvailableProducts);
            this.panelAdmnSubsitute.Controls.Add(this.lblAdmnSubstituteAddedProducts);
            this.panelAdmnSubsitute.Controls.Add(this.msSubstitutes);
            this.panelAdmnSubsitute.Location = new global::System.Drawing.Point(0, 0);
            this.panelAdmnSubsitute.Name = "panelAdmnSubsitute";
            this.panelAdmnSubsitute.Size = new global::System.Drawing.Size(778, 468);
            this.panelAdmnSubsitute.TabIndex = 103;
            this.lblAdmnSubtituteResults.AutoSize = true;
            this.lblAdmnSubtituteResults.Location = new global::System.Drawing.Point(7, 103);
            this.lblAdmnSubtituteResults.Name = "lblAdmnSubtituteResults";
            this.lblAdmnSubtituteResults.Size = new global::System.Drawing.Size(60, 13);
            this.lblAdmnSubtituteResults.TabIndex = 141;
            this.lblAdmnSubtituteResults.Text = "Resultados";
            this.lblAdmnSubstituteSearch.AutoSize = true;
            this.lblAdmnSubstituteSearch.Location = new global::System.Drawing.Point(7, 7);
            this.lblAdmnSubstituteSearch.Name = "lblAdmnSubstituteSearch";
            this.lblAdmnSubstituteSearch.Size = new global::System.Drawing.Size(55, 13);
            this.lblAdmnSubstituteSearch.TabIndex = 0;
            this.lblAdmnSubstituteSearch.Text = "Búsqueda";
            this.lblSPDescription.Location = new global::System.Drawing.Point(12, 31);
            this.lblSPDescription.Name = "lblSPDescription";
            this.lblSPDescription.Size = new global::System.Drawing.Size(128, 16);
            this.lblSPDescription.TabIndex = 101;
            this.lblSPDescription.Text = "Productos Sustitutos de";
            this.lblSPProductName.Location = new global::System.Drawing.Point(144, 31);
            this.lblSPProductName.Name = "lblSPProductName";
            this.lblSPProductName.Size = new global::System.Drawing.Size(608, 16);
            this.lblSPProductName.TabIndex = 102;
            this.lblAdmnSubtituteProductId.AutoSize = true;
            this.lblAdmnSubtituteProductId.Location = new global::System.Drawing.Point(12, 55);
            this.lblAdmnSubtituteProductId.Name = "lblAdmnSubtituteProductId";
            this.lblAdmnSubtituteProductId.Size = new global::System.Drawing.Size(84, 13);
            this.lblAdmnSubtituteProductId.TabIndex = 98;
            this.lblAdmnSubtituteProductId.Tag = "Llave";
            this.lblAdmnSubtituteProductId.Text = "ID del Producto:";
            this.mskTxtSPID.AllowBlank = true;
            this.mskTxtSPID.AllowQuotes = false;
            this.mskTxtSPID.ExpErrorMessage = "";
            this.mskTxtSPID.Expression = "";
            this.mskTxtSPID.ForceValidation = false;
            this.mskTxtSPID.Location = new global::System.Drawing.Point(112, 53);
            this.mskTxtSPID.Masked = Pritelor.Next.Windows.Forms.Mask.NumericOnly;
            this.mskTxtSPID.Max = 1.7976931348623157E+308D;
            this.mskTxtSPID.Min = 0D;
            this.mskTxtSPID.Name = "mskTxtSPID";
            this.mskTxtSPID.RangeValidator = false;
            this.mskTxtSPID.Size = new global::System.Drawing.Size(140, 20);
            this.mskTxtSPID.TabIndex = 2;
            this.lblSubstituteProductGroup.AutoSize = true;
            this.lblSubstituteProductGroup.Location = new global::System.Drawing.Point(264, 55);
            this.lblSubstituteProductGroup.Name = "lblSubstituteProductGroup";
            this.lblSubstituteProductGroup.Size = new global::System.Drawing.Size(39, 13);
            this.lblSubstituteProductGroup.TabIndex = 99;
            this.lblSubstituteProductGroup.Tag = "Llave";
            this.lblSubstituteProductGroup.Text = "Grupo:";
            this.cmbSPGroup.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSPGroup.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSPGroup.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSPGroup.ItemHeight = 13;
            this.cmbSPGroup.Location = new global::System.Drawing.Point(364, 53);
            this.cmbSPGroup.Name = "cmbSPGroup";
            this.cmbSPGroup.Size = new global::System.Drawing.Size(140, 21);
            this.cmbSPGroup.TabIndex = 10;
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Location = new global::System.Drawing.Point(516, 55);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new global::System.Drawing.Size(57, 13);
            this.lblProductCategory.TabIndex = 100;
            this.lblProductCategory.Tag = "Llave";
            this.lblProductCategory.Text = "Categoría:";
            this.cmbSPCategory.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSPCategory.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSPCategory.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSPCategory.ItemHeight = 13;
            this.cmbSPCategory.Location = new global::System.Drawing.Point(616, 53);
            this.cmbSPCategory.Name = "cmbSPCategory";
            this.cmbSPCategory.Size = new global::System.Drawing.Size(140, 21);
            this.cmbSPCategory.TabIndex = 11;
            this.btnSPSearch.Location = new global::System.Drawing.Point(616, 80);
            this.btnSPSearch.Name = "btnSPSearch";
            this.btnSPSearch.Size = new global::System.Drawing.Size(75, 23);
            this.btnSPSearch.TabIndex = 96;
            this.btnSPSearch.Text = "Cargar";
            this.btnSPSearch.Click += new global::System.EventHandler(this.btnSPSearch_Click);
            this.groupBox16.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox16.Location = new global::System.Drawing.Point(12, 12);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new global::System.Drawing.Size(758, 4);
            this.groupBox16.TabIndex = 140;
            this.groupBox16.TabStop = false;
            this.groupBox17.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox17.Location = new global::System.Drawing.Point(12, 108);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new global::System.Drawing.Size(758, 4);
            this.groupBox17.TabIndex = 142;
            this.groupBox17.TabStop = false;
            this.lblAdmnSubstituteAvailableProducts.Location = new global::System.Drawing.Point(112, 127);
            this.lblAdmnSubstituteAvailableProducts.Name = "lblAdmnSubstituteAvailableProducts";
            this.lblAdmnSubstituteAvailableProducts.Size = new global::System.Drawing.Size(128, 16);
            this.lblAdmnSubstituteAvailableProducts.TabIndex = 103;
            this.lblAdmnSubstituteAvailableProducts.Text = "Productos Disponibles";
            this.lblAdmnSubstituteAddedProducts.Location = new global::System.Drawing.Point(516, 127);
            this.lblAdmnSubstituteAddedProducts.Name = "lblAdmnSubstituteAddedProducts";
            this.lblAdmnSubstituteAddedProducts.Size = new global::System.Drawing.Size(128, 16);
            this.lblAdmnSubstituteAddedProducts.TabIndex = 104;
            this.lblAdmnSubstituteAddedProducts.Text = "Productos Agregados";
            this.msSubstitutes.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.msSubstitutes.ColumnHashTable = null;
            this.msSubstitutes.DeleteCommand = null;
            this.msSubstitutes.DisplayMember = "";
            this.msSubstitutes.InsertCommand = null;
            this.msSubstitutes.Location = new global::System.Drawing.Point(8, 152);
            this.msSubstitutes.Name = "msSubstitutes";
            this.msSubstitutes.Orientation = global::Pritelor.Next.Windows.Forms.MultiSelectorOrientation.Horizontal;
            this.msSubstitutes.Padding = new global::System.Windows.Forms.Padding(12);
            this.msSubstitutes.ShowButtonAddAll = false;
            this.msSubstitutes.ShowButtonAddOne = true;
            this.msSubstitutes.ShowButtonRemoveAll = false;
            this.msSubstitutes.ShowButtonRemoveOne = true;
            this.msSubstitutes.Size = new global::System.Drawing.Size(760, 280);
            this.msSubstitutes.TabIndex = 0;
            this.msSubstitutes.UpdateCommand = null;
            this.msSubstitutes.UseCheckBoxColumn = true;
            this.msSubstitutes.View = global::Pritelor.Next.Windows.Forms.MultiSelectorView.Grid;
            this.msSubstitutes.AfterAddOne += new global::Pritelor.Next.Windows.Forms.MultiSelector.AfterAddOneEventHandler(this.msSubstitutes_AfterAddOne);
            this.msSubstitutes.AfterRemoveOne += new global::Pritelor.Next.Windows.Forms.MultiSelector.AfterRemoveOneEventHandler(this.msSubstitutes_AfterAddOne);
            this.tabPageSimilar.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.tabPageSimilar.Controls.Add(this.panelAdmnSimiliar);
            this.tabPageSimilar.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageSimilar.Name = "tabPageSimilar";
            this.tabPageSimilar.Size = new global::System.Drawing.Size(778, 470);
            this.tabPageSimilar.TabIndex = 5;
            this.tabPageSimilar.Text = "Productos Similares";
            this.panelAdmnSimiliar.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
                        | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.panelAdmnSimiliar.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.panelAdmnSimiliar.Controls.Add(this.lblAdmnSimilarResults);
            this.panelAdmnSimiliar.Controls.Add(this.lblAdmnSimilarSearch);
            this.panelAdmnSimiliar.Controls.Add(this.lblSimilarDesc);
            this.panelAdmnSimiliar.Controls.Add(this.lblSimilarProductName);
            this.panelAdmnSimiliar.Controls.Add(this.lblSimilarProductID);
            this.panelAdmnSimiliar.Controls.Add(this.mskTxtSimilarProductID);
            this.panelAdmnSimiliar.Controls.Add(this.lblSimilarProductGroup);
            this.panelAdmnSimiliar.Controls.Add(this.cmbSimilarProductGroup);
            this.panelAdmnSimiliar.Controls.Add(this.lblAdmnSimilarCategoryId);
            this.panelAdmnSimiliar.Controls.Add(this.cmbSimilarProductCategory);
            this.panelAdmnSimiliar.Controls.Add(this.btnSimilarSearch);
            this.panelAdmnSimiliar.Controls.Add(this.groupBox13);
            this.panelAdmnSimiliar.Controls.Add(this.groupBox18);
            this.panelAdmnSimiliar.Controls.Add(this.lblSimilarAvailableProducts);
            this.panelAdmnSimiliar.Controls.Add(this.lblAdmnSimilarAddedProducts);
            this.panelAdmnSimiliar.Controls.Add(this.msSimilars);
            this.panelAdmnSimiliar.Location = new global::System.Drawing.Point(0, 0);
            this.panelAdmnSimiliar.Name = "panelAdmnSimiliar";
            this.panelAdmnSimiliar.Size = new global::System.Drawing.Size(778, 476);
            this.panelAdmnSimiliar.TabIndex = 104;
            this.lblAdmnSimilarResults.AutoSize = true;
            this.lblAdmnSimilarResults.Location = new global::System.Drawing.Point(7, 103);
            this.lblAdmnSimilarResults.Name = "lblAdmnSimilarResults";
            this.lblAdmnSimilarResults.Size = new global::System.Drawing.Size(60, 13);
            this.lblAdmnSimilarResults.TabIndex = 142;
            this.lblAdmnSimilarResults.Text = "Resultados";
            this.lblAdmnSimilarSearch.AutoSize = true;
            this.lblAdmnSimilarSearch.Location = new global::System.Drawing.Point(7, 7);
            this.lblAdmnSimilarSearch.Name = "lblAdmnSimilarSearch";
            this.lblAdmnSimilarSearch.Size = new global::System.Drawing.Size(55, 13);
            this.lblAdmnSimilarSearch.TabIndex = 1;
            this.lblAdmnSimilarSearch.Text = "Búsqueda";
            this.lblSimilarDesc.Location = new global::System.Drawing.Point(12, 31);
            this.lblSimilarDesc.Name = "lblSimilarDesc";
            this.lblSimilarDesc.Size = new global::System.Drawing.Size(128, 16);
            this.lblSimilarDesc.TabIndex = 101;
            this.lblSimilarDesc.Text = "Productos Similares de";
            this.lblSimilarProductName.Location = new global::System.Drawing.Point(144, 31);
            this.lblSimilarProductName.Name = "lblSimilarProductName";
            this.lblSimilarProductName.Size = new global::System.Drawing.Size(608, 16);
            this.lblSimilarProductName.TabIndex = 102;
            this.lblSimilarProductID.AutoSize = true;
            this.lblSimilarProductID.Location = new global::System.Drawing.Point(12, 55);
            this.lblSimilarProductID.Name = "lblSimilarProductID";
            this.lblSimilarProductID.Size = new global::System.Drawing.Size(84, 13);
            this.lblSimilarProductID.TabIndex = 98;
            this.lblSimilarProductID.Tag = "Llave";
            this.lblSimilarProductID.Text = "ID del Producto:";
            this.mskTxtSimilarProductID.AllowBlank = true;
            this.mskTxtSimilarProductID.AllowQuotes = false;
            this.mskTxtSimilarProductID.ExpErrorMessage = "";
            this.mskTxtSimilarProductID.Expression = "";
            this.mskTxtSimilarProductID.ForceValidation = false;
            this.mskTxtSimilarProductID.Location = new global::System.Drawing.Point(112, 53);
            this.mskTxtSimilarProductID.Masked = Pritelor.Next.Windows.Forms.Mask.NumericOnly;
            this.mskTxtSimilarProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtSimilarProductID.Min = 0D;
            this.mskTxtSimilarProductID.Name = "mskTxtSimilarProductID";
            this.mskTxtSimilarProductID.RangeValidator = false;
            this.mskTxtSimilarProductID.Size = new global::System.Drawing.Size(140, 20);
            this.mskTxtSimilarProductID.TabIndex = 2;
            this.lblSimilarProductGroup.AutoSize = true;
            this.lblSimilarProductGroup.Location = new global::System.Drawing.Point(264, 55);
            this.lblSimilarProductGroup.Name = "lblSimilarProductGroup";
            this.lblSimilarProductGroup.Size = new global::System.Drawing.Size(39, 13);
            this.lblSimilarProductGroup.TabIndex = 99;
            this.lblSimilarProductGroup.Tag = "Llave";
            this.lblSimilarProductGroup.Text = "Grupo:";
            this.cmbSimilarProductGroup.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSimilarProductGroup.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSimilarProductGroup.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSimilarProductGroup.ItemHeight = 13;
            this.cmbSimilarProductGroup.Location = new global::System.Drawing.Point(364, 53);
            this.cmbSimilarProductGroup.Name = "cmbSimilarProductGroup";
            this.cmbSimilarProductGroup.Size = new global::System.Drawing.Size(140, 21);
            this.cmbSimilarProductGroup.TabIndex = 10;
            this.lblAdmnSimilarCategoryId.AutoSize = true;
            this.lblAdmnSimilarCategoryId.Location = new global::System.Drawing.Point(516, 55);
            this.lblAdmnSimilarCategoryId.Name = "lblAdmnSimilarCategoryId";
            this.lblAdmnSimilarCategoryId.Size = new global::System.Drawing.Size(57, 13);
            this.lblAdmnSimilarCategoryId.TabIndex = 100;
            this.lblAdmnSimilarCategoryId.Tag = "Llave";
            this.lblAdmnSimilarCategoryId.Text = "Categoría:";
            this.cmbSimilarProductCategory.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSimilarProductCategory.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSimilarProductCategory.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSimilarProductCategory.ItemHeight = 13;
            this.cmbSimilarProductCategory.Location = new global::System.Drawing.Point(616, 53);
            this.cmbSimilarProductCategory.Name = "cmbSimilarProductCategory";
            this.cmbSimilarProductCategory.Size = new global::System.Drawing.Size(140, 21);
            this.cmbSimilarProductCategory.TabIndex = 11;
            this.btnSimilarSearch.Location = new global::System.Drawing.Point(616, 80);
            this.btnSimilarSearch.Name = "btnSimilarSearch";
            this.btnSimilarSearch.Size = new global::System.Drawing.Size(75, 23);
            this.btnSimilarSearch.TabIndex = 96;
            this.btnSimilarSearch.Text = "Cargar";
            this.btnSimilarSearch.Click += new global::System.EventHandler(this.btnSimilarSearch_Click);
            this.groupBox13.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox13.Location = new global::System.Drawing.Point(12, 12);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new global::System.Drawing.Size(758, 4);
            this.groupBox13.TabIndex = 141;
            this.groupBox13.TabStop = false;
            this.groupBox18.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox18.Location = new global::System.Drawing.Point(12, 108);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new global::System.Drawing.Size(758, 4);
            this.groupBox18.TabIndex = 143;
            this.groupBox18.TabStop = false;
            this.lblSimilarAvailableProducts.Location = new global::System.Drawing.Point(112, 127);
            this.lblSimilarAvailableProducts.Name = "lblSimilarAvailableProducts";
            this.lblSimilarAvailableProducts.Size = new global::System.Drawing.Size(128, 16);
            this.lblSimilarAvailableProducts.TabIndex = 103;
            this.lblSimilarAvailableProducts.Text = "Productos Disponibles";
            this.lblAdmnSimilarAddedProducts.Location = new global::System.Drawing.Point(516, 127);
            this.lblAdmnSimilarAddedProducts.Name = "lblAdmnSimilarAddedProducts";
            this.lblAdmnSimilarAddedProducts.Size = new global::System.Drawing.Size(128, 16);
            this.lblAdmnSimilarAddedProducts.TabIndex = 104;
            this.lblAdmnSimilarAddedProducts.Text = "Productos Agregados";
            this.msSimilars.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.msSimilars.ColumnHashTable = null;
            this.msSimilars.DeleteCommand = null;
            this.msSimilars.DisplayMember = "";
            this.msSimilars.InsertCommand = null;
            this.msSimilars.Location = new global::System.Drawing.Point(8, 152);
            this.msSimilars.Name = "msSimilars";
            this.msSimilars.Orientation = global::Pritelor.Next.Windows.Forms.MultiSelectorOrientation.Horizontal;
            this.msSimilars.Padding = new global::System.Windows.Forms.Padding(12);
            this.msSimilars.ShowButtonAddAll = false;
            this.msSimilars.ShowButtonAddOne = true;
            this.msSimilars.ShowButtonRemoveAll = false;
            this.msSimilars.ShowButtonRemoveOne = true;
            this.msSimilars.Size = new global::System.Drawing.Size(760, 280);
            this.msSimilars.TabIndex = 0;
            this.msSimilars.UpdateCommand = null;
            this.msSimilars.UseCheckBoxColumn = true;
            this.msSimilars.View = global::Pritelor.Next.Windows.Forms.MultiSelectorView.Grid;
            this.msSimilars.AfterAddOne += new global::Pritelor.Next.Windows.Forms.MultiSelector.AfterAddOneEventHandler(this.msSimilars_AfterAddOne);
            this.msSimilars.AfterRemoveOne += new global::Pritelor.Next.Windows.Forms.MultiSelector.AfterRemoveOneEventHandler(this.msSimilars_AfterAddOne);
            this.tabPageSupplementary.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.tabPageSupplementary.Controls.Add(this.panelAdmnSupplementary);
            this.tabPageSupplementary.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageSupplementary.Name = "tabPageSupplementary";
            this.tabPageSupplementary.Size = new global::System.Drawing.Size(778, 470);
            this.tabPageSupplementary.TabIndex = 6;
            this.tabPageSupplementary.Text = "Productos Complementarios";
            this.panelAdmnSupplementary.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
                        | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.panelAdmnSupplementary.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.panelAdmnSupplementary.Controls.Add(this.lblAdmnSupplementaryResults);
            this.panelAdmnSupplementary.Controls.Add(this.groupBox15);
            this.panelAdmnSupplementary.Controls.Add(this.lblAdmnSearchSupplementary);
            this.panelAdmnSupplementary.Controls.Add(this.lblSupDesc);
            this.panelAdmnSupplementary.Controls.Add(this.lblSupProductName);
            this.panelAdmnSupplementary.Controls.Add(this.lblSupProductID);
            this.panelAdmnSupplementary.Controls.Add(this.mskTxtSupProdID);
            this.panelAdmnSupplementary.Controls.Add(this.lblSupGroup);
            this.panelAdmnSupplementary.Controls.Add(this.cmbSupProdGroup);
            this.panelAdmnSupplementary.Controls.Add(this.lblSupProdCategory);
            this.panelAdmnSupplementary.Controls.Add(this.cmbSupProdCategory);
            this.panelAdmnSupplementary.Controls.Add(this.btnSupplementary);
            this.panelAdmnSupplementary.Controls.Add(this.groupBox14);
            this.panelAdmnSupplementary.Controls.Add(this.lblAvailableProducts);
            this.panelAdmnSupplementary.Controls.Add(this.lblAddedProducts);
            this.panelAdmnSupplementary.Controls.Add(this.msSupplementary);
            this.panelAdmnSupplementary.Location = new global::System.Drawing.Point(0, 0);
            this.panelAdmnSupplementary.Name = "panelAdmnSupplementary";
            this.panelAdmnSupplementary.Size = new global::System.Drawing.Size(778, 468);
            this.panelAdmnSupplementary.TabIndex = 107;
            this.lblAdmnSupplementaryResults.AutoSize = true;
            this.lblAdmnSupplementaryResults.Location = new global::System.Drawing.Point(7, 103);
            this.lblAdmnSupplementaryResults.Name = "lblAdmnSupplementaryResults";
            this.lblAdmnSupplementaryResults.Size = new global::System.Drawing.Size(60, 13);
            this.lblAdmnSupplementaryResults.TabIndex = 140;
            this.lblAdmnSupplementaryResults.Text = "Resultados";
            this.groupBox15.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.Location = new global::System.Drawing.Point(12, 108);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new global::System.Drawing.Size(758, 4);
            this.groupBox15.TabIndex = 141;
            this.groupBox15.TabStop = false;
            this.lblAdmnSearchSupplementary.Location = new global::System.Drawing.Point(7, 7);
            this.lblAdmnSearchSupplementary.Name = "lblAdmnSearchSupplementary";
            this.lblAdmnSearchSupplementary.Size = new global::System.Drawing.Size(57, 16);
            this.lblAdmnSearchSupplementary.TabIndex = 103;
            this.lblAdmnSearchSupplementary.Text = "Búsqueda";
            this.lblSupDesc.Location = new global::System.Drawing.Point(12, 31);
            this.lblSupDesc.Name = "lblSupDesc";
            this.lblSupDesc.Size = new global::System.Drawing.Size(164, 16);
            this.lblSupDesc.TabIndex = 101;
            this.lblSupDesc.Text = "Productos Complementarios de";
            this.lblSupProductName.Location = new global::System.Drawing.Point(180, 31);
            this.lblSupProductName.Name = "lblSupProductName";
            this.lblSupProductName.Size = new global::System.Drawing.Size(568, 16);
            this.lblSupProductName.TabIndex = 102;
            this.lblSupProductID.AutoSize = true;
            this.lblSupProductID.Location = new global::System.Drawing.Point(12, 55);
            this.lblSupProductID.Name = "lblSupProductID";
            this.lblSupProductID.Size = new global::System.Drawing.Size(84, 13);
            this.lblSupProductID.TabIndex = 98;
            this.lblSupProductID.Tag = "Llave";
            this.lblSupProductID.Text = "ID del Producto:";
            this.mskTxtSupProdID.AllowBlank = true;
            this.mskTxtSupProdID.AllowQuotes = false;
            this.mskTxtSupProdID.ExpErrorMessage = "";
            this.mskTxtSupProdID.Expression = "";
            this.mskTxtSupProdID.ForceValidation = false;
            this.mskTxtSupProdID.Location = new global::System.Drawing.Point(112, 53);
            this.mskTxtSupProdID.Masked = Pritelor.Next.Windows.Forms.Mask.NumericOnly;
            this.mskTxtSupProdID.Max = 1.7976931348623157E+308D;
            this.mskTxtSupProdID.Min = 0D;
            this.mskTxtSupProdID.Name = "mskTxtSupProdID";
            this.mskTxtSupProdID.RangeValidator = false;
            this.mskTxtSupProdID.Size = new global::System.Drawing.Size(140, 20);
            this.mskTxtSupProdID.TabIndex = 2;
            this.lblSupGroup.AutoSize = true;
            this.lblSupGroup.Location = new global::System.Drawing.Point(264, 55);
            this.lblSupGroup.Name = "lblSupGroup";
            this.lblSupGroup.Size = new global::System.Drawing.Size(39, 13);
            this.lblSupGroup.TabIndex = 99;
            this.lblSupGroup.Tag = "Llave";
            this.lblSupGroup.Text = "Grupo:";
            this.cmbSupProdGroup.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupProdGroup.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSupProdGroup.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupProdGroup.ItemHeight = 13;
            this.cmbSupProdGroup.Location = new global::System.Drawing.Point(364, 53);
            this.cmbSupProdGroup.Name = "cmbSupProdGroup";
            this.cmbSupProdGroup.Size = new global::System.Drawing.Size(140, 21);
            this.cmbSupProdGroup.TabIndex = 10;
            this.lblSupProdCategory.AutoSize = true;
            this.lblSupProdCategory.Location = new global::System.Drawing.Point(516, 55);
            this.lblSupProdCategory.Name = "lblSupProdCategory";
            this.lblSupProdCategory.Size = new global::System.Drawing.Size(57, 13);
            this.lblSupProdCategory.TabIndex = 100;
            this.lblSupProdCategory.Tag = "Llave";
            this.lblSupProdCategory.Text = "Categoría:";
            this.cmbSupProdCategory.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupProdCategory.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSupProdCategory.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupProdCategory.ItemHeight = 13;
            this.cmbSupProdCategory.Location = new global::System.Drawing.Point(616, 53);
            this.cmbSupProdCategory.Name = "cmbSupProdCategory";
            this.cmbSupProdCategory.Size = new global::System.Drawing.Size(140, 21);
            this.cmbSupProdCategory.TabIndex = 11;
            this.btnSupplementary.Location = new global::System.Drawing.Point(616, 80);
            this.btnSupplementary.Name = "btnSupplementary";
            this.btnSupplementary.Size = new global::System.Drawing.Size(75, 23);
            this.btnSupplementary.TabIndex = 96;
            this.btnSupplementary.Text = "Cargar";
            this.btnSupplementary.Click += new global::System.EventHandler(this.btnSupplementary_Click);
            this.groupBox14.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Location = new global::System.Drawing.Point(12, 12);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new global::System.Drawing.Size(758, 4);
            this.groupBox14.TabIndex = 139;
            this.groupBox14.TabStop = false;
            this.lblAvailableProducts.Location = new global::System.Drawing.Point(112, 127);
            this.lblAvailableProducts.Name = "lblAvailableProducts";
            this.lblAvailableProducts.Size = new global::System.Drawing.Size(128, 16);
            this.lblAvailableProducts.TabIndex = 103;
            this.lblAvailableProducts.Text = "Productos Disponibles";
            this.lblAddedProducts.Location = new global::System.Drawing.Point(516, 127);
            this.lblAddedProducts.Name = "lblAddedProducts";
            this.lblAddedProducts.Size = new global::System.Drawing.Size(128, 16);
            this.lblAddedProducts.TabIndex = 104;
            this.lblAddedProducts.Text = "Productos Agregados";
            this.msSupplementary.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.msSupplementary.ColumnHashTable = null;
            this.msSupplementary.DeleteCommand = null;
            this.msSupplementary.DisplayMember = "";
            this.msSupplementary.InsertCommand = null;
            this.msSupplementary.Location = new global::System.Drawing.Point(8, 152);
            this.msSupplementary.Name = "msSupplementary";
            this.msSupplementary.Orientation = global::Pritelor.Next.Windows.Forms.MultiSelectorOrientation.Horizontal;
            this.msSupplementary.Padding = new global::System.Windows.Forms.Padding(12);
            this.msSupplementary.ShowButtonAddAll = false;
            this.msSupplementary.ShowButtonAddOne = true;
            this.msSupplementary.ShowButtonRemoveAll = false;
            this.msSupplementary.ShowButtonRemoveOne = true;
            this.msSupplementary.Size = new global::System.Drawing.Size(760, 280);
            this.msSupplementary.TabIndex = 0;
            this.msSupplementary.UpdateCommand = null;
            this.msSupplementary.UseCheckBoxColumn = true;
            this.msSupplementary.View = global::Pritelor.Next.Windows.Forms.MultiSelectorView.Grid;
            this.msSupplementary.AfterAddOne += new global::Pritelor.Next.Windows.Forms.MultiSelector.AfterAddOneEventHandler(this.msSupplementary_AfterAddOne);
            this.msSupplementary.AfterRemoveOne += new global::Pritelor.Next.Windows.Forms.MultiSelector.AfterRemoveOneEventHandler(this.msSupplementary_AfterAddOne);
            this.tabPageHistory.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.tabPageHistory.Controls.Add(this.dgdAdmnChangeHistory);
            this.tabPageHistory.Controls.Add(this.lblAdmnChangeHistory);
            this.tabPageHistory.Controls.Add(this.groupBox12);
            this.tabPageHistory.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new global::System.Drawing.Size(778, 470);
            this.tabPageHistory.TabIndex = 3;
            this.tabPageHistory.Text = "Historial";
            this.dgdAdmnChangeHistory.AllowExport = true;
            this.dgdAdmnChangeHistory.AllowImport = false;
            this.dgdAdmnChangeHistory.AllowNewRow = true;
            this.dgdAdmnChangeHistory.AllowPrint = false;
            this.dgdAdmnChangeHistory.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dgdAdmnChangeHistory.BackgroundColor = global::System.Drawing.Color.LightGray;
            this.dgdAdmnChangeHistory.CaptionVisible = false;
            this.dgdAdmnChangeHistory.ColumnHashTable = null;
            dataHelper12.BxsqlDocument = null;
            dataHelper12.BxsqlFile = null;
            dataHelper12.ConnectionType = global::Pritelor.Api.Database.ConnectionType.CommandBuilderFill;
            dataHelper12.ConnectionUrl = null;
            dataHelper12.Description = null;
            dataHelper12.QueryCommand = "";
            dataHelper12.ResultSetMode = global::Pritelor.Api.Database.ResultSetMode.NonCached;
            dataHelper12.Status = global::Pritelor.Api.Database.Status.Enabled;
            this.dgdAdmnChangeHistory.DataHelper = dataHelper12;
            this.dgdAdmnChangeHistory.DataMember = "";
            this.dgdAdmnChangeHistory.DefaultName = null;
            this.dgdAdmnChangeHistory.DeleteCommand = null;
            this.dgdAdmnChangeHistory.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            this.dgdAdmnChangeHistory.InsertCommand = null;
            this.dgdAdmnChangeHistory.KeyColumnIndex = 0;
            this.dgdAdmnChangeHistory.Location = new global::System.Drawing.Point(24, 28);
            this.dgdAdmnChangeHistory.Name = "dgdAdmnChangeHistory";
            this.dgdAdmnChangeHistory.PrintTemplate = null;
            this.dgdAdmnChangeHistory.SingleSelect = false;
            this.dgdAdmnChangeHistory.Size = new global::System.Drawing.Size(738, 396);
            this.dgdAdmnChangeHistory.SqlCommand = null;
            this.dgdAdmnChangeHistory.TabIndex = 88;
            this.dgdAdmnChangeHistory.TableStyles.AddRange(new global::System.Windows.Forms.DataGridTableStyle[] {
                        this.dataGridTableStyle491,
                        this.dataGridTableStyle478,
                        this.dataGridTableStyle475,
                        this.dataGridTableStyle462,
                        this.dataGridTableStyle459,
                        this.dataGridTableStyle446,
                        this.dataGridTableStyle443,
                        this.dataGridTableStyle430,
                        this.dataGridTableStyle427,
                        this.dataGridTableStyle397,
                        this.dataGridTableStyle376,
                        this.dataGridTableStyle301,
                        this.dataGridTableStyle268,
                        this.dataGridTableStyle172,
                        this.dataGridTableStyle157,
                        this.dataGridTableStyle95,
                        this.dataGridTableStyle80,
                        this.dataGridTableStyle413,
                        this.dataGridTableStyle410,
                        this.dataGridTableStyle401,
                        this.dataGridTableStyle398,
                        this.dataGridTableStyle389,
                        this.dataGridTableStyle386,
                        this.dataGridTableStyle377,
                        this.dataGridTableStyle374,
                        this.dataGridTableStyle365,
                        this.dataGridTableStyle362,
                        this.dataGridTableStyle353,
                        this.dataGridTableStyle350,
                        this.dataGridTableStyle341,
                        this.dataGridTableStyle338,
                        this.dataGridTableStyle329,
                        this.dataGridTableStyle326,
                        this.dataGridTableStyle317,
                        this.dataGridTableStyle314,
                        this.dataGridTableStyle305,
                        this.dataGridTableStyle302,
                        this.dataGridTableStyle293,
                        this.dataGridTableStyle290,
                        this.dataGridTableStyle281,
                        this.dataGridTableStyle278,
                        this.dataGridTableStyle269,
                        this.dataGridTableStyle266,
                        this.dataGridTableStyle257,
                        this.dataGridTableStyle254,
                        this.dataGridTableStyle245,
                        this.dataGridTableStyle242,
                        this.dataGridTableStyle233,
                        this.dataGridTableStyle230,
                        this.dataGridTableStyle221,
                        this.dataGridTableStyle218,
                        this.dataGridTableStyle209,
                        this.dataGridTableStyle206,
                        this.dataGridTableStyle197,
                        this.dataGridTableStyle194,
                        this.dataGridTableStyle185,
                        this.dataGridTableStyle182,
                        this.dataGridTableStyle173,
                        this.dataGridTableStyle170,
                        this.dataGridTableStyle161,
                        this.dataGridTableStyle158,
                        this.dataGridTableStyle149,
                        this.dataGridTableStyle146,
                        this.dataGridTableStyle137,
                        this.dataGridTableStyle32,
                        this.dataGridTableStyle37,
                        this.dataGridTableStyle42,
                        this.dataGridTableStyle47,
                        this.dataGridTableStyle52,
                        this.dataGridTableStyle57,
                        this.dataGridTableStyle62,
                        this.dataGridTableStyle67,
                        this.dataGridTableStyle72,
                        this.dataGridTableStyle77,
                        this.dataGridTableStyle82,
                        this.dataGridTableStyle87,
                        this.dataGridTableStyle92,
                        this.dataGridTableStyle97,
                        this.dataGridTableStyle102,
                        this.dataGridTableStyle108,
                        this.dataGridTableStyle113,
                        this.dataGridTableStyle118,
                        this.dataGridTableStyle123,
                        this.dataGridTableStyle128,
                        this.dataGridTableStyle133});
            this.dgdAdmnChangeHistory.UpdateCommand = null;
            this.dgdAdmnChangeHistory.UseCheckBoxColumn = false;
            this.dgdAdmnChangeHistory.VoidEdit = false;
            dataGridTableStyle491.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle491.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle478.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle478.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle475.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle475.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle462.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle462.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle459.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle459.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle446.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle446.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle443.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle443.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle430.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle430.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle427.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle427.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle397.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle397.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle376.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle376.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle301.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle301.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle268.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle268.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle172.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle172.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle157.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle157.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle95.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle95.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle80.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle80.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle413.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle413.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle410.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle410.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridTableStyle401.DataGrid = this.dgdAdmnChangeHistory;
            dataGridTableStyle401.HeaderForeColor = global::System.Drawing.SystemColors.ControlText;
        }

        #endregion
    }
}
