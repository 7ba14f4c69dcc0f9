using System.ComponentModel;
using System.Drawing;
using WindowsControlLibrary = System.Windows.Forms;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Configuration;
using Pritelor.Suite.Core;
using Pritelor.Suite.Erp;
using System.ServiceModel;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Net.Sockets;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class CustomerStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        /// <summary>
        /// Lays out the delivery-address fields and contact grids. Each grid gets its own
        /// DataHelper, created here locked and with an empty query.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Pritelor.Api.Database.DataHelper deliveryFaxesDataHelper = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper invoiceFaxesDataHelper = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper invoiceTelephonesDataHelper = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper deliveryTelephonesDataHelper = new Pritelor.Api.Database.DataHelper();
            this.dgdDetDeliveryEMail.DataMember = "";
            this.dgdDetDeliveryEMail.DefaultName = null;
            this.dgdDetDeliveryEMail.DeleteCommand = null;
            this.dgdDetDeliveryEMail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetDeliveryEMail.InsertCommand = null;
            this.dgdDetDeliveryEMail.KeyColumnIndex = 0;
            this.dgdDetDeliveryEMail.Location = new System.Drawing.Point(536, 152);
            this.dgdDetDeliveryEMail.Name = "dgdDetDeliveryEMail";
            this.dgdDetDeliveryEMail.PrintTemplate = null;
            this.dgdDetDeliveryEMail.SingleSelect = false;
            this.dgdDetDeliveryEMail.Size = new System.Drawing.Size(232, 112);
            this.dgdDetDeliveryEMail.SqlCommand = null;
            this.dgdDetDeliveryEMail.TabIndex = 10;
            this.dgdDetDeliveryEMail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle681,
            this.dataGridTableStyle656,
            this.dataGridTableStyle634,
            this.dataGridTableStyle612,
            this.dataGridTableStyle594,
            this.dataGridTableStyle572,
            this.dataGridTableStyle554,
            this.dataGridTableStyle531,
            this.dataGridTableStyle509,
            this.dataGridTableStyle487,
            this.dataGridTableStyle469,
            this.dataGridTableStyle447,
            this.dataGridTableStyle429,
            this.dataGridTableStyle407,
            this.dataGridTableStyle389,
            this.dataGridTableStyle367,
            this.dataGridTableStyle349,
            this.dataGridTableStyle326,
            this.dataGridTableStyle308,
            this.dataGridTableStyle286,
            this.dataGridTableStyle268,
            this.dataGridTableStyle246,
            this.dataGridTableStyle228,
            this.dataGridTableStyle206,
            this.dataGridTableStyle188,
            this.dataGridTableStyle166,
            this.dataGridTableStyle148,
            this.dataGridTableStyle126,
            this.dataGridTableStyle108,
            this.dataGridTableStyle86,
            this.dataGridTableStyle68,
            this.dataGridTableStyle46,
            this.dataGridTableStyle24});
            this.dgdDetDeliveryEMail.UpdateCommand = null;
            this.dgdDetDeliveryEMail.UseCheckBoxColumn = false;
            this.dgdDetDeliveryEMail.VoidEdit = false;
            // 
            // dataGridTableStyle681
            // 
            this.dataGridTableStyle681.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle681.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle656
            // 
            this.dataGridTableStyle656.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle656.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle634
            // 
            this.dataGridTableStyle634.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle634.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle612
            // 
            this.dataGridTableStyle612.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle612.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle594
            // 
            this.dataGridTableStyle594.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle594.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle572
            // 
            this.dataGridTableStyle572.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle572.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle554
            // 
            this.dataGridTableStyle554.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle554.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle531
            // 
            this.dataGridTableStyle531.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle531.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle509
            // 
            this.dataGridTableStyle509.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle509.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle487
            // 
            this.dataGridTableStyle487.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle487.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle469
            // 
            this.dataGridTableStyle469.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle469.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle447
            // 
            this.dataGridTableStyle447.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle447.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle429
            // 
            this.dataGridTableStyle429.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle429.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle407
            // 
            this.dataGridTableStyle407.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle407.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle389
            // 
            this.dataGridTableStyle389.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle389.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle367
            // 
            this.dataGridTableStyle367.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle367.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle349
            // 
            this.dataGridTableStyle349.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle349.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle326
            // 
            this.dataGridTableStyle326.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle326.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle308
            // 
            this.dataGridTableStyle308.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle308.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle286
            // 
            this.dataGridTableStyle286.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle268
            // 
            this.dataGridTableStyle268.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle268.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle246
            // 
            this.dataGridTableStyle246.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle228
            // 
            this.dataGridTableStyle228.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle206
            // 
            this.dataGridTableStyle206.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle188
            // 
            this.dataGridTableStyle188.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle166
            // 
            this.dataGridTableStyle166.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle148
            // 
            this.dataGridTableStyle148.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle126
            // 
            this.dataGridTableStyle126.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdDetDeliveryEMail;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdDetInvoiceEMail;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblDetDeliveryEMail
            // 
            this.lblDetDeliveryEMail.AutoSize = true;
            this.lblDetDeliveryEMail.Location = new System.Drawing.Point(528, 136);
            this.lblDetDeliveryEMail.Name = "lblDetDeliveryEMail";
            this.lblDetDeliveryEMail.Size = new System.Drawing.Size(36, 13);
            this.lblDetDeliveryEMail.TabIndex = 239;
            this.lblDetDeliveryEMail.Text = "E-Mail";
            // 
            // lblDetDeliveryFax
            // 
            this.lblDetDeliveryFax.AutoSize = true;
            this.lblDetDeliveryFax.Location = new System.Drawing.Point(272, 136);
            this.lblDetDeliveryFax.Name = "lblDetDeliveryFax";
            this.lblDetDeliveryFax.Size = new System.Drawing.Size(24, 13);
            this.lblDetDeliveryFax.TabIndex = 237;
            this.lblDetDeliveryFax.Text = "Fax";
            // 
            // lblDetDeliveryTelephones
            // 
            this.lblDetDeliveryTelephones.AutoSize = true;
            this.lblDetDeliveryTelephones.Location = new System.Drawing.Point(16, 136);
            this.lblDetDeliveryTelephones.Name = "lblDetDeliveryTelephones";
            this.lblDetDeliveryTelephones.Size = new System.Drawing.Size(54, 13);
            this.lblDetDeliveryTelephones.TabIndex = 235;
            this.lblDetDeliveryTelephones.Text = "Teléfonos";
            // 
            // groupBox29
            // 
            this.groupBox29.Location = new System.Drawing.Point(40, 136);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(212, 8);
            this.groupBox29.TabIndex = 236;
            this.groupBox29.TabStop = false;
            // 
            // groupBox30
            // 
            this.groupBox30.Location = new System.Drawing.Point(280, 136);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(224, 8);
            this.groupBox30.TabIndex = 238;
            this.groupBox30.TabStop = false;
            // 
            // groupBox31
            // 
            this.groupBox31.Location = new System.Drawing.Point(552, 144);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(208, 4);
            this.groupBox31.TabIndex = 240;
            this.groupBox31.TabStop = false;
            // 
            // mskTxtDetDeliveryNeighborhood
            // 
            this.mskTxtDetDeliveryNeighborhood.AllowBlank = true;
            this.mskTxtDetDeliveryNeighborhood.AllowQuotes = false;
            this.mskTxtDetDeliveryNeighborhood.ExpErrorMessage = "";
            this.mskTxtDetDeliveryNeighborhood.Expression = "";
            this.mskTxtDetDeliveryNeighborhood.ForceValidation = false;
            this.mskTxtDetDeliveryNeighborhood.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDetDeliveryNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetDeliveryNeighborhood.Max = double.MaxValue;
            this.mskTxtDetDeliveryNeighborhood.Min = 0D;
            this.mskTxtDetDeliveryNeighborhood.Name = "mskTxtDetDeliveryNeighborhood";
            this.mskTxtDetDeliveryNeighborhood.RangeValidator = false;
            this.mskTxtDetDeliveryNeighborhood.ReadOnly = true;
            this.mskTxtDetDeliveryNeighborhood.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetDeliveryNeighborhood.TabIndex = 3;
            // 
            // lblDetDeliveryNeighborhood
            // 
            this.lblDetDeliveryNeighborhood.AutoSize = true;
            this.lblDetDeliveryNeighborhood.Location = new System.Drawing.Point(12, 103);
            this.lblDetDeliveryNeighborhood.Name = "lblDetDeliveryNeighborhood";
            this.lblDetDeliveryNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblDetDeliveryNeighborhood.TabIndex = 233;
            this.lblDetDeliveryNeighborhood.Text = "Colonia:";
            // 
            // mskTxtDetDeliveryName
            // 
            this.mskTxtDetDeliveryName.AllowBlank = true;
            this.mskTxtDetDeliveryName.AllowQuotes = false;
            this.mskTxtDetDeliveryName.ExpErrorMessage = "";
            this.mskTxtDetDeliveryName.Expression = "";
            this.mskTxtDetDeliveryName.ForceValidation = false;
            this.mskTxtDetDeliveryName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDetDeliveryName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetDeliveryName.Max = double.MaxValue;
            this.mskTxtDetDeliveryName.Min = 0D;
            this.mskTxtDetDeliveryName.Name = "mskTxtDetDeliveryName";
            this.mskTxtDetDeliveryName.RangeValidator = false;
            this.mskTxtDetDeliveryName.ReadOnly = true;
            this.mskTxtDetDeliveryName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtDetDeliveryName.TabIndex = 1;
            // 
            // lblDetDeliveryName
            // 
            this.lblDetDeliveryName.AutoSize = true;
            this.lblDetDeliveryName.Location = new System.Drawing.Point(12, 55);
            this.lblDetDeliveryName.Name = "lblDetDeliveryName";
            this.lblDetDeliveryName.Size = new System.Drawing.Size(53, 13);
            this.lblDetDeliveryName.TabIndex = 231;
            this.lblDetDeliveryName.Text = "Contacto:";
            // 
            // dgdDetDeliveryFaxes
            // 
            this.dgdDetDeliveryFaxes.AllowExport = true;
            this.dgdDetDeliveryFaxes.AllowImport = false;
            this.dgdDetDeliveryFaxes.AllowNewRow = true;
            this.dgdDetDeliveryFaxes.AllowPrint = false;
            this.dgdDetDeliveryFaxes.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetDeliveryFaxes.CaptionText = "Fax";
            this.dgdDetDeliveryFaxes.CaptionVisible = false;
            this.dgdDetDeliveryFaxes.ColumnHashTable = null;
            deliveryFaxesDataHelper.BxsqlDocument = null;
            deliveryFaxesDataHelper.BxsqlFile = null;
            deliveryFaxesDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            deliveryFaxesDataHelper.ConnectionUrl = null;
            deliveryFaxesDataHelper.Description = null;
            deliveryFaxesDataHelper.QueryCommand = "";
            deliveryFaxesDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadWrite;
            deliveryFaxesDataHelper.Status = Pritelor.Api.Database.Status.Locked;
            this.dgdDetDeliveryFaxes.DataHelper = deliveryFaxesDataHelper;
            this.dgdDetDeliveryFaxes.DataMember = "";
            this.dgdDetDeliveryFaxes.DefaultName = null;
            this.dgdDetDeliveryFaxes.DeleteCommand = null;
            this.dgdDetDeliveryFaxes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetDeliveryFaxes.InsertCommand = null;
            this.dgdDetDeliveryFaxes.KeyColumnIndex = 0;
            this.dgdDetDeliveryFaxes.Location = new System.Drawing.Point(277, 152);
            this.dgdDetDeliveryFaxes.Name = "dgdDetDeliveryFaxes";
            this.dgdDetDeliveryFaxes.PrintTemplate = null;
            this.dgdDetDeliveryFaxes.SingleSelect = false;
            this.dgdDetDeliveryFaxes.Size = new System.Drawing.Size(232, 112);
            this.dgdDetDeliveryFaxes.SqlCommand = null;
            this.dgdDetDeliveryFaxes.TabIndex = 9;
            this.dgdDetDeliveryFaxes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle682,
            this.dataGridTableStyle660,
            this.dataGridTableStyle637,
            this.dataGridTableStyle616,
            this.dataGridTableStyle597,
            this.dataGridTableStyle576,
            this.dataGridTableStyle557,
            this.dataGridTableStyle535,
            this.dataGridTableStyle512,
            this.dataGridTableStyle491,
            this.dataGridTableStyle472,
            this.dataGridTableStyle451,
            this.dataGridTableStyle432,
            this.dataGridTableStyle411,
            this.dataGridTableStyle392,
            this.dataGridTableStyle371,
            this.dataGridTableStyle352,
            this.dataGridTableStyle330,
            this.dataGridTableStyle311,
            this.dataGridTableStyle290,
            this.dataGridTableStyle271,
            this.dataGridTableStyle250,
            this.dataGridTableStyle231,
            this.dataGridTableStyle210,
            this.dataGridTableStyle191,
            this.dataGridTableStyle170,
            this.dataGridTableStyle151,
            this.dataGridTableStyle130,
            this.dataGridTableStyle111,
            this.dataGridTableStyle90,
            this.dataGridTableStyle70,
            this.dataGridTableStyle48,
            this.dataGridTableStyle34,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16});
            this.dgdDetDeliveryFaxes.UpdateCommand = null;
            this.dgdDetDeliveryFaxes.UseCheckBoxColumn = false;
            this.dgdDetDeliveryFaxes.VoidEdit = false;
            // 
            // dataGridTableStyle682
            // 
            this.dataGridTableStyle682.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle682.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle660
            // 
            this.dataGridTableStyle660.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle660.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle637
            // 
            this.dataGridTableStyle637.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle637.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle616
            // 
            this.dataGridTableStyle616.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle616.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle597
            // 
            this.dataGridTableStyle597.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle597.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle576
            // 
            this.dataGridTableStyle576.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle576.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle557
            // 
            this.dataGridTableStyle557.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle557.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle535
            // 
            this.dataGridTableStyle535.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle535.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle512
            // 
            this.dataGridTableStyle512.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle512.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle491
            // 
            this.dataGridTableStyle491.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle491.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle472
            // 
            this.dataGridTableStyle472.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle472.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle451
            // 
            this.dataGridTableStyle451.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle451.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle432
            // 
            this.dataGridTableStyle432.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle432.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle411
            // 
            this.dataGridTableStyle411.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle411.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle392
            // 
            this.dataGridTableStyle392.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle392.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle371
            // 
            this.dataGridTableStyle371.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle371.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle352
            // 
            this.dataGridTableStyle352.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle352.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle330
            // 
            this.dataGridTableStyle330.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle330.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle311
            // 
            this.dataGridTableStyle311.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle290
            // 
            this.dataGridTableStyle290.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle290.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle271
            // 
            this.dataGridTableStyle271.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle271.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle250
            // 
            this.dataGridTableStyle250.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle231
            // 
            this.dataGridTableStyle231.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle210
            // 
            this.dataGridTableStyle210.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle191
            // 
            this.dataGridTableStyle191.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle170
            // 
            this.dataGridTableStyle170.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle151
            // 
            this.dataGridTableStyle151.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle130
            // 
            this.dataGridTableStyle130.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdDetDeliveryFaxes;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetInvoiceFaxes
            // 
            this.dgdDetInvoiceFaxes.AllowExport = true;
            this.dgdDetInvoiceFaxes.AllowImport = false;
            this.dgdDetInvoiceFaxes.AllowNewRow = true;
            this.dgdDetInvoiceFaxes.AllowPrint = false;
            this.dgdDetInvoiceFaxes.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetInvoiceFaxes.CaptionText = "Fax";
            this.dgdDetInvoiceFaxes.CaptionVisible = false;
            this.dgdDetInvoiceFaxes.ColumnHashTable = null;
            invoiceFaxesDataHelper.BxsqlDocument = null;
            invoiceFaxesDataHelper.BxsqlFile = null;
            invoiceFaxesDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            invoiceFaxesDataHelper.ConnectionUrl = null;
            invoiceFaxesDataHelper.Description = null;
            invoiceFaxesDataHelper.QueryCommand = "";
            invoiceFaxesDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadWrite;
            invoiceFaxesDataHelper.Status = Pritelor.Api.Database.Status.Locked;
            this.dgdDetInvoiceFaxes.DataHelper = invoiceFaxesDataHelper;
            this.dgdDetInvoiceFaxes.DataMember = "";
            this.dgdDetInvoiceFaxes.DefaultName = null;
            this.dgdDetInvoiceFaxes.DeleteCommand = null;
            this.dgdDetInvoiceFaxes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetInvoiceFaxes.InsertCommand = null;
            this.dgdDetInvoiceFaxes.KeyColumnIndex = 0;
            this.dgdDetInvoiceFaxes.Location = new System.Drawing.Point(277, 152);
            this.dgdDetInvoiceFaxes.Name = "dgdDetInvoiceFaxes";
            this.dgdDetInvoiceFaxes.PrintTemplate = null;
            this.dgdDetInvoiceFaxes.SingleSelect = false;
            this.dgdDetInvoiceFaxes.Size = new System.Drawing.Size(232, 112);
            this.dgdDetInvoiceFaxes.SqlCommand = null;
            this.dgdDetInvoiceFaxes.TabIndex = 232;
            this.dgdDetInvoiceFaxes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle683,
            this.dataGridTableStyle661,
            this.dataGridTableStyle638,
            this.dataGridTableStyle617,
            this.dataGridTableStyle598,
            this.dataGridTableStyle577,
            this.dataGridTableStyle558,
            this.dataGridTableStyle536,
            this.dataGridTableStyle513,
            this.dataGridTableStyle492,
            this.dataGridTableStyle473,
            this.dataGridTableStyle452,
            this.dataGridTableStyle433,
            this.dataGridTableStyle412,
            this.dataGridTableStyle393,
            this.dataGridTableStyle372,
            this.dataGridTableStyle353,
            this.dataGridTableStyle331,
            this.dataGridTableStyle312,
            this.dataGridTableStyle291,
            this.dataGridTableStyle272,
            this.dataGridTableStyle251,
            this.dataGridTableStyle232,
            this.dataGridTableStyle211,
            this.dataGridTableStyle192,
            this.dataGridTableStyle171,
            this.dataGridTableStyle152,
            this.dataGridTableStyle131,
            this.dataGridTableStyle112,
            this.dataGridTableStyle91,
            this.dataGridTableStyle71,
            this.dataGridTableStyle49,
            this.dataGridTableStyle35,
            this.dataGridTableStyle12,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16});
            this.dgdDetInvoiceFaxes.UpdateCommand = null;
            this.dgdDetInvoiceFaxes.UseCheckBoxColumn = false;
            this.dgdDetInvoiceFaxes.VoidEdit = false;
            // 
            // dataGridTableStyle683
            // 
            this.dataGridTableStyle683.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle683.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle661
            // 
            this.dataGridTableStyle661.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle661.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle638
            // 
            this.dataGridTableStyle638.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle638.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle617
            // 
            this.dataGridTableStyle617.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle617.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle598
            // 
            this.dataGridTableStyle598.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle598.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle577
            // 
            this.dataGridTableStyle577.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle577.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle558
            // 
            this.dataGridTableStyle558.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle558.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle536
            // 
            this.dataGridTableStyle536.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle536.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle513
            // 
            this.dataGridTableStyle513.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle513.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle492
            // 
            this.dataGridTableStyle492.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle492.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle473
            // 
            this.dataGridTableStyle473.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle473.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle452
            // 
            this.dataGridTableStyle452.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle452.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle433
            // 
            this.dataGridTableStyle433.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle433.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle412
            // 
            this.dataGridTableStyle412.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle412.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle393
            // 
            this.dataGridTableStyle393.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle393.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle372
            // 
            this.dataGridTableStyle372.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle372.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle353
            // 
            this.dataGridTableStyle353.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle353.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle331
            // 
            this.dataGridTableStyle331.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle331.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle312
            // 
            this.dataGridTableStyle312.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle312.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle291
            // 
            this.dataGridTableStyle291.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle272
            // 
            this.dataGridTableStyle272.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle251
            // 
            this.dataGridTableStyle251.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle232
            // 
            this.dataGridTableStyle232.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle211
            // 
            this.dataGridTableStyle211.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle192
            // 
            this.dataGridTableStyle192.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle171
            // 
            this.dataGridTableStyle171.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle152
            // 
            this.dataGridTableStyle152.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdDetInvoiceFaxes;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetInvoiceTelephones
            // 
            this.dgdDetInvoiceTelephones.AllowExport = true;
            this.dgdDetInvoiceTelephones.AllowImport = false;
            this.dgdDetInvoiceTelephones.AllowNewRow = true;
            this.dgdDetInvoiceTelephones.AllowPrint = false;
            this.dgdDetInvoiceTelephones.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetInvoiceTelephones.CaptionText = "Teléfonos";
            this.dgdDetInvoiceTelephones.CaptionVisible = false;
            this.dgdDetInvoiceTelephones.ColumnHashTable = null;
            invoiceTelephonesDataHelper.BxsqlDocument = null;
            invoiceTelephonesDataHelper.BxsqlFile = null;
            invoiceTelephonesDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            invoiceTelephonesDataHelper.ConnectionUrl = null;
            invoiceTelephonesDataHelper.Description = null;
            invoiceTelephonesDataHelper.QueryCommand = "";
            invoiceTelephonesDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadWrite;
            invoiceTelephonesDataHelper.Status = Pritelor.Api.Database.Status.Locked;
            this.dgdDetInvoiceTelephones.DataHelper = invoiceTelephonesDataHelper;
            this.dgdDetInvoiceTelephones.DataMember = "";
            this.dgdDetInvoiceTelephones.DefaultName = null;
            this.dgdDetInvoiceTelephones.DeleteCommand = null;
            this.dgdDetInvoiceTelephones.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetInvoiceTelephones.InsertCommand = null;
            this.dgdDetInvoiceTelephones.KeyColumnIndex = 0;
            this.dgdDetInvoiceTelephones.Location = new System.Drawing.Point(24, 152);
            this.dgdDetInvoiceTelephones.Name = "dgdDetInvoiceTelephones";
            this.dgdDetInvoiceTelephones.PrintTemplate = null;
            this.dgdDetInvoiceTelephones.SingleSelect = false;
            this.dgdDetInvoiceTelephones.Size = new System.Drawing.Size(232, 112);
            this.dgdDetInvoiceTelephones.SqlCommand = null;
            this.dgdDetInvoiceTelephones.TabIndex = 231;
            this.dgdDetInvoiceTelephones.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle684,
            this.dataGridTableStyle662,
            this.dataGridTableStyle639,
            this.dataGridTableStyle618,
            this.dataGridTableStyle599,
            this.dataGridTableStyle578,
            this.dataGridTableStyle559,
            this.dataGridTableStyle537,
            this.dataGridTableStyle514,
            this.dataGridTableStyle493,
            this.dataGridTableStyle474,
            this.dataGridTableStyle453,
            this.dataGridTableStyle434,
            this.dataGridTableStyle413,
            this.dataGridTableStyle394,
            this.dataGridTableStyle373,
            this.dataGridTableStyle354,
            this.dataGridTableStyle332,
            this.dataGridTableStyle313,
            this.dataGridTableStyle292,
            this.dataGridTableStyle273,
            this.dataGridTableStyle252,
            this.dataGridTableStyle233,
            this.dataGridTableStyle212,
            this.dataGridTableStyle193,
            this.dataGridTableStyle172,
            this.dataGridTableStyle153,
            this.dataGridTableStyle132,
            this.dataGridTableStyle113,
            this.dataGridTableStyle92,
            this.dataGridTableStyle72,
            this.dataGridTableStyle50,
            this.dataGridTableStyle36,
            this.dataGridTableStyle14,
            this.dataGridTableStyle16,
            this.dataGridTableStyle21});
            this.dgdDetInvoiceTelephones.UpdateCommand = null;
            this.dgdDetInvoiceTelephones.UseCheckBoxColumn = false;
            this.dgdDetInvoiceTelephones.VoidEdit = false;
            // 
            // dataGridTableStyle684
            // 
            this.dataGridTableStyle684.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle684.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle662
            // 
            this.dataGridTableStyle662.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle662.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle639
            // 
            this.dataGridTableStyle639.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle639.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle618
            // 
            this.dataGridTableStyle618.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle618.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle599
            // 
            this.dataGridTableStyle599.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle599.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle578
            // 
            this.dataGridTableStyle578.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle578.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle559
            // 
            this.dataGridTableStyle559.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle559.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle537
            // 
            this.dataGridTableStyle537.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle537.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle514
            // 
            this.dataGridTableStyle514.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle514.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle493
            // 
            this.dataGridTableStyle493.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle493.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle474
            // 
            this.dataGridTableStyle474.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle474.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle453
            // 
            this.dataGridTableStyle453.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle453.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle434
            // 
            this.dataGridTableStyle434.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle434.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle413
            // 
            this.dataGridTableStyle413.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle413.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle394
            // 
            this.dataGridTableStyle394.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle394.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle373
            // 
            this.dataGridTableStyle373.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle373.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle354
            // 
            this.dataGridTableStyle354.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle354.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle332
            // 
            this.dataGridTableStyle332.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle332.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle313
            // 
            this.dataGridTableStyle313.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle313.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle292
            // 
            this.dataGridTableStyle292.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle292.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle273
            // 
            this.dataGridTableStyle273.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle252
            // 
            this.dataGridTableStyle252.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle233
            // 
            this.dataGridTableStyle233.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle233.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle212
            // 
            this.dataGridTableStyle212.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle193
            // 
            this.dataGridTableStyle193.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle193.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle172
            // 
            this.dataGridTableStyle172.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle153
            // 
            this.dataGridTableStyle153.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle132
            // 
            this.dataGridTableStyle132.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdDetInvoiceTelephones;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetDeliveryTelephones
            // 
            this.dgdDetDeliveryTelephones.AllowExport = true;
            this.dgdDetDeliveryTelephones.AllowImport = false;
            this.dgdDetDeliveryTelephones.AllowNewRow = true;
            this.dgdDetDeliveryTelephones.AllowPrint = false;
            this.dgdDetDeliveryTelephones.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetDeliveryTelephones.CaptionText = "Teléfonos";
            this.dgdDetDeliveryTelephones.CaptionVisible = false;
            this.dgdDetDeliveryTelephones.ColumnHashTable = null;
            deliveryTelephonesDataHelper.BxsqlDocument = null;
            deliveryTelephonesDataHelper.BxsqlFile = null;
            deliveryTelephonesDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            deliveryTelephonesDataHelper.ConnectionUrl = null;
            deliveryTelephonesDataHelper.Description = null;
            deliveryTelephonesDataHelper.QueryCommand = "";
            deliveryTelephonesDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadWrite;
            deliveryTelephonesDataHelper.Status = Pritelor.Api.Database.Status.Locked;
            this.dgdDetDeliveryTelephones.DataHelper = deliveryTelephonesDataHelper;
            this.dgdDetDeliveryTelephones.DataMember = "";
            this.dgdDetDeliveryTelephones.DefaultName = null;
            this.dgdDetDeliveryTelephones.DeleteCommand = null;
            this.dgdDetDeliveryTelephones.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetDeliveryTelephones.InsertCommand = null;
            this.dgdDetDeliveryTelephones.KeyColumnIndex = 0;
            this.dgdDetDeliveryTelephones.Location = new System.Drawing.Point(24, 152);
            this.dgdDetDeliveryTelephones.Name = "dgdDetDeliveryTelephones";
            this.dgdDetDeliveryTelephones.PrintTemplate = null;
            this.dgdDetDeliveryTelephones.SingleSelect = false;
            this.dgdDetDeliveryTelephones.Size = new System.Drawing.Size(232, 112);
            this.dgdDetDeliveryTelephones.SqlCommand = null;
            this.dgdDetDeliveryTelephones.TabIndex = 8;
            this.dgdDetDeliveryTelephones.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle685,
            this.dataGridTableStyle655,
            this.dataGridTableStyle640,
            this.dataGridTableStyle611,
            this.dataGridTableStyle600,
            this.dataGridTableStyle571,
            this.dataGridTableStyle560,
            this.dataGridTableStyle530,
            this.dataGridTableStyle515,
            this.dataGridTableStyle486,
            this.dataGridTableStyle475,
            this.dataGridTableStyle446,
            this.dataGridTableStyle435,
            this.dataGridTableStyle406,
            this.dataGridTableStyle395,
            this.dataGridTableStyle366,
            this.dataGridTableStyle355,
            this.dataGridTableStyle325,
            this.dataGridTableStyle314,
            this.dataGridTableStyle285,
            this.dataGridTableStyle274,
            this.dataGridTableStyle245,
            this.dataGridTableStyle234,
            this.dataGridTableStyle205,
            this.dataGridTableStyle194,
            this.dataGridTableStyle165,
            this.dataGridTableStyle154,
            this.dataGridTableStyle125,
            this.dataGridTableStyle114,
            this.dataGridTableStyle85,
            this.dataGridTableStyle73,
            this.dataGridTableStyle45,
            this.dataGridTableStyle37,
            this.dataGridTableStyle16,
            this.dataGridTableStyle21});
            this.dgdDetDeliveryTelephones.UpdateCommand = null;
            this.dgdDetDeliveryTelephones.UseCheckBoxColumn = false;
            this.dgdDetDeliveryTelephones.VoidEdit = false;
            // 
            // dataGridTableStyle685
            // 
            this.dataGridTableStyle685.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle685.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle655
            // 
            this.dataGridTableStyle655.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle655.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle640
            // 
            this.dataGridTableStyle640.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle640.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle611
            // 
            this.dataGridTableStyle611.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle611.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle600
            // 
            this.dataGridTableStyle600.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle600.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle571
            // 
            this.dataGridTableStyle571.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle571.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle560
            // 
            this.dataGridTableStyle560.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle560.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle530
            // 
            this.dataGridTableStyle530.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle530.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle515
            // 
            this.dataGridTableStyle515.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle515.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle486
            // 
            this.dataGridTableStyle486.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle486.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle475
            // 
            this.dataGridTableStyle475.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle475.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle446
            // 
            this.dataGridTableStyle446.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle446.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle435
            // 
            this.dataGridTableStyle435.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle435.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle406
            // 
            this.dataGridTableStyle406.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle406.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle395
            // 
            this.dataGridTableStyle395.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle395.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle366
            // 
            this.dataGridTableStyle366.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle366.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle355
            // 
            this.dataGridTableStyle355.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle355.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle325
            // 
            this.dataGridTableStyle325.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle325.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle314
            // 
            this.dataGridTableStyle314.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle314.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle285
            // 
            this.dataGridTableStyle285.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle285.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle274
            // 
            this.dataGridTableStyle274.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle245
            // 
            this.dataGridTableStyle245.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle245.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle234
            // 
            this.dataGridTableStyle234.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle205
            // 
            this.dataGridTableStyle205.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle205.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle194
            // 
            this.dataGridTableStyle194.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle165
            // 
            this.dataGridTableStyle165.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle154
            // 
            this.dataGridTableStyle154.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdDetDeliveryTelephones;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblDetDeliveryAdressGroup
            // 
            this.lblDetDeliveryAdressGroup.AutoSize = true;
            this.lblDetDeliveryAdressGroup.Location = new System.Drawing.Point(7, 7);
            this.lblDetDeliveryAdressGroup.Name = "lblDetDeliveryAdressGroup";
            this.lblDetDeliveryAdressGroup.Size = new System.Drawing.Size(154, 13);
            this.lblDetDeliveryAdressGroup.TabIndex = 227;
            this.lblDetDeliveryAdressGroup.Text = "Dirección de Entrega de Orden";
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(12, 12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(764, 4);
            this.groupBox11.TabIndex = 228;
            this.groupBox11.TabStop = false;
            // 
            // chkBoxDetDeliveryAdress
            // 
            this.chkBoxDetDeliveryAdress.Checked = true;
            this.chkBoxDetDeliveryAdress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxDetDeliveryAdress.Enabled = false;
            this.chkBoxDetDeliveryAdress.Location = new System.Drawing.Point(12, 24);
            this.chkBoxDetDeliveryAdress.Name = "chkBoxDetDeliveryAdress";
            this.chkBoxDetDeliveryAdress.Size = new System.Drawing.Size(300, 24);
            this.chkBoxDetDeliveryAdress.TabIndex = 0;
            this.chkBoxDetDeliveryAdress.Text = "Dirección de Entrega de Orden igual a Dirección Fiscal";
            // 
            // mskTxtDetDeliveryAdress
            // 
            this.mskTxtDetDeliveryAdress.AllowBlank = true;
            this.mskTxtDetDeliveryAdress.AllowQuotes = false;
            this.mskTxtDetDeliveryAdress.ExpErrorMessage = "";
            this.mskTxtDetDeliveryAdress.Expression = "";
            this.mskTxtDetDeliveryAdress.ForceValidation = false;
            this.mskTxtDetDeliveryAdress.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDetDeliveryAdress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetDeliveryAdress.Max = double.MaxValue;
            this.mskTxtDetDeliveryAdress.Min = 0D;
            this.mskTxtDetDeliveryAdress.Name = "mskTxtDetDeliveryAdress";
            this.mskTxtDetDeliveryAdress.RangeValidator = false;
            this.mskTxtDetDeliveryAdress.ReadOnly = true;
            this.mskTxtDetDeliveryAdress.Size = new System.Drawing.Size(392, 20);
            this.mskTxtDetDeliveryAdress.TabIndex = 2;
            // 
            // lblDetDeliveryAdress
            // 
            this.lblDetDeliveryAdress.AutoSize = true;
            this.lblDetDeliveryAdress.Location = new System.Drawing.Point(12, 79);
            this.lblDetDeliveryAdress.Name = "lblDetDeliveryAdress";
            this.lblDetDeliveryAdress.Size = new System.Drawing.Size(55, 13);
            this.lblDetDeliveryAdress.TabIndex = 220;
            this.lblDetDeliveryAdress.Text = "Dirección:";
            // 
            // cmbDetDeliveryCity
            // 
            this.cmbDetDeliveryCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetDeliveryCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetDeliveryCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetDeliveryCity.Enabled = false;
            this.cmbDetDeliveryCity.Location = new System.Drawing.Point(616, 101);
            this.cmbDetDeliveryCity.Name = "cmbDetDeliveryCity";
            this.cmbDetDeliveryCity.Size = new System.Drawing.Size(140, 21);
            this.cmbDetDeliveryCity.TabIndex = 7;
            // 
            // lblDetDeliveryCity
            // 
            this.lblDetDeliveryCity.AutoSize = true;
            this.lblDetDeliveryCity.Location = new System.Drawing.Point(516, 103);
            this.lblDetDeliveryCity.Name = "lblDetDeliveryCity";
            this.lblDetDeliveryCity.Size = new System.Drawing.Size(43, 13);
            this.lblDetDeliveryCity.TabIndex = 218;
            this.lblDetDeliveryCity.Text = "Ciudad:";
            // 
            // lblDetDeliveryCountry
            // 
            this.lblDetDeliveryCountry.AutoSize = true;
            this.lblDetDeliveryCountry.Location = new System.Drawing.Point(516, 55);
            this.lblDetDeliveryCountry.Name = "lblDetDeliveryCountry";
            this.lblDetDeliveryCountry.Size = new System.Drawing.Size(32, 13);
            this.lblDetDeliveryCountry.TabIndex = 217;
            this.lblDetDeliveryCountry.Text = "País:";
            // 
            // cmbDetDeliveryCountry
            // 
            this.cmbDetDeliveryCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        }
    }
}
