/*
 * Builds a workflow-stage admin panel whose checkbox switches a partner list, its selection button
 * and two integer day fields on or off. The checkbox's change event goes through
 * CheckTimeActionStatus, which sets the Enabled state of all four controls together.
 * InitializeComponent fixes the layout; nothing here fills the list or reads the day values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next;


namespace Pritelor.Suite.Erp.Forms.Admin.Components
{
	public class WorkFlowAdminActions : WorkFlowAdminPanel
	{
		internal System.Windows.Forms.Label lblWaitTime;
		internal System.Windows.Forms.Label lblSnooze;
		internal System.Windows.Forms.Label lblWaitDays;
		public System.Windows.Forms.ListBox lbxBPartners;
		public Pritelor.Next.Windows.Forms.MaskedTextBox mskWaitDays;
		public Pritelor.Next.Windows.Forms.MaskedTextBox mskSnoozeDays;
		public System.Windows.Forms.Button btnSelectBP;
		public System.Windows.Forms.CheckBox chkEnableTimeAction;
		internal System.Windows.Forms.Label lblSnoozeDays;
		private System.ComponentModel.IContainer components = null;

		public WorkFlowAdminActions()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stage is set after InitializeComponent, so the controls exist before it is assigned.
		/// </summary>
		public WorkFlowAdminActions(string stage)
		{
			InitializeComponent();
			Stage = stage;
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

		/// <summary>
		/// Checked is never set here, so CheckedChanged does not fire during setup, and the four
		/// inputs start enabled while the box is unticked until CheckTimeActionStatus runs. Each
		/// SetChildIndex call moves a control to index 0, so btnSelectBP ends up in front.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkEnableTimeAction = new System.Windows.Forms.CheckBox();
			this.lbxBPartners = new System.Windows.Forms.ListBox();
			this.lblWaitTime = new System.Windows.Forms.Label();
			this.lblSnooze = new System.Windows.Forms.Label();
			this.lblWaitDays = new System.Windows.Forms.Label();
			this.lblSnoozeDays = new System.Windows.Forms.Label();
			this.mskWaitDays = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskSnoozeDays = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.btnSelectBP = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkEnableTimeAction
			// 
			this.chkEnableTimeAction.Location = new System.Drawing.Point(40, 32);
			this.chkEnableTimeAction.Name = "chkEnableTimeAction";
			this.chkEnableTimeAction.Size = new System.Drawing.Size(136, 48);
			this.chkEnableTimeAction.TabIndex = 3;
			this.chkEnableTimeAction.Text = "Ejecutar acción en caso de no terminar etapa a tiempo.";
			this.chkEnableTimeAction.CheckedChanged += new System.EventHandler(this.chkEnableTimeAction_CheckedChanged);
			// 
			// lbxBPartners
			// 
			this.lbxBPartners.Location = new System.Drawing.Point(208, 32);
			this.lbxBPartners.Name = "lbxBPartners";
			this.lbxBPartners.Size = new System.Drawing.Size(250, 69);
			this.lbxBPartners.TabIndex = 5;
			// 
			// lblWaitTime
			// 
			this.lblWaitTime.AutoSize = true;
			this.lblWaitTime.Location = new System.Drawing.Point(504, 32);
			this.lblWaitTime.Name = "lblWaitTime";
			this.lblWaitTime.Size = new System.Drawing.Size(95, 13);
			this.lblWaitTime.TabIndex = 6;
			this.lblWaitTime.Text = "Tiempo de espera:";
			this.lblWaitTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSnooze
			// 
			this.lblSnooze.AutoSize = true;
			this.lblSnooze.Location = new System.Drawing.Point(464, 64);
			this.lblSnooze.Name = "lblSnooze";
			this.lblSnooze.Size = new System.Drawing.Size(134, 13);
			this.lblSnooze.TabIndex = 7;
			this.lblSnooze.Text = "Continuar secuencia cada:";
			this.lblSnooze.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblWaitDays
			// 
			this.lblWaitDays.AutoSize = true;
			this.lblWaitDays.Location = new System.Drawing.Point(672, 32);
			this.lblWaitDays.Name = "lblWaitDays";
			this.lblWaitDays.Size = new System.Drawing.Size(33, 13);
			this.lblWaitDays.TabIndex = 8;
			this.lblWaitDays.Text = "Dia/s";
			// 
			// lblSnoozeDays
			// 
			this.lblSnoozeDays.AutoSize = true;
			this.lblSnoozeDays.Location = new System.Drawing.Point(672, 64);
			this.lblSnoozeDays.Name = "lblSnoozeDays";
			this.lblSnoozeDays.Size = new System.Drawing.Size(33, 13);
			this.lblSnoozeDays.TabIndex = 9;
			this.lblSnoozeDays.Text = "Dia/s";
			// 
			// mskWaitDays
			// 
			this.mskWaitDays.AllowBlank = true;
			this.mskWaitDays.AllowQuotes = false;
			this.mskWaitDays.ExpErrorMessage = "";
			this.mskWaitDays.Expression = "";
			this.mskWaitDays.ForceValidation = false;
			this.mskWaitDays.Location = new System.Drawing.Point(608, 32);
			this.mskWaitDays.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskWaitDays.Max = double.MaxValue;
			this.mskWaitDays.Min = 0d;
			this.mskWaitDays.Name = "mskWaitDays";
			this.mskWaitDays.RangeValidator = false;
			this.mskWaitDays.Size = new System.Drawing.Size(40, 20);
			this.mskWaitDays.TabIndex = 10;
			// 
			// mskSnoozeDays
			// 
			this.mskSnoozeDays.AllowBlank = true;
			this.mskSnoozeDays.AllowQuotes = false;
			this.mskSnoozeDays.ExpErrorMessage = "";
			this.mskSnoozeDays.Expression = "";
			this.mskSnoozeDays.ForceValidation = false;
			this.mskSnoozeDays.Location = new System.Drawing.Point(608, 64);
			this.mskSnoozeDays.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskSnoozeDays.Max = double.MaxValue;
			this.mskSnoozeDays.Min = 0d;
			this.mskSnoozeDays.Name = "mskSnoozeDays";
			this.mskSnoozeDays.RangeValidator = false;
			this.mskSnoozeDays.Size = new System.Drawing.Size(40, 20);
			this.mskSnoozeDays.TabIndex = 11;
			// 
			// btnSelectBP
			// 
			this.btnSelectBP.Location = new System.Drawing.Point(280, 8);
			this.btnSelectBP.Name = "btnSelectBP";
			this.btnSelectBP.Size = new System.Drawing.Size(176, 23);
			this.btnSelectBP.TabIndex = 13;
			this.btnSelectBP.Text = "Seleccionar Usuarios";
			// 
			// WorkFlowAdminActions
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.btnSelectBP);
			this.Controls.Add(this.mskSnoozeDays);
			this.Controls.Add(this.mskWaitDays);
			this.Controls.Add(this.lblSnoozeDays);
			this.Controls.Add(this.lblWaitDays);
			this.Controls.Add(this.lblSnooze);
			this.Controls.Add(this.lblWaitTime);
			this.Controls.Add(this.lbxBPartners);
			this.Controls.Add(this.chkEnableTimeAction);
			this.Name = "WorkFlowAdminActions";
			this.Size = new System.Drawing.Size(736, 125);
			this.Controls.SetChildIndex(this.chkEnableTimeAction, 0);
			this.Controls.SetChildIndex(this.lbxBPartners, 0);
			this.Controls.SetChildIndex(this.lblWaitTime, 0);
			this.Controls.SetChildIndex(this.lblSnooze, 0);
			this.Controls.SetChildIndex(this.lblWaitDays, 0);
			this.Controls.SetChildIndex(this.lblSnoozeDays, 0);
			this.Controls.SetChildIndex(this.mskWaitDays, 0);
			this.Controls.SetChildIndex(this.mskSnoozeDays, 0);
			this.Controls.SetChildIndex(this.btnSelectBP, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		#region Eventos

		/// <summary>
		/// Runs on every tick change, user or code, so the inputs always follow the checkbox after
		/// construction.
		/// </summary>
		private void chkEnableTimeAction_CheckedChanged(object sender, EventArgs e)
		{
			CheckTimeActionStatus();
		}

		#endregion


		#region Metodos Publicos
		/// <summary>
		/// Sets the four inputs' Enabled state from the checkbox, which is ticked by default
		/// neither way here, so a caller that sets Checked before the handler is attached, or loads
		/// values, should call this to sync the controls.
		/// </summary>
		public void CheckTimeActionStatus()
		{
			// Both branches set the same four controls, so any new input that should follow the
			// checkbox must be added to both.
			if (chkEnableTimeAction.Checked)
			{
				btnSelectBP.Enabled = true;
				lbxBPartners.Enabled = true;
				mskSnoozeDays.Enabled = true;
				mskWaitDays.Enabled = true;
			}
			else
			{
				btnSelectBP.Enabled = false;
				lbxBPartners.Enabled = false;
				mskSnoozeDays.Enabled = false;
				mskWaitDays.Enabled = false;
			}
		}
		#endregion
	}
}
