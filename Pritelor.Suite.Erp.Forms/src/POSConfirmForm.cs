/*
 * A confirmation dialog built on POSDialogForm. It places two message labels and accept and cancel
 * buttons inside the inherited panelContent. A caller can replace the sample texts through
 * InitializeText, show the dialog, and then read returnValue. Accepting stores "1" and cancelling
 * stores "0" before closing.
 */
namespace Pritelor.Suite.Erp.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Descripción breve de POSConfirmForm.
	/// </summary>
	public class POSConfirmForm : Pritelor.Suite.Erp.Forms.POSDialogForm
	{
		private System.Windows.Forms.Button butAccept;
		private System.Windows.Forms.Button butCancel;
		/// <summary>
		/// Starts at "0", so closing by any route other than Accept reads as not accepted.
		/// </summary>
		public string returnValue="0";
        private POSMessageBox posMessageBox=new POSMessageBox();

        private Label lblDonationMsg;
        private Label lblChangeMsg;

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public POSConfirmForm()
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
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		/// <summary>
		/// Replaces the designer's sample texts, such as the 50 centavo donation question and the
		/// zero change line.
		/// </summary>
		public void InitializeText(string msg1, string msg2){
		    lblDonationMsg.Text = msg1;
		    lblChangeMsg.Text = msg2;
		}
			#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Sets AcceptButton to butAccept, so pressing Enter runs butAccept_Click as a click would.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSConfirmForm));
            this.lblDonationMsg = new System.Windows.Forms.Label();
            this.butAccept = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.lblChangeMsg = new System.Windows.Forms.Label();
            this.panelContent.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.lblChangeMsg);
            this.panelContent.Controls.Add(this.butCancel);
            this.panelContent.Controls.Add(this.butAccept);
            this.panelContent.Controls.Add(this.lblDonationMsg);
            this.panelContent.Name = "panelContent";
            // 
            // butCloseUp
            // 
            this.butCloseUp.Name = "butCloseUp";
            // 
            // panelTop
            // 
            this.panelTop.Name = "panelTop";
            // 
            // butMinUp
            // 
            this.butMinUp.Name = "butMinUp";
            // 
            // pictureBox
            // 
            this.pictureBox.Name = "pictureBox";
            // 
            // lblDonationMsg
            // 
            this.lblDonationMsg.Font = new System.Drawing.Font("Arial", 15f);
            this.lblDonationMsg.Location = new System.Drawing.Point(24, 24);
            this.lblDonationMsg.Name = "lblDonationMsg";
            this.lblDonationMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDonationMsg.Size = new System.Drawing.Size(520, 40);
            this.lblDonationMsg.TabIndex = 0;
            this.lblDonationMsg.Text = "¿Desea donar 50 centavos?";
            this.lblDonationMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butAccept
            // 
            this.butAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAccept.ForeColor = System.Drawing.Color.White;
            this.butAccept.Image = ((System.Drawing.Image)(resources.GetObject("butAccept.Image")));
            this.butAccept.Location = new System.Drawing.Point(104, 144);
            this.butAccept.Name = "butAccept";
            this.butAccept.Size = new System.Drawing.Size(160, 72);
            this.butAccept.TabIndex = 76;
            this.butAccept.Text = "ACEPTAR";
            this.butAccept.Click += new System.EventHandler(this.butAccept_Click);
            // 
            // butCancel
            // 
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCancel.ForeColor = System.Drawing.Color.White;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.Location = new System.Drawing.Point(312, 144);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(160, 72);
            this.butCancel.TabIndex = 77;
            this.butCancel.Text = "CANCELAR";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // lblChangeMsg
            // 
            this.lblChangeMsg.Font = new System.Drawing.Font("Arial", 15f);
            this.lblChangeMsg.Location = new System.Drawing.Point(20, 80);
            this.lblChangeMsg.Name = "lblChangeMsg";
            this.lblChangeMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblChangeMsg.Size = new System.Drawing.Size(516, 40);
            this.lblChangeMsg.TabIndex = 78;
            this.lblChangeMsg.Text = "Su Cambio Será de $ 0.00";
            this.lblChangeMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // POSConfirmForm
            // 
            this.AcceptButton = this.butAccept;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Name = "POSConfirmForm";
            this.panelContent.ResumeLayout(false);

		}
			#endregion

		private void butAccept_Click(object sender, System.EventArgs e)
		{
			returnValue = "1";
			Close();
		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			returnValue = "0";
			Close();
		}
	}
}
