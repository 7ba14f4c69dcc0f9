using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's authorisation dialog: a supervisor types a login and password, which
	/// are accepted when the user belongs to the group that authorises (the theme's
	/// "SupervisorGroup", or "ClosePVGroup" when IsForClosePV, for closing the point of sale;
	/// group 1 when the theme has none). Then the dialog returns OK and userID holds the
	/// authorising user's id; User is the check made.
	/// </summary>
	public class POSLoginForm : POSDialogForm
	{
		/// <summary>The id of the user who authorised, "" before.</summary>
		public string userID = "";

		private bool isForClosePV;
		private User user = new User();
		private Label lblLogin;
		private Label lblPassword;
		private Label lblMessage;
		private TextBox txtLogin;
		private TextBox txtPassword;
		private Button butAccept;
		private Button butCancel;

		public POSLoginForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblLogin = new Label();
			this.lblPassword = new Label();
			this.lblMessage = new Label();
			this.txtLogin = new TextBox();
			this.txtPassword = new TextBox();
			this.butAccept = new Button();
			this.butCancel = new Button();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			this.lblLogin.Text = "Usuario:";
			this.lblLogin.Location = new Point(40, 24);
			this.lblLogin.Size = new Size(100, 24);
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Location = new Point(150, 24);
			this.txtLogin.Size = new Size(200, 24);
			this.lblPassword.Text = "Contraseña:";
			this.lblPassword.Location = new Point(40, 60);
			this.lblPassword.Size = new Size(100, 24);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Location = new Point(150, 60);
			this.txtPassword.Size = new Size(200, 24);
			this.txtPassword.PasswordChar = '*';
			this.lblMessage.ForeColor = Color.Red;
			this.lblMessage.Location = new Point(40, 92);
			this.lblMessage.Size = new Size(380, 24);
			this.butAccept.Text = "ACEPTAR";
			this.butAccept.Location = new Point(150, 124);
			this.butAccept.Size = new Size(96, 36);
			this.butAccept.Click += new EventHandler(this.butAccept_Click);
			this.butCancel.Text = "CANCELAR";
			this.butCancel.Location = new Point(254, 124);
			this.butCancel.Size = new Size(96, 36);
			this.butCancel.DialogResult = DialogResult.Cancel;
			this.panelContent.Controls.AddRange(new Control[] { lblLogin, txtLogin, lblPassword, txtPassword, lblMessage, butAccept, butCancel });
			this.AcceptButton = this.butAccept;
			this.CancelButton = this.butCancel;
			this.Name = "POSLoginForm";
			this.Text = "Autorización";
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>The authorisation is for closing the point of sale.</summary>
		public bool IsForClosePV
		{
			get { return isForClosePV; }
			set { isForClosePV = value; }
		}

		/// <summary>The check of the login against the authorising group.</summary>
		public User User
		{
			get { return user; }
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			txtLogin.Text = "";
			txtPassword.Text = "";
			lblMessage.Text = "";
			userID = "";
			txtLogin.Focus();
		}

		private void butAccept_Click(object sender, EventArgs e)
		{
			string group = ThemeConfig.GetValue(isForClosePV ? "ClosePVGroup" : "SupervisorGroup");
			if (group == null || group == "")
				group = "1";
			user.DataHelper = DataHelper;
			if (user.UserExistsOnGroup(txtLogin.Text, txtPassword.Text, group))
			{
				userID = user.AuthorizationUser.ToString();
				DialogResult = DialogResult.OK;
			}
			else
			{
				lblMessage.Text = "Usuario o contraseña incorrectos, o sin autorización.";
				txtPassword.Text = "";
				txtPassword.Focus();
			}
		}
	}
}
