/*
 * A modal message dialog built on POSDialogForm that shows one line of text in a bold centred
 * label and offers either a single OK button or an accept/cancel pair. Each constructor builds the
 * controls first, then sets the text and the button set, because both write into controls that
 * InitializeComponent creates. Show and ShowDialog set the text and then open the dialog modally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for POSMessageBox.
	/// </summary>
	public class POSMessageBox : POSDialogForm
	{
		/// <summary>
		/// Backs the Label property, which reads and writes this control's text directly.
		/// </summary>
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Button buttonYes;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnNo;
		/// <summary>
		/// Returns DialogResult.OK and is visible only in the OK button set.
		/// </summary>
		private System.Windows.Forms.Button butOk;
		/// <summary>
		/// Holds btnYes (DialogResult.Yes) and btnNo (DialogResult.Cancel) and is visible only in
		/// the ACCEPT_CANCEL button set.
		/// </summary>
		private System.Windows.Forms.Panel panelYesNo;
		/// <summary>
		/// OK is the default when no button set is passed.
		/// </summary>
		private DialogButtons dialogButtons = DialogButtons.OK;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public POSMessageBox()
		{
			InitializeComponent();
			// Set through the property so that the designer's visible panels are reconciled with
			// the chosen button set.
			DialogButtons = dialogButtons;
		}

		/// <summary>
		/// Keeps the field's default OK button set.
		/// </summary>
		public POSMessageBox(string label)
		{
			InitializeComponent();
			Label = label;
			DialogButtons = dialogButtons;
		}

		public POSMessageBox(string label, DialogButtons dialogButtons){
			InitializeComponent();
			Label = label;
			// Here the parameter shadows the field.
			DialogButtons = dialogButtons;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.buttonYes = new System.Windows.Forms.Button();
			this.label = new System.Windows.Forms.Label();
			this.panelYesNo = new System.Windows.Forms.Panel();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.butOk = new System.Windows.Forms.Button();
			this.panelTop.SuspendLayout();
			this.panelContent.SuspendLayout();
			this.panelYesNo.SuspendLayout();
			this.SuspendLayout();
			// 
			// butCloseUp
			// 
			this.butCloseUp.Location = new System.Drawing.Point(424, 0);
			this.butCloseUp.Name = "butCloseUp";
			// 
			// panelTop
			// 
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(456, 48);
			this.panelTop.Controls.SetChildIndex(this.pictureBox, 0);
			this.panelTop.Controls.SetChildIndex(this.butCloseUp, 0);
			// 
			// butMinUp
			// 
			this.butMinUp.Name = "butMinUp";
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(355, 0);
			this.pictureBox.Name = "pictureBox";
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.butOk);
			this.panelContent.Controls.Add(this.panelYesNo);
			this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContent.Location = new System.Drawing.Point(12, 48);
			this.panelContent.Name = "panelContent";
			this.panelContent.Size = new System.Drawing.Size(432, 159);
			this.panelContent.TabIndex = 75;
			// 
			// buttonYes
			// 
			this.buttonYes.Location = new System.Drawing.Point(0, 0);
			this.buttonYes.Name = "buttonYes";
			this.buttonYes.TabIndex = 0;
			// 
			// label
			// 
			this.label.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label.ForeColor = System.Drawing.Color.Black;
			this.label.Location = new System.Drawing.Point(48, 72);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(360, 56);
			this.label.TabIndex = 78;
			this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelYesNo
			// 
			this.panelYesNo.Controls.Add(this.btnYes);
			this.panelYesNo.Controls.Add(this.btnNo);
			this.panelYesNo.Location = new System.Drawing.Point(44, 96);
			this.panelYesNo.Name = "panelYesNo";
			this.panelYesNo.Size = new System.Drawing.Size(344, 32);
			this.panelYesNo.TabIndex = 83;
			// 
			// btnYes
			// 
			this.btnYes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(35)), ((System.Byte)(66)));
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnYes.ForeColor = System.Drawing.Color.White;
			this.btnYes.Location = new System.Drawing.Point(0, 0);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(128, 32);
			this.btnYes.TabIndex = 83;
			this.btnYes.Text = "ACEPTAR";
			// 
			// btnNo
			// 
			this.btnNo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(35)), ((System.Byte)(66)));
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNo.ForeColor = System.Drawing.Color.White;
			this.btnNo.Location = new System.Drawing.Point(216, 0);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(128, 32);
			this.btnNo.TabIndex = 82;
			this.btnNo.Text = "CANCELAR";
			// 
			// butOk
			// 
			this.butOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(35)), ((System.Byte)(66)));
			this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butOk.ForeColor = System.Drawing.Color.White;
			this.butOk.Location = new System.Drawing.Point(160, 96);
			this.butOk.Name = "butOk";
			this.butOk.Size = new System.Drawing.Size(128, 32);
			this.butOk.TabIndex = 84;
			this.butOk.Text = "ACEPTAR";
			// 
			// POSMessageBox
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(456, 232);
			this.Controls.Add(this.label);
			this.Controls.Add(this.panelContent);
			this.Name = "POSMessageBox";
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.panelContent, 0);
			this.Controls.SetChildIndex(this.label, 0);
			this.panelTop.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.panelYesNo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public string Label
		{
			get{ return label.Text; }
			set{ label.Text = value; }
		}

		/// <summary>
		/// Muestra un POSMessageBox con el texto indicado
		/// </summary>
		/// <param name="label">texto que se mostrara en el POSMessageBox</param>
		public void Show(string label)
		{
			this.Label = label;
			// The dialog result is discarded; use ShowDialog(string) to read it.
			base.ShowDialog();
		}

		/// <summary>
		/// Muestra un POSMessageBox con el texto indicado
		/// </summary>
		/// <param name="label">texto que se mostrara en el POSMessageBox</param>
		public DialogResult ShowDialog(string label)
		{
			this.Label = label;
			// The result is OK from butOk, or Yes or Cancel from the pair, depending on which
			// buttons DialogButtons made visible.
			return base.ShowDialog();
		}

		public DialogButtons DialogButtons
		{
			get { return dialogButtons; }
			set
			{
				dialogButtons = value;
				// Values other than these two leave visibility unchanged.
				if (dialogButtons == DialogButtons.ACCEPT_CANCEL)
				{
					// Accepting here returns DialogResult.Yes, not OK; cancelling returns Cancel.
					panelYesNo.Visible = true;
					butOk.Visible = false;
				}
				if (dialogButtons == DialogButtons.OK)
				{
					panelYesNo.Visible = false;
					butOk.Visible = true;
				}
			}
		}

		/// <summary>
		/// Write-only; it recolours only the single OK button, not btnYes or btnNo.
		/// </summary>
		public Color ButtonOkBackColor
		{
			set { butOk.BackColor = value; }
		}
	}
}
