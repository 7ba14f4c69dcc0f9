using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// The form that works a workflow's task: mainPanel shows what is to be authorised and the
	/// workflow panel at its right accepts or rejects it with a comment. Before... handlers run
	/// first and may set cancelEvent to stop; then the workflow's status changes (the requester
	/// is told notificationMessage), the After... handlers run and the form closes.
	/// </summary>
	public class AuthForm : SuiteForm
	{
		public delegate void OnBeforeAcceptWorkFlow(object sender, EventArgs e);
		public delegate void OnAfterAcceptWorkFlow(object sender, EventArgs e);
		public delegate void OnBeforerejectWorkFlow(object sender, EventArgs e);
		public delegate void OnAfterrejectWorkFlow(object sender, EventArgs e);

		public event OnBeforeAcceptWorkFlow BeforeAcceptWorkFlow;
		public event OnAfterAcceptWorkFlow AfterAcceptWorkFlow;
		public event OnBeforerejectWorkFlow BeforeRejectWorkFlow;
		public event OnAfterrejectWorkFlow AfterRejectWorkFlow;

		protected System.Windows.Forms.Panel mainPanel;
		private System.Windows.Forms.Panel workFlowPanel;
		private System.Windows.Forms.Label lblComments;
		private System.Windows.Forms.TextBox txtComments;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnReject;
		private System.Windows.Forms.Button btnClose;

		private System.ComponentModel.IContainer components = null;

		/// <summary>The workflow whose task this form works.</summary>
		protected int workFlowId;
		/// <summary>What the requester is told when the status changes.</summary>
		protected string notificationMessage = "";
		/// <summary>Set by a Before... handler to stop the accept or the reject.</summary>
		protected bool cancelEvent = false;

		public AuthForm()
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
			this.components = new System.ComponentModel.Container();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.workFlowPanel = new System.Windows.Forms.Panel();
			this.lblComments = new System.Windows.Forms.Label();
			this.txtComments = new System.Windows.Forms.TextBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnReject = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.workFlowPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(600, 566);
			this.mainPanel.TabIndex = 0;
			// 
			// workFlowPanel
			// 
			this.workFlowPanel.BackColor = System.Drawing.SystemColors.ControlLight;
			this.workFlowPanel.Controls.Add(this.lblComments);
			this.workFlowPanel.Controls.Add(this.txtComments);
			this.workFlowPanel.Controls.Add(this.btnAccept);
			this.workFlowPanel.Controls.Add(this.btnReject);
			this.workFlowPanel.Controls.Add(this.btnClose);
			this.workFlowPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.workFlowPanel.Location = new System.Drawing.Point(600, 0);
			this.workFlowPanel.Name = "workFlowPanel";
			this.workFlowPanel.Size = new System.Drawing.Size(192, 566);
			this.workFlowPanel.TabIndex = 1;
			// 
			// lblComments
			// 
			this.lblComments.Location = new System.Drawing.Point(8, 8);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(176, 16);
			this.lblComments.TabIndex = 0;
			this.lblComments.Text = "Comentarios:";
			// 
			// txtComments
			// 
			this.txtComments.Location = new System.Drawing.Point(8, 28);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComments.Size = new System.Drawing.Size(176, 160);
			this.txtComments.TabIndex = 1;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(8, 200);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(176, 24);
			this.btnAccept.TabIndex = 2;
			this.btnAccept.Text = "Autorizar";
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnReject
			// 
			this.btnReject.Location = new System.Drawing.Point(8, 232);
			this.btnReject.Name = "btnReject";
			this.btnReject.Size = new System.Drawing.Size(176, 24);
			this.btnReject.TabIndex = 3;
			this.btnReject.Text = "Rechazar";
			this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(8, 264);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(176, 24);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Cerrar";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// AuthForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.workFlowPanel);
			this.Name = "AuthForm";
			this.Text = "AuthForm";
			this.workFlowPanel.ResumeLayout(false);
			this.workFlowPanel.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>The workflow whose task this form works, given before the form opens.</summary>
		[Browsable(false)]
		public int WorkFlowId
		{
			get { return workFlowId; }
			set { workFlowId = value; }
		}

		/// <summary>Shows the panel with the comment and the accept and reject buttons (shown unless set false).</summary>
		public bool ShowWorkFlowPanel
		{
			get { return workFlowPanel.Visible; }
			set { workFlowPanel.Visible = value; }
		}

		/// <summary>Enables accepting and rejecting (false once the document can't change any more).</summary>
		public bool EnableButtons
		{
			get { return btnAccept.Enabled; }
			set
			{
				btnAccept.Enabled = value;
				btnReject.Enabled = value;
			}
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{
			cancelEvent = false;
			if (BeforeAcceptWorkFlow != null)
				BeforeAcceptWorkFlow(this, EventArgs.Empty);
			if (cancelEvent)
				return;
			ChangeWorkFlowStatus(workFlowId, Convert.ToInt32(AppSession.BpartnerId), 1, WorkFlow.WorkFlowStatus.Accepted, txtComments.Text, notificationMessage);
			if (AfterAcceptWorkFlow != null)
				AfterAcceptWorkFlow(this, EventArgs.Empty);
			this.Close();
		}

		private void btnReject_Click(object sender, EventArgs e)
		{
			cancelEvent = false;
			if (BeforeRejectWorkFlow != null)
				BeforeRejectWorkFlow(this, EventArgs.Empty);
			if (cancelEvent)
				return;
			ChangeWorkFlowStatus(workFlowId, Convert.ToInt32(AppSession.BpartnerId), 1, WorkFlow.WorkFlowStatus.Rejected, txtComments.Text, notificationMessage);
			if (AfterRejectWorkFlow != null)
				AfterRejectWorkFlow(this, EventArgs.Empty);
			this.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
