/*
 * Builds the dialog's layout: labelled masked text boxes with Integer, Long, Double or HTML masks,
 * rich text boxes for procedure and notes, and the Guardar and Cancelar buttons. The buttons'
 * Click events and the form's Load event lead into the handlers of the other partial part. The
 * header fields ID, name, description, source, portion and bar code are created read-only, and
 * every masked box has Min 0 with RangeValidator false.
 */
namespace Pritelor.Suite.Erp.Forms {
	partial class NutririonalInfoForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs, which also releases the child controls in Controls.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mskVersionN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtNote = new System.Windows.Forms.RichTextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.txtRemark = new System.Windows.Forms.RichTextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.txtChanges = new System.Windows.Forms.RichTextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.mskFiberN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.mskColN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.mskFatN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.mskProteinN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskCarboN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.mskEnergyN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtProcedure = new System.Windows.Forms.RichTextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.mskDescriptionN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskNameN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.mskBarCodeN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskIDN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.mskSource = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskPortionN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.buttonNPCancel = new System.Windows.Forms.Button();
			this.buttonNPSave = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// mskVersionN
			//
			this.mskVersionN.AllowBlank = true;
			this.mskVersionN.AllowQuotes = false;
			this.mskVersionN.ExpErrorMessage = "";
			this.mskVersionN.Expression = "";
			this.mskVersionN.ForceValidation = false;
			this.mskVersionN.Location = new System.Drawing.Point(378, 171);
			this.mskVersionN.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskVersionN.Max = 1.7976931348623157E+308;
			this.mskVersionN.Min = 0;
			this.mskVersionN.Name = "mskVersionN";
			this.mskVersionN.RangeValidator = false;
			this.mskVersionN.Size = new System.Drawing.Size(140, 20);
			this.mskVersionN.TabIndex = 177;
			//
			// label20
			//
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(380, 151);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(45, 13);
			this.label20.TabIndex = 178;
			this.label20.Tag = "Llave";
			this.label20.Text = "Version:";
			//
			// txtNote
			//
			this.txtNote.Location = new System.Drawing.Point(378, 220);
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new System.Drawing.Size(141, 64);
			this.txtNote.TabIndex = 176;
			this.txtNote.Text = "";
			//
			// label43
			//
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(380, 197);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(33, 13);
			this.label43.TabIndex = 175;
			this.label43.Tag = "Llave";
			this.label43.Text = "Nota:";
			//
			// txtRemark
			//
			this.txtRemark.Location = new System.Drawing.Point(620, 221);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(141, 64);
			this.txtRemark.TabIndex = 174;
			this.txtRemark.Text = "";
			//
			// label42
			//
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(524, 225);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(81, 13);
			this.label42.TabIndex = 173;
			this.label42.Tag = "Llave";
			this.label42.Text = "Observaciones:";
			//
			// txtChanges
			//
			this.txtChanges.Location = new System.Drawing.Point(620, 151);
			this.txtChanges.Name = "txtChanges";
			this.txtChanges.Size = new System.Drawing.Size(141, 64);
			this.txtChanges.TabIndex = 172;
			this.txtChanges.Text = "";
			//
			// label41
			//
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(525, 155);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(81, 13);
			this.label41.TabIndex = 171;
			this.label41.Tag = "Llave";
			this.label41.Text = "Desc. Cambios:";
			//
			// mskFiberN
			//
			this.mskFiberN.AllowBlank = true;
			this.mskFiberN.AllowQuotes = false;
			this.mskFiberN.ExpErrorMessage = "";
			this.mskFiberN.Expression = "";
			this.mskFiberN.ForceValidation = false;
			this.mskFiberN.Location = new System.Drawing.Point(620, 126);
			this.mskFiberN.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskFiberN.Max = 1.7976931348623157E+308;
			this.mskFiberN.Min = 0;
			this.mskFiberN.Name = "mskFiberN";
			this.mskFiberN.RangeValidator = false;
			this.mskFiberN.Size = new System.Drawing.Size(140, 20);
			this.mskFiberN.TabIndex = 168;
			//
			// label39
			//
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(524, 130);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(33, 13);
			this.label39.TabIndex = 170;
			this.label39.Tag = "Llave";
			this.label39.Text = "Fibra:";
			//
			// mskColN
			//
			this.mskColN.AllowBlank = true;
			this.mskColN.AllowQuotes = false;
			this.mskColN.ExpErrorMessage = "";
			this.mskColN.Expression = "";
			this.mskColN.ForceValidation = false;
			this.mskColN.Location = new System.Drawing.Point(620, 102);
			this.mskColN.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskColN.Max = 1.7976931348623157E+308;
			this.mskColN.Min = 0;
			this.mskColN.Name = "mskColN";
			this.mskColN.RangeValidator = false;
			this.mskColN.Size = new System.Drawing.Size(140, 20);
			this.mskColN.TabIndex = 167;
			//
			// label40
			//
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(524, 107);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(56, 13);
			this.label40.TabIndex = 169;
			this.label40.Tag = "Llave";
			this.label40.Text = "Colesterol:";
			//
			// mskFatN
			//
			this.mskFatN.AllowBlank = true;
			this.mskFatN.AllowQuotes = false;
			this.mskFatN.ExpErrorMessage = "";
			this.mskFatN.Expression = "";
			this.mskFatN.ForceValidation = false;
			this.mskFatN.Location = new System.Drawing.Point(365, 125);
			this.mskFatN.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskFatN.Max = 1.7976931348623157E+308;
			this.mskFatN.Min = 0;
			this.mskFatN.Name = "mskFatN";
			this.mskFatN.RangeValidator = false;
			this.mskFatN.Size = new System.Drawing.Size(140, 20);
			this.mskFatN.TabIndex = 162;
			//
			// label35
			//
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(269, 128);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(81, 13);
			this.label35.TabIndex = 166;
			this.label35.Tag = "Llave";
			this.label35.Text = "Grasas Totales:";
			//
			// mskProteinN
			//
			this.mskProteinN.AllowBlank = true;
			this.mskProteinN.AllowQuotes = false;
			this.mskProteinN.ExpErrorMessage = "";
			this.mskProteinN.Expression = "";
			this.mskProteinN.ForceValidation = false;
			this.mskProteinN.Location = new System.Drawing.Point(365, 101);
			this.mskProteinN.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskProteinN.Max = 1.7976931348623157E+308;
			this.mskProteinN.Min = 0;
			this.mskProteinN.Name = "mskProteinN";
			this.mskProteinN.RangeValidator = false;
			this.mskProteinN.Size = new System.Drawing.Size(140, 20);
			this.mskProteinN.TabIndex = 161;
			//
			// mskCarboN
			//
			this.mskCarboN.AllowBlank = true;
			this.mskCarboN.AllowQuotes = false;
			this.mskCarboN.ExpErrorMessage = "";
			this.mskCarboN.Expression = "";
			this.mskCarboN.ForceValidation = false;
			this.mskCarboN.Location = new System.Drawing.Point(114, 126);
			this.mskCarboN.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskCarboN.Max = 1.7976931348623157E+308;
			this.mskCarboN.Min = 0;
			this.mskCarboN.Name = "mskCarboN";
			this.mskCarboN.RangeValidator = false;
			this.mskCarboN.Size = new System.Drawing.Size(140, 20);
			this.mskCarboN.TabIndex = 160;
			//
			// label36
			//
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(18, 128);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(75, 13);
			this.label36.TabIndex = 165;
			this.label36.Tag = "Llave";
			this.label36.Text = "Carbohidratos:";
			//
			// label37
			//
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(270, 104);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(56, 13);
			this.label37.TabIndex = 164;
			this.label37.Tag = "Llave";
			this.label37.Text = "Proteínas:";
			//
			// mskEnergyN
			//
			this.mskEnergyN.AllowBlank = true;
			this.mskEnergyN.AllowQuotes = false;
			this.mskEnergyN.ExpErrorMessage = "";
			this.mskEnergyN.Expression = "";
			this.mskEnergyN.ForceValidation = false;
			this.mskEnergyN.Location = new System.Drawing.Point(114, 101);
			this.mskEnergyN.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskEnergyN.Max = 1.7976931348623157E+308;
			this.mskEnergyN.Min = 0;
			this.mskEnergyN.Name = "mskEnergyN";
			this.mskEnergyN.RangeValidator = false;
			this.mskEnergyN.Size = new System.Drawing.Size(140, 20);
			this.mskEnergyN.TabIndex = 159;
			//
			// label38
			//
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(18, 103);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(48, 13);
			this.label38.TabIndex = 163;
			this.label38.Tag = "Datos Generales";
			this.label38.Text = "Energía:";
			//
			// label34
			//
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(11, 80);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(115, 13);
			this.label34.TabIndex = 158;
			this.label34.Tag = "Llave";
			this.label34.Text = "Información Nutricional";
			//
			// groupBox4
			//
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Location = new System.Drawing.Point(50, 81);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(710, 10);
			this.groupBox4.TabIndex = 157;
			this.groupBox4.TabStop = false;
			//
			// txtProcedure
			//
			this.txtProcedure.Location = new System.Drawing.Point(18, 172);
			this.txtProcedure.Name = "txtProcedure";
			this.txtProcedure.Size = new System.Drawing.Size(352, 160);
			this.txtProcedure.TabIndex = 156;
			this.txtProcedure.Text = "";
			//
			// label33
			//
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(18, 158);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(77, 13);
			this.label33.TabIndex = 155;
			this.label33.Tag = "Llave";
			this.label33.Text = "Procedimiento:";
			//
			// mskDescriptionN
			//
			this.mskDescriptionN.AllowBlank = true;
			this.mskDescriptionN.AllowQuotes = false;
			this.mskDescriptionN.ExpErrorMessage = "";
			this.mskDescriptionN.Expression = "";
			this.mskDescriptionN.ForceValidation = false;
			this.mskDescriptionN.Location = new System.Drawing.Point(366, 55);
			this.mskDescriptionN.Masked = Pritelor.Next.Windows.Forms.Mask.HTML;
			this.mskDescriptionN.Max = 1.7976931348623157E+308;
			this.mskDescriptionN.Min = 0;
			this.mskDescriptionN.Name = "mskDescriptionN";
			this.mskDescriptionN.RangeValidator = false;
			this.mskDescriptionN.ReadOnly = true;
			this.mskDescriptionN.Size = new System.Drawing.Size(140, 20);
			this.mskDescriptionN.TabIndex = 181;
			//
			// mskNameN
			//
			this.mskNameN.AllowBlank = true;
			this.mskNameN.AllowQuotes = false;
			this.mskNameN.ExpErrorMessage = "";
			this.mskNameN.Expression = "";
			this.mskNameN.ForceValidation = false;
			this.mskNameN.Location = new System.Drawing.Point(114, 55);
			this.mskNameN.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskNameN.Max = 1.7976931348623157E+308;
			this.mskNameN.Min = 0;
			this.mskNameN.Name = "mskNameN";
			this.mskNameN.RangeValidator = false;
			this.mskNameN.ReadOnly = true;
			this.mskNameN.Size = new System.Drawing.Size(140, 20);
			this.mskNameN.TabIndex = 180;
			//
			// label22
			//
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(14, 55);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(47, 13);
			this.label22.TabIndex = 188;
			this.label22.Tag = "Llave";
			this.label22.Text = "Nombre:";
			//
			// label23
			//
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(266, 57);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(66, 13);
			this.label23.TabIndex = 187;
			this.label23.Tag = "Llave";
			this.label23.Text = "Descripción:";
			//
			// mskBarCodeN
			//
			this.mskBarCodeN.AllowBlank = true;
			this.mskBarCodeN.AllowQuotes = false;
			this.mskBarCodeN.ExpErrorMessage = "";
			this.mskBarCodeN.Expression = "";
			this.mskBarCodeN.ForceValidation = false;
			this.mskBarCodeN.Location = new System.Drawing.Point(622, 55);
			this.mskBarCodeN.Masked = Pritelor.Next.Windows.Forms.Mask.HTML;
			this.mskBarCodeN.Max = 1.7976931348623157E+308;
			this.mskBarCodeN.Min = 0;
			this.mskBarCodeN.Name = "mskBarCodeN";
			this.mskBarCodeN.RangeValidator = false;
			this.mskBarCodeN.ReadOnly = true;
			this.mskBarCodeN.Size = new System.Drawing.Size(140, 20);
			this.mskBarCodeN.TabIndex = 179;
			//
			// mskIDN
			//
			this.mskIDN.AllowBlank = true;
			this.mskIDN.AllowQuotes = false;
			this.mskIDN.ExpErrorMessage = "";
			this.mskIDN.Expression = "";
			this.mskIDN.ForceValidation = false;
			this.mskIDN.Location = new System.Drawing.Point(114, 29);
			this.mskIDN.Masked = Pritelor.Next.Windows.Forms.Mask.Long;
			this.mskIDN.Max = 1.7976931348623157E+308;
			this.mskIDN.Min = 0;
			this.mskIDN.Name = "mskIDN";
			this.mskIDN.RangeValidator = false;
			this.mskIDN.ReadOnly = true;
			this.mskIDN.Size = new System.Drawing.Size(140, 20);
			this.mskIDN.TabIndex = 186;
			//
			// label28
			//
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(14, 31);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(21, 13);
			this.label28.TabIndex = 185;
			this.label28.Tag = "Llave";
			this.label28.Text = "ID:";
			//
			// label29
			//
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(522, 58);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(96, 13);
			this.label29.TabIndex = 184;
			this.label29.Tag = "Datos Generales";
			this.label29.Text = "Código de Receta:";
			//
			// label30
			//
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(9, 7);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(86, 13);
			this.label30.TabIndex = 182;
			this.label30.Tag = "Datos Generales";
			this.label30.Text = "Datos Generales";
			//
			// groupBox3
			//
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Location = new System.Drawing.Point(60, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(702, 4);
			this.groupBox3.TabIndex = 183;
			this.groupBox3.TabStop = false;
			//
			// mskSource
			//
			this.mskSource.AllowBlank = true;
			this.mskSource.AllowQuotes = false;
			this.mskSource.ExpErrorMessage = "";
			this.mskSource.Expression = "";
			this.mskSource.ForceValidation = false;
			this.mskSource.Location = new System.Drawing.Point(366, 29);
			this.mskSource.Masked = Pritelor.Next.Windows.Forms.Mask.HTML;
			this.mskSource.Max = 1.7976931348623157E+308;
			this.mskSource.Min = 0;
			this.mskSource.Name = "mskSource";
			this.mskSource.RangeValidator = false;
			this.mskSource.ReadOnly = true;
			this.mskSource.Size = new System.Drawing.Size(140, 20);
			this.mskSource.TabIndex = 192;
			//
			// mskPortionN
			//
			this.mskPortionN.AllowBlank = true;
			this.mskPortionN.AllowQuotes = false;
			this.mskPortionN.ExpErrorMessage = "";
			this.mskPortionN.Expression = "";
			this.mskPortionN.ForceValidation = false;
			this.mskPortionN.Location = new System.Drawing.Point(621, 29);
			this.mskPortionN.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskPortionN.Max = 1.7976931348623157E+308;
			this.mskPortionN.Min = 0;
			this.mskPortionN.Name = "mskPortionN";
			this.mskPortionN.RangeValidator = false;
			this.mskPortionN.ReadOnly = true;
			this.mskPortionN.Size = new System.Drawing.Size(140, 20);
			this.mskPortionN.TabIndex = 191;
			//
			// label21
			//
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(525, 33);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(77, 13);
			this.label21.TabIndex = 190;
			this.label21.Tag = "Llave";
			this.label21.Text = "No. Porciones:";
			//
			// label27
			//
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(271, 32);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(43, 13);
			this.label27.TabIndex = 189;
			this.label27.Tag = "Llave";
			this.label27.Text = "Fuente:";
			//
			// buttonNPCancel
			//
			this.buttonNPCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonNPCancel.Location = new System.Drawing.Point(590, 308);
			this.buttonNPCancel.Name = "buttonNPCancel";
			this.buttonNPCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonNPCancel.TabIndex = 194;
			this.buttonNPCancel.Text = "Cancelar";
			this.buttonNPCancel.Click += new System.EventHandler(this.buttonNPCancel_Click);
			//
			// buttonNPSave
			//
			this.buttonNPSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNPSave.Location = new System.Drawing.Point(680, 308);
			this.buttonNPSave.Name = "buttonNPSave";
			this.buttonNPSave.Size = new System.Drawing.Size(80, 24);
			this.buttonNPSave.TabIndex = 193;
			this.buttonNPSave.Text = "Guardar";
			this.buttonNPSave.Click += new System.EventHandler(this.buttonNPSave_Click);
			//
			// NutririonalInfoForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonNPCancel;
			this.ClientSize = new System.Drawing.Size(772, 341);
			this.Controls.Add(this.buttonNPCancel);
			this.Controls.Add(this.buttonNPSave);
			this.Controls.Add(this.mskSource);
			this.Controls.Add(this.mskPortionN);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.mskDescriptionN);
			this.Controls.Add(this.mskNameN);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.mskBarCodeN);
			this.Controls.Add(this.mskIDN);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.mskVersionN);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.txtNote);
			this.Controls.Add(this.label43);
			this.Controls.Add(this.txtRemark);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.txtChanges);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.mskFiberN);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.mskColN);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.mskFatN);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.mskProteinN);
			this.Controls.Add(this.mskCarboN);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.mskEnergyN);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.txtProcedure);
			this.Controls.Add(this.label33);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "NutririonalInfoForm";
			this.Text = "NutririonalInfoForm";
			this.Load += new System.EventHandler(this.NutririonalInfoForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskVersionN;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.RichTextBox txtNote;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.RichTextBox txtRemark;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.RichTextBox txtChanges;
		private System.Windows.Forms.Label label41;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskFiberN;
		private System.Windows.Forms.Label label39;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskColN;
		private System.Windows.Forms.Label label40;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskFatN;
		private System.Windows.Forms.Label label35;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskProteinN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCarboN;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskEnergyN;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RichTextBox txtProcedure;
		private System.Windows.Forms.Label label33;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskNameN;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskBarCodeN;
		/// <summary>
		/// Long mask and read-only; shows the value passed in under "ID" and writes it back
		/// unchanged on save.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDN;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.GroupBox groupBox3;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskSource;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskPortionN;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button buttonNPCancel;
		/// <summary>
		/// The only public control, so outside code can reach the save button; setEnableControls
		/// hides it when IsDetail is true.
		/// </summary>
		public System.Windows.Forms.Button buttonNPSave;
	}
}
