/*
 * Sets up part of the product form: the tax, language, price-list and product-group grids with
 * their table styles, and a strip of left-docked checkbox panels.
 */
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Api.Database;
using Pritelor.Api;
using System.Collections.Generic;
using DPFP;
using DPFP.Processing;
using DPFP.Capture;
using DPFP.Verification;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class ProductStdForm : Pritelor.Suite.Forms.TemplateForm
	{
        #region WINDOWS FORM DESIGNER CODE
        /// <summary>
        /// The checkbox panels dock Left in reverse order of their Controls.Add calls, so the
        /// meal-plan discount panel, which is added last, sits at x=0.
        /// </summary>
        private void InitializeComponentPart4()
		{
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            // 
            // dgdAdmnPriceLists
            // 
            this.dgdAdmnPriceLists.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle486,
            this.dataGridTableStyle479,
            this.dataGridTableStyle470,
            this.dataGridTableStyle463,
            this.dataGridTableStyle454,
            this.dataGridTableStyle447,
            this.dataGridTableStyle438,
            this.dataGridTableStyle431,
            this.dataGridTableStyle422,
            this.dataGridTableStyle400,
            this.dataGridTableStyle349,
            this.dataGridTableStyle304,
            this.dataGridTableStyle241,
            this.dataGridTableStyle181,
            this.dataGridTableStyle131,
            this.dataGridTableStyle100,
            this.dataGridTableStyle55,
            this.dataGridTableStyle31});
            this.dgdAdmnPriceLists.UpdateCommand = null;
            this.dgdAdmnPriceLists.UseCheckBoxColumn = false;
            this.dgdAdmnPriceLists.VoidEdit = false;
            // 
            // dataGridTableStyle486
            // 
            this.dataGridTableStyle486.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle486.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle479
            // 
            this.dataGridTableStyle479.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle479.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle470
            // 
            this.dataGridTableStyle470.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle470.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle463
            // 
            this.dataGridTableStyle463.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle463.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle454
            // 
            this.dataGridTableStyle454.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle454.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle447
            // 
            this.dataGridTableStyle447.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle447.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle438
            // 
            this.dataGridTableStyle438.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle438.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle431
            // 
            this.dataGridTableStyle431.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle431.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle422
            // 
            this.dataGridTableStyle422.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle422.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle400
            // 
            this.dataGridTableStyle400.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle400.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle349
            // 
            this.dataGridTableStyle349.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle349.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle304
            // 
            this.dataGridTableStyle304.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle304.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle241
            // 
            this.dataGridTableStyle241.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle241.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle181
            // 
            this.dataGridTableStyle181.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdAdmnPriceLists;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdLanguageLists
            // 
            this.dgdLanguageLists.AllowExport = true;
            this.dgdLanguageLists.AllowImport = false;
            this.dgdLanguageLists.AllowNewRow = true;
            this.dgdLanguageLists.AllowPrint = false;
            this.dgdLanguageLists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdLanguageLists.CaptionVisible = false;
            this.dgdLanguageLists.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Nothing;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.FieldAsXmlAttribute;
            dataHelper1.Status = Pritelor.Api.Database.Status.Everything;
            this.dgdLanguageLists.DataHelper = dataHelper1;
            this.dgdLanguageLists.DataMember = "";
            this.dgdLanguageLists.DefaultName = null;
            this.dgdLanguageLists.DeleteCommand = null;
            this.dgdLanguageLists.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdLanguageLists.InsertCommand = null;
            this.dgdLanguageLists.KeyColumnIndex = 0;
            this.dgdLanguageLists.Location = new System.Drawing.Point(202, -1);
            this.dgdLanguageLists.Name = "dgdLanguageLists";
            this.dgdLanguageLists.PrintTemplate = null;
            this.dgdLanguageLists.SingleSelect = false;
            this.dgdLanguageLists.Size = new System.Drawing.Size(552, 152);
            this.dgdLanguageLists.SqlCommand = null;
            this.dgdLanguageLists.TabIndex = 154;
            this.dgdLanguageLists.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle487,
            this.dataGridTableStyle480,
            this.dataGridTableStyle471,
            this.dataGridTableStyle464,
            this.dataGridTableStyle455,
            this.dataGridTableStyle448,
            this.dataGridTableStyle439,
            this.dataGridTableStyle432,
            this.dataGridTableStyle423,
            this.dataGridTableStyle409,
            this.dataGridTableStyle352,
            this.dataGridTableStyle313,
            this.dataGridTableStyle244,
            this.dataGridTableStyle184,
            this.dataGridTableStyle134,
            this.dataGridTableStyle103,
            this.dataGridTableStyle60,
            this.dataGridTableStyle35,
            this.dataGridTableStyle31});
            this.dgdLanguageLists.UpdateCommand = null;
            this.dgdLanguageLists.UseCheckBoxColumn = false;
            this.dgdLanguageLists.VoidEdit = false;
            // 
            // dataGridTableStyle487
            // 
            this.dataGridTableStyle487.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle487.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle480
            // 
            this.dataGridTableStyle480.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle480.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle471
            // 
            this.dataGridTableStyle471.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle471.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle464
            // 
            this.dataGridTableStyle464.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle464.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle455
            // 
            this.dataGridTableStyle455.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle455.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle448
            // 
            this.dataGridTableStyle448.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle448.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle439
            // 
            this.dataGridTableStyle439.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle439.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle432
            // 
            this.dataGridTableStyle432.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle432.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle423
            // 
            this.dataGridTableStyle423.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle423.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle409
            // 
            this.dataGridTableStyle409.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle409.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle352
            // 
            this.dataGridTableStyle352.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle352.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle313
            // 
            this.dataGridTableStyle313.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle313.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle244
            // 
            this.dataGridTableStyle244.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle184
            // 
            this.dataGridTableStyle184.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle134
            // 
            this.dataGridTableStyle134.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdLanguageLists;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdTaxLists
            // 
            this.dgdTaxLists.AllowExport = true;
            this.dgdTaxLists.AllowImport = false;
            this.dgdTaxLists.AllowNewRow = true;
            this.dgdTaxLists.AllowPrint = false;
            this.dgdTaxLists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdTaxLists.CaptionVisible = false;
            this.dgdTaxLists.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Nothing;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.FieldAsXmlAttribute;
            dataHelper2.Status = Pritelor.Api.Database.Status.Everything;
            this.dgdTaxLists.DataHelper = dataHelper2;
            this.dgdTaxLists.DataMember = "";
            this.dgdTaxLists.DefaultName = null;
            this.dgdTaxLists.DeleteCommand = null;
            this.dgdTaxLists.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdTaxLists.InsertCommand = null;
            this.dgdTaxLists.KeyColumnIndex = 0;
            this.dgdTaxLists.Location = new System.Drawing.Point(202, -1);
            this.dgdTaxLists.Name = "dgdTaxLists";
            this.dgdTaxLists.PrintTemplate = null;
            this.dgdTaxLists.SingleSelect = false;
            this.dgdTaxLists.Size = new System.Drawing.Size(552, 152);
            this.dgdTaxLists.SqlCommand = null;
            this.dgdTaxLists.TabIndex = 154;
            this.dgdTaxLists.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle488,
            this.dataGridTableStyle481,
            this.dataGridTableStyle472,
            this.dataGridTableStyle465,
            this.dataGridTableStyle456,
            this.dataGridTableStyle449,
            this.dataGridTableStyle440,
            this.dataGridTableStyle433,
            this.dataGridTableStyle424,
            this.dataGridTableStyle412,
            this.dataGridTableStyle361,
            this.dataGridTableStyle316,
            this.dataGridTableStyle253,
            this.dataGridTableStyle193,
            this.dataGridTableStyle136,
            this.dataGridTableStyle106,
            this.dataGridTableStyle65,
            this.dataGridTableStyle30,
            this.dataGridTableStyle35});
            this.dgdTaxLists.UpdateCommand = null;
            this.dgdTaxLists.UseCheckBoxColumn = false;
            this.dgdTaxLists.VoidEdit = false;
            // 
            // dataGridTableStyle488
            // 
            this.dataGridTableStyle488.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle488.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle481
            // 
            this.dataGridTableStyle481.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle481.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle472
            // 
            this.dataGridTableStyle472.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle472.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle465
            // 
            this.dataGridTableStyle465.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle465.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle456
            // 
            this.dataGridTableStyle456.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle456.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle449
            // 
            this.dataGridTableStyle449.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle449.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle440
            // 
            this.dataGridTableStyle440.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle440.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle433
            // 
            this.dataGridTableStyle433.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle433.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle424
            // 
            this.dataGridTableStyle424.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle424.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle412
            // 
            this.dataGridTableStyle412.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle412.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle361
            // 
            this.dataGridTableStyle361.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle361.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle316
            // 
            this.dataGridTableStyle316.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle316.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle253
            // 
            this.dataGridTableStyle253.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle253.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle193
            // 
            this.dataGridTableStyle193.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle193.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle136
            // 
            this.dataGridTableStyle136.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdTaxLists;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tpLanguageLists
            // 
            this.tpLanguageLists.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpLanguageLists.Controls.Add(this.dgdLanguageLists);
            this.tpLanguageLists.Location = new System.Drawing.Point(4, 22);
            this.tpLanguageLists.Name = "tpLanguageLists";
            this.tpLanguageLists.Size = new System.Drawing.Size(760, 155);
            this.tpLanguageLists.TabIndex = 1;
            this.tpLanguageLists.Text = "Listas de Lenguages";
            // 
            // tpTaxLists
            // 
            this.tpTaxLists.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpTaxLists.Controls.Add(this.dgdTaxLists);
            this.tpTaxLists.Location = new System.Drawing.Point(4, 22);
            this.tpTaxLists.Name = "tpTaxLists";
            this.tpTaxLists.Size = new System.Drawing.Size(760, 155);
            this.tpTaxLists.TabIndex = 2;
            this.tpTaxLists.Text = "Listas de Impuestos";
            // 
            // panelAdmnAditionalData
            // 
            this.panelAdmnAditionalData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnAditionalData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnAditionalData.Controls.Add(this.panelSnackPrint);
            this.panelAdmnAditionalData.Controls.Add(this.panelGrillPrint);
            this.panelAdmnAditionalData.Controls.Add(this.panelAdmnAux2Print);
            this.panelAdmnAditionalData.Controls.Add(this.panelAdmnAuxPrint);
            this.panelAdmnAditionalData.Controls.Add(this.panelBarEnabled);
            this.panelAdmnAditionalData.Controls.Add(this.panelAdmnRemotePrint);
            this.panelAdmnAditionalData.Controls.Add(this.panelAdmnIsWeightable);
            this.panelAdmnAditionalData.Controls.Add(this.panelAdmnAllowDiscount);
            this.panelAdmnAditionalData.Controls.Add(this.panelAdmnAllowMealPlanDiscount);
            this.panelAdmnAditionalData.Location = new System.Drawing.Point(19, 244);
            this.panelAdmnAditionalData.Name = "panelAdmnAditionalData";
            this.panelAdmnAditionalData.Size = new System.Drawing.Size(751, 32);
            this.panelAdmnAditionalData.TabIndex = 149;
            // 
            // panelSnackPrint
            // 
            this.panelSnackPrint.Controls.Add(this.chkSnackPrint);
            this.panelSnackPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSnackPrint.Location = new System.Drawing.Point(667, 0);
            this.panelSnackPrint.Name = "panelSnackPrint";
            this.panelSnackPrint.Size = new System.Drawing.Size(90, 32);
            this.panelSnackPrint.TabIndex = 167;
            // 
            // chkSnackPrint
            // 
            this.chkSnackPrint.Location = new System.Drawing.Point(8, 6);
            this.chkSnackPrint.Name = "chkSnackPrint";
            this.chkSnackPrint.Size = new System.Drawing.Size(86, 24);
            this.chkSnackPrint.TabIndex = 0;
            this.chkSnackPrint.Text = "Imp Botana";
            // 
            // panelGrillPrint
            // 
            this.panelGrillPrint.Controls.Add(this.chkGrillPrint);
            this.panelGrillPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelGrillPrint.Location = new System.Drawing.Point(587, 0);
            this.panelGrillPrint.Name = "panelGrillPrint";
            this.panelGrillPrint.Size = new System.Drawing.Size(80, 32);
            this.panelGrillPrint.TabIndex = 166;
            // 
            // chkGrillPrint
            // 
            this.chkGrillPrint.Location = new System.Drawing.Point(8, 6);
            this.chkGrillPrint.Name = "chkGrillPrint";
            this.chkGrillPrint.Size = new System.Drawing.Size(75, 24);
            this.chkGrillPrint.TabIndex = 0;
            this.chkGrillPrint.Text = "Imp Parr";
            // 
            // panelAdmnAux2Print
            // 
            this.panelAdmnAux2Print.Controls.Add(this.chkBoxAdmnAux2Print);
            this.panelAdmnAux2Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdmnAux2Print.Location = new System.Drawing.Point(502, 0);
            this.panelAdmnAux2Print.Name = "panelAdmnAux2Print";
            this.panelAdmnAux2Print.Size = new System.Drawing.Size(85, 32);
            this.panelAdmnAux2Print.TabIndex = 156;
            // 
            // chkBoxAdmnAux2Print
            // 
            this.chkBoxAdmnAux2Print.Location = new System.Drawing.Point(8, 6);
            this.chkBoxAdmnAux2Print.Name = "chkBoxAdmnAux2Print";
            this.chkBoxAdmnAux2Print.Size = new System.Drawing.Size(75, 24);
            this.chkBoxAdmnAux2Print.TabIndex = 0;
            this.chkBoxAdmnAux2Print.Text = "Imp Aux 2";
            // 
            // panelAdmnAuxPrint
            // 
            this.panelAdmnAuxPrint.Controls.Add(this.chkBoxAdmnAuxPrint);
            this.panelAdmnAuxPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdmnAuxPrint.Location = new System.Drawing.Point(417, 0);
            this.panelAdmnAuxPrint.Name = "panelAdmnAuxPrint";
            this.panelAdmnAuxPrint.Size = new System.Drawing.Size(85, 32);
            this.panelAdmnAuxPrint.TabIndex = 147;
            // 
            // chkBoxAdmnAuxPrint
            // 
            this.chkBoxAdmnAuxPrint.Location = new System.Drawing.Point(8, 6);
            this.chkBoxAdmnAuxPrint.Name = "chkBoxAdmnAuxPrint";
            this.chkBoxAdmnAuxPrint.Size = new System.Drawing.Size(83, 23);
            this.chkBoxAdmnAuxPrint.TabIndex = 0;
            this.chkBoxAdmnAuxPrint.Text = "Imp Aux";
            // 
            // panelBarEnabled
            // 
            this.panelBarEnabled.Controls.Add(this.chkBoxAdmnBarEnabled);
            this.panelBarEnabled.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBarEnabled.Location = new System.Drawing.Point(342, 0);
            this.panelBarEnabled.Name = "panelBarEnabled";
            this.panelBarEnabled.Size = new System.Drawing.Size(75, 32);
            this.panelBarEnabled.TabIndex = 165;
            // 
            // chkBoxAdmnBarEnabled
            // 
            this.chkBoxAdmnBarEnabled.Location = new System.Drawing.Point(8, 6);
            this.chkBoxAdmnBarEnabled.Name = "chkBoxAdmnBarEnabled";
            this.chkBoxAdmnBarEnabled.Size = new System.Drawing.Size(100, 23);
            this.chkBoxAdmnBarEnabled.TabIndex = 1;
            this.chkBoxAdmnBarEnabled.Text = "Imp Barra";
            // 
            // panelAdmnRemotePrint
            // 
            this.panelAdmnRemotePrint.Controls.Add(this.chkBoxAdmnRemotePrint);
            this.panelAdmnRemotePrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdmnRemotePrint.Location = new System.Drawing.Point(257, 0);
            this.panelAdmnRemotePrint.Name = "panelAdmnRemotePrint";
            this.panelAdmnRemotePrint.Size = new System.Drawing.Size(85, 32);
            this.panelAdmnRemotePrint.TabIndex = 147;
            // 
            // chkBoxAdmnRemotePrint
            // 
            this.chkBoxAdmnRemotePrint.Location = new System.Drawing.Point(8, 6);
            this.chkBoxAdmnRemotePrint.Name = "chkBoxAdmnRemotePrint";
            this.chkBoxAdmnRemotePrint.Size = new System.Drawing.Size(94, 24);
            this.chkBoxAdmnRemotePrint.TabIndex = 0;
            this.chkBoxAdmnRemotePrint.Text = "Imp Remota";
            // 
            // panelAdmnIsWeightable
            // 
            this.panelAdmnIsWeightable.Controls.Add(this.chkBoxAdmnIsWeightable);
            this.panelAdmnIsWeightable.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdmnIsWeightable.Location = new System.Drawing.Point(187, 0);
            this.panelAdmnIsWeightable.Name = "panelAdmnIsWeightable";
            this.panelAdmnIsWeightable.Size = new System.Drawing.Size(70, 32);
            this.panelAdmnIsWeightable.TabIndex = 147;
            // 
            // chkBoxAdmnIsWeightable
            // 
            this.chkBoxAdmnIsWeightable.Location = new System.Drawing.Point(8, 6);
            this.chkBoxAdmnIsWeightable.Name = "chkBoxAdmnIsWeightable";
            this.chkBoxAdmnIsWeightable.Size = new System.Drawing.Size(70, 24);
            this.chkBoxAdmnIsWeightable.TabIndex = 0;
            this.chkBoxAdmnIsWeightable.Text = "Pesable";
            // 
            // panelAdmnAllowDiscount
            // 
            this.panelAdmnAllowDiscount.Controls.Add(this.chkBoxAdmnPermitDisc);
            this.panelAdmnAllowDiscount.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdmnAllowDiscount.Location = new System.Drawing.Point(102, 0);
            this.panelAdmnAllowDiscount.Name = "panelAdmnAllowDiscount";
            this.panelAdmnAllowDiscount.Size = new System.Drawing.Size(85, 32);
            this.panelAdmnAllowDiscount.TabIndex = 147;
            // 
            // chkBoxAdmnPermitDisc
            // 
            this.chkBoxAdmnPermitDisc.Location = new System.Drawing.Point(8, 6);
            this.chkBoxAdmnPermitDisc.Name = "chkBoxAdmnPermitDisc";
            this.chkBoxAdmnPermitDisc.Size = new System.Drawing.Size(120, 24);
            this.chkBoxAdmnPermitDisc.TabIndex = 0;
            this.chkBoxAdmnPermitDisc.Text = "Perm Dscto";
            // 
            // panelAdmnAllowMealPlanDiscount
            // 
            this.panelAdmnAllowMealPlanDiscount.Controls.Add(this.chkBoxAdmnPermitDiscCredit);
            this.panelAdmnAllowMealPlanDiscount.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdmnAllowMealPlanDiscount.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnAllowMealPlanDiscount.Name = "panelAdmnAllowMealPlanDiscount";
            this.panelAdmnAllowMealPlanDiscount.Size = new System.Drawing.Size(102, 32);
            this.panelAdmnAllowMealPlanDiscount.TabIndex = 147;
            // 
            // chkBoxAdmnPermitDiscCredit
            // 
            this.chkBoxAdmnPermitDiscCredit.Location = new System.Drawing.Point(8, 6);
            this.chkBoxAdmnPermitDiscCredit.Name = "chkBoxAdmnPermitDiscCredit";
            this.chkBoxAdmnPermitDiscCredit.Size = new System.Drawing.Size(146, 24);
            this.chkBoxAdmnPermitDiscCredit.TabIndex = 0;
            this.chkBoxAdmnPermitDiscCredit.Text = "Per Desc MlPl";
            // 
            // lblAdmnAditionalData
            // 
            this.lblAdmnAditionalData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAdmnAditionalData.AutoSize = true;
            this.lblAdmnAditionalData.Location = new System.Drawing.Point(7, 227);
            this.lblAdmnAditionalData.Name = "lblAdmnAditionalData";
            this.lblAdmnAditionalData.Size = new System.Drawing.Size(92, 13);
            this.lblAdmnAditionalData.TabIndex = 147;
            this.lblAdmnAditionalData.Tag = "Datos Generales";
            this.lblAdmnAditionalData.Text = "Datos Adicionales";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(6, 232);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(756, 4);
            this.groupBox2.TabIndex = 148;
            this.groupBox2.TabStop = false;
            // 
            // lblAdmProductGroups
            // 
            this.lblAdmProductGroups.AutoSize = true;
            this.lblAdmProductGroups.Location = new System.Drawing.Point(7, 7);
            this.lblAdmProductGroups.Name = "lblAdmProductGroups";
            this.lblAdmProductGroups.Size = new System.Drawing.Size(104, 13);
            this.lblAdmProductGroups.TabIndex = 137;
            this.lblAdmProductGroups.Tag = "Datos Generales";
            this.lblAdmProductGroups.Text = "Grupos del Producto";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(750, 4);
            this.groupBox4.TabIndex = 138;
            this.groupBox4.TabStop = false;
            // 
            // lblAdmnExistentProducts
            // 
            this.lblAdmnExistentProducts.AutoSize = true;
            this.lblAdmnExistentProducts.Location = new System.Drawing.Point(10, 26);
            this.lblAdmnExistentProducts.Name = "lblAdmnExistentProducts";
            this.lblAdmnExistentProducts.Size = new System.Drawing.Size(92, 13);
            this.lblAdmnExistentProducts.TabIndex = 139;
            this.lblAdmnExistentProducts.Text = "Grupos Existentes";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(12, 29);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(316, 7);
            this.groupBox5.TabIndex = 141;
            this.groupBox5.TabStop = false;
            // 
            // lblAdmnProductGroups
            // 
            this.lblAdmnProductGroups.AutoSize = true;
            this.lblAdmnProductGroups.Location = new System.Drawing.Point(442, 26);
            this.lblAdmnProductGroups.Name = "lblAdmnProductGroups";
            this.lblAdmnProductGroups.Size = new System.Drawing.Size(104, 13);
            this.lblAdmnProductGroups.TabIndex = 140;
            this.lblAdmnProductGroups.Text = "Grupos del Producto";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(456, 32);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(304, 4);
            this.groupBox6.TabIndex = 142;
            this.groupBox6.TabStop = false;
            // 
            // dgdExistentGroups
            // 
            this.dgdExistentGroups.AllowExport = true;
            this.dgdExistentGroups.AllowImport = false;
            this.dgdExistentGroups.AllowNewRow = true;
            this.dgdExistentGroups.AllowPrint = false;
            this.dgdExistentGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgdExistentGroups.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdExistentGroups.CaptionVisible = false;
            this.dgdExistentGroups.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Nothing;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.FieldAsXmlAttribute;
            dataHelper3.Status = Pritelor.Api.Database.Status.Everything;
            this.dgdExistentGroups.DataHelper = dataHelper3;
            this.dgdExistentGroups.DataMember = "";
            this.dgdExistentGroups.DefaultName = null;
            this.dgdExistentGroups.DeleteCommand = null;
            this.dgdExistentGroups.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdExistentGroups.InsertCommand = null;
            this.dgdExistentGroups.KeyColumnIndex = 0;
            this.dgdExistentGroups.Location = new System.Drawing.Point(32, 51);
            this.dgdExistentGroups.Name = "dgdExistentGroups";
            this.dgdExistentGroups.PrintTemplate = null;
            this.dgdExistentGroups.SingleSelect = false;
            this.dgdExistentGroups.Size = new System.Drawing.Size(296, 170);
            this.dgdExistentGroups.SqlCommand = null;
            this.dgdExistentGroups.TabIndex = 131;
            this.dgdExistentGroups.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle489,
            this.dataGridTableStyle482,
            this.dataGridTableStyle473,
            this.dataGridTableStyle466,
            this.dataGridTableStyle457,
            this.dataGridTableStyle450,
            this.dataGridTableStyle441,
            this.dataGridTableStyle434,
            this.dataGridTableStyle425,
            this.dataGridTableStyle417,
            this.dataGridTableStyle364,
            this.dataGridTableStyle325,
            this.dataGridTableStyle256,
            this.dataGridTableStyle196,
            this.dataGridTableStyle145,
            this.dataGridTableStyle111,
            this.dataGridTableStyle70,
            this.dataGridTableStyle415,
            this.dataGridTableStyle407,
            this.dataGridTableStyle403,
            this.dataGridTableStyle395,
            this.dataGridTableStyle391,
            this.dataGridTableStyle383,
            this.dataGridTableStyle379,
            this.dataGridTableStyle371,
            this.dataGridTableStyle367,
            this.dataGridTableStyle359,
            this.dataGridTableStyle355,
            this.dataGridTableStyle347,
            this.dataGridTableStyle343,
            this.dataGridTableStyle335,
            this.dataGridTableStyle331,
            this.dataGridTableStyle323,
            this.dataGridTableStyle319,
            this.dataGridTableStyle311,
            this.dataGridTableStyle307,
            this.dataGridTableStyle299,
            this.dataGridTableStyle295,
            this.dataGridTableStyle287,
            this.dataGridTableStyle283,
            this.dataGridTableStyle275,
            this.dataGridTableStyle271,
            this.dataGridTableStyle263,
            this.dataGridTableStyle259,
            this.dataGridTableStyle251,
            this.dataGridTableStyle247,
            this.dataGridTableStyle239,
            this.dataGridTableStyle235,
            this.dataGridTableStyle227,
            this.dataGridTableStyle223,
            this.dataGridTableStyle215,
            this.dataGridTableStyle211,
            this.dataGridTableStyle203,
            this.dataGridTableStyle199,
            this.dataGridTableStyle191,
            this.dataGridTableStyle187,
            this.dataGridTableStyle179,
            this.dataGridTableStyle175,
            this.dataGridTableStyle167,
            this.dataGridTableStyle163,
            this.dataGridTableStyle155,
            this.dataGridTableStyle151,
            this.dataGridTableStyle143,
            this.dataGridTableStyle139,
            this.dataGridTableStyle129,
            this.dataGridTableStyle124,
            this.dataGridTableStyle119,
            this.dataGridTableStyle114,
            this.dataGridTableStyle109,
            this.dataGridTableStyle104,
            this.dataGridTableStyle98,
            this.dataGridTableStyle93,
            this.dataGridTableStyle88,
            this.dataGridTableStyle83,
            this.dataGridTableStyle78,
            this.dataGridTableStyle73,
            this.dataGridTableStyle68,
            this.dataGridTableStyle63,
            this.dataGridTableStyle58,
            this.dataGridTableStyle53,
            this.dataGridTableStyle48,
            this.dataGridTableStyle43,
            this.dataGridTableStyle38,
            this.dataGridTableStyle33,
            this.dataGridTableStyle29,
            this.dataGridTableStyle27,
            this.dataGridTableStyle25,
            this.dataGridTableStyle23,
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle12});
            this.dgdExistentGroups.UpdateCommand = null;
            this.dgdExistentGroups.UseCheckBoxColumn = false;
            this.dgdExistentGroups.VoidEdit = false;
            // 
            // dataGridTableStyle489
            // 
            this.dataGridTableStyle489.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle489.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle482
            // 
            this.dataGridTableStyle482.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle482.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle473
            // 
            this.dataGridTableStyle473.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle473.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle466
            // 
            this.dataGridTableStyle466.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle466.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle457
            // 
            this.dataGridTableStyle457.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle457.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle450
            // 
            this.dataGridTableStyle450.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle450.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle441
            // 
            this.dataGridTableStyle441.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle441.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle434
            // 
            this.dataGridTableStyle434.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle434.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle425
            // 
            this.dataGridTableStyle425.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle425.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle417
            // 
            this.dataGridTableStyle417.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle417.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle364
            // 
            this.dataGridTableStyle364.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle364.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle325
            // 
            this.dataGridTableStyle325.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle325.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle256
            // 
            this.dataGridTableStyle256.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle196
            // 
            this.dataGridTableStyle196.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle145
            // 
            this.dataGridTableStyle145.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle415
            // 
            this.dataGridTableStyle415.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle415.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle407
            // 
            this.dataGridTableStyle407.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle407.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle403
            // 
            this.dataGridTableStyle403.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle403.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle395
            // 
            this.dataGridTableStyle395.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle395.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle391
            // 
            this.dataGridTableStyle391.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle391.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle383
            // 
            this.dataGridTableStyle383.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle383.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle379
            // 
            this.dataGridTableStyle379.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle379.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle371
            // 
            this.dataGridTableStyle371.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle371.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle367
            // 
            this.dataGridTableStyle367.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle367.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle359
            // 
            this.dataGridTableStyle359.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle359.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle355
            // 
            this.dataGridTableStyle355.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle355.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle347
            // 
            this.dataGridTableStyle347.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle347.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle343
            // 
            this.dataGridTableStyle343.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle343.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle335
            // 
            this.dataGridTableStyle335.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle335.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle331
            // 
            this.dataGridTableStyle331.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle331.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle323
            // 
            this.dataGridTableStyle323.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle323.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle319
            // 
            this.dataGridTableStyle319.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle319.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle311
            // 
            this.dataGridTableStyle311.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle307
            // 
            this.dataGridTableStyle307.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle307.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle299
            // 
            this.dataGridTableStyle299.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle295
            // 
            this.dataGridTableStyle295.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle295.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle287
            // 
            this.dataGridTableStyle287.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle283
            // 
            this.dataGridTableStyle283.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle283.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle275
            // 
            this.dataGridTableStyle275.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle275.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle271
            // 
            this.dataGridTableStyle271.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle271.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle263
            // 
            this.dataGridTableStyle263.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle259
            // 
            this.dataGridTableStyle259.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle259.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle251
            // 
            this.dataGridTableStyle251.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle247
            // 
            this.dataGridTableStyle247.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle239
            // 
            this.dataGridTableStyle239.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle235
            // 
            this.dataGridTableStyle235.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle227
            // 
            this.dataGridTableStyle227.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle227.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle223
            // 
            this.dataGridTableStyle223.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle215
            // 
            this.dataGridTableStyle215.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle211
            // 
            this.dataGridTableStyle211.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle203
            // 
            this.dataGridTableStyle203.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle199
            // 
            this.dataGridTableStyle199.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle199.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle191
            // 
            this.dataGridTableStyle191.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle187
            // 
            this.dataGridTableStyle187.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle179
            // 
            this.dataGridTableStyle179.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle175
            // 
            this.dataGridTableStyle175.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle167
            // 
            this.dataGridTableStyle167.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle163
            // 
            this.dataGridTableStyle163.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle155
            // 
            this.dataGridTableStyle155.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle151
            // 
            this.dataGridTableStyle151.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle143
            // 
            this.dataGridTableStyle143.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle139
            // 
            this.dataGridTableStyle139.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle124
            // 
            this.dataGridTableStyle124.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdExistentGroups;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdProductGroups
            // 
            this.dgdProductGroups.AllowExport = true;
            this.dgdProductGroups.AllowImport = false;
            this.dgdProductGroups.AllowNewRow = true;
            this.dgdProductGroups.AllowPrint = false;
            this.dgdProductGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgdProductGroups.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductGroups.CaptionVisible = false;
            this.dgdProductGroups.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.Nothing;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.FieldAsXmlAttribute;
            dataHelper4.Status = Pritelor.Api.Database.Status.Everything;
            this.dgdProductGroups.DataHelper = dataHelper4;
            this.dgdProductGroups.DataMember = "";
            this.dgdProductGroups.DefaultName = null;
            this.dgdProductGroups.DeleteCommand = null;
            this.dgdProductGroups.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductGroups.InsertCommand = null;
            this.dgdProductGroups.KeyColumnIndex = 0;
            this.dgdProductGroups.Location = new System.Drawing.Point(464, 51);
            this.dgdProductGroups.Name = "dgdProductGroups";
            this.dgdProductGroups.PrintTemplate = null;
            this.dgdProductGroups.SingleSelect = false;
            this.dgdProductGroups.Size = new System.Drawing.Size(296, 170);
            this.dgdProductGroups.SqlCommand = null;
            this.dgdProductGroups.TabIndex = 132;
            this.dgdProductGroups.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle490,
            this.dataGridTableStyle483,
            this.dataGridTableStyle474,
            this.dataGridTableStyle467,
            this.dataGridTableStyle458,
            this.dataGridTableStyle451,
            this.dataGridTableStyle442,
            this.dataGridTableStyle435,
            this.dataGridTableStyle426,
            this.dataGridTableStyle418,
            this.dataGridTableStyle373,
            this.dataGridTableStyle328,
            this.dataGridTableStyle265,
            this.dataGridTableStyle205,
            this.dataGridTableStyle148,
            this.dataGridTableStyle116,
            this.dataGridTableStyle75,
            this.dataGridTableStyle416,
            this.dataGridTableStyle408,
            this.dataGridTableStyle404,
            this.dataGridTableStyle396,
            this.dataGridTableStyle392,
            this.dataGridTableStyle384,
            this.dataGridTableStyle380,
            this.dataGridTableStyle372,
            this.dataGridTableStyle368,
            this.dataGridTableStyle360,
            this.dataGridTableStyle356,
            this.dataGridTableStyle348,
            this.dataGridTableStyle344,
            this.dataGridTableStyle336,
            this.dataGridTableStyle332,
            this.dataGridTableStyle324,
            this.dataGridTableStyle320,
            this.dataGridTableStyle312,
            this.dataGridTableStyle308,
            this.dataGridTableStyle300,
            this.dataGridTableStyle296,
            this.dataGridTableStyle288,
            this.dataGridTableStyle284,
            this.dataGridTableStyle276,
            this.dataGridTableStyle272,
            this.dataGridTableStyle264,
            this.dataGridTableStyle260,
            this.dataGridTableStyle252,
            this.dataGridTableStyle248,
            this.dataGridTableStyle240,
            this.dataGridTableStyle236,
            this.dataGridTableStyle228,
            this.dataGridTableStyle224,
            this.dataGridTableStyle216,
            this.dataGridTableStyle212,
            this.dataGridTableStyle204,
            this.dataGridTableStyle200,
            this.dataGridTableStyle192,
            this.dataGridTableStyle188,
            this.dataGridTableStyle180,
            this.dataGridTableStyle176,
            this.dataGridTableStyle168,
            this.dataGridTableStyle164,
            this.dataGridTableStyle156,
            this.dataGridTableStyle152,
            this.dataGridTableStyle144,
            this.dataGridTableStyle140,
            this.dataGridTableStyle130,
            this.dataGridTableStyle125,
            this.dataGridTableStyle120,
            this.dataGridTableStyle115,
            this.dataGridTableStyle110,
            this.dataGridTableStyle105,
            this.dataGridTableStyle99,
            this.dataGridTableStyle94,
            this.dataGridTableStyle89,
            this.dataGridTableStyle84,
            this.dataGridTableStyle79,
            this.dataGridTableStyle74,
            this.dataGridTableStyle69,
            this.dataGridTableStyle64,
            this.dataGridTableStyle59,
            this.dataGridTableStyle54,
            this.dataGridTableStyle49,
            this.dataGridTableStyle44,
            this.dataGridTableStyle39,
            this.dataGridTableStyle34,
            this.dataGridTableStyle28,
            this.dataGridTableStyle26,
            this.dataGridTableStyle24,
            this.dataGridTableStyle22,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13});
            this.dgdProductGroups.UpdateCommand = null;
            this.dgdProductGroups.UseCheckBoxColumn = false;
            this.dgdProductGroups.VoidEdit = false;
            // 
            // dataGridTableStyle490
            // 
            this.dataGridTableStyle490.DataGrid = this.dgdProductGroups;
            this.dataGridTableStyle490.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle483
            // 
            this.dataGridTableStyle483.DataGrid = this.dgdProductGroups;
            this.dataGridTableStyle483.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle474
            // 
            this.dataGridTableStyle474.DataGrid = this.dgdProductGroups;
            this.dataGridTableStyle474.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle467
            // 
            this.dataGridTableStyle467.DataGrid = this.dgdProductGroups;
            this.dataGridTableStyle467.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle458
            // 
            this.dataGridTableStyle458.DataGrid = this.dgdProductGroups;
        }
        #endregion
    }
}
