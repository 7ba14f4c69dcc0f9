namespace Pritelor.Suite.Erp.Forms
{
    using Pritelor.Api.Database;
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class AdvInStdForm : TemplateForm
    {

        #region Part 6

        private void InitializeComponentPart6()
        {
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            this.lblBtnAdmnProductID.Name = "lblBtnAdmnProductID";
            this.lblBtnAdmnProductID.ParentForm = this;
            this.lblBtnAdmnProductID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnAdmnProductID.TabIndex = 0;
            this.lblBtnAdmnProductID.Text = "Id Producto";
            this.lblBtnAdmnProductID.Click += new System.EventHandler(this.lblBtnAdmnProductID_Click);
            this.mskTxtAdmnProductID.AllowBlank = true;
            this.mskTxtAdmnProductID.AllowQuotes = false;
            this.mskTxtAdmnProductID.ExpErrorMessage = "";
            this.mskTxtAdmnProductID.Expression = "";
            this.mskTxtAdmnProductID.ForceValidation = false;
            this.mskTxtAdmnProductID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtAdmnProductID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductID.Min = 0;
            this.mskTxtAdmnProductID.Name = "mskTxtAdmnProductID";
            this.mskTxtAdmnProductID.RangeValidator = false;
            this.mskTxtAdmnProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductID.TabIndex = 1;
            this.mskTxtAdmnProductID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtAdmnProductID_KeyDown);
            this.mskTxtAdmnProductID.Leave += new System.EventHandler(this.mskTxtAdmnProductID_Leave);
            // 
            // dtpAdmnExpirationDate
            // 
            this.dtpAdmnExpirationDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnExpirationDate.Location = new System.Drawing.Point(616, 53);
            this.dtpAdmnExpirationDate.Name = "dtpAdmnExpirationDate";
            this.dtpAdmnExpirationDate.ShowCheckBox = true;
            this.dtpAdmnExpirationDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnExpirationDate.TabIndex = 10;
            this.dtpAdmnExpirationDate.Value = new System.DateTime(2004, 9, 23, 0, 0, 0, 0);
            // 
            // lblAdmnExpirationDate
            // 
            this.lblAdmnExpirationDate.AutoSize = true;
            this.lblAdmnExpirationDate.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnExpirationDate.Name = "lblAdmnExpirationDate";
            this.lblAdmnExpirationDate.Size = new System.Drawing.Size(61, 13);
            this.lblAdmnExpirationDate.TabIndex = 105;
            this.lblAdmnExpirationDate.Tag = "Llave";
            this.lblAdmnExpirationDate.Text = "Caducidad:";
            // 
            // mskTxtAdmnQtyOrdered
            // 
            this.mskTxtAdmnQtyOrdered.AllowBlank = true;
            this.mskTxtAdmnQtyOrdered.AllowQuotes = false;
            this.mskTxtAdmnQtyOrdered.Enabled = false;
            this.mskTxtAdmnQtyOrdered.ExpErrorMessage = "";
            this.mskTxtAdmnQtyOrdered.Expression = "";
            this.mskTxtAdmnQtyOrdered.ForceValidation = false;
            this.mskTxtAdmnQtyOrdered.Location = new System.Drawing.Point(112, 77);
            this.mskTxtAdmnQtyOrdered.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtAdmnQtyOrdered.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnQtyOrdered.Min = 0;
            this.mskTxtAdmnQtyOrdered.Name = "mskTxtAdmnQtyOrdered";
            this.mskTxtAdmnQtyOrdered.RangeValidator = false;
            this.mskTxtAdmnQtyOrdered.ReadOnly = true;
            this.mskTxtAdmnQtyOrdered.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQtyOrdered.TabIndex = 3;
            // 
            // lblAdmnProductQtyOrdered
            // 
            this.lblAdmnProductQtyOrdered.AutoSize = true;
            this.lblAdmnProductQtyOrdered.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnProductQtyOrdered.Name = "lblAdmnProductQtyOrdered";
            this.lblAdmnProductQtyOrdered.Size = new System.Drawing.Size(88, 13);
            this.lblAdmnProductQtyOrdered.TabIndex = 103;
            this.lblAdmnProductQtyOrdered.Tag = "Datos Generales";
            this.lblAdmnProductQtyOrdered.Text = "Cantidad Pedida:";
            // 
            // mskTxtAdmnProductCode
            // 
            this.mskTxtAdmnProductCode.AllowBlank = true;
            this.mskTxtAdmnProductCode.AllowQuotes = false;
            this.mskTxtAdmnProductCode.ExpErrorMessage = "";
            this.mskTxtAdmnProductCode.Expression = "";
            this.mskTxtAdmnProductCode.ForceValidation = false;
            this.mskTxtAdmnProductCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductCode.Min = 0;
            this.mskTxtAdmnProductCode.Name = "mskTxtAdmnProductCode";
            this.mskTxtAdmnProductCode.RangeValidator = false;
            this.mskTxtAdmnProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductCode.TabIndex = 2;
            this.mskTxtAdmnProductCode.Leave += new System.EventHandler(this.mskTxtAdmnProductCode_Leave);
            // 
            // lblAdmnLine
            // 
            this.lblAdmnLine.AutoSize = true;
            this.lblAdmnLine.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnLine.Name = "lblAdmnLine";
            this.lblAdmnLine.Size = new System.Drawing.Size(88, 13);
            this.lblAdmnLine.TabIndex = 61;
            this.lblAdmnLine.Tag = "Datos Generales";
            this.lblAdmnLine.Text = "Datos de la línea";
            // 
            // btnAdmnCancelLine
            // 
            this.btnAdmnCancelLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancelLine.Location = new System.Drawing.Point(592, 122);
            this.btnAdmnCancelLine.Name = "btnAdmnCancelLine";
            this.btnAdmnCancelLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancelLine.TabIndex = 14;
            this.btnAdmnCancelLine.Text = "Cancelar";
            this.btnAdmnCancelLine.Click += new System.EventHandler(this.btnAdmnCancelLine_Click);
            // 
            // btnAdmnSaveLine
            // 
            this.btnAdmnSaveLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSaveLine.Location = new System.Drawing.Point(680, 122);
            this.btnAdmnSaveLine.Name = "btnAdmnSaveLine";
            this.btnAdmnSaveLine.Size = new System.Drawing.Size(88, 24);
            this.btnAdmnSaveLine.TabIndex = 13;
            this.btnAdmnSaveLine.Text = "Guardar";
            this.btnAdmnSaveLine.Click += new System.EventHandler(this.btnAdmnSaveLine_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(750, 4);
            this.groupBox3.TabIndex = 125;
            this.groupBox3.TabStop = false;
            // 
            // panelAdmnItemsTop
            // 
            this.panelAdmnItemsTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnItemsTop.Controls.Add(this.lblAdmnProductTotal);
            this.panelAdmnItemsTop.Controls.Add(this.dgdAdmnProductTotal);
            this.panelAdmnItemsTop.Controls.Add(this.groupBox29);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnAddSerialToLine);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnDeleteLine);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnEditLine);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnAddLine);
            this.panelAdmnItemsTop.Controls.Add(this.lblAdmnProductDetail);
            this.panelAdmnItemsTop.Controls.Add(this.dgdAdmnProductDetail);
            this.panelAdmnItemsTop.Controls.Add(this.groupBox2);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnBarCode);
            this.panelAdmnItemsTop.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnItemsTop.Name = "panelAdmnItemsTop";
            this.panelAdmnItemsTop.Size = new System.Drawing.Size(778, 320);
            this.panelAdmnItemsTop.TabIndex = 66;
            // 
            // lblAdmnProductTotal
            // 
            this.lblAdmnProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAdmnProductTotal.AutoSize = true;
            this.lblAdmnProductTotal.Location = new System.Drawing.Point(6, 216);
            this.lblAdmnProductTotal.Name = "lblAdmnProductTotal";
            this.lblAdmnProductTotal.Size = new System.Drawing.Size(108, 13);
            this.lblAdmnProductTotal.TabIndex = 119;
            this.lblAdmnProductTotal.Tag = "Datos Generales";
            this.lblAdmnProductTotal.Text = "Totales de la Entrada";
            // 
            // groupBox29
            // 
            this.groupBox29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox29.Location = new System.Drawing.Point(12, 222);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(750, 4);
            this.groupBox29.TabIndex = 120;
            this.groupBox29.TabStop = false;
            // 
            // btnAdmnAddSerialToLine
            // 
            this.btnAdmnAddSerialToLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnAddSerialToLine.Location = new System.Drawing.Point(418, 286);
            this.btnAdmnAddSerialToLine.Name = "btnAdmnAddSerialToLine";
            this.btnAdmnAddSerialToLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnAddSerialToLine.TabIndex = 5;
            this.btnAdmnAddSerialToLine.Text = "Seriales";
            this.btnAdmnAddSerialToLine.Click += new System.EventHandler(this.btnAdmnAddSerialToLine_Click);
            // 
            // btnAdmnDeleteLine
            // 
            this.btnAdmnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnDeleteLine.Location = new System.Drawing.Point(506, 286);
            this.btnAdmnDeleteLine.Name = "btnAdmnDeleteLine";
            this.btnAdmnDeleteLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnDeleteLine.TabIndex = 4;
            this.btnAdmnDeleteLine.Text = "Borrar";
            this.btnAdmnDeleteLine.Click += new System.EventHandler(this.btnAdmnDeleteLine_Click);
            // 
            // btnAdmnEditLine
            // 
            this.btnAdmnEditLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnEditLine.Location = new System.Drawing.Point(594, 286);
            this.btnAdmnEditLine.Name = "btnAdmnEditLine";
            this.btnAdmnEditLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnEditLine.TabIndex = 3;
            this.btnAdmnEditLine.Text = "Editar";
            this.btnAdmnEditLine.Click += new System.EventHandler(this.btnAdmnEditLine_Click);
            // 
            // btnAdmnAddLine
            // 
            this.btnAdmnAddLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnAddLine.Location = new System.Drawing.Point(682, 286);
            this.btnAdmnAddLine.Name = "btnAdmnAddLine";
            this.btnAdmnAddLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnAddLine.TabIndex = 2;
            this.btnAdmnAddLine.Text = "Agregar";
            this.btnAdmnAddLine.Click += new System.EventHandler(this.btnAdmnAddLine_Click);
            // 
            // lblAdmnProductDetail
            // 
            this.lblAdmnProductDetail.AutoSize = true;
            this.lblAdmnProductDetail.Location = new System.Drawing.Point(6, 7);
            this.lblAdmnProductDetail.Name = "lblAdmnProductDetail";
            this.lblAdmnProductDetail.Size = new System.Drawing.Size(107, 13);
            this.lblAdmnProductDetail.TabIndex = 62;
            this.lblAdmnProductDetail.Tag = "Datos Generales";
            this.lblAdmnProductDetail.Text = "Listado de Productos";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(750, 4);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            // 
            // btnAdmnBarCode
            // 
            this.btnAdmnBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnBarCode.Location = new System.Drawing.Point(306, 286);
            this.btnAdmnBarCode.Name = "btnAdmnBarCode";
            this.btnAdmnBarCode.Size = new System.Drawing.Size(104, 24);
            this.btnAdmnBarCode.TabIndex = 6;
            this.btnAdmnBarCode.Text = "Código de Barras";
            this.btnAdmnBarCode.Click += new System.EventHandler(this.btnAdmnBarCode_Click);
            // 
            // dgdDetProductListTotalsTemp
            // 
            this.dgdDetProductListTotalsTemp.AllowExport = true;
            this.dgdDetProductListTotalsTemp.AllowImport = false;
            this.dgdDetProductListTotalsTemp.AllowNewRow = true;
            this.dgdDetProductListTotalsTemp.AllowPrint = false;
            this.dgdDetProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTotalsTemp.CaptionVisible = false;
            this.dgdDetProductListTotalsTemp.ColumnHashTable = ((Pritelor.Next.Collections.Hashtable)(null));
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.None;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper1.Status = Pritelor.Api.Database.Status.Disconnected;
            this.dgdDetProductListTotalsTemp.DataHelper = dataHelper1;
            this.dgdDetProductListTotalsTemp.DataMember = "";
            this.dgdDetProductListTotalsTemp.DefaultName = ((string)(null));
            this.dgdDetProductListTotalsTemp.DeleteCommand = ((string)(null));
            this.dgdDetProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTotalsTemp.InsertCommand = ((string)(null));
            this.dgdDetProductListTotalsTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTotalsTemp.Location = new System.Drawing.Point(12, 206);
            this.dgdDetProductListTotalsTemp.Name = "dgdDetProductListTotalsTemp";
            this.dgdDetProductListTotalsTemp.PrintTemplate = ((string)(null));
            this.dgdDetProductListTotalsTemp.ReadOnly = true;
            this.dgdDetProductListTotalsTemp.SingleSelect = false;
            this.dgdDetProductListTotalsTemp.Size = new System.Drawing.Size(758, 58);
            this.dgdDetProductListTotalsTemp.SqlCommand = ((string)(null));
            this.dgdDetProductListTotalsTemp.TabIndex = 124;
            this.dgdDetProductListTotalsTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle631,
            this.dataGridTableStyle619,
            this.dataGridTableStyle615,
            this.dataGridTableStyle602,
            this.dataGridTableStyle598,
            this.dataGridTableStyle586,
            this.dataGridTableStyle582,
            this.dataGridTableStyle570,
            this.dataGridTableStyle566,
            this.dataGridTableStyle554,
            this.dataGridTableStyle550,
            this.dataGridTableStyle538,
            this.dataGridTableStyle534,
            this.dataGridTableStyle522,
            this.dataGridTableStyle518,
            this.dataGridTableStyle506,
            this.dataGridTableStyle502,
            this.dataGridTableStyle490,
            this.dataGridTableStyle486,
            this.dataGridTableStyle474,
            this.dataGridTableStyle470,
            this.dataGridTableStyle458,
            this.dataGridTableStyle452,
            this.dataGridTableStyle437,
            this.dataGridTableStyle433,
            this.dataGridTableStyle421,
            this.dataGridTableStyle417,
            this.dataGridTableStyle405,
            this.dataGridTableStyle401,
            this.dataGridTableStyle389,
            this.dataGridTableStyle385,
            this.dataGridTableStyle373,
            this.dataGridTableStyle369,
            this.dataGridTableStyle357,
            this.dataGridTableStyle353,
            this.dataGridTableStyle341,
            this.dataGridTableStyle337,
            this.dataGridTableStyle325,
            this.dataGridTableStyle321,
            this.dataGridTableStyle309,
            this.dataGridTableStyle305,
            this.dataGridTableStyle293,
            this.dataGridTableStyle289,
            this.dataGridTableStyle276,
            this.dataGridTableStyle271,
            this.dataGridTableStyle5,
            this.dataGridTableStyle8,
            this.dataGridTableStyle9,
            this.dataGridTableStyle10,
            this.dataGridTableStyle11,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle19,
            this.dataGridTableStyle20,
            this.dataGridTableStyle21,
            this.dataGridTableStyle22,
            this.dataGridTableStyle23,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle26,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle31,
            this.dataGridTableStyle32,
            this.dataGridTableStyle33,
            this.dataGridTableStyle34,
            this.dataGridTableStyle36,
            this.dataGridTableStyle38,
            this.dataGridTableStyle40,
            this.dataGridTableStyle42,
            this.dataGridTableStyle44,
            this.dataGridTableStyle46,
            this.dataGridTableStyle48,
            this.dataGridTableStyle50,
            this.dataGridTableStyle54,
            this.dataGridTableStyle56,
            this.dataGridTableStyle58,
            this.dataGridTableStyle60,
            this.dataGridTableStyle62,
            this.dataGridTableStyle64,
            this.dataGridTableStyle66,
            this.dataGridTableStyle68,
            this.dataGridTableStyle70,
            this.dataGridTableStyle72,
            this.dataGridTableStyle74,
            this.dataGridTableStyle76,
            this.dataGridTableStyle80,
            this.dataGridTableStyle82,
            this.dataGridTableStyle84,
            this.dataGridTableStyle86,
            this.dataGridTableStyle147,
            this.dataGridTableStyle149,
            this.dataGridTableStyle152,
            this.dataGridTableStyle153,
            this.dataGridTableStyle154,
            this.dataGridTableStyle156,
            this.dataGridTableStyle159,
            this.dataGridTableStyle160,
            this.dataGridTableStyle162,
            this.dataGridTableStyle164,
            this.dataGridTableStyle167,
            this.dataGridTableStyle168,
            this.dataGridTableStyle170,
            this.dataGridTableStyle172,
            this.dataGridTableStyle175,
            this.dataGridTableStyle176,
            this.dataGridTableStyle178,
            this.dataGridTableStyle180,
            this.dataGridTableStyle183,
            this.dataGridTableStyle184,
            this.dataGridTableStyle186,
            this.dataGridTableStyle188,
            this.dataGridTableStyle191,
            this.dataGridTableStyle192,
            this.dataGridTableStyle194,
            this.dataGridTableStyle196,
            this.dataGridTableStyle199,
            this.dataGridTableStyle200,
            this.dataGridTableStyle202,
            this.dataGridTableStyle204,
            this.dataGridTableStyle207,
            this.dataGridTableStyle212,
            this.dataGridTableStyle215,
            this.dataGridTableStyle216,
            this.dataGridTableStyle218,
            this.dataGridTableStyle220,
            this.dataGridTableStyle223,
            this.dataGridTableStyle224,
            this.dataGridTableStyle226,
            this.dataGridTableStyle228,
            this.dataGridTableStyle231,
            this.dataGridTableStyle232,
            this.dataGridTableStyle234,
            this.dataGridTableStyle236,
            this.dataGridTableStyle239,
            this.dataGridTableStyle240,
            this.dataGridTableStyle242,
            this.dataGridTableStyle244,
            this.dataGridTableStyle247,
            this.dataGridTableStyle248,
            this.dataGridTableStyle250,
            this.dataGridTableStyle252,
            this.dataGridTableStyle255,
            this.dataGridTableStyle256,
            this.dataGridTableStyle257,
            this.dataGridTableStyle258,
            this.dataGridTableStyle260,
            this.dataGridTableStyle263,
            this.dataGridTableStyle265,
            this.dataGridTableStyle266});
            this.dgdDetProductListTotalsTemp.UpdateCommand = ((string)(null));
            this.dgdDetProductListTotalsTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTotalsTemp.VoidEdit = false;
            // 
            // dataGridTableStyle631
            // 
            this.dataGridTableStyle631.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle631.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle619
            // 
            this.dataGridTableStyle619.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle619.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle615
            // 
            this.dataGridTableStyle615.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle615.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle602
            // 
            this.dataGridTableStyle602.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle602.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle598
            // 
            this.dataGridTableStyle598.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle598.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle586
            // 
            this.dataGridTableStyle586.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle586.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle582
            // 
            this.dataGridTableStyle582.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle582.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle570
            // 
            this.dataGridTableStyle570.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle570.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle566
            // 
            this.dataGridTableStyle566.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle566.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle554
            // 
            this.dataGridTableStyle554.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle554.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle550
            // 
            this.dataGridTableStyle550.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle550.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle538
            // 
            this.dataGridTableStyle538.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle538.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle534
            // 
            this.dataGridTableStyle534.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle534.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle522
            // 
            this.dataGridTableStyle522.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle522.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle518
            // 
            this.dataGridTableStyle518.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle518.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle506
            // 
            this.dataGridTableStyle506.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle506.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle502
            // 
            this.dataGridTableStyle502.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle502.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle490
            // 
            this.dataGridTableStyle490.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle490.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle486
            // 
            this.dataGridTableStyle486.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle486.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle474
            // 
            this.dataGridTableStyle474.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle474.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle470
            // 
            this.dataGridTableStyle470.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle470.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle458
            // 
            this.dataGridTableStyle458.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle458.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle452
            // 
            this.dataGridTableStyle452.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle452.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle437
            // 
            this.dataGridTableStyle437.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle437.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle433
            // 
            this.dataGridTableStyle433.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle433.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle421
            // 
            this.dataGridTableStyle421.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle421.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle417
            // 
            this.dataGridTableStyle417.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle417.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle405
            // 
            this.dataGridTableStyle405.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle405.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle401
            // 
            this.dataGridTableStyle401.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle401.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle389
            // 
            this.dataGridTableStyle389.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle389.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle385
            // 
            this.dataGridTableStyle385.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle385.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle373
            // 
            this.dataGridTableStyle373.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle373.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle369
            // 
            this.dataGridTableStyle369.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle369.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle357
            // 
            this.dataGridTableStyle357.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle357.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle353
            // 
            this.dataGridTableStyle353.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle353.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle341
            // 
            this.dataGridTableStyle341.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle341.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle337
            // 
            this.dataGridTableStyle337.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle337.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle325
            // 
            this.dataGridTableStyle325.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle325.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle321
            // 
            this.dataGridTableStyle321.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle321.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle309
            // 
            this.dataGridTableStyle309.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle309.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle305
            // 
            this.dataGridTableStyle305.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle305.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle293
            // 
            this.dataGridTableStyle293.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle293.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle289
            // 
            this.dataGridTableStyle289.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle276
            // 
            this.dataGridTableStyle276.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle271
            // 
            this.dataGridTableStyle271.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle271.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductTotal
            // 
            this.dgdDetProductTotal.AllowExport = true;
            this.dgdDetProductTotal.AllowImport = false;
            this.dgdDetProductTotal.AllowNewRow = true;
            this.dgdDetProductTotal.AllowPrint = false;
            this.dgdDetProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductTotal.CaptionVisible = false;
            this.dgdDetProductTotal.ColumnHashTable = ((Pritelor.Next.Collections.Hashtable)(null));
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.None;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper2.Status = Pritelor.Api.Database.Status.Disconnected;
            this.dgdDetProductTotal.DataHelper = dataHelper2;
            this.dgdDetProductTotal.DataMember = "";
            this.dgdDetProductTotal.DefaultName = ((string)(null));
            this.dgdDetProductTotal.DeleteCommand = ((string)(null));
            this.dgdDetProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductTotal.InsertCommand = ((string)(null));
            this.dgdDetProductTotal.KeyColumnIndex = 0;
            this.dgdDetProductTotal.Location = new System.Drawing.Point(12, 388);
            this.dgdDetProductTotal.Name = "dgdDetProductTotal";
            this.dgdDetProductTotal.PrintTemplate = ((string)(null));
            this.dgdDetProductTotal.ReadOnly = true;
            this.dgdDetProductTotal.SingleSelect = false;
            this.dgdDetProductTotal.Size = new System.Drawing.Size(758, 64);
            this.dgdDetProductTotal.SqlCommand = ((string)(null));
            this.dgdDetProductTotal.TabIndex = 121;
            this.dgdDetProductTotal.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle632,
            this.dataGridTableStyle620,
            this.dataGridTableStyle616,
            this.dataGridTableStyle603,
            this.dataGridTableStyle599,
            this.dataGridTableStyle587,
            this.dataGridTableStyle583,
            this.dataGridTableStyle571,
            this.dataGridTableStyle567,
            this.dataGridTableStyle555,
            this.dataGridTableStyle551,
            this.dataGridTableStyle539,
            this.dataGridTableStyle535,
            this.dataGridTableStyle523,
            this.dataGridTableStyle519,
            this.dataGridTableStyle507,
            this.dataGridTableStyle503,
            this.dataGridTableStyle491,
            this.dataGridTableStyle487,
            this.dataGridTableStyle475,
            this.dataGridTableStyle471,
            this.dataGridTableStyle459,
            this.dataGridTableStyle453,
            this.dataGridTableStyle438,
            this.dataGridTableStyle434,
            this.dataGridTableStyle422,
            this.dataGridTableStyle418,
            this.dataGridTableStyle406,
            this.dataGridTableStyle402,
            this.dataGridTableStyle390,
            this.dataGridTableStyle386,
            this.dataGridTableStyle374,
            this.dataGridTableStyle370,
            this.dataGridTableStyle358,
            this.dataGridTableStyle354,
            this.dataGridTableStyle342,
            this.dataGridTableStyle338,
            this.dataGridTableStyle326,
            this.dataGridTableStyle322,
            this.dataGridTableStyle310,
            this.dataGridTableStyle306,
            this.dataGridTableStyle294,
            this.dataGridTableStyle290,
            this.dataGridTableStyle277,
            this.dataGridTableStyle274,
            this.dataGridTableStyle264,
            this.dataGridTableStyle9,
            this.dataGridTableStyle10,
            this.dataGridTableStyle11,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle19,
            this.dataGridTableStyle20,
            this.dataGridTableStyle21,
            this.dataGridTableStyle22,
            this.dataGridTableStyle23,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle26,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle31,
            this.dataGridTableStyle32,
            this.dataGridTableStyle33,
            this.dataGridTableStyle34,
            this.dataGridTableStyle36,
            this.dataGridTableStyle38,
            this.dataGridTableStyle40,
            this.dataGridTableStyle42,
            this.dataGridTableStyle44,
            this.dataGridTableStyle46,
            this.dataGridTableStyle48,
            this.dataGridTableStyle50,
            this.dataGridTableStyle54,
            this.dataGridTableStyle56,
            this.dataGridTableStyle58,
            this.dataGridTableStyle60,
            this.dataGridTableStyle62,
            this.dataGridTableStyle64,
            this.dataGridTableStyle66,
            this.dataGridTableStyle68,
            this.dataGridTableStyle70,
            this.dataGridTableStyle72,
            this.dataGridTableStyle74,
            this.dataGridTableStyle76,
            this.dataGridTableStyle80,
            this.dataGridTableStyle82,
            this.dataGridTableStyle84,
            this.dataGridTableStyle86,
            this.dataGridTableStyle147,
            this.dataGridTableStyle149,
            this.dataGridTableStyle152,
            this.dataGridTableStyle153,
            this.dataGridTableStyle154,
            this.dataGridTableStyle156,
            this.dataGridTableStyle159,
            this.dataGridTableStyle160,
            this.dataGridTableStyle162,
            this.dataGridTableStyle164,
            this.dataGridTableStyle167,
            this.dataGridTableStyle168,
            this.dataGridTableStyle170,
            this.dataGridTableStyle172,
            this.dataGridTableStyle175,
            this.dataGridTableStyle176,
            this.dataGridTableStyle178,
            this.dataGridTableStyle180,
            this.dataGridTableStyle183,
            this.dataGridTableStyle184,
            this.dataGridTableStyle186,
            this.dataGridTableStyle188,
            this.dataGridTableStyle191,
            this.dataGridTableStyle192,
            this.dataGridTableStyle194,
            this.dataGridTableStyle196,
            this.dataGridTableStyle199,
            this.dataGridTableStyle200,
            this.dataGridTableStyle202,
            this.dataGridTableStyle204,
            this.dataGridTableStyle207,
            this.dataGridTableStyle212,
            this.dataGridTableStyle215,
            this.dataGridTableStyle216,
            this.dataGridTableStyle218,
            this.dataGridTableStyle220,
            this.dataGridTableStyle223,
            this.dataGridTableStyle224,
            this.dataGridTableStyle226,
            this.dataGridTableStyle228,
            this.dataGridTableStyle231,
            this.dataGridTableStyle232,
            this.dataGridTableStyle234,
            this.dataGridTableStyle236,
            this.dataGridTableStyle239,
            this.dataGridTableStyle240,
            this.dataGridTableStyle242,
            this.dataGridTableStyle244,
            this.dataGridTableStyle247,
            this.dataGridTableStyle248,
            this.dataGridTableStyle250,
            this.dataGridTableStyle252,
            this.dataGridTableStyle255,
            this.dataGridTableStyle256,
            this.dataGridTableStyle257,
            this.dataGridTableStyle258,
            this.dataGridTableStyle260,
            this.dataGridTableStyle263,
            this.dataGridTableStyle265,
            this.dataGridTableStyle266});
            this.dgdDetProductTotal.UpdateCommand = ((string)(null));
            this.dgdDetProductTotal.UseCheckBoxColumn = false;
            this.dgdDetProductTotal.VoidEdit = false;
            // 
            // dataGridTableStyle632
            // 
            this.dataGridTableStyle632.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle632.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle620
            // 
            this.dataGridTableStyle620.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle620.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle616
            // 
            this.dataGridTableStyle616.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle616.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle603
            // 
            this.dataGridTableStyle603.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle603.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle599
            // 
            this.dataGridTableStyle599.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle599.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle587
            // 
            this.dataGridTableStyle587.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle587.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle583
            // 
            this.dataGridTableStyle583.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle583.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle571
            // 
            this.dataGridTableStyle571.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle571.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle567
            // 
            this.dataGridTableStyle567.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle567.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle555
            // 
            this.dataGridTableStyle555.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle555.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle551
            // 
            this.dataGridTableStyle551.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle551.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle539
            // 
            this.dataGridTableStyle539.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle539.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle535
            // 
            this.dataGridTableStyle535.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle535.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle523
            // 
            this.dataGridTableStyle523.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle523.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle519
            // 
            this.dataGridTableStyle519.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle519.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle507
            // 
            this.dataGridTableStyle507.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle507.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle503
            // 
            this.dataGridTableStyle503.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle503.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle491
            // 
            this.dataGridTableStyle491.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle491.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle487
            // 
            this.dataGridTableStyle487.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle487.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle475
            // 
            this.dataGridTableStyle475.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle475.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle471
            // 
            this.dataGridTableStyle471.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle471.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle459
            // 
            this.dataGridTableStyle459.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle459.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle453
            // 
            this.dataGridTableStyle453.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle453.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle438
            // 
            this.dataGridTableStyle438.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle438.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle434
            // 
            this.dataGridTableStyle434.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle434.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle422
            // 
            this.dataGridTableStyle422.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle422.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle418
            // 
            this.dataGridTableStyle418.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle418.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle406
            // 
            this.dataGridTableStyle406.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle406.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle402
            // 
            this.dataGridTableStyle402.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle402.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle390
            // 
            this.dataGridTableStyle390.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle390.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle386
            // 
            this.dataGridTableStyle386.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle386.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle374
            // 
            this.dataGridTableStyle374.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle374.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle370
            // 
            this.dataGridTableStyle370.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle370.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle358
            // 
            this.dataGridTableStyle358.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle358.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle354
            // 
            this.dataGridTableStyle354.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle354.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle342
            // 
            this.dataGridTableStyle342.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle342.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle338
            // 
            this.dataGridTableStyle338.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle338.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle326
            // 
            this.dataGridTableStyle326.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle326.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle322
            // 
            this.dataGridTableStyle322.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle322.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle310
            // 
            this.dataGridTableStyle310.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle310.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle306
            // 
            this.dataGridTableStyle306.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle306.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle294
            // 
            this.dataGridTableStyle294.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle290
            // 
            this.dataGridTableStyle290.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle290.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle277
            // 
            this.dataGridTableStyle277.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle277.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle274
            // 
            this.dataGridTableStyle274.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle264
            // 
            this.dataGridTableStyle264.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle264.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductListTemp
            // 
            this.dgdDetProductListTemp.AllowExport = true;
            this.dgdDetProductListTemp.AllowImport = false;
            this.dgdDetProductListTemp.AllowNewRow = true;
            this.dgdDetProductListTemp.AllowPrint = false;
            this.dgdDetProductListTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTemp.CaptionVisible = false;
            this.dgdDetProductListTemp.ColumnHashTable = ((Pritelor.Next.Collections.Hashtable)(null));
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.None;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper3.Status = Pritelor.Api.Database.Status.Disconnected;
            this.dgdDetProductListTemp.DataHelper = dataHelper3;
            this.dgdDetProductListTemp.DataMember = "";
            this.dgdDetProductListTemp.DefaultName = ((string)(null));
            this.dgdDetProductListTemp.DeleteCommand = ((string)(null));
            this.dgdDetProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTemp.InsertCommand = ((string)(null));
            this.dgdDetProductListTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTemp.Location = new System.Drawing.Point(12, 23);
            this.dgdDetProductListTemp.Name = "dgdDetProductListTemp";
            this.dgdDetProductListTemp.PrintTemplate = ((string)(null));
            this.dgdDetProductListTemp.ReadOnly = true;
            this.dgdDetProductListTemp.SingleSelect = false;
            this.dgdDetProductListTemp.Size = new System.Drawing.Size(758, 161);
            this.dgdDetProductListTemp.SqlCommand = ((string)(null));
            this.dgdDetProductListTemp.TabIndex = 65;
            this.dgdDetProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle633,
            this.dataGridTableStyle621,
            this.dataGridTableStyle617,
            this.dataGridTableStyle604,
            this.dataGridTableStyle600,
            this.dataGridTableStyle588,
            this.dataGridTableStyle584,
            this.dataGridTableStyle572,
            this.dataGridTableStyle568,
            this.dataGridTableStyle556,
            this.dataGridTableStyle552,
            this.dataGridTableStyle540,
            this.dataGridTableStyle536,
            this.dataGridTableStyle524,
            this.dataGridTableStyle520,
            this.dataGridTableStyle508,
            this.dataGridTableStyle504,
            this.dataGridTableStyle492,
            this.dataGridTableStyle488,
            this.dataGridTableStyle476,
            this.dataGridTableStyle472,
            this.dataGridTableStyle460,
            this.dataGridTableStyle454,
            this.dataGridTableStyle439,
            this.dataGridTableStyle435,
            this.dataGridTableStyle423,
            this.dataGridTableStyle419,
            this.dataGridTableStyle407,
            this.dataGridTableStyle403,
            this.dataGridTableStyle391,
            this.dataGridTableStyle387,
            this.dataGridTableStyle375,
            this.dataGridTableStyle371,
            this.dataGridTableStyle359,
            this.dataGridTableStyle355,
            this.dataGridTableStyle343,
            this.dataGridTableStyle339,
            this.dataGridTableStyle327,
            this.dataGridTableStyle323,
            this.dataGridTableStyle311,
            this.dataGridTableStyle307,
            this.dataGridTableStyle295,
            this.dataGridTableStyle291,
            this.dataGridTableStyle279,
            this.dataGridTableStyle273,
            this.dataGridTableStyle37,
            this.dataGridTableStyle39,
            this.dataGridTableStyle41,
            this.dataGridTableStyle43,
            this.dataGridTableStyle45,
            this.dataGridTableStyle47,
            this.dataGridTableStyle49,
            this.dataGridTableStyle51,
            this.dataGridTableStyle55,
            this.dataGridTableStyle57,
            this.dataGridTableStyle59,
            this.dataGridTableStyle61,
            this.dataGridTableStyle63,
            this.dataGridTableStyle65,
            this.dataGridTableStyle67,
            this.dataGridTableStyle69,
            this.dataGridTableStyle71,
            this.dataGridTableStyle73,
            this.dataGridTableStyle75,
            this.dataGridTableStyle77,
            this.dataGridTableStyle81,
            this.dataGridTableStyle83,
            this.dataGridTableStyle85,
            this.dataGridTableStyle87,
            this.dataGridTableStyle88,
            this.dataGridTableStyle89,
            this.dataGridTableStyle90,
            this.dataGridTableStyle91,
            this.dataGridTableStyle92,
            this.dataGridTableStyle93,
            this.dataGridTableStyle94,
            this.dataGridTableStyle95,
            this.dataGridTableStyle96,
            this.dataGridTableStyle97,
            this.dataGridTableStyle98,
            this.dataGridTableStyle99,
            this.dataGridTableStyle100,
            this.dataGridTableStyle101,
            this.dataGridTableStyle102,
            this.dataGridTableStyle103,
            this.dataGridTableStyle104,
            this.dataGridTableStyle105,
            this.dataGridTableStyle106,
            this.dataGridTableStyle107,
            this.dataGridTableStyle108,
            this.dataGridTableStyle109,
            this.dataGridTableStyle110,
            this.dataGridTableStyle111,
            this.dataGridTableStyle112,
            this.dataGridTableStyle113,
            this.dataGridTableStyle114,
            this.dataGridTableStyle115,
            this.dataGridTableStyle116,
            this.dataGridTableStyle117,
            this.dataGridTableStyle118,
            this.dataGridTableStyle119,
            this.dataGridTableStyle121,
            this.dataGridTableStyle122,
            this.dataGridTableStyle123,
            this.dataGridTableStyle124,
            this.dataGridTableStyle125,
            this.dataGridTableStyle126,
            this.dataGridTableStyle127,
            this.dataGridTableStyle128,
            this.dataGridTableStyle129,
            this.dataGridTableStyle130,
            this.dataGridTableStyle131,
            this.dataGridTableStyle132,
            this.dataGridTableStyle133,
            this.dataGridTableStyle134,
            this.dataGridTableStyle136,
            this.dataGridTableStyle137,
            this.dataGridTableStyle138,
            this.dataGridTableStyle139,
            this.dataGridTableStyle140,
            this.dataGridTableStyle141,
            this.dataGridTableStyle142,
            this.dataGridTableStyle143,
            this.dataGridTableStyle144,
            this.dataGridTableStyle145,
            this.dataGridTableStyle208,
            this.dataGridTableStyle210,
            this.dataGridTableStyle212,
            this.dataGridTableStyle215,
            this.dataGridTableStyle216,
            this.dataGridTableStyle218,
            this.dataGridTableStyle220,
            this.dataGridTableStyle223,
            this.dataGridTableStyle224,
            this.dataGridTableStyle226,
            this.dataGridTableStyle228,
            this.dataGridTableStyle231,
            this.dataGridTableStyle232,
            this.dataGridTableStyle234,
            this.dataGridTableStyle236,
            this.dataGridTableStyle239,
            this.dataGridTableStyle240,
            this.dataGridTableStyle242,
            this.dataGridTableStyle244,
            this.dataGridTableStyle247,
            this.dataGridTableStyle248,
            this.dataGridTableStyle250,
            this.dataGridTableStyle252,
            this.dataGridTableStyle255,
            this.dataGridTableStyle256,
            this.dataGridTableStyle257,
            this.dataGridTableStyle258,
            this.dataGridTableStyle260,
            this.dataGridTableStyle263,
            this.dataGridTableStyle265,
            this.dataGridTableStyle266});
            this.dgdDetProductListTemp.UpdateCommand = ((string)(null));
            this.dgdDetProductListTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTemp.VoidEdit = false;
            // 
            // dataGridTableStyle633
            // 
            this.dataGridTableStyle633.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle633.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle621
            // 
            this.dataGridTableStyle621.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle621.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle617
            // 
            this.dataGridTableStyle617.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle617.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle604
            // 
            this.dataGridTableStyle604.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle604.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle600
            // 
            this.dataGridTableStyle600.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle600.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle588
            // 
            this.dataGridTableStyle588.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle588.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle584
            // 
            this.dataGridTableStyle584.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle584.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle572
            // 
            this.dataGridTableStyle572.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle572.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle568
            // 
            this.dataGridTableStyle568.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle568.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle556
            // 
            this.dataGridTableStyle556.DataGrid = this.dgdDetProductListTemp;
        }
        #endregion
    }
}
