using System.Windows.Forms;
namespace Pritelor.Suite.Erp.Forms {
	public partial class CustomerStdForm {
		#region Codigo autogenerado para inicialización (no editar)
	    /// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponentPart9() 
		{

            //
            // dgdEditDevPhones
            //
            this.dgdEditDevPhones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left));
            this.dgdEditDevPhones.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEditDevPhones.CaptionText = "Teléfonos";
            this.dgdEditDevPhones.CaptionVisible = false;
            this.dgdEditDevPhones.ColumnHashTable = null;
            this.dgdEditDevPhones.DataHelper = new Pritelor.Api.Database.DataHelper() { BxsqlDocument = null, BxsqlFile = null, ConnectionType = Pritelor.Api.Database.ConnectionType.CONEXION_LOCAL_EXPANDIDA, ConnectionUrl = null, Description = null, QueryCommand = "", ResultSetMode = Pritelor.Api.Database.ResultSetMode.CONEXION_REMOTA_MAS_2, Status = Pritelor.Api.Database.Status.OPEN };
            this.dgdEditDevPhones.DataMember = "";
            this.dgdEditDevPhones.DefaultName = null;
            this.dgdEditDevPhones.DeleteCommand = null;
            this.dgdEditDevPhones.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEditDevPhones.InsertCommand = null;
            this.dgdEditDevPhones.KeyColumnIndex = 0;
            this.dgdEditDevPhones.Location = new System.Drawing.Point(14, 21);
            this.dgdEditDevPhones.Name = "dgdEditDevPhones";
            this.dgdEditDevPhones.PrintTemplate = null;
            this.dgdEditDevPhones.SingleSelect = false;
            this.dgdEditDevPhones.Size = new System.Drawing.Size(240, 47);
            this.dgdEditDevPhones.SqlCommand = null;
            this.dgdEditDevPhones.TabIndex = 234;
            this.dgdEditDevPhones.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle695,
            this.dataGridTableStyle665,
            this.dataGridTableStyle650,
            this.dataGridTableStyle644,
            this.dataGridTableStyle621,
            this.dataGridTableStyle604,
            this.dataGridTableStyle581,
            this.dataGridTableStyle564,
            this.dataGridTableStyle540,
            this.dataGridTableStyle519,
            this.dataGridTableStyle496,
            this.dataGridTableStyle479,
            this.dataGridTableStyle456,
            this.dataGridTableStyle439,
            this.dataGridTableStyle416,
            this.dataGridTableStyle399,
            this.dataGridTableStyle376,
            this.dataGridTableStyle359,
            this.dataGridTableStyle335,
            this.dataGridTableStyle318,
            this.dataGridTableStyle295,
            this.dataGridTableStyle278,
            this.dataGridTableStyle255,
            this.dataGridTableStyle238,
            this.dataGridTableStyle215,
            this.dataGridTableStyle198,
            this.dataGridTableStyle175,
            this.dataGridTableStyle158,
            this.dataGridTableStyle135,
            this.dataGridTableStyle118,
            this.dataGridTableStyle95,
            this.dataGridTableStyle77,
            this.dataGridTableStyle55,
            this.dataGridTableStyle39,
            this.dataGridTableStyle23,
            this.dataGridTableStyle25});
            this.dgdEditDevPhones.UpdateCommand = null;
            this.dgdEditDevPhones.UseCheckBoxColumn = false;
            this.dgdEditDevPhones.VoidEdit = false;
            // 
            // dataGridTableStyle695
            // 
            this.dataGridTableStyle695.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle695.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle665
            // 
            this.dataGridTableStyle665.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle665.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle650
            // 
            this.dataGridTableStyle650.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle650.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle644
            // 
            this.dataGridTableStyle644.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle644.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle621
            // 
            this.dataGridTableStyle621.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle621.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle604
            // 
            this.dataGridTableStyle604.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle604.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle581
            // 
            this.dataGridTableStyle581.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle581.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle564
            // 
            this.dataGridTableStyle564.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle564.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle540
            // 
            this.dataGridTableStyle540.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle540.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle519
            // 
            this.dataGridTableStyle519.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle519.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle496
            // 
            this.dataGridTableStyle496.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle496.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle479
            // 
            this.dataGridTableStyle479.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle479.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle456
            // 
            this.dataGridTableStyle456.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle456.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle439
            // 
            this.dataGridTableStyle439.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle439.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle416
            // 
            this.dataGridTableStyle416.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle416.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle399
            // 
            this.dataGridTableStyle399.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle399.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle376
            // 
            this.dataGridTableStyle376.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle376.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle359
            // 
            this.dataGridTableStyle359.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle359.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle335
            // 
            this.dataGridTableStyle335.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle335.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle318
            // 
            this.dataGridTableStyle318.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle295
            // 
            this.dataGridTableStyle295.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle295.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle278
            // 
            this.dataGridTableStyle278.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle255
            // 
            this.dataGridTableStyle255.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle238
            // 
            this.dataGridTableStyle238.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle215
            // 
            this.dataGridTableStyle215.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle198
            // 
            this.dataGridTableStyle198.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle175
            // 
            this.dataGridTableStyle175.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle158
            // 
            this.dataGridTableStyle158.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle135
            // 
            this.dataGridTableStyle135.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdEditDevPhones;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelEditButtons
            // 
            this.panelEditButtons.Controls.Add(this.btnEditDeleteDeliveryAddress);
            this.panelEditButtons.Controls.Add(this.btnEditOpenClosePhonesFaxesEmails);
            this.panelEditButtons.Controls.Add(this.btnEditEditDeliveryAddress);
            this.panelEditButtons.Controls.Add(this.btnEditAddDeliveryAddress);
            this.panelEditButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEditButtons.Location = new System.Drawing.Point(0, 185);
            this.panelEditButtons.Name = "panelEditButtons";
            this.panelEditButtons.Size = new System.Drawing.Size(784, 28);
            this.panelEditButtons.TabIndex = 238;
            // 
            // btnEditOpenClosePhonesFaxesEmails
            // 
            this.btnEditOpenClosePhonesFaxesEmails.Location = new System.Drawing.Point(322, 2);
            this.btnEditOpenClosePhonesFaxesEmails.Name = "btnEditOpenClosePhonesFaxesEmails";
            this.btnEditOpenClosePhonesFaxesEmails.Size = new System.Drawing.Size(193, 24);
            this.btnEditOpenClosePhonesFaxesEmails.TabIndex = 236;
            this.btnEditOpenClosePhonesFaxesEmails.Text = "Abrir/Cerrar (Teléfonos,Fax,E-Mail)";
            this.btnEditOpenClosePhonesFaxesEmails.Click += new System.EventHandler(this.btnEditOpenClosePhonesFaxesEmails_Click);
            // 
            // btnEditEditDeliveryAddress
            // 
            this.btnEditEditDeliveryAddress.Location = new System.Drawing.Point(612, 2);
            this.btnEditEditDeliveryAddress.Name = "btnEditEditDeliveryAddress";
            this.btnEditEditDeliveryAddress.Size = new System.Drawing.Size(80, 24);
            this.btnEditEditDeliveryAddress.TabIndex = 236;
            this.btnEditEditDeliveryAddress.Text = "Editar";
            this.btnEditEditDeliveryAddress.Click += new System.EventHandler(this.btnEditEditDeliveryAddress_Click);
            // 
            // btnEditAddDeliveryAddress
            // 
            this.btnEditAddDeliveryAddress.Location = new System.Drawing.Point(700, 2);
            this.btnEditAddDeliveryAddress.Name = "btnEditAddDeliveryAddress";
            this.btnEditAddDeliveryAddress.Size = new System.Drawing.Size(80, 24);
            this.btnEditAddDeliveryAddress.TabIndex = 235;
            this.btnEditAddDeliveryAddress.Text = "Agregar";
            this.btnEditAddDeliveryAddress.Click += new System.EventHandler(this.btnEditAddDeliveryAddress_Click);
            // 
            // panelDeliveryAddressLine
            // 
            this.panelDeliveryAddressLine.Controls.Add(this.chkBoxEditDeliveryAdress);
            this.panelDeliveryAddressLine.Controls.Add(this.btnEditCancelDeliveryAddress);
            this.panelDeliveryAddressLine.Controls.Add(this.btnEditSaveDeliveryAddress);
            this.panelDeliveryAddressLine.Controls.Add(this.label29);
            this.panelDeliveryAddressLine.Controls.Add(this.groupBox36);
            this.panelDeliveryAddressLine.Controls.Add(this.dgdEditDeliveryEmail);
            this.panelDeliveryAddressLine.Controls.Add(this.mskTxtEditDeliveryName);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditDeliveryEMail);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditCustomerDeliveryPOBox);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditDeliveryFax);
            this.panelDeliveryAddressLine.Controls.Add(this.mskTxtEditCustomerDeliveryPOBox);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditDeliveryTelephones);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditCustomerDeliveryState);
            this.panelDeliveryAddressLine.Controls.Add(this.groupBox20);
            this.panelDeliveryAddressLine.Controls.Add(this.cmbEditCustomerDeliveryState);
            this.panelDeliveryAddressLine.Controls.Add(this.groupBox21);
            this.panelDeliveryAddressLine.Controls.Add(this.cmbEditCustomerDeliveryCountry);
            this.panelDeliveryAddressLine.Controls.Add(this.groupBox22);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditCustomerDeliveryCountry);
            this.panelDeliveryAddressLine.Controls.Add(this.dgdEditDeliveryFaxes);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditCustomerDeliveryCity);
            this.panelDeliveryAddressLine.Controls.Add(this.dgdEditDeliveryTelephones);
            this.panelDeliveryAddressLine.Controls.Add(this.cmbEditCustomerDeliveryCity);
            this.panelDeliveryAddressLine.Controls.Add(this.mskTxtEditDeliveryNeighborhood);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditCustomerDeliveryAdress);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditDeliveyNeighborhood);
            this.panelDeliveryAddressLine.Controls.Add(this.mskTxtEditCustomerDeliveryAdress);
            this.panelDeliveryAddressLine.Controls.Add(this.lblEditDeliveryName);
            this.panelDeliveryAddressLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDeliveryAddressLine.Location = new System.Drawing.Point(0, 213);
            this.panelDeliveryAddressLine.Name = "panelDeliveryAddressLine";
            this.panelDeliveryAddressLine.Size = new System.Drawing.Size(784, 231);
            this.panelDeliveryAddressLine.TabIndex = 235;
            // 
            // chkBoxEditDeliveryAdress
            // 
            this.chkBoxEditDeliveryAdress.Checked = true;
            this.chkBoxEditDeliveryAdress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxEditDeliveryAdress.Location = new System.Drawing.Point(16, 27);
            this.chkBoxEditDeliveryAdress.Name = "chkBoxEditDeliveryAdress";
            this.chkBoxEditDeliveryAdress.Size = new System.Drawing.Size(300, 24);
            this.chkBoxEditDeliveryAdress.TabIndex = 236;
            this.chkBoxEditDeliveryAdress.Text = "Dirección de Entrega de Orden igual a Dirección Fiscal";
            this.chkBoxEditDeliveryAdress.CheckedChanged += new System.EventHandler(this.chkBoxEditDeliveryAdress_CheckedChanged);
            // 
            // btnEditCancelDeliveryAddress
            // 
            this.btnEditCancelDeliveryAddress.Location = new System.Drawing.Point(612, 203);
            this.btnEditCancelDeliveryAddress.Name = "btnEditCancelDeliveryAddress";
            this.btnEditCancelDeliveryAddress.Size = new System.Drawing.Size(80, 24);
            this.btnEditCancelDeliveryAddress.TabIndex = 235;
            this.btnEditCancelDeliveryAddress.Text = "Cancelar";
            this.btnEditCancelDeliveryAddress.Click += new System.EventHandler(this.btnEditCancelDeliveryAddress_Click);
            // 
            // btnEditSaveDeliveryAddress
            // 
            this.btnEditSaveDeliveryAddress.Location = new System.Drawing.Point(700, 203);
            this.btnEditSaveDeliveryAddress.Name = "btnEditSaveDeliveryAddress";
            this.btnEditSaveDeliveryAddress.Size = new System.Drawing.Size(80, 24);
            this.btnEditSaveDeliveryAddress.TabIndex = 234;
            this.btnEditSaveDeliveryAddress.Text = "Guardar";
            this.btnEditSaveDeliveryAddress.Click += new System.EventHandler(this.btnEditSaveDeliveryAddress_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 7);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(211, 13);
            this.label29.TabIndex = 222;
            this.label29.Text = "Datos de la Dirección de Entrega de Orden";
            // 
            // groupBox36
            // 
            this.groupBox36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox36.Location = new System.Drawing.Point(12, 12);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(750, 4);
            this.groupBox36.TabIndex = 223;
            this.groupBox36.TabStop = false;
            // 
            // dgdEditDeliveryEmail
            // 
            this.dgdEditDeliveryEmail.AllowExport = true;
            this.dgdEditDeliveryEmail.AllowImport = false;
            this.dgdEditDeliveryEmail.AllowNewRow = true;
            this.dgdEditDeliveryEmail.AllowPrint = false;
            this.dgdEditDeliveryEmail.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEditDeliveryEmail.CaptionText = "Fax";
            this.dgdEditDeliveryEmail.CaptionVisible = false;
            this.dgdEditDeliveryEmail.ColumnHashTable = null;
            this.dgdEditDeliveryEmail.DataHelper = new Pritelor.Api.Database.DataHelper() { BxsqlDocument = null, BxsqlFile = null, ConnectionType = Pritelor.Api.Database.ConnectionType.CONEXION_LOCAL_EXPANDIDA, ConnectionUrl = null, Description = null, QueryCommand = "", ResultSetMode = Pritelor.Api.Database.ResultSetMode.CONEXION_REMOTA_MAS_2, Status = Pritelor.Api.Database.Status.OPEN };
            this.dgdEditDeliveryEmail.DataMember = "";
            this.dgdEditDeliveryEmail.DefaultName = null;
            this.dgdEditDeliveryEmail.DeleteCommand = null;
            this.dgdEditDeliveryEmail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEditDeliveryEmail.InsertCommand = null;
            this.dgdEditDeliveryEmail.KeyColumnIndex = 0;
            this.dgdEditDeliveryEmail.Location = new System.Drawing.Point(516, 144);
            this.dgdEditDeliveryEmail.Name = "dgdEditDeliveryEmail";
            this.dgdEditDeliveryEmail.PrintTemplate = null;
            this.dgdEditDeliveryEmail.SingleSelect = false;
            this.dgdEditDeliveryEmail.Size = new System.Drawing.Size(244, 53);
            this.dgdEditDeliveryEmail.SqlCommand = null;
            this.dgdEditDeliveryEmail.TabIndex = 10;
            this.dgdEditDeliveryEmail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle696,
            this.dataGridTableStyle669});
            this.dgdEditDeliveryEmail.UpdateCommand = null;
            this.dgdEditDeliveryEmail.UseCheckBoxColumn = false;
            this.dgdEditDeliveryEmail.VoidEdit = false;
            // 
            // dataGridTableStyle696
            // 
            this.dataGridTableStyle696.DataGrid = this.dgdEditDeliveryEmail;
            this.dataGridTableStyle696.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle669
            // 
            this.dataGridTableStyle669.DataGrid = this.dgdEditDeliveryEmail;
            this.dataGridTableStyle669.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // mskTxtEditDeliveryName
            // 
            this.mskTxtEditDeliveryName.AllowBlank = true;
            this.mskTxtEditDeliveryName.AllowQuotes = false;
            this.mskTxtEditDeliveryName.ExpErrorMessage = "";
            this.mskTxtEditDeliveryName.Expression = "";
            this.mskTxtEditDeliveryName.ForceValidation = false;
            this.mskTxtEditDeliveryName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEditDeliveryName.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtEditDeliveryName.Max = 1.7976931348623157E+308D;
            this.mskTxtEditDeliveryName.Min = 0;
            this.mskTxtEditDeliveryName.Name = "mskTxtEditDeliveryName";
            this.mskTxtEditDeliveryName.RangeValidator = false;
            this.mskTxtEditDeliveryName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtEditDeliveryName.TabIndex = 1;
            // 
            // lblEditDeliveryEMail
            // 
            this.lblEditDeliveryEMail.AutoSize = true;
            this.lblEditDeliveryEMail.Location = new System.Drawing.Point(516, 127);
            this.lblEditDeliveryEMail.Name = "lblEditDeliveryEMail";
            this.lblEditDeliveryEMail.Size = new System.Drawing.Size(36, 13);
            this.lblEditDeliveryEMail.TabIndex = 232;
            this.lblEditDeliveryEMail.Text = "E-Mail";
            // 
            // lblEditCustomerDeliveryPOBox
            // 
            this.lblEditCustomerDeliveryPOBox.AutoSize = true;
            this.lblEditCustomerDeliveryPOBox.Location = new System.Drawing.Point(264, 103);
            this.lblEditCustomerDeliveryPOBox.Name = "lblEditCustomerDeliveryPOBox";
            this.lblEditCustomerDeliveryPOBox.Size = new System.Drawing.Size(75, 13);
            this.lblEditCustomerDeliveryPOBox.TabIndex = 209;
            this.lblEditCustomerDeliveryPOBox.Text = "Código Postal:";
            // 
            // lblEditDeliveryFax
            // 
            this.lblEditDeliveryFax.AutoSize = true;
            this.lblEditDeliveryFax.Location = new System.Drawing.Point(264, 127);
            this.lblEditDeliveryFax.Name = "lblEditDeliveryFax";
            this.lblEditDeliveryFax.Size = new System.Drawing.Size(24, 13);
            this.lblEditDeliveryFax.TabIndex = 230;
            this.lblEditDeliveryFax.Text = "Fax";
            // 
            // mskTxtEditCustomerDeliveryPOBox
            // 
            this.mskTxtEditCustomerDeliveryPOBox.AllowBlank = true;
            this.mskTxtEditCustomerDeliveryPOBox.AllowQuotes = false;
            this.mskTxtEditCustomerDeliveryPOBox.ExpErrorMessage = "";
            this.mskTxtEditCustomerDeliveryPOBox.Expression = "";
            this.mskTxtEditCustomerDeliveryPOBox.ForceValidation = false;
            this.mskTxtEditCustomerDeliveryPOBox.Location = new System.Drawing.Point(364, 101);
            this.mskTxtEditCustomerDeliveryPOBox.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtEditCustomerDeliveryPOBox.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerDeliveryPOBox.Min = 0;
            this.mskTxtEditCustomerDeliveryPOBox.Name = "mskTxtEditCustomerDeliveryPOBox";
            this.mskTxtEditCustomerDeliveryPOBox.RangeValidator = false;
            this.mskTxtEditCustomerDeliveryPOBox.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEditCustomerDeliveryPOBox.TabIndex = 4;
            // 
            // lblEditDeliveryTelephones
            // 
            this.lblEditDeliveryTelephones.AutoSize = true;
            this.lblEditDeliveryTelephones.Location = new System.Drawing.Point(12, 127);
            this.lblEditDeliveryTelephones.Name = "lblEditDeliveryTelephones";
            this.lblEditDeliveryTelephones.Size = new System.Drawing.Size(54, 13);
            this.lblEditDeliveryTelephones.TabIndex = 228;
            this.lblEditDeliveryTelephones.Text = "Teléfonos";
            // 
            // lblEditCustomerDeliveryState
            // 
            this.lblEditCustomerDeliveryState.AutoSize = true;
            this.lblEditCustomerDeliveryState.Location = new System.Drawing.Point(520, 79);
            this.lblEditCustomerDeliveryState.Name = "lblEditCustomerDeliveryState";
            this.lblEditCustomerDeliveryState.Size = new System.Drawing.Size(43, 13);
            this.lblEditCustomerDeliveryState.TabIndex = 201;
            this.lblEditCustomerDeliveryState.Text = "Estado:";
            // 
            // groupBox20
            // 
            this.groupBox20.Location = new System.Drawing.Point(22, 130);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(230, 8);
            this.groupBox20.TabIndex = 229;
            this.groupBox20.TabStop = false;
            // 
            // cmbEditCustomerDeliveryState
            // 
            this.cmbEditCustomerDeliveryState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerDeliveryState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerDeliveryState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerDeliveryState.Location = new System.Drawing.Point(620, 77);
            this.cmbEditCustomerDeliveryState.Name = "cmbEditCustomerDeliveryState";
            this.cmbEditCustomerDeliveryState.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerDeliveryState.TabIndex = 6;
            this.cmbEditCustomerDeliveryState.SelectedIndexChanged += new System.EventHandler(this.cmbEditCustomerDeliveryState_SelectedIndexChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Location = new System.Drawing.Point(274, 130);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(230, 8);
            this.groupBox21.TabIndex = 231;
            this.groupBox21.TabStop = false;
            // 
            // cmbEditCustomerDeliveryCountry
            // 
            this.cmbEditCustomerDeliveryCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerDeliveryCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerDeliveryCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerDeliveryCountry.Location = new System.Drawing.Point(620, 53);
            this.cmbEditCustomerDeliveryCountry.Name = "cmbEditCustomerDeliveryCountry";
            this.cmbEditCustomerDeliveryCountry.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerDeliveryCountry.TabIndex = 5;
            this.cmbEditCustomerDeliveryCountry.SelectedIndexChanged += new System.EventHandler(this.cmbEditCustomerDeliveryCountry_SelectedIndexChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Location = new System.Drawing.Point(526, 130);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(234, 8);
            this.groupBox22.TabIndex = 233;
            this.groupBox22.TabStop = false;
            // 
            // lblEditCustomerDeliveryCountry
            // 
            this.lblEditCustomerDeliveryCountry.AutoSize = true;
            this.lblEditCustomerDeliveryCountry.Location = new System.Drawing.Point(520, 55);
            this.lblEditCustomerDeliveryCountry.Name = "lblEditCustomerDeliveryCountry";
            this.lblEditCustomerDeliveryCountry.Size = new System.Drawing.Size(32, 13);
            this.lblEditCustomerDeliveryCountry.TabIndex = 204;
            this.lblEditCustomerDeliveryCountry.Text = "País:";
            // 
            // dgdEditDeliveryFaxes
            // 
            this.dgdEditDeliveryFaxes.AllowExport = true;
            this.dgdEditDeliveryFaxes.AllowImport = false;
            this.dgdEditDeliveryFaxes.AllowNewRow = true;
            this.dgdEditDeliveryFaxes.AllowPrint = false;
            this.dgdEditDeliveryFaxes.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEditDeliveryFaxes.CaptionText = "Fax";
            this.dgdEditDeliveryFaxes.CaptionVisible = false;
            this.dgdEditDeliveryFaxes.ColumnHashTable = null;
            this.dgdEditDeliveryFaxes.DataHelper = new Pritelor.Api.Database.DataHelper() { BxsqlDocument = null, BxsqlFile = null, ConnectionType = Pritelor.Api.Database.ConnectionType.CONEXION_LOCAL_EXPANDIDA, ConnectionUrl = null, Description = null, QueryCommand = "", ResultSetMode = Pritelor.Api.Database.ResultSetMode.CONEXION_REMOTA_MAS_2, Status = Pritelor.Api.Database.Status.OPEN };
            this.dgdEditDeliveryFaxes.DataMember = "";
            this.dgdEditDeliveryFaxes.DefaultName = null;
            this.dgdEditDeliveryFaxes.DeleteCommand = null;
            this.dgdEditDeliveryFaxes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEditDeliveryFaxes.InsertCommand = null;
            this.dgdEditDeliveryFaxes.KeyColumnIndex = 0;
            this.dgdEditDeliveryFaxes.Location = new System.Drawing.Point(264, 144);
            this.dgdEditDeliveryFaxes.Name = "dgdEditDeliveryFaxes";
            this.dgdEditDeliveryFaxes.PrintTemplate = null;
            this.dgdEditDeliveryFaxes.SingleSelect = false;
            this.dgdEditDeliveryFaxes.Size = new System.Drawing.Size(240, 53);
            this.dgdEditDeliveryFaxes.SqlCommand = null;
            this.dgdEditDeliveryFaxes.TabIndex = 9;
            this.dgdEditDeliveryFaxes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle697,
            this.dataGridTableStyle670});
            this.dgdEditDeliveryFaxes.UpdateCommand = null;
            this.dgdEditDeliveryFaxes.UseCheckBoxColumn = false;
            this.dgdEditDeliveryFaxes.VoidEdit = false;
            // 
            // dataGridTableStyle697
            // 
            this.dataGridTableStyle697.DataGrid = this.dgdEditDeliveryFaxes;
            this.dataGridTableStyle697.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle670
            // 
            this.dataGridTableStyle670.DataGrid = this.dgdEditDeliveryFaxes;
            this.dataGridTableStyle670.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblEditCustomerDeliveryCity
            // 
            this.lblEditCustomerDeliveryCity.AutoSize = true;
            this.lblEditCustomerDeliveryCity.Location = new System.Drawing.Point(520, 103);
            this.lblEditCustomerDeliveryCity.Name = "lblEditCustomerDeliveryCity";
            this.lblEditCustomerDeliveryCity.Size = new System.Drawing.Size(43, 13);
            this.lblEditCustomerDeliveryCity.TabIndex = 205;
            this.lblEditCustomerDeliveryCity.Text = "Ciudad:";
            // 
            // dgdEditDeliveryTelephones
            // 
            this.dgdEditDeliveryTelephones.AllowExport = true;
            this.dgdEditDeliveryTelephones.AllowImport = false;
            this.dgdEditDeliveryTelephones.AllowNewRow = true;
            this.dgdEditDeliveryTelephones.AllowPrint = false;
            this.dgdEditDeliveryTelephones.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEditDeliveryTelephones.CaptionText = "Teléfonos";
            this.dgdEditDeliveryTelephones.CaptionVisible = false;
            this.dgdEditDeliveryTelephones.ColumnHashTable = null;
            this.dgdEditDeliveryTelephones.DataHelper = new Pritelor.Api.Database.DataHelper() { BxsqlDocument = null, BxsqlFile = null, ConnectionType = Pritelor.Api.Database.ConnectionType.CONEXION_LOCAL_EXPANDIDA, ConnectionUrl = null, Description = null, QueryCommand = "", ResultSetMode = Pritelor.Api.Database.ResultSetMode.CONEXION_REMOTA_MAS_2, Status = Pritelor.Api.Database.Status.OPEN };
            this.dgdEditDeliveryTelephones.DataMember = "";
            this.dgdEditDeliveryTelephones.DefaultName = null;
            this.dgdEditDeliveryTelephones.DeleteCommand = null;
            this.dgdEditDeliveryTelephones.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEditDeliveryTelephones.InsertCommand = null;
            this.dgdEditDeliveryTelephones.KeyColumnIndex = 0;
            this.dgdEditDeliveryTelephones.Location = new System.Drawing.Point(12, 144);
            this.dgdEditDeliveryTelephones.Name = "dgdEditDeliveryTelephones";
            this.dgdEditDeliveryTelephones.PrintTemplate = null;
            this.dgdEditDeliveryTelephones.SingleSelect = false;
            this.dgdEditDeliveryTelephones.Size = new System.Drawing.Size(240, 53);
            this.dgdEditDeliveryTelephones.SqlCommand = null;
            this.dgdEditDeliveryTelephones.TabIndex = 8;
            this.dgdEditDeliveryTelephones.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle698,
            this.dataGridTableStyle671});
            this.dgdEditDeliveryTelephones.UpdateCommand = null;
            this.dgdEditDeliveryTelephones.UseCheckBoxColumn = false;
            this.dgdEditDeliveryTelephones.VoidEdit = false;
            // 
            // dataGridTableStyle698
            // 
            this.dataGridTableStyle698.DataGrid = this.dgdEditDeliveryTelephones;
            this.dataGridTableStyle698.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle671
            // 
            this.dataGridTableStyle671.DataGrid = this.dgdEditDeliveryTelephones;
            this.dataGridTableStyle671.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // cmbEditCustomerDeliveryCity
            // 
            this.cmbEditCustomerDeliveryCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerDeliveryCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerDeliveryCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerDeliveryCity.Location = new System.Drawing.Point(620, 101);
            this.cmbEditCustomerDeliveryCity.Name = "cmbEditCustomerDeliveryCity";
            this.cmbEditCustomerDeliveryCity.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerDeliveryCity.TabIndex = 7;
            // 
            // mskTxtEditDeliveryNeighborhood
            // 
            this.mskTxtEditDeliveryNeighborhood.AllowBlank = true;
            this.mskTxtEditDeliveryNeighborhood.AllowQuotes = false;
            this.mskTxtEditDeliveryNeighborhood.ExpErrorMessage = "";
            this.mskTxtEditDeliveryNeighborhood.Expression = "";
            this.mskTxtEditDeliveryNeighborhood.ForceValidation = false;
            this.mskTxtEditDeliveryNeighborhood.Location = new System.Drawing.Point(112, 101);
            this.mskTxtEditDeliveryNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtEditDeliveryNeighborhood.Max = 1.7976931348623157E+308D;
            this.mskTxtEditDeliveryNeighborhood.Min = 0;
            this.mskTxtEditDeliveryNeighborhood.Name = "mskTxtEditDeliveryNeighborhood";
            this.mskTxtEditDeliveryNeighborhood.RangeValidator = false;
            this.mskTxtEditDeliveryNeighborhood.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEditDeliveryNeighborhood.TabIndex = 3;
            // 
            // lblEditCustomerDeliveryAdress
            // 
            this.lblEditCustomerDeliveryAdress.AutoSize = true;
            this.lblEditCustomerDeliveryAdress.Location = new System.Drawing.Point(12, 79);
            this.lblEditCustomerDeliveryAdress.Name = "lblEditCustomerDeliveryAdress";
            this.lblEditCustomerDeliveryAdress.Size = new System.Drawing.Size(55, 13);
            this.lblEditCustomerDeliveryAdress.TabIndex = 207;
            this.lblEditCustomerDeliveryAdress.Text = "Dirección:";
            // 
            // lblEditDeliveyNeighborhood
            // 
            this.lblEditDeliveyNeighborhood.AutoSize = true;
            this.lblEditDeliveyNeighborhood.Location = new System.Drawing.Point(12, 103);
            this.lblEditDeliveyNeighborhood.Name = "lblEditDeliveyNeighborhood";
            this.lblEditDeliveyNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblEditDeliveyNeighborhood.TabIndex = 221;
            this.lblEditDeliveyNeighborhood.Text = "Colonia:";
            // 
            // mskTxtEditCustomerDeliveryAdress
            // 
            this.mskTxtEditCustomerDeliveryAdress.AllowBlank = true;
            this.mskTxtEditCustomerDeliveryAdress.AllowQuotes = false;
            this.mskTxtEditCustomerDeliveryAdress.ExpErrorMessage = "";
            this.mskTxtEditCustomerDeliveryAdress.Expression = "";
            this.mskTxtEditCustomerDeliveryAdress.ForceValidation = false;
            this.mskTxtEditCustomerDeliveryAdress.Location = new System.Drawing.Point(112, 77);
            this.mskTxtEditCustomerDeliveryAdress.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtEditCustomerDeliveryAdress.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerDeliveryAdress.Min = 0;
            this.mskTxtEditCustomerDeliveryAdress.Name = "mskTxtEditCustomerDeliveryAdress";
            this.mskTxtEditCustomerDeliveryAdress.RangeValidator = false;
            this.mskTxtEditCustomerDeliveryAdress.Size = new System.Drawing.Size(392, 20);
            this.mskTxtEditCustomerDeliveryAdress.TabIndex = 2;
            // 
            // lblEditDeliveryName
            // 
            this.lblEditDeliveryName.AutoSize = true;
            this.lblEditDeliveryName.Location = new System.Drawing.Point(12, 55);
            this.lblEditDeliveryName.Name = "lblEditDeliveryName";
            this.lblEditDeliveryName.Size = new System.Drawing.Size(53, 13);
            this.lblEditDeliveryName.TabIndex = 219;
            this.lblEditDeliveryName.Text = "Contacto:";
            // 
            // panelEditAddresses1
            // 
            this.panelEditAddresses1.Controls.Add(this.lblEditDeliveryAdress);
            this.panelEditAddresses1.Controls.Add(this.groupBox6);
            this.panelEditAddresses1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEditAddresses1.Location = new System.Drawing.Point(0, 0);
            this.panelEditAddresses1.Name = "panelEditAddresses1";
            this.panelEditAddresses1.Size = new System.Drawing.Size(784, 23);
            this.panelEditAddresses1.TabIndex = 236;
            // 
            // lblEditDeliveryAdress
            // 
            this.lblEditDeliveryAdress.AutoSize = true;
            this.lblEditDeliveryAdress.Location = new System.Drawing.Point(7, 7);
            this.lblEditDeliveryAdress.Name = "lblEditDeliveryAdress";
            this.lblEditDeliveryAdress.Size = new System.Drawing.Size(165, 13);
            this.lblEditDeliveryAdress.TabIndex = 214;
            this.lblEditDeliveryAdress.Text = "Direcciones de Entrega de Orden";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(750, 4);
            this.groupBox6.TabIndex = 215;
            this.groupBox6.TabStop = false;
            // 
            // tabEditInvoiceAdress
            // 
            this.tabEditInvoiceAdress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabEditInvoiceAdress.Controls.Add(this.dgdEditInvoiceEMail);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditInvoiceEMail);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditInvoiceFax);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditInvoiceTelephones);
            this.tabEditInvoiceAdress.Controls.Add(this.groupBox23);
            this.tabEditInvoiceAdress.Controls.Add(this.groupBox24);
            this.tabEditInvoiceAdress.Controls.Add(this.groupBox25);
            this.tabEditInvoiceAdress.Controls.Add(this.mskTxtEditInvoiceNeigborhood);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditInvoiceNeigborhood);
            this.tabEditInvoiceAdress.Controls.Add(this.mskTxtEditInvoiceName);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditInvoiceName);
            this.tabEditInvoiceAdress.Controls.Add(this.dgdEditInvoiceFaxes);
            this.tabEditInvoiceAdress.Controls.Add(this.dgdEditInvoiceTelephones);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditInvoiceAdress);
            this.tabEditInvoiceAdress.Controls.Add(this.groupBox2);
            this.tabEditInvoiceAdress.Controls.Add(this.chkBoxEditInvoiceAdress);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditCustomerInvoicePOBox);
            this.tabEditInvoiceAdress.Controls.Add(this.mskTxtEditCustomerInvoiceAdress);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditCustomerInvoiceAdress);
            this.tabEditInvoiceAdress.Controls.Add(this.cmbEditCustomerInvoiceCity);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditCustomerInvoiceCity);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditCustomerInvoiceCountry);
            this.tabEditInvoiceAdress.Controls.Add(this.cmbEditCustomerInvoiceCountry);
            this.tabEditInvoiceAdress.Controls.Add(this.cmbEditCustomerInvoiceState);
            this.tabEditInvoiceAdress.Controls.Add(this.lblEditCustomerInvoiceState);
            this.tabEditInvoiceAdress.Controls.Add(this.mskTxtEditCustomerInvoicePOBox);
            this.tabEditInvoiceAdress.Location = new System.Drawing.Point(4, 22);
            this.tabEditInvoiceAdress.Name = "tabEditInvoiceAdress";
            this.tabEditInvoiceAdress.Size = new System.Drawing.Size(784, 444);
            this.tabEditInvoiceAdress.TabIndex = 3;
            this.tabEditInvoiceAdress.Text = "Dirección de Entrega de Factura";
            this.tabEditInvoiceAdress.UseVisualStyleBackColor = true;
            // 
            // lblEditInvoiceEMail
            // 
            this.lblEditInvoiceEMail.AutoSize = true;
            this.lblEditInvoiceEMail.Location = new System.Drawing.Point(528, 136);
            this.lblEditInvoiceEMail.Name = "lblEditInvoiceEMail";
            this.lblEditInvoiceEMail.Size = new System.Drawing.Size(36, 13);
            this.lblEditInvoiceEMail.TabIndex = 238;
            this.lblEditInvoiceEMail.Text = "E-Mail";
            // 
            // lblEditInvoiceFax
            // 
            this.lblEditInvoiceFax.AutoSize = true;
            this.lblEditInvoiceFax.Location = new System.Drawing.Point(272, 136);
            this.lblEditInvoiceFax.Name = "lblEditInvoiceFax";
            this.lblEditInvoiceFax.Size = new System.Drawing.Size(24, 13);
            this.lblEditInvoiceFax.TabIndex = 236;
            this.lblEditInvoiceFax.Text = "Fax";
            // 
            // lblEditInvoiceTelephones
            // 
            this.lblEditInvoiceTelephones.AutoSize = true;
            this.lblEditInvoiceTelephones.Location = new System.Drawing.Point(16, 136);
            this.lblEditInvoiceTelephones.Name = "lblEditInvoiceTelephones";
            this.lblEditInvoiceTelephones.Size = new System.Drawing.Size(54, 13);
            this.lblEditInvoiceTelephones.TabIndex = 234;
            this.lblEditInvoiceTelephones.Text = "Teléfonos";
            // 
            // groupBox23
            // 
            this.groupBox23.Location = new System.Drawing.Point(40, 136);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(212, 8);
            this.groupBox23.TabIndex = 235;
            this.groupBox23.TabStop = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Location = new System.Drawing.Point(280, 136);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(224, 8);
            this.groupBox24.TabIndex = 237;
            this.groupBox24.TabStop = false;
            // 
            // groupBox25
            // 
            this.groupBox25.Location = new System.Drawing.Point(552, 144);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(208, 4);
            this.groupBox25.TabIndex = 239;
            this.groupBox25.TabStop = false;
            // 
            // mskTxtEditInvoiceNeigborhood
            // 
            this.mskTxtEditInvoiceNeigborhood.AllowBlank = true;
            this.mskTxtEditInvoiceNeigborhood.AllowQuotes = false;
            this.mskTxtEditInvoiceNeigborhood.ExpErrorMessage = "";
            this.mskTxtEditInvoiceNeigborhood.Expression = "";
            this.mskTxtEditInvoiceNeigborhood.ForceValidation = false;
            this.mskTxtEditInvoiceNeigborhood.Location = new System.Drawing.Point(112, 101);
            this.mskTxtEditInvoiceNeigborhood.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtEditInvoiceNeigborhood.Max = 1.7976931348623157E+308D;
            this.mskTxtEditInvoiceNeigborhood.Min = 0;
            this.mskTxtEditInvoiceNeigborhood.Name = "mskTxtEditInvoiceNeigborhood";
            this.mskTxtEditInvoiceNeigborhood.RangeValidator = false;
            this.mskTxtEditInvoiceNeigborhood.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEditInvoiceNeigborhood.TabIndex = 3;
            // 
            // lblEditInvoiceNeigborhood
            // 
            this.lblEditInvoiceNeigborhood.AutoSize = true;
            this.lblEditInvoiceNeigborhood.Location = new System.Drawing.Point(12, 103);
            this.lblEditInvoiceNeigborhood.Name = "lblEditInvoiceNeigborhood";
            this.lblEditInvoiceNeigborhood.Size = new System.Drawing.Size(45, 13);
            this.lblEditInvoiceNeigborhood.TabIndex = 223;
            this.lblEditInvoiceNeigborhood.Text = "Colonia:";
            // 
            // mskTxtEditInvoiceName
            // 
            this.mskTxtEditInvoiceName.AllowBlank = true;
            this.mskTxtEditInvoiceName.AllowQuotes = false;
            this.mskTxtEditInvoiceName.ExpErrorMessage = "";
            this.mskTxtEditInvoiceName.Expression = "";
            this.mskTxtEditInvoiceName.ForceValidation = false;
            this.mskTxtEditInvoiceName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEditInvoiceName.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtEditInvoiceName.Max = 1.7976931348623157E+308D;
            this.mskTxtEditInvoiceName.Min = 0;
            this.mskTxtEditInvoiceName.Name = "mskTxtEditInvoiceName";
            this.mskTxtEditInvoiceName.RangeValidator = false;
            this.mskTxtEditInvoiceName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtEditInvoiceName.TabIndex = 1;
            // 
            // lblEditInvoiceName
            // 
            this.lblEditInvoiceName.AutoSize = true;
            this.lblEditInvoiceName.Location = new System.Drawing.Point(12, 55);
            this.lblEditInvoiceName.Name = "lblEditInvoiceName";
            this.lblEditInvoiceName.Size = new System.Drawing.Size(53, 13);
            this.lblEditInvoiceName.TabIndex = 221;
            this.lblEditInvoiceName.Text = "Contacto:";
            // 
            // lblEditInvoiceAdress
            // 
            this.lblEditInvoiceAdress.AutoSize = true;
            this.lblEditInvoiceAdress.Location = new System.Drawing.Point(7, 7);
            this.lblEditInvoiceAdress.Name = "lblEditInvoiceAdress";
            this.lblEditInvoiceAdress.Size = new System.Drawing.Size(161, 13);
            this.lblEditInvoiceAdress.TabIndex = 216;
            this.lblEditInvoiceAdress.Text = "Dirección de Entrega de Factura";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(764, 8);
            this.groupBox2.TabIndex = 215;
            this.groupBox2.TabStop = false;
            // 
            // chkBoxEditInvoiceAdress
            // 
            this.chkBoxEditInvoiceAdress.Checked = true;
            this.chkBoxEditInvoiceAdress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxEditInvoiceAdress.Location = new System.Drawing.Point(12, 24);
            this.chkBoxEditInvoiceAdress.Name = "chkBoxEditInvoiceAdress";
            this.chkBoxEditInvoiceAdress.Size = new System.Drawing.Size(316, 24);
            this.chkBoxEditInvoiceAdress.TabIndex = 0;
            this.chkBoxEditInvoiceAdress.Text = "Dirección de Entrega de Factura igual a Dirección Fiscal";
            this.chkBoxEditInvoiceAdress.CheckedChanged += new System.EventHandler(this.chkBoxEditInvoiceAdress_CheckedChanged);
            // 
            // lblEditCustomerInvoicePOBox
            // 
            this.lblEditCustomerInvoicePOBox.AutoSize = true;
            this.lblEditCustomerInvoicePOBox.Location = new System.Drawing.Point(264, 103);
            this.lblEditCustomerInvoicePOBox.Name = "lblEditCustomerInvoicePOBox";
            this.lblEditCustomerInvoicePOBox.Size = new System.Drawing.Size(75, 13);
            this.lblEditCustomerInvoicePOBox.TabIndex = 212;
            this.lblEditCustomerInvoicePOBox.Text = "Código Postal:";
            // 
            // mskTxtEditCustomerInvoiceAdress
            // 
            this.mskTxtEditCustomerInvoiceAdress.AllowBlank = true;
            this.mskTxtEditCustomerInvoiceAdress.AllowQuotes = false;
            this.mskTxtEditCustomerInvoiceAdress.ExpErrorMessage = "";
            this.mskTxtEditCustomerInvoiceAdress.Expression = "";
            this.mskTxtEditCustomerInvoiceAdress.ForceValidation = false;
            this.mskTxtEditCustomerInvoiceAdress.Location = new System.Drawing.Point(112, 77);
            this.mskTxtEditCustomerInvoiceAdress.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtEditCustomerInvoiceAdress.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerInvoiceAdress.Min = 0;
            this.mskTxtEditCustomerInvoiceAdress.Name = "mskTxtEditCustomerInvoiceAdress";
            this.mskTxtEditCustomerInvoiceAdress.RangeValidator = false;
            this.mskTxtEditCustomerInvoiceAdress.Size = new System.Drawing.Size(392, 20);
            this.mskTxtEditCustomerInvoiceAdress.TabIndex = 2;
            // 
            // lblEditCustomerInvoiceAdress
            // 
            this.lblEditCustomerInvoiceAdress.AutoSize = true;
            this.lblEditCustomerInvoiceAdress.Location = new System.Drawing.Point(12, 79);
            this.lblEditCustomerInvoiceAdress.Name = "lblEditCustomerInvoiceAdress";
            this.lblEditCustomerInvoiceAdress.Size = new System.Drawing.Size(55, 13);
            this.lblEditCustomerInvoiceAdress.TabIndex = 207;
            this.lblEditCustomerInvoiceAdress.Text = "Dirección:";
            // 
            // cmbEditCustomerInvoiceCity
            // 
            this.cmbEditCustomerInvoiceCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerInvoiceCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerInvoiceCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerInvoiceCity.Location = new System.Drawing.Point(616, 101);
            this.cmbEditCustomerInvoiceCity.Name = "cmbEditCustomerInvoiceCity";
            this.cmbEditCustomerInvoiceCity.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerInvoiceCity.TabIndex = 7;
            // 
            // lblEditCustomerInvoiceCity
            // 
            this.lblEditCustomerInvoiceCity.AutoSize = true;
            this.lblEditCustomerInvoiceCity.Location = new System.Drawing.Point(516, 103);
            this.lblEditCustomerInvoiceCity.Name = "lblEditCustomerInvoiceCity";
            this.lblEditCustomerInvoiceCity.Size = new System.Drawing.Size(43, 13);
            this.lblEditCustomerInvoiceCity.TabIndex = 205;
            this.lblEditCustomerInvoiceCity.Text = "Ciudad:";
            // 
            // lblEditCustomerInvoiceCountry
            // 
            this.lblEditCustomerInvoiceCountry.AutoSize = true;
            this.lblEditCustomerInvoiceCountry.Location = new System.Drawing.Point(516, 55);
            this.lblEditCustomerInvoiceCountry.Name = "lblEditCustomerInvoiceCountry";
            this.lblEditCustomerInvoiceCountry.Size = new System.Drawing.Size(32, 13);
            this.lblEditCustomerInvoiceCountry.TabIndex = 204;
            this.lblEditCustomerInvoiceCountry.Text = "País:";
            // 
            // cmbEditCustomerInvoiceCountry
            // 
            this.cmbEditCustomerInvoiceCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerInvoiceCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerInvoiceCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerInvoiceCountry.Location = new System.Drawing.Point(616, 53);
            this.cmbEditCustomerInvoiceCountry.Name = "cmbEditCustomerInvoiceCountry";
            this.cmbEditCustomerInvoiceCountry.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerInvoiceCountry.TabIndex = 5;
            this.cmbEditCustomerInvoiceCountry.SelectedIndexChanged += new System.EventHandler(this.cmbEditCustomerInvoiceCountry_SelectedIndexChanged);
            // 
            // cmbEditCustomerInvoiceState
            // 
            this.cmbEditCustomerInvoiceState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerInvoiceState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerInvoiceState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerInvoiceState.Location = new System.Drawing.Point(616, 77);
            this.cmbEditCustomerInvoiceState.Name = "cmbEditCustomerInvoiceState";
            this.cmbEditCustomerInvoiceState.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerInvoiceState.TabIndex = 6;
            this.cmbEditCustomerInvoiceState.SelectedIndexChanged += new System.EventHandler(this.cmbEditCustomerInvoiceState_SelectedIndexChanged);
            // 
            // lblEditCustomerInvoiceState
            // 
            this.lblEditCustomerInvoiceState.AutoSize = true;
            this.lblEditCustomerInvoiceState.Location = new System.Drawing.Point(516, 79);
            this.lblEditCustomerInvoiceState.Name = "lblEditCustomerInvoiceState";
            this.lblEditCustomerInvoiceState.Size = new System.Drawing.Size(43, 13);
            this.lblEditCustomerInvoiceState.TabIndex = 201;
            this.lblEditCustomerInvoiceState.Text = "Estado:";
            // 
            // mskTxtEditCustomerInvoicePOBox
            // 
            this.mskTxtEditCustomerInvoicePOBox.AllowBlank = true;
            this.mskTxtEditCustomerInvoicePOBox.AllowQuotes = false;
            this.mskTxtEditCustomerInvoicePOBox.ExpErrorMessage = "";
            this.mskTxtEditCustomerInvoicePOBox.Expression = "";
            this.mskTxtEditCustomerInvoicePOBox.ForceValidation = false;
            this.mskTxtEditCustomerInvoicePOBox.Location = new System.Drawing.Point(364, 101);
            this.mskTxtEditCustomerInvoicePOBox.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtEditCustomerInvoicePOBox.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerInvoicePOBox.Min = 0;
            this.mskTxtEditCustomerInvoicePOBox.Name = "mskTxtEditCustomerInvoicePOBox";
            this.mskTxtEditCustomerInvoicePOBox.RangeValidator = false;
            this.mskTxtEditCustomerInvoicePOBox.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEditCustomerInvoicePOBox.TabIndex = 4;
            // 
            // tabPageAdvancedFilter
            // 
            this.tabPageAdvancedFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageAdvancedFilter.Controls.Add(this.lblSearchOtherData);
            this.tabPageAdvancedFilter.Controls.Add(this.groupBox35);
            this.tabPageAdvancedFilter.Controls.Add(this.cmbSearchCustomerTransport);
            this.tabPageAdvancedFilter.Controls.Add(this.lblSearchCustomerTransport);
            this.tabPageAdvancedFilter.Controls.Add(this.lblSearchSalesPersonName);
            this.tabPageAdvancedFilter.Controls.Add(this.mskTxtSearchSalesPersonName);
            this.tabPageAdvancedFilter.Controls.Add(this.lblBtnSearchSalesPersonId);
            this.tabPageAdvancedFilter.Controls.Add(this.cmbSearchCustomerZone);
            this.tabPageAdvancedFilter.Controls.Add(this.lblSearchCustomerZone);
            this.tabPageAdvancedFilter.Controls.Add(this.mskTxtSearchSalesPersonId);
            this.tabPageAdvancedFilter.Controls.Add(this.cmbSearchCustomerPaymentType);
            this.tabPageAdvancedFilter.Controls.Add(this.lblSearchCustomerPaymentType);
            this.tabPageAdvancedFilter.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvancedFilter.Name = "tabPageAdvancedFilter";
            this.tabPageAdvancedFilter.Size = new System.Drawing.Size(760, 110);
            this.tabPageAdvancedFilter.TabIndex = 1;
            this.tabPageAdvancedFilter.Text = "Búsqueda Avanzada";
            // 
            // lblSearchOtherData
            // 
            this.lblSearchOtherData.AutoSize = true;
            this.lblSearchOtherData.Location = new System.Drawing.Point(8, 8);
            this.lblSearchOtherData.Name = "lblSearchOtherData";
            this.lblSearchOtherData.Size = new System.Drawing.Size(63, 13);
            this.lblSearchOtherData.TabIndex = 127;
            this.lblSearchOtherData.Text = "Otros Datos";
            // 
            // groupBox35
            // 
            this.groupBox35.Location = new System.Drawing.Point(49, 16);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(712, 4);
            this.groupBox35.TabIndex = 126;
            this.groupBox35.TabStop = false;
            // 
            // cmbSearchCustomerTransport
            // 
            this.cmbSearchCustomerTransport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerTransport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerTransport.Location = new System.Drawing.Point(364, 53);
            this.cmbSearchCustomerTransport.Name = "cmbSearchCustomerTransport";
            this.cmbSearchCustomerTransport.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerTransport.TabIndex = 4;
            // 
            // lblSearchCustomerTransport
            // 
            this.lblSearchCustomerTransport.AutoSize = true;
            this.lblSearchCustomerTransport.Location = new System.Drawing.Point(264, 53);
            this.lblSearchCustomerTransport.Name = "lblSearchCustomerTransport";
            this.lblSearchCustomerTransport.Size = new System.Drawing.Size(61, 13);
            this.lblSearchCustomerTransport.TabIndex = 124;
            this.lblSearchCustomerTransport.Text = "Transporte:";
            // 
            // lblSearchSalesPersonName
            // 
            this.lblSearchSalesPersonName.AutoSize = true;
            this.lblSearchSalesPersonName.Location = new System.Drawing.Point(12, 55);
            this.lblSearchSalesPersonName.Name = "lblSearchSalesPersonName";
            this.lblSearchSalesPersonName.Size = new System.Drawing.Size(56, 13);
            this.lblSearchSalesPersonName.TabIndex = 123;
            this.lblSearchSalesPersonName.Text = "Vendedor:";
            // 
            // mskTxtSearchSalesPersonName
            // 
            this.mskTxtSearchSalesPersonName.AllowBlank = true;
            this.mskTxtSearchSalesPersonName.AllowQuotes = false;
        }
    
		#endregion
	}
}
