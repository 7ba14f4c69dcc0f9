/*
 * Touch-screen dialog that asks for a coaster identifier and a service type, then leaves them in
 * the public coasterID and toGoValue fields for the caller to read after it closes. forceCoaster,
 * true by default, makes the identifier mandatory. rdoHere starts checked, so dine-in is the
 * default type.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



namespace Pritelor.Suite.Erp.Forms
{
    public class POSCoasterForm : Pritelor.Suite.Erp.Forms.POSDialogForm
    {
        private System.Windows.Forms.TextBox txtCoaster;
        private System.Windows.Forms.Button butAccept;
        public System.Windows.Forms.RadioButton rdoHere;
        private System.Windows.Forms.RadioButton rdoHome;
        private System.Windows.Forms.RadioButton rdoTakeOut;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both stay "" if the dialog closes without a successful accept.
        /// </summary>
        public string coasterID = "";
        public string toGoValue = "";

        POSMessageBox posMessageBox = new POSMessageBox();
        /// <summary>
        /// Set it to false to let an empty identifier through, which then leaves coasterID as "".
        /// </summary>
        public bool forceCoaster = true;

        public POSCoasterForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSCoasterForm));
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtCoaster = new System.Windows.Forms.TextBox();
            this.butAccept = new System.Windows.Forms.Button();
            this.rdoHere = new System.Windows.Forms.RadioButton();
            this.rdoTakeOut = new System.Windows.Forms.RadioButton();
            this.rdoHome = new System.Windows.Forms.RadioButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.rdoHome);
            this.panelContent.Controls.Add(this.rdoTakeOut);
            this.panelContent.Controls.Add(this.rdoHere);
            this.panelContent.Controls.Add(this.butAccept);
            this.panelContent.Controls.Add(this.txtCoaster);
            this.panelContent.Controls.Add(this.lblTitle);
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
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 28.25F);
            this.lblTitle.Location = new System.Drawing.Point(200, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(184, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Coaster #";
            // 
            // txtCoaster
            // 
            this.txtCoaster.Font = new System.Drawing.Font("Arial", 28.25F);
            this.txtCoaster.Location = new System.Drawing.Point(144, 72);
            this.txtCoaster.Name = "txtCoaster";
            this.txtCoaster.Size = new System.Drawing.Size(288, 51);
            this.txtCoaster.TabIndex = 1;
            this.txtCoaster.Text = "";
            // 
            // butAccept
            // 
            this.butAccept.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAccept.BackgroundImage")));
            this.butAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.butAccept.ForeColor = System.Drawing.Color.White;
            this.butAccept.Location = new System.Drawing.Point(224, 240);
            this.butAccept.Name = "butAccept";
            this.butAccept.Size = new System.Drawing.Size(128, 32);
            this.butAccept.TabIndex = 76;
            this.butAccept.Text = "ACEPTAR";
            this.butAccept.Click += new System.EventHandler(this.butAccept_Click);
            // 
            // rdoHere
            // 
            this.rdoHere.Checked = true;
            this.rdoHere.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.rdoHere.Location = new System.Drawing.Point(32, 152);
            this.rdoHere.Name = "rdoHere";
            this.rdoHere.Size = new System.Drawing.Size(144, 64);
            this.rdoHere.TabIndex = 77;
            this.rdoHere.TabStop = true;
            this.rdoHere.Text = "Comer Aqui";
            // 
            // rdoTakeOut
            // 
            this.rdoTakeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.rdoTakeOut.Location = new System.Drawing.Point(224, 152);
            this.rdoTakeOut.Name = "rdoTakeOut";
            this.rdoTakeOut.Size = new System.Drawing.Size(144, 64);
            this.rdoTakeOut.TabIndex = 78;
            this.rdoTakeOut.Text = "Para Llevar";
            // 
            // rdoHome
            // 
            this.rdoHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.rdoHome.Location = new System.Drawing.Point(424, 152);
            this.rdoHome.Name = "rdoHome";
            this.rdoHome.Size = new System.Drawing.Size(144, 56);
            this.rdoHome.TabIndex = 79;
            this.rdoHome.Text = "A Domicilio";
            // 
            // POSCoasterForm
            // 
            this.AcceptButton = this.butAccept;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Name = "POSCoasterForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	
        private void butAccept_Click(object sender, System.EventArgs e)
        {
            // The non-short-circuit & evaluates both operands, but the result matches &&. The form
            // stays open and the text is reselected for retyping.
            if (this.txtCoaster.Text == "" & this.forceCoaster)
            {
                this.posMessageBox.Show("Favor de Agregar un Identificador");
                this.txtCoaster.Select();
                this.txtCoaster.SelectAll();
            }
            else
            {
                // Single quotes are stripped, so "A'12" becomes "A12".
                this.coasterID = this.txtCoaster.Text.Replace("'", "");
                // Codes are "0" to eat here, "1" for take-out and "2" for home delivery. The radio
                // buttons share a panel, so at most one override applies.
                this.toGoValue = "0";
                if (this.rdoTakeOut.Checked) this.toGoValue = "1";
                if (this.rdoHome.Checked) this.toGoValue = "2";
                this.Close();
            }
        }
    }
}
