namespace Pritelor.Suite.Erp.Forms
{
    public partial class ProductStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        private void InitializeComponentPart3()
        {
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper6 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper46 = new Pritelor.Api.Database.DataHelper();
            this.panelMultiEnterprises.Controls.Add(this.chkBoxAdmnAllCompanies);
            this.panelMultiEnterprises.Controls.Add(this.lbxAdmnFranchises);
            this.panelMultiEnterprises.Controls.Add(this.lbxAdmnCompanies);
            this.panelMultiEnterprises.Controls.Add(this.lblAdmnEmpresaFranq);
            this.panelMultiEnterprises.Controls.Add(this.separator6);
            // 
            // panelMultiEnterprises
            // 
            this.panelMultiEnterprises.Location = new System.Drawing.Point(0, 330);
            this.panelMultiEnterprises.Name = "panelMultiEnterprises";
            this.panelMultiEnterprises.Size = new System.Drawing.Size(776, 136);
            this.panelMultiEnterprises.TabIndex = 1069;
            // 
            // chkBoxAdmnAllFranchises
            // 
            this.chkBoxAdmnAllFranchises.Location = new System.Drawing.Point(24, 48);
            this.chkBoxAdmnAllFranchises.Name = "chkBoxAdmnAllFranchises";
            this.chkBoxAdmnAllFranchises.Size = new System.Drawing.Size(136, 24);
            this.chkBoxAdmnAllFranchises.TabIndex = 1;
            this.chkBoxAdmnAllFranchises.Text = "Todas las Franquicias";
            // 
            // chkBoxAdmnAllCompanies
            // 
            this.chkBoxAdmnAllCompanies.Location = new System.Drawing.Point(24, 24);
            this.chkBoxAdmnAllCompanies.Name = "chkBoxAdmnAllCompanies";
            this.chkBoxAdmnAllCompanies.Size = new System.Drawing.Size(136, 24);
            this.chkBoxAdmnAllCompanies.TabIndex = 0;
            this.chkBoxAdmnAllCompanies.Text = "Todas las Empresas";
            // 
            // lbxAdmnFranchises
            // 
            this.lbxAdmnFranchises.Location = new System.Drawing.Point(516, 20);
            this.lbxAdmnFranchises.Name = "lbxAdmnFranchises";
            this.lbxAdmnFranchises.Size = new System.Drawing.Size(242, 108);
            this.lbxAdmnFranchises.TabIndex = 3;
            // 
            // lbxAdmnCompanies
            // 
            this.lbxAdmnCompanies.Location = new System.Drawing.Point(264, 20);
            this.lbxAdmnCompanies.Name = "lbxAdmnCompanies";
            this.lbxAdmnCompanies.Size = new System.Drawing.Size(242, 108);
            this.lbxAdmnCompanies.TabIndex = 2;
            // 
            // lblAdmnEmpresaFranq
            // 
            this.lblAdmnEmpresaFranq.AutoSize = true;
            this.lblAdmnEmpresaFranq.Location = new System.Drawing.Point(7, 3);
            this.lblAdmnEmpresaFranq.Name = "lblAdmnEmpresaFranq";
            this.lblAdmnEmpresaFranq.Size = new System.Drawing.Size(118, 13);
            this.lblAdmnEmpresaFranq.TabIndex = 1069;
            this.lblAdmnEmpresaFranq.Text = "Empresas y Franquicias";
            // 
            // separator6
            // 
            this.separator6.Location = new System.Drawing.Point(28, 8);
            this.separator6.Name = "separator6";
            this.separator6.Size = new System.Drawing.Size(740, 4);
            this.separator6.TabIndex = 1068;
            this.separator6.TabStop = false;
            // 
            // btnSuppliers
            // 
            this.btnSuppliers.Location = new System.Drawing.Point(16, 31);
            this.btnSuppliers.Name = "btnSuppliers";
            this.btnSuppliers.Size = new System.Drawing.Size(90, 21);
            this.btnSuppliers.TabIndex = 0;
            this.btnSuppliers.Text = "Id Proveedor";
            this.btnSuppliers.Click += new System.EventHandler(this.btnSuppliers_Click);
            // 
            // dgdAdmnMaxMinValues
            // 
            this.dgdAdmnMaxMinValues.AllowExport = true;
            this.dgdAdmnMaxMinValues.AllowImport = false;
            this.dgdAdmnMaxMinValues.AllowNewRow = true;
            this.dgdAdmnMaxMinValues.AllowPrint = false;
            this.dgdAdmnMaxMinValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dgdAdmnMaxMinValues.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAdmnMaxMinValues.CaptionVisible = false;
            this.dgdAdmnMaxMinValues.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdAdmnMaxMinValues.DataHelper = dataHelper1;
            this.dgdAdmnMaxMinValues.DataMember = "";
            this.dgdAdmnMaxMinValues.DefaultName = null;
            this.dgdAdmnMaxMinValues.DeleteCommand = null;
            this.dgdAdmnMaxMinValues.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmnMaxMinValues.InsertCommand = null;
            this.dgdAdmnMaxMinValues.KeyColumnIndex = 0;
            this.dgdAdmnMaxMinValues.Location = new System.Drawing.Point(264, 192);
            this.dgdAdmnMaxMinValues.Name = "dgdAdmnMaxMinValues";
            this.dgdAdmnMaxMinValues.PrintTemplate = null;
            this.dgdAdmnMaxMinValues.SingleSelect = false;
            this.dgdAdmnMaxMinValues.Size = new System.Drawing.Size(498, 132);
            this.dgdAdmnMaxMinValues.SqlCommand = null;
            this.dgdAdmnMaxMinValues.TabIndex = 9;
            this.dgdAdmnMaxMinValues.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                        this.dataGridTableStyle484,
                        this.dataGridTableStyle476,
                        this.dataGridTableStyle468,
                        this.dataGridTableStyle460,
                        this.dataGridTableStyle452,
                        this.dataGridTableStyle444,
                        this.dataGridTableStyle436,
                        this.dataGridTableStyle428,
                        this.dataGridTableStyle420,
                        this.dataGridTableStyle385,
                        this.dataGridTableStyle337,
                        this.dataGridTableStyle289,
                        this.dataGridTableStyle229,
                        this.dataGridTableStyle160,
                        this.dataGridTableStyle121,
                        this.dataGridTableStyle85,
                        this.dataGridTableStyle45,
                        this.dataGridTableStyle411,
                        this.dataGridTableStyle405,
                        this.dataGridTableStyle399,
                        this.dataGridTableStyle393,
                        this.dataGridTableStyle387,
                        this.dataGridTableStyle381,
                        this.dataGridTableStyle375,
                        this.dataGridTableStyle369,
                        this.dataGridTableStyle363,
                        this.dataGridTableStyle357,
                        this.dataGridTableStyle351,
                        this.dataGridTableStyle345,
                        this.dataGridTableStyle339,
                        this.dataGridTableStyle333,
                        this.dataGridTableStyle327,
                        this.dataGridTableStyle321,
                        this.dataGridTableStyle315,
                        this.dataGridTableStyle309,
                        this.dataGridTableStyle303,
                        this.dataGridTableStyle297,
                        this.dataGridTableStyle291,
                        this.dataGridTableStyle285,
                        this.dataGridTableStyle279,
                        this.dataGridTableStyle273,
                        this.dataGridTableStyle267,
                        this.dataGridTableStyle261,
                        this.dataGridTableStyle255,
                        this.dataGridTableStyle249,
                        this.dataGridTableStyle243,
                        this.dataGridTableStyle237,
                        this.dataGridTableStyle231,
                        this.dataGridTableStyle225,
                        this.dataGridTableStyle219,
                        this.dataGridTableStyle213,
                        this.dataGridTableStyle207,
                        this.dataGridTableStyle201,
                        this.dataGridTableStyle195,
                        this.dataGridTableStyle189,
                        this.dataGridTableStyle183,
                        this.dataGridTableStyle177,
                        this.dataGridTableStyle171,
                        this.dataGridTableStyle165,
                        this.dataGridTableStyle159,
                        this.dataGridTableStyle153,
                        this.dataGridTableStyle147,
                        this.dataGridTableStyle141,
                        this.dataGridTableStyle135,
                        this.dataGridTableStyle132,
                        this.dataGridTableStyle127,
                        this.dataGridTableStyle122,
                        this.dataGridTableStyle117,
                        this.dataGridTableStyle112,
                        this.dataGridTableStyle107,
                        this.dataGridTableStyle101,
                        this.dataGridTableStyle96,
                        this.dataGridTableStyle91,
                        this.dataGridTableStyle86,
                        this.dataGridTableStyle81,
                        this.dataGridTableStyle76,
                        this.dataGridTableStyle71,
                        this.dataGridTableStyle66,
                        this.dataGridTableStyle61,
                        this.dataGridTableStyle56,
                        this.dataGridTableStyle51,
                        this.dataGridTableStyle46,
                        this.dataGridTableStyle41,
                        this.dataGridTableStyle36});
            this.dgdAdmnMaxMinValues.UpdateCommand = null;
            this.dgdAdmnMaxMinValues.UseCheckBoxColumn = false;
            this.dgdAdmnMaxMinValues.VoidEdit = false;
            // 
            // dataGridTableStyle484
            // 
            this.dataGridTableStyle484.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle484.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle476
            // 
            this.dataGridTableStyle476.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle476.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle468
            // 
            this.dataGridTableStyle468.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle468.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle460
            // 
            this.dataGridTableStyle460.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle460.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle452
            // 
            this.dataGridTableStyle452.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle452.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle444
            // 
            this.dataGridTableStyle444.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle444.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle436
            // 
            this.dataGridTableStyle436.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle436.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle428
            // 
            this.dataGridTableStyle428.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle428.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle420
            // 
            this.dataGridTableStyle420.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle420.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle385
            // 
            this.dataGridTableStyle385.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle385.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle337
            // 
            this.dataGridTableStyle337.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle337.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle289
            // 
            this.dataGridTableStyle289.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle229
            // 
            this.dataGridTableStyle229.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle229.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle160
            // 
            this.dataGridTableStyle160.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle121
            // 
            this.dataGridTableStyle121.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle411
            // 
            this.dataGridTableStyle411.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle411.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle405
            // 
            this.dataGridTableStyle405.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle405.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle399
            // 
            this.dataGridTableStyle399.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle399.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle393
            // 
            this.dataGridTableStyle393.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle393.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle387
            // 
            this.dataGridTableStyle387.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle387.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle381
            // 
            this.dataGridTableStyle381.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle381.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle375
            // 
            this.dataGridTableStyle375.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle375.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle369
            // 
            this.dataGridTableStyle369.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle369.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle363
            // 
            this.dataGridTableStyle363.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle363.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle357
            // 
            this.dataGridTableStyle357.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle357.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle351
            // 
            this.dataGridTableStyle351.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle351.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle345
            // 
            this.dataGridTableStyle345.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle345.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle339
            // 
            this.dataGridTableStyle339.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle339.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle333
            // 
            this.dataGridTableStyle333.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle333.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle327
            // 
            this.dataGridTableStyle327.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle327.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle321
            // 
            this.dataGridTableStyle321.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle321.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle315
            // 
            this.dataGridTableStyle315.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle315.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle309
            // 
            this.dataGridTableStyle309.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle309.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle303
            // 
            this.dataGridTableStyle303.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle303.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle297
            // 
            this.dataGridTableStyle297.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle297.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle291
            // 
            this.dataGridTableStyle291.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle285
            // 
            this.dataGridTableStyle285.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle285.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle279
            // 
            this.dataGridTableStyle279.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle279.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle273
            // 
            this.dataGridTableStyle273.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle267
            // 
            this.dataGridTableStyle267.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle267.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle261
            // 
            this.dataGridTableStyle261.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle255
            // 
            this.dataGridTableStyle255.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle249
            // 
            this.dataGridTableStyle249.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle243
            // 
            this.dataGridTableStyle243.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle243.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle237
            // 
            this.dataGridTableStyle237.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle237.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle231
            // 
            this.dataGridTableStyle231.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle225
            // 
            this.dataGridTableStyle225.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle225.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle219
            // 
            this.dataGridTableStyle219.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle213
            // 
            this.dataGridTableStyle213.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle207
            // 
            this.dataGridTableStyle207.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle201
            // 
            this.dataGridTableStyle201.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle195
            // 
            this.dataGridTableStyle195.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle189
            // 
            this.dataGridTableStyle189.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle183
            // 
            this.dataGridTableStyle183.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle177
            // 
            this.dataGridTableStyle177.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle171
            // 
            this.dataGridTableStyle171.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle165
            // 
            this.dataGridTableStyle165.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle159
            // 
            this.dataGridTableStyle159.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle153
            // 
            this.dataGridTableStyle153.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle147
            // 
            this.dataGridTableStyle147.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle141
            // 
            this.dataGridTableStyle141.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle135
            // 
            this.dataGridTableStyle135.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle132
            // 
            this.dataGridTableStyle132.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle127
            // 
            this.dataGridTableStyle127.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle96
            // 
            this.dataGridTableStyle96.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdAdmnMaxMinValues;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnAdmnEraseWarehouse
            // 
            this.btnAdmnEraseWarehouse.Location = new System.Drawing.Point(176, 256);
            this.btnAdmnEraseWarehouse.Name = "btnAdmnEraseWarehouse";
            this.btnAdmnEraseWarehouse.Size = new System.Drawing.Size(75, 23);
            this.btnAdmnEraseWarehouse.TabIndex = 8;
            this.btnAdmnEraseWarehouse.Text = "Borrar";
            this.btnAdmnEraseWarehouse.Click += new System.EventHandler(this.btnAdmnEraseWarehouse_Click);
            // 
            // btnAdmnAddWarehouse
            // 
            this.btnAdmnAddWarehouse.Location = new System.Drawing.Point(176, 224);
            this.btnAdmnAddWarehouse.Name = "btnAdmnAddWarehouse";
            this.btnAdmnAddWarehouse.Size = new System.Drawing.Size(75, 23);
            this.btnAdmnAddWarehouse.TabIndex = 7;
            this.btnAdmnAddWarehouse.Text = "Agregar";
            this.btnAdmnAddWarehouse.Click += new System.EventHandler(this.btnAdmnAddWarehouse_Click);
            // 
            // lblAdmnWarehouse
            // 
            this.lblAdmnWarehouse.AutoSize = true;
            this.lblAdmnWarehouse.Location = new System.Drawing.Point(12, 192);
            this.lblAdmnWarehouse.Name = "lblAdmnWarehouse";
            this.lblAdmnWarehouse.Size = new System.Drawing.Size(62, 13);
            this.lblAdmnWarehouse.TabIndex = 93;
            this.lblAdmnWarehouse.Text = "Almacenes:";
            // 
            // cmbAdmnWarehouseID
            // 
            this.cmbAdmnWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnWarehouseID.Location = new System.Drawing.Point(112, 192);
            this.cmbAdmnWarehouseID.Name = "cmbAdmnWarehouseID";
            this.cmbAdmnWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnWarehouseID.TabIndex = 6;
            // 
            // lblAdmnMaxMinValues
            // 
            this.lblAdmnMaxMinValues.AutoSize = true;
            this.lblAdmnMaxMinValues.Location = new System.Drawing.Point(7, 168);
            this.lblAdmnMaxMinValues.Name = "lblAdmnMaxMinValues";
            this.lblAdmnMaxMinValues.Size = new System.Drawing.Size(105, 13);
            this.lblAdmnMaxMinValues.TabIndex = 90;
            this.lblAdmnMaxMinValues.Text = "Datos de Almacenes";
            // 
            // btnAdmnEraseSupplier
            // 
            this.btnAdmnEraseSupplier.Location = new System.Drawing.Point(176, 96);
            this.btnAdmnEraseSupplier.Name = "btnAdmnEraseSupplier";
            this.btnAdmnEraseSupplier.Size = new System.Drawing.Size(75, 23);
            this.btnAdmnEraseSupplier.TabIndex = 3;
            this.btnAdmnEraseSupplier.Text = "Borrar";
            this.btnAdmnEraseSupplier.Click += new System.EventHandler(this.btnAdmnEraseSupplier_Click);
            // 
            // btnAdmnAddSupplier
            // 
            this.btnAdmnAddSupplier.Location = new System.Drawing.Point(96, 96);
            this.btnAdmnAddSupplier.Name = "btnAdmnAddSupplier";
            this.btnAdmnAddSupplier.Size = new System.Drawing.Size(75, 23);
            this.btnAdmnAddSupplier.TabIndex = 4;
            this.btnAdmnAddSupplier.Text = "Agregar";
            this.btnAdmnAddSupplier.Click += new System.EventHandler(this.btnAdmnAddSupplier_Click);
            // 
            // dgdAdmnSupplier
            // 
            this.dgdAdmnSupplier.AllowExport = true;
            this.dgdAdmnSupplier.AllowImport = false;
            this.dgdAdmnSupplier.AllowNewRow = true;
            this.dgdAdmnSupplier.AllowPrint = false;
            this.dgdAdmnSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dgdAdmnSupplier.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAdmnSupplier.CaptionVisible = false;
            this.dgdAdmnSupplier.ColumnHashTable = null;
            dataHelper6.BxsqlDocument = null;
            dataHelper6.BxsqlFile = null;
            dataHelper6.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
            dataHelper6.ConnectionUrl = null;
            dataHelper6.Description = null;
            dataHelper6.QueryCommand = "";
            dataHelper6.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
            dataHelper6.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdAdmnSupplier.DataHelper = dataHelper6;
            this.dgdAdmnSupplier.DataMember = "";
            this.dgdAdmnSupplier.DefaultName = null;
            this.dgdAdmnSupplier.DeleteCommand = null;
            this.dgdAdmnSupplier.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmnSupplier.InsertCommand = null;
            this.dgdAdmnSupplier.KeyColumnIndex = 0;
            this.dgdAdmnSupplier.Location = new System.Drawing.Point(264, 35);
            this.dgdAdmnSupplier.Name = "dgdAdmnSupplier";
            this.dgdAdmnSupplier.PrintTemplate = null;
            this.dgdAdmnSupplier.SingleSelect = false;
            this.dgdAdmnSupplier.Size = new System.Drawing.Size(498, 135);
            this.dgdAdmnSupplier.SqlCommand = null;
            this.dgdAdmnSupplier.TabIndex = 5;
            this.dgdAdmnSupplier.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                        this.dataGridTableStyle485,
                        this.dataGridTableStyle477,
                        this.dataGridTableStyle469,
                        this.dataGridTableStyle461,
                        this.dataGridTableStyle453,
                        this.dataGridTableStyle445,
                        this.dataGridTableStyle437,
                        this.dataGridTableStyle429,
                        this.dataGridTableStyle421,
                        this.dataGridTableStyle388,
                        this.dataGridTableStyle340,
                        this.dataGridTableStyle292,
                        this.dataGridTableStyle232,
                        this.dataGridTableStyle169,
                        this.dataGridTableStyle126,
                        this.dataGridTableStyle90,
                        this.dataGridTableStyle50,
                        this.dataGridTableStyle414,
                        this.dataGridTableStyle406,
                        this.dataGridTableStyle402,
                        this.dataGridTableStyle394,
                        this.dataGridTableStyle390,
                        this.dataGridTableStyle382,
                        this.dataGridTableStyle378,
                        this.dataGridTableStyle370,
                        this.dataGridTableStyle366,
                        this.dataGridTableStyle358,
                        this.dataGridTableStyle354,
                        this.dataGridTableStyle346,
                        this.dataGridTableStyle342,
                        this.dataGridTableStyle334,
                        this.dataGridTableStyle330,
                        this.dataGridTableStyle322,
                        this.dataGridTableStyle318,
                        this.dataGridTableStyle310,
                        this.dataGridTableStyle306,
                        this.dataGridTableStyle298,
                        this.dataGridTableStyle294,
                        this.dataGridTableStyle286,
                        this.dataGridTableStyle282,
                        this.dataGridTableStyle274,
                        this.dataGridTableStyle270,
                        this.dataGridTableStyle262,
                        this.dataGridTableStyle258,
                        this.dataGridTableStyle250,
                        this.dataGridTableStyle246,
                        this.dataGridTableStyle238,
                        this.dataGridTableStyle234,
                        this.dataGridTableStyle226,
                        this.dataGridTableStyle222,
                        this.dataGridTableStyle214,
                        this.dataGridTableStyle210,
                        this.dataGridTableStyle202,
                        this.dataGridTableStyle198,
                        this.dataGridTableStyle190,
                        this.dataGridTableStyle186,
                        this.dataGridTableStyle178,
                        this.dataGridTableStyle174,
                        this.dataGridTableStyle166,
                        this.dataGridTableStyle162,
                        this.dataGridTableStyle154,
                        this.dataGridTableStyle150,
                        this.dataGridTableStyle142,
                        this.dataGridTableStyle138,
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
            this.dgdAdmnSupplier.UpdateCommand = null;
            this.dgdAdmnSupplier.UseCheckBoxColumn = false;
            this.dgdAdmnSupplier.VoidEdit = false;
            // 
            // dataGridTableStyle485
            // 
            this.dataGridTableStyle485.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle485.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle477
            // 
            this.dataGridTableStyle477.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle477.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle469
            // 
            this.dataGridTableStyle469.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle469.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle461
            // 
            this.dataGridTableStyle461.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle461.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle453
            // 
            this.dataGridTableStyle453.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle453.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle445
            // 
            this.dataGridTableStyle445.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle445.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle437
            // 
            this.dataGridTableStyle437.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle437.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle429
            // 
            this.dataGridTableStyle429.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle429.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle421
            // 
            this.dataGridTableStyle421.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle421.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle388
            // 
            this.dataGridTableStyle388.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle388.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle340
            // 
            this.dataGridTableStyle340.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle340.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle292
            // 
            this.dataGridTableStyle292.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle292.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle232
            // 
            this.dataGridTableStyle232.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle169
            // 
            this.dataGridTableStyle169.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle126
            // 
            this.dataGridTableStyle126.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle414
            // 
            this.dataGridTableStyle414.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle414.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle406
            // 
            this.dataGridTableStyle406.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle406.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle402
            // 
            this.dataGridTableStyle402.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle402.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle394
            // 
            this.dataGridTableStyle394.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle394.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle390
            // 
            this.dataGridTableStyle390.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle390.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle382
            // 
            this.dataGridTableStyle382.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle382.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle378
            // 
            this.dataGridTableStyle378.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle378.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle370
            // 
            this.dataGridTableStyle370.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle370.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle366
            // 
            this.dataGridTableStyle366.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle366.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle358
            // 
            this.dataGridTableStyle358.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle358.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle354
            // 
            this.dataGridTableStyle354.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle354.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle346
            // 
            this.dataGridTableStyle346.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle346.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle342
            // 
            this.dataGridTableStyle342.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle342.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle334
            // 
            this.dataGridTableStyle334.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle334.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle330
            // 
            this.dataGridTableStyle330.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle330.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle322
            // 
            this.dataGridTableStyle322.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle322.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle318
            // 
            this.dataGridTableStyle318.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle310
            // 
            this.dataGridTableStyle310.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle310.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle306
            // 
            this.dataGridTableStyle306.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle306.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle298
            // 
            this.dataGridTableStyle298.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle298.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle294
            // 
            this.dataGridTableStyle294.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle286
            // 
            this.dataGridTableStyle286.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle282
            // 
            this.dataGridTableStyle282.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle274
            // 
            this.dataGridTableStyle274.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle270
            // 
            this.dataGridTableStyle270.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle270.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle262
            // 
            this.dataGridTableStyle262.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle258
            // 
            this.dataGridTableStyle258.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle250
            // 
            this.dataGridTableStyle250.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle246
            // 
            this.dataGridTableStyle246.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle238
            // 
            this.dataGridTableStyle238.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle234
            // 
            this.dataGridTableStyle234.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle226
            // 
            this.dataGridTableStyle226.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle222
            // 
            this.dataGridTableStyle222.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle214
            // 
            this.dataGridTableStyle214.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle210
            // 
            this.dataGridTableStyle210.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle202
            // 
            this.dataGridTableStyle202.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle198
            // 
            this.dataGridTableStyle198.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle190
            // 
            this.dataGridTableStyle190.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle186
            // 
            this.dataGridTableStyle186.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle178
            // 
            this.dataGridTableStyle178.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle174
            // 
            this.dataGridTableStyle174.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle166
            // 
            this.dataGridTableStyle166.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle162
            // 
            this.dataGridTableStyle162.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle154
            // 
            this.dataGridTableStyle154.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle150
            // 
            this.dataGridTableStyle150.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle142
            // 
            this.dataGridTableStyle142.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle138
            // 
            this.dataGridTableStyle138.DataGrid = this.dgdAdmnSupplier;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle123
            // 
            this.dataGridTableStyle123.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.DataGrid = this.dgdAdmnChangeHistory;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblAdmnSupplierData
            // 
            this.lblAdmnSupplierData.AutoSize = true;
            this.lblAdmnSupplierData.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnSupplierData.Name = "lblAdmnSupplierData";
            this.lblAdmnSupplierData.Size = new System.Drawing.Size(116, 13);
            this.lblAdmnSupplierData.TabIndex = 0;
            this.lblAdmnSupplierData.Text = "Datos de  Proveedores";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Location = new System.Drawing.Point(12, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(758, 4);
            this.groupBox8.TabIndex = 84;
            this.groupBox8.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Location = new System.Drawing.Point(12, 176);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(758, 4);
            this.groupBox9.TabIndex = 91;
            this.groupBox9.TabStop = false;
            // 
            // mskTxtAdmnSupplierID
            // 
            this.mskTxtAdmnSupplierID.AllowBlank = true;
            this.mskTxtAdmnSupplierID.AllowQuotes = false;
            this.mskTxtAdmnSupplierID.ExpErrorMessage = "";
            this.mskTxtAdmnSupplierID.Expression = "";
            this.mskTxtAdmnSupplierID.ForceValidation = false;
            this.mskTxtAdmnSupplierID.Location = new System.Drawing.Point(112, 35);
            this.mskTxtAdmnSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtAdmnSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnSupplierID.Min = 0;
            this.mskTxtAdmnSupplierID.Name = "mskTxtAdmnSupplierID";
            this.mskTxtAdmnSupplierID.RangeValidator = false;
            this.mskTxtAdmnSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnSupplierID.TabIndex = 1;
            // 
            // mskTxtAdmnBpartnerId
            // 
            this.mskTxtAdmnBpartnerId.AllowBlank = true;
            this.mskTxtAdmnBpartnerId.AllowQuotes = false;
            this.mskTxtAdmnBpartnerId.ExpErrorMessage = "";
            this.mskTxtAdmnBpartnerId.Expression = "";
            this.mskTxtAdmnBpartnerId.ForceValidation = false;
            this.mskTxtAdmnBpartnerId.Location = new System.Drawing.Point(112, 35);
            this.mskTxtAdmnBpartnerId.Masked = Pritelor.Next.Windows.Forms.Mask.Integers;
            this.mskTxtAdmnBpartnerId.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnBpartnerId.Min = 0;
            this.mskTxtAdmnBpartnerId.Name = "mskTxtAdmnBpartnerId";
            this.mskTxtAdmnBpartnerId.RangeValidator = false;
            this.mskTxtAdmnBpartnerId.Size = new System.Drawing.Size(100, 20);
            this.mskTxtAdmnBpartnerId.TabIndex = 102;
            this.mskTxtAdmnBpartnerId.TextChanged += new System.EventHandler(this.mskTxtAdmnBpartnerId_TextChanged);
            this.mskTxtAdmnBpartnerId.Enter += new System.EventHandler(this.mskTxtAdmnBpartnerId_Enter);
            // 
            // tabPagePOS
            // 
            this.tabPagePOS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPagePOS.Controls.Add(this.panelPOS);
            this.tabPagePOS.Location = new System.Drawing.Point(4, 22);
            this.tabPagePOS.Name = "tabPagePOS";
            this.tabPagePOS.Size = new System.Drawing.Size(778, 470);
            this.tabPagePOS.TabIndex = 2;
            this.tabPagePOS.Text = "Datos de la Venta";
            // 
            // panelPOS
            // 
            this.panelPOS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPOS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOS.Controls.Add(this.tabControl1);
            this.panelPOS.Controls.Add(this.panelAdmnAditionalData);
            this.panelPOS.Controls.Add(this.lblAdmnAditionalData);
            this.panelPOS.Controls.Add(this.groupBox2);
            this.panelPOS.Controls.Add(this.lblAdmProductGroups);
            this.panelPOS.Controls.Add(this.groupBox4);
            this.panelPOS.Controls.Add(this.lblAdmnExistentProducts);
            this.panelPOS.Controls.Add(this.groupBox5);
            this.panelPOS.Controls.Add(this.lblAdmnProductGroups);
            this.panelPOS.Controls.Add(this.groupBox6);
            this.panelPOS.Controls.Add(this.dgdExistentGroups);
            this.panelPOS.Controls.Add(this.dgdProductGroups);
            this.panelPOS.Controls.Add(this.btnDetDeleteProductGroup);
            this.panelPOS.Controls.Add(this.btnDetAddProductGroup);
            this.panelPOS.Location = new System.Drawing.Point(0, 0);
            this.panelPOS.Name = "panelPOS";
            this.panelPOS.Size = new System.Drawing.Size(778, 470);
            this.panelPOS.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControl1.Controls.Add(this.tpPriceLists);
            this.tabControl1.Controls.Add(this.tpLanguageLists);
            this.tabControl1.Controls.Add(this.tpTaxLists);
            this.tabControl1.Location = new System.Drawing.Point(6, 282);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(768, 181);
            this.tabControl1.TabIndex = 150;
            // 
            // tpPriceLists
            // 
            this.tpPriceLists.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpPriceLists.Controls.Add(this.lblAdmnAdjustmentPrice);
            this.tpPriceLists.Controls.Add(this.panelPriceLists);
            this.tpPriceLists.Controls.Add(this.dgdAdmnPriceLists);
            this.tpPriceLists.Location = new System.Drawing.Point(4, 22);
            this.tpPriceLists.Name = "tpPriceLists";
            this.tpPriceLists.Size = new System.Drawing.Size(760, 155);
            this.tpPriceLists.TabIndex = 0;
            this.tpPriceLists.Text = "Listas de Precios";
            // 
            // lblAdmnAdjustmentPrice
            // 
            this.lblAdmnAdjustmentPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblAdmnAdjustmentPrice.AutoSize = true;
            this.lblAdmnAdjustmentPrice.Location = new System.Drawing.Point(6, 3);
            this.lblAdmnAdjustmentPrice.Name = "lblAdmnAdjustmentPrice";
            this.lblAdmnAdjustmentPrice.Size = new System.Drawing.Size(93, 13);
            this.lblAdmnAdjustmentPrice.TabIndex = 155;
            this.lblAdmnAdjustmentPrice.Text = "Ajustar Precio por:";
            // 
            // panelPriceLists
            // 
            this.panelPriceLists.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panelPriceLists.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPriceLists.Controls.Add(this.rbdAdmnUtilityPercentage);
            this.panelPriceLists.Controls.Add(this.rbdAdmnFixedAmt);
            this.panelPriceLists.Location = new System.Drawing.Point(50, 19);
            this.panelPriceLists.Name = "panelPriceLists";
            this.panelPriceLists.Size = new System.Drawing.Size(136, 56);
            this.panelPriceLists.TabIndex = 154;
            // 
            // rbdAdmnUtilityPercentage
            // 
            this.rbdAdmnUtilityPercentage.Checked = true;
            this.rbdAdmnUtilityPercentage.Location = new System.Drawing.Point(8, 8);
            this.rbdAdmnUtilityPercentage.Name = "rbdAdmnUtilityPercentage";
            this.rbdAdmnUtilityPercentage.Size = new System.Drawing.Size(136, 16);
            this.rbdAdmnUtilityPercentage.TabIndex = 102;
            this.rbdAdmnUtilityPercentage.TabStop = true;
            this.rbdAdmnUtilityPercentage.Text = "Porcentaje de Utilidad";
            this.rbdAdmnUtilityPercentage.CheckedChanged += new System.EventHandler(this.rbdAdmnUtilityPercentage_CheckedChanged);
            // 
            // rbdAdmnFixedAmt
            // 
            this.rbdAdmnFixedAmt.Location = new System.Drawing.Point(8, 32);
            this.rbdAdmnFixedAmt.Name = "rbdAdmnFixedAmt";
            this.rbdAdmnFixedAmt.Size = new System.Drawing.Size(80, 16);
            this.rbdAdmnFixedAmt.TabIndex = 102;
            this.rbdAdmnFixedAmt.Text = "Monto Fijo";
            this.rbdAdmnFixedAmt.CheckedChanged += new System.EventHandler(this.rbdAdmnFixedAmt_CheckedChanged);
            // 
            // dgdAdmnPriceLists
            // 
            this.dgdAdmnPriceLists.AllowExport = true;
            this.dgdAdmnPriceLists.AllowImport = false;
            this.dgdAdmnPriceLists.AllowNewRow = true;
            this.dgdAdmnPriceLists.AllowPrint = false;
            this.dgdAdmnPriceLists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dgdAdmnPriceLists.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAdmnPriceLists.CaptionVisible = false;
            this.dgdAdmnPriceLists.ColumnHashTable = null;
            dataHelper46.BxsqlDocument = null;
            dataHelper46.BxsqlFile = null;
            dataHelper46.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
            dataHelper46.ConnectionUrl = null;
            dataHelper46.Description = null;
            dataHelper46.QueryCommand = "";
            dataHelper46.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
            dataHelper46.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdAdmnPriceLists.DataHelper = dataHelper46;
            this.dgdAdmnPriceLists.DataMember = "";
            this.dgdAdmnPriceLists.DefaultName = null;
            this.dgdAdmnPriceLists.DeleteCommand = null;
            this.dgdAdmnPriceLists.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmnPriceLists.InsertCommand = null;
            this.dgdAdmnPriceLists.KeyColumnIndex = 0;
            this.dgdAdmnPriceLists.Location = new System.Drawing.Point(202, -4);
            this.dgdAdmnPriceLists.Name = "dgdAdmnPriceLists";
            this.dgdAdmnPriceLists.PrintTemplate = null;
            this.dgdAdmnPriceLists.SingleSelect = false;
            this.dgdAdmnPriceLists.Size = new System.Drawing.Size(552, 152);
            this.dgdAdmnPriceLists.SqlCommand = null;
            this.dgdAdmnPriceLists.TabIndex = 153;
            this.dgdAdmnPriceLists.Leave += new System.EventHandler(this.dgdAdmnPriceLists_Leave);
            this.dgdAdmnPriceLists.CurrentCellChanged += new System.EventHandler(this.dgdAdmnPriceLists_CurrentCellChanged);
            this.dgdAdmnPriceLists.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdAdmnPriceLists_MouseDown);
        }
    }
}
