/*
 * Asks which language to print a document in and stores the answer as the string "English",
 * "Spanish" or "Cancel" under the key "printingLanguage" in the parent form's Variables
 * collection. Each button handler writes its value, adding the key when it is absent and
 * overwriting it otherwise. It then sets choiceMade and disposes the dialog. The closing handler
 * reads choiceMade so that a window closed without any button press also leaves "Cancel" behind.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras.Wizards
{
	/// <summary>
	/// Descripción breve de CustomMessageBox.
	/// </summary>
	public class CustomMessageBox : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.Label lblPrintingQuestion;
		private System.Windows.Forms.Button btnEnglish;
		private System.Windows.Forms.Button btnSpanish;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set by each button handler before it disposes the form. CustomMessageBox_FormClosing
		/// checks it so that a button's value is not replaced by "Cancel" when closing follows the
		/// click.
		/// </summary>
		private bool choiceMade = false;

		public CustomMessageBox()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén usando.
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




		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnEnglish = new System.Windows.Forms.Button();
			this.btnSpanish = new System.Windows.Forms.Button();
			this.lblPrintingQuestion = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnEnglish
			// 
			this.btnEnglish.Location = new System.Drawing.Point(105, 58);
			this.btnEnglish.Name = "btnEnglish";
			this.btnEnglish.Size = new System.Drawing.Size(75, 23);
			this.btnEnglish.TabIndex = 0;
			this.btnEnglish.Text = "Inglés";
			this.btnEnglish.Click += new System.EventHandler(this.btnEnglish_Click);
			// 
			// btnSpanish
			// 
			this.btnSpanish.Location = new System.Drawing.Point(194, 58);
			this.btnSpanish.Name = "btnSpanish";
			this.btnSpanish.Size = new System.Drawing.Size(75, 23);
			this.btnSpanish.TabIndex = 1;
			this.btnSpanish.Text = "Español";
			this.btnSpanish.Click += new System.EventHandler(this.btnSpanish_Click);
			// 
			// lblPrintingQuestion
			// 
			this.lblPrintingQuestion.Location = new System.Drawing.Point(30, 17);
			this.lblPrintingQuestion.Name = "lblPrintingQuestion";
			this.lblPrintingQuestion.Size = new System.Drawing.Size(248, 24);
			this.lblPrintingQuestion.TabIndex = 2;
			this.lblPrintingQuestion.Text = "¿En qué idioma desea imprimir el documento?";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(12, 58);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CustomMessageBox
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(284, 91);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblPrintingQuestion);
			this.Controls.Add(this.btnSpanish);
			this.Controls.Add(this.btnEnglish);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(292, 125);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(292, 125);
			this.Name = "CustomMessageBox";
			this.Text = "Impresión";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomMessageBox_FormClosing);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnSpanish_Click(object sender, System.EventArgs e)
		{
			// The key may already hold a value from an earlier run of this dialog on the same
			// parent, so the code checks Contains and then either adds the key or overwrites it.
			if(!this.ParentForm.Variables.Contains("printingLanguage")) this.ParentForm.Variables.Add("printingLanguage", "Spanish");
			else this.ParentForm.Variables["printingLanguage"] = "Spanish";
			// This must be set before Dispose, so the closing handler sees that a choice was made.
			this.choiceMade = true;
			this.Dispose();
		}

		private void btnEnglish_Click(object sender, System.EventArgs e)
		{
			if(!this.ParentForm.Variables.Contains("printingLanguage")) this.ParentForm.Variables.Add("printingLanguage", "English");
			else this.ParentForm.Variables["printingLanguage"] = "English";
			this.choiceMade = true;
			this.Dispose();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if(!this.ParentForm.Variables.Contains("printingLanguage")) this.ParentForm.Variables.Add("printingLanguage", "Cancel");
			else this.ParentForm.Variables["printingLanguage"] = "Cancel";
			this.choiceMade = true;
			this.Dispose();
		}

		/// <summary>
		/// Fills in "Cancel" when no button was pressed in this dialog, so closing the window without
		/// pressing a button counts as Cancel and a button choice made here stands.
		/// </summary>
		private void CustomMessageBox_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(!this.choiceMade && !this.ParentForm.Variables.Contains("printingLanguage")) this.ParentForm.Variables.Add("printingLanguage", "Cancel");
			else if(!this.choiceMade) this.ParentForm.Variables["printingLanguage"] = "Cancel";
			this.Dispose();
		}
	}
}
