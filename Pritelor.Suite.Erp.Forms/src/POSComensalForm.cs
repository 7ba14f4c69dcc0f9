/*
 * Collects a diner count in a touch dialog whose on-screen keypad types into one integer-masked
 * box. InitializeControls wires the box's click and leave handlers, sets the integer mask and
 * attaches the keypad to the box. Clicking the box reattaches the keypad, and leaving it swaps in
 * a fresh unattached box. On accept, a non-empty entry is converted to an integer and written to
 * the parent POSWaiterForm's Comensal before the form disposes itself; cancel and the header close
 * button dispose it without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Full-screen 1024x768 touch dialog where the number of diners is typed on an on-screen
	/// numeric keypad.
	/// </summary>
	public class POSComensalForm : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Panel panelBody;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnAceptar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnCancelar;
		private Pritelor.Next.Windows.Forms.PictureButton butCloseUp;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtComensal;
		private POSKeyboard posKeyboard;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// This form-level manager is given to the accept and cancel buttons in
		/// InitializeEventHandlers, while InitializeComponent loads the designer images through its
		/// own local instance.
		/// </summary>
		ResourceManager resources = new ResourceManager(typeof(POSComensalForm));
		#region CONSTRUCTORS
		public POSComensalForm()
		{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		#endregion
		#region DISPOSE
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region INITIALIZECONTROLS
		private void AsignTextField(Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmskTextBox)
		{
			// The keypad types into whichever box is assigned here, so this call is what links the
			// keys to a field.
			this.posKeyboard.AsignPicMskTextBox = pmskTextBox;
			this.posKeyboard.UsePictureMskTxt = true;
		}

		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(POSComensalForm));
			this.panelHeader = new System.Windows.Forms.Panel();
			this.butCloseUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelBody = new System.Windows.Forms.Panel();
			this.posKeyboard = new Pritelor.Suite.Erp.Forms.POSKeyboard();
			this.pmTxtComensal = new Pritelor.Next.Windows.Forms.PictureMaskedTextBox();
			this.pBtnCancelar = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pBtnAceptar = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelHeader.SuspendLayout();
			this.panelBody.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelHeader
			// 
			this.panelHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelHeader.BackgroundImage")));
			this.panelHeader.Controls.Add(this.butCloseUp);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(1024, 41);
			this.panelHeader.TabIndex = 0;
			// 
			// butCloseUp
			// 
			this.butCloseUp.AutoHide = false;
			this.butCloseUp.ClickColor = System.Drawing.Color.Empty;
			this.butCloseUp.Control = null;
			this.butCloseUp.DataSetIndex = 0;
			this.butCloseUp.DefaultColor = System.Drawing.Color.Empty;
			this.butCloseUp.Image = ((System.Drawing.Image)(resources.GetObject("butCloseUp.Image")));
			this.butCloseUp.ImageClick = null;
			this.butCloseUp.ImageDefault = null;
			this.butCloseUp.ImageDisabled = null;
			this.butCloseUp.ImageOn = null;
			this.butCloseUp.ImageOver = null;
			this.butCloseUp.IsOn = false;
			this.butCloseUp.Location = new System.Drawing.Point(992, 1);
			this.butCloseUp.Name = "butCloseUp";
			this.butCloseUp.PictureButtonReferenceName = "";
			this.butCloseUp.Resources = null;
			this.butCloseUp.Row = null;
			this.butCloseUp.Size = new System.Drawing.Size(32, 41);
			this.butCloseUp.TabIndex = 5;
			this.butCloseUp.Toggle = false;
			this.butCloseUp.Value = null;
			this.butCloseUp.Value2 = null;
			this.butCloseUp.Click += new System.EventHandler(this.butCloseUp_Click);
			// 
			// panelBody
			// 
			this.panelBody.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBody.BackgroundImage")));
			this.panelBody.Controls.Add(this.posKeyboard);
			this.panelBody.Controls.Add(this.pmTxtComensal);
			this.panelBody.Controls.Add(this.pBtnCancelar);
			this.panelBody.Controls.Add(this.pBtnAceptar);
			this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBody.Location = new System.Drawing.Point(0, 41);
			this.panelBody.Name = "panelBody";
			this.panelBody.Size = new System.Drawing.Size(1024, 727);
			this.panelBody.TabIndex = 1;
			// 
			// posKeyboard
			// 
			this.posKeyboard.AsignMskTextBox = null;
			this.posKeyboard.AsignPicMskTextBox = null;
			this.posKeyboard.DefaultNumeric = true;
			this.posKeyboard.Location = new System.Drawing.Point(184, 452);
			this.posKeyboard.Name = "posKeyboard";
			this.posKeyboard.Size = new System.Drawing.Size(633, 276);
			this.posKeyboard.TabIndex = 3;
			this.posKeyboard.UsePictureMskTxt = true;
			// 
			// pmTxtComensal
			// 
			this.pmTxtComensal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pmTxtComensal.BackgroundImage")));
			this.pmTxtComensal.BackgroundImageClick = ((System.Drawing.Image)(resources.GetObject("pmTxtComensal.BackgroundImageClick")));
			this.pmTxtComensal.BackGroundImageDefault = ((System.Drawing.Image)(resources.GetObject("pmTxtComensal.BackGroundImageDefault")));
			this.pmTxtComensal.BackgroundImageDown = null;
			this.pmTxtComensal.BackgroundImageGotFocus = ((System.Drawing.Image)(resources.GetObject("pmTxtComensal.BackgroundImageGotFocus")));
			this.pmTxtComensal.BackgroundImageLeave = ((System.Drawing.Image)(resources.GetObject("pmTxtComensal.BackgroundImageLeave")));
			this.pmTxtComensal.BackgroundImageOver = null;
			this.pmTxtComensal.Location = new System.Drawing.Point(344, 168);
			this.pmTxtComensal.Name = "pmTxtComensal";
			this.pmTxtComensal.Size = new System.Drawing.Size(332, 75);
			this.pmTxtComensal.TabIndex = 2;
			this.pmTxtComensal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pmTxtComensal.TextAreaBackColor = System.Drawing.SystemColors.Window;
			this.pmTxtComensal.TextAreaBorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pmTxtComensal.TextAreaCoordinateX = 50;
			this.pmTxtComensal.TextAreaCoordinateY = 28;
			this.pmTxtComensal.TextAreaFont = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pmTxtComensal.TextAreaForeColor = System.Drawing.SystemColors.WindowText;
			this.pmTxtComensal.TextAreaHeight = 33;
			this.pmTxtComensal.TextAreaLocation = new System.Drawing.Point(50, 28);
			this.pmTxtComensal.TextAreaMultiline = false;
			this.pmTxtComensal.TextAreaSize = new System.Drawing.Size(240, 33);
			this.pmTxtComensal.TextAreaWidth = 240;
			// 
			// pBtnCancelar
			// 
			this.pBtnCancelar.AutoHide = false;
			this.pBtnCancelar.ClickColor = System.Drawing.Color.Empty;
			this.pBtnCancelar.Control = null;
			this.pBtnCancelar.DataSetIndex = 0;
			this.pBtnCancelar.DefaultColor = System.Drawing.Color.Empty;
			this.pBtnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCancelar.Image")));
			this.pBtnCancelar.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnCancelar.ImageClick")));
			this.pBtnCancelar.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnCancelar.ImageDefault")));
			this.pBtnCancelar.ImageDisabled = null;
			this.pBtnCancelar.ImageOn = null;
			this.pBtnCancelar.ImageOver = null;
			this.pBtnCancelar.IsOn = false;
			this.pBtnCancelar.Location = new System.Drawing.Point(512, 280);
			this.pBtnCancelar.Name = "pBtnCancelar";
			this.pBtnCancelar.PictureButtonReferenceName = "";
			this.pBtnCancelar.Resources = null;
			this.pBtnCancelar.Row = null;
			this.pBtnCancelar.Size = new System.Drawing.Size(162, 97);
			this.pBtnCancelar.TabIndex = 1;
			this.pBtnCancelar.Toggle = false;
			this.pBtnCancelar.Value = null;
			this.pBtnCancelar.Value2 = null;
			this.pBtnCancelar.Click += new System.EventHandler(this.pBtnCancelar_Click);
			// 
			// pBtnAceptar
			// 
			this.pBtnAceptar.AutoHide = false;
			this.pBtnAceptar.ClickColor = System.Drawing.Color.Empty;
			this.pBtnAceptar.Control = null;
			this.pBtnAceptar.DataSetIndex = 0;
			this.pBtnAceptar.DefaultColor = System.Drawing.Color.Empty;
			this.pBtnAceptar.Image = ((System.Drawing.Image)(resources.GetObject("pBtnAceptar.Image")));
			this.pBtnAceptar.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnAceptar.ImageClick")));
			this.pBtnAceptar.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnAceptar.ImageDefault")));
			this.pBtnAceptar.ImageDisabled = null;
			this.pBtnAceptar.ImageOn = null;
			this.pBtnAceptar.ImageOver = null;
			this.pBtnAceptar.IsOn = false;
			this.pBtnAceptar.Location = new System.Drawing.Point(344, 280);
			this.pBtnAceptar.Name = "pBtnAceptar";
			this.pBtnAceptar.PictureButtonReferenceName = "";
			this.pBtnAceptar.Resources = null;
			this.pBtnAceptar.Row = null;
			this.pBtnAceptar.Size = new System.Drawing.Size(170, 97);
			this.pBtnAceptar.TabIndex = 0;
			this.pBtnAceptar.Toggle = false;
			this.pBtnAceptar.Value = null;
			this.pBtnAceptar.Value2 = null;
			this.pBtnAceptar.Click += new System.EventHandler(this.pBtnAceptar_Click);
			// 
			// POSComensalForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.panelBody);
			this.Controls.Add(this.panelHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1024, 768);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1024, 768);
			this.Name = "POSComensalForm";
			this.Text = "";
			this.panelHeader.ResumeLayout(false);
			this.panelBody.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		protected override void InitializeControls()
		{
			base.InitializeControls();
			InitializeEventHandlers();
			// The integer mask keeps the box to whole numbers, which the accept handler relies on
			// when it converts the text.
			this.pmTxtComensal.MaskedTextBox.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			// Attaching the box at startup lets the keypad type into it before the user has
			// clicked it.
			AsignTextField(this.pmTxtComensal);
		}

		#region EVENTS
		/// <summary>
		/// Se define las acciones que se pueden hacer con los controles del formulario
		/// </summary>
		public void InitializeEventHandlers()
		{
			this.pmTxtComensal.Click += new System.EventHandler(this.SetSelectedText_Click);
			// When the box loses focus the keypad is pointed at a new unattached box, so later key
			// presses do not reach this field.
			this.pmTxtComensal.Leave += new System.EventHandler(this.SetSelectedTextEmpty_Click);
			this.pBtnAceptar.Resources = resources;
			this.pBtnCancelar.Resources = resources;
		}

		/// <summary>
		/// Only pmTxtComensal raises this handler here, so the cast of the sender holds.
		/// </summary>
		public void SetSelectedText_Click(object sender, System.EventArgs e)
		{
			AsignTextField((Next.Windows.Forms.PictureMaskedTextBox)sender);
		}

		public void SetSelectedTextEmpty_Click(object sender, System.EventArgs e)
		{
			// The cast is sound because this handler is attached only to the Leave event of
			// pmTxtComensal.
			Next.Windows.Forms.PictureMaskedTextBox pmskTextBox = (Next.Windows.Forms.PictureMaskedTextBox)sender;
			// Names are compared so the keypad is released only if the field losing focus is the
			// one it currently types into.
			if (pmskTextBox.Name == this.posKeyboard.AsignPicMskTextBox.Name)
			{
				// A new box is assigned rather than null because the Leave check reads the Name of
				// the currently assigned box.
				Next.Windows.Forms.PictureMaskedTextBox pmskTxtBox = new Next.Windows.Forms.PictureMaskedTextBox();
				AsignTextField(pmskTxtBox);
			}
		}

		private void butCloseUp_Click(object sender, System.EventArgs e)
		{
			// The header close button behaves like cancel and leaves the parent's value unchanged.
			this.Dispose();
		}

		private void pBtnAceptar_Click(object sender, System.EventArgs e)
		{
			// An empty entry is ignored and the dialog stays open; only a filled value is passed
			// to the parent waiter form, which must be a POSWaiterForm.
			if (this.pmTxtComensal.Text != "")
			{
                ((POSWaiterForm)this.ParentForm).Comensal = System.Convert.ToInt32(this.pmTxtComensal.Text);
				// The form closes by disposing itself on accept, on cancel and from the header
				// close button alike.
				this.Dispose();
			}
		}
		#endregion

		private void pBtnCancelar_Click(object sender, System.EventArgs e)
		{
			// Cancel closes without setting Comensal on the parent form, so any digits typed are
			// discarded.
			this.Dispose();
		}
	}
}
