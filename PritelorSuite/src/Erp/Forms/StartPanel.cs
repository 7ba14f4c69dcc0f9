using System;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api.Database;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The start ("Inicio") shown in the main form's content panel: the main panel of a
	/// BeginForm holding the latest user sessions, which Search reads.
	/// </summary>
	public class StartPanel
	{
		private BeginForm beginForm = new BeginForm();
		private Label lblTitle = new Label();
		private System.Windows.Forms.DataGrid dgdSessions = new System.Windows.Forms.DataGrid();
		private DataHelper dataHelper;

		public StartPanel()
		{
			lblTitle.Dock = DockStyle.Top;
			lblTitle.Height = 24;
			lblTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			lblTitle.Text = "Últimas sesiones";
			lblTitle.TextAlign = ContentAlignment.MiddleLeft;
			dgdSessions.Dock = DockStyle.Fill;
			dgdSessions.ReadOnly = true;
			dgdSessions.CaptionVisible = false;
			beginForm.MainPanel.Controls.Add(dgdSessions);
			beginForm.MainPanel.Controls.Add(lblTitle);
		}

		/// <summary>The panel to show.</summary>
		public Panel PanelForm
		{
			get { return beginForm.MainPanel; }
		}

		public DataHelper DataHelper
		{
			get { return dataHelper; }
			set { dataHelper = value; }
		}

		/// <summary>Reads the ten latest sessions (user, login, logoff, address) into the panel.</summary>
		public void Search()
		{
			if (dataHelper.Query("SELECT u.login_name AS usuario, s.login_date AS entrada, s.logoff_date AS salida, s.ip_address AS direccion " +
				"FROM user_sessions s INNER JOIN users u ON u.usr_id = s.usr_id ORDER BY s.user_session_id DESC LIMIT 10"))
			{
				dgdSessions.DataSource = dataHelper.DataTable;
			}
		}
	}
}
