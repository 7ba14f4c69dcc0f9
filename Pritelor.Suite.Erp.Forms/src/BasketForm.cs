/*
 * A borderless dark blue window with a title label, a background picture, close and minimize
 * picture buttons and a price list button. The close button's Click handler closes the form.
 */
namespace Pritelor.Suite.Erp.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Descripción breve de BasketForm.
	/// </summary>
	public class BasketForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Background picture set below the title row at (8, 40), 642 by 430 pixels. It is left out
		/// of tab order.
		/// </summary>
		private System.Windows.Forms.PictureBox dispPanelPayType;
		private Pritelor.Next.Windows.Forms.PictureButton butCloseUp;
		private Pritelor.Next.Windows.Forms.PictureButton butMinUp;
		private System.Windows.Forms.Label label1;
		private Pritelor.Next.Windows.Forms.PictureButton butPayment;

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every control field is created and placed by InitializeComponent here, so they are null
		/// until it returns.
		/// </summary>
		public BasketForm()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BasketForm));
			this.dispPanelPayType = new System.Windows.Forms.PictureBox();
			this.butCloseUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butMinUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.label1 = new System.Windows.Forms.Label();
			this.butPayment = new Pritelor.Next.Windows.Forms.PictureButton();
			this.SuspendLayout();
			// 
			// dispPanelPayType
			// 
			this.dispPanelPayType.Image = ((System.Drawing.Image)(resources.GetObject("dispPanelPayType.Image")));
			this.dispPanelPayType.Location = new System.Drawing.Point(8, 40);
			this.dispPanelPayType.Name = "dispPanelPayType";
			this.dispPanelPayType.Size = new System.Drawing.Size(642, 430);
			this.dispPanelPayType.TabIndex = 37;
			this.dispPanelPayType.TabStop = false;
			// 
			// butCloseUp
			// 
			this.butCloseUp.AutoHide = false;
			this.butCloseUp.ClickColor = System.Drawing.Color.Empty;
			this.butCloseUp.Control = null;
			this.butCloseUp.DefaultColor = System.Drawing.Color.Empty;
			this.butCloseUp.Image = ((System.Drawing.Image)(resources.GetObject("butCloseUp.Image")));
			this.butCloseUp.ImageClick = null;
			this.butCloseUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butCloseUp.ImageDefault")));
			this.butCloseUp.ImageDisabled = null;
			this.butCloseUp.ImageOver = null;
			this.butCloseUp.Location = new System.Drawing.Point(624, 0);
			this.butCloseUp.Name = "butCloseUp";
			this.butCloseUp.Size = new System.Drawing.Size(32, 36);
			this.butCloseUp.TabIndex = 39;
			this.butCloseUp.Toggle = false;
			this.butCloseUp.Value = null;
			this.butCloseUp.Click += new System.EventHandler(this.butCloseUp_Click);
			// 
			// butMinUp
			// 
			this.butMinUp.AutoHide = false;
			this.butMinUp.ClickColor = System.Drawing.Color.Empty;
			this.butMinUp.Control = null;
			this.butMinUp.DefaultColor = System.Drawing.Color.Empty;
			this.butMinUp.Image = ((System.Drawing.Image)(resources.GetObject("butMinUp.Image")));
			this.butMinUp.ImageClick = null;
			this.butMinUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butMinUp.ImageDefault")));
			this.butMinUp.ImageDisabled = null;
			this.butMinUp.ImageOver = null;
			this.butMinUp.Location = new System.Drawing.Point(592, 0);
			this.butMinUp.Name = "butMinUp";
			this.butMinUp.Size = new System.Drawing.Size(32, 36);
			this.butMinUp.TabIndex = 38;
			this.butMinUp.Toggle = false;
			this.butMinUp.Value = null;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(584, 23);
			this.label1.TabIndex = 40;
			this.label1.Text = "Modificar Lista de Productos";
			// 
			// butPayment
			// 
			this.butPayment.AutoHide = true;
			this.butPayment.ClickColor = System.Drawing.Color.White;
			this.butPayment.Control = null;
			this.butPayment.DefaultColor = System.Drawing.Color.DarkBlue;
			this.butPayment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butPayment.ForeColor = System.Drawing.Color.DarkBlue;
			this.butPayment.Image = ((System.Drawing.Image)(resources.GetObject("butPayment.Image")));
			this.butPayment.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment.ImageClick")));
			this.butPayment.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment.ImageDefault")));
			this.butPayment.ImageDisabled = null;
			this.butPayment.ImageOver = null;
			this.butPayment.Location = new System.Drawing.Point(8, 64);
			this.butPayment.Name = "butPayment";
			this.butPayment.Size = new System.Drawing.Size(128, 40);
			this.butPayment.TabIndex = 41;
			this.butPayment.Text = "Listas de Precios";
			this.butPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butPayment.Toggle = false;
			this.butPayment.Value = null;
			// 
			// BasketForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(50)), ((System.Byte)(103)));
			this.ClientSize = new System.Drawing.Size(658, 480);
			this.Controls.Add(this.butPayment);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.butCloseUp);
			this.Controls.Add(this.butMinUp);
			this.Controls.Add(this.dispPanelPayType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "BasketForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Form1";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The form has no border or title bar, so this button is the window's own way to close it.
		/// </summary>
		private void butCloseUp_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
