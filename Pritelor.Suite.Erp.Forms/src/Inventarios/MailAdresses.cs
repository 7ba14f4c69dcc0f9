/*
 * Lets the user view and replace the recipient text kept in a mail configuration file.
 * InitializeControls calls LoadMails, which loads the XML document and keeps its first "to"
 * element. SaveMails copies the edited text into that node, and Dispose writes the whole document
 * back to the same path. Both buttons end by disposing the form.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using System.Xml;

namespace Pritelor.Suite.Erp.Forms.Inventarios
{
	/// <summary>
	/// Edits the recipient list held in the first &lt;to&gt; element of DiffMailDoc.config.
	/// </summary>
	public class MailAdresses : SuiteForm
	{
		private System.Windows.Forms.Label lblMails;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblInstructions;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtMails;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;

		string path;
		XmlDocument xmlDoc;
		/// <summary>
		/// Set only after a successful load, and Dispose writes the file only when it is non-null,
		/// so if Load throws the file is left untouched.
		/// </summary>
		XmlNode variables;
		
		public MailAdresses ()
		{
			InitializeComponent();	
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{

			// Once LoadMails has read the list, the document is written back on every Dispose,
			// Cancel included (not by the finalizer); an unsaved edit rewrites the file unchanged.
			if(disposing && variables != null)
			{
				XmlTextWriter writer = new XmlTextWriter(path,System.Text.Encoding.UTF8);
				xmlDoc.Save(writer);
				writer.Close();
			}

			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lblMails = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblInstructions = new System.Windows.Forms.Label();
			this.mskTxtMails = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMails
			// 
			this.lblMails.AutoSize = true;
			this.lblMails.Location = new System.Drawing.Point(7, 7);
			this.lblMails.Name = "lblMails";
			this.lblMails.Size = new System.Drawing.Size(109, 16);
			this.lblMails.TabIndex = 1217;
			this.lblMails.Text = "Correos Electrónicos";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(380, 4);
			this.groupBox3.TabIndex = 1216;
			this.groupBox3.TabStop = false;
			// 
			// lblInstructions
			// 
			this.lblInstructions.AutoSize = true;
			this.lblInstructions.Location = new System.Drawing.Point(12, 31);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Size = new System.Drawing.Size(385, 16);
			this.lblInstructions.TabIndex = 1218;
			this.lblInstructions.Text = "Proporcione las dirrecciones de Correo Electrónico separadas por comas (,)";
			// 
			// mskTxtMails
			// 
			this.mskTxtMails.AllowBlank = true;
			this.mskTxtMails.ExpErrorMessage = "";
			this.mskTxtMails.Expression = "";
			this.mskTxtMails.ForceValidation = false;
			this.mskTxtMails.Location = new System.Drawing.Point(12, 55);
			this.mskTxtMails.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtMails.Max = double.MaxValue;
			this.mskTxtMails.Min = 0d;
			this.mskTxtMails.Multiline = true;
			this.mskTxtMails.Name = "mskTxtMails";
			this.mskTxtMails.RangeValidator = false;
			this.mskTxtMails.Size = new System.Drawing.Size(380, 129);
			this.mskTxtMails.TabIndex = 1219;
			this.mskTxtMails.Text = "";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(312, 192);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 25);
			this.btnSave.TabIndex = 1220;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(224, 192);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 1221;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// MailAdresses
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 222);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.mskTxtMails);
			this.Controls.Add(this.lblInstructions);
			this.Controls.Add(this.lblMails);
			this.Controls.Add(this.groupBox3);
			this.Name = "MailAdresses";
			this.Text = "Dirrecciones de Correo Electrónico";
			this.ResumeLayout(false);
		}
		#endregion

		#region Initialize Controls

		protected override void InitializeControls()
		{
			LoadMails();
		}
		#endregion
		
		#region Funtions
		private void LoadMails()
		{
			// Resolved from the application base directory, one folder up into Common.
			path = AppDomain.CurrentDomain.BaseDirectory+"../Common/config/emails/DiffMailDoc.config";
			xmlDoc = new XmlDocument();
			xmlDoc.Load(path);

			XmlNodeList listado = xmlDoc.GetElementsByTagName("to");
			// Only the first match is used; with no "to" element the indexer yields null and the
			// next line throws.
			variables = listado[0];
			// The text is shown unsplit, and since the box has no expression or validation,
			// whatever the user types is stored verbatim.
			mskTxtMails.Text = variables.InnerText.ToString();
		}

		private void SaveMails()
		{
			// Only the in-memory node changes here; the file is written when the form is disposed.
			variables.InnerText = mskTxtMails.Text;
			MessageBox.Show("La Lista de Correos Electrónicos \n ha sido actualizada existosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		#endregion

		#region Events
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Dispose();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Saving runs first so the node already holds the edit when Dispose writes the
			// document.
			SaveMails();	
			Dispose();
		}
		#endregion
	}
}
