using System;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// The login dialog: checks the user's name and password against the database (the users
	/// table, through Session.LoginLocal) and loads the user's session. A refused login stays in
	/// the dialog; OK leaves the loaded session in Session.
	/// </summary>
	public class LoginForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.IContainer components = null;

		private DataHelper dataHelper;
		private Session session;

		public LoginForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.lblUser = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(16, 20);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(80, 20);
			this.lblUser.TabIndex = 0;
			this.lblUser.Text = "Usuario:";
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(104, 18);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(160, 20);
			this.txtUser.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(16, 52);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(80, 20);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Text = "Contraseña:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(104, 50);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(160, 20);
			this.txtPassword.TabIndex = 3;
			// 
			// lblMessage
			// 
			this.lblMessage.ForeColor = System.Drawing.Color.DarkRed;
			this.lblMessage.Location = new System.Drawing.Point(16, 80);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(248, 20);
			this.lblMessage.TabIndex = 4;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(104, 108);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "Aceptar";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(189, 108);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancelar";
			// 
			// LoginForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(284, 144);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Inicio de sesión";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>The connection the login is checked on and the session works with.</summary>
		public DataHelper DataHelper
		{
			get { return dataHelper; }
			set { dataHelper = value; }
		}

		/// <summary>The logged-in user's session, once the dialog returns OK.</summary>
		public Session Session
		{
			get { return session; }
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Session newSession = new Session();
			newSession.DataHelper = dataHelper;
			if (newSession.LoginLocal(txtUser.Text, txtPassword.Text) && newSession.LoadSessionLocal())
			{
				session = newSession;
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				lblMessage.Text = "Usuario o contraseña incorrectos.";
				txtPassword.Text = "";
				txtPassword.Focus();
			}
		}
	}
}
