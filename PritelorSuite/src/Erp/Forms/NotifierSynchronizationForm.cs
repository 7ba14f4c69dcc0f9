using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The progress of a notification synchronisation: the bar runs through each list's header
	/// and contents, StageCount counts the lists done, and the lists that failed are added to
	/// ErrorView. Cancel raises OnCancel.
	/// </summary>
	public class NotifierSynchronizationForm : System.Windows.Forms.Form
	{
		public delegate void cancel();
		public event cancel OnCancel;

		private System.Windows.Forms.Label lblStage;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.ListView errorView;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.IContainer components = null;

		private int stageCount = 0;
		private int itemsCount = 0;
		private int itemsTotal = 0;

		public NotifierSynchronizationForm()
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
			this.lblStage = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.errorView = new System.Windows.Forms.ListView();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblStage
			// 
			this.lblStage.Location = new System.Drawing.Point(12, 12);
			this.lblStage.Name = "lblStage";
			this.lblStage.Size = new System.Drawing.Size(296, 16);
			this.lblStage.TabIndex = 0;
			this.lblStage.Text = "Sincronizando notificaciones...";
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(12, 32);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(296, 20);
			this.progressBar.TabIndex = 1;
			// 
			// errorView
			// 
			this.errorView.Location = new System.Drawing.Point(12, 60);
			this.errorView.Name = "errorView";
			this.errorView.Size = new System.Drawing.Size(296, 64);
			this.errorView.TabIndex = 2;
			this.errorView.View = System.Windows.Forms.View.List;
			this.errorView.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(233, 132);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// NotifierSynchronizationForm
			// 
			this.ClientSize = new System.Drawing.Size(320, 164);
			this.Controls.Add(this.lblStage);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.errorView);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NotifierSynchronizationForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sincronizar Notificaciones";
			this.ResumeLayout(false);
		}
		#endregion

		public int ProgressBarValue
		{
			get { return progressBar.Value; }
			set
			{
				progressBar.Value = value;
				progressBar.Refresh();
			}
		}

		/// <summary>The lists (tasks, reports, memos, alerts) synchronised so far.</summary>
		public int StageCount
		{
			get { return stageCount; }
			set
			{
				stageCount = value;
				lblStage.Text = "Sincronizando notificaciones... (" + stageCount + " de 4)";
				lblStage.Refresh();
			}
		}

		/// <summary>The contents downloaded so far of the current list.</summary>
		public int ItemsCount
		{
			get { return itemsCount; }
			set { itemsCount = value; }
		}

		/// <summary>The contents the current list has to download.</summary>
		public int ItemsTotal
		{
			get { return itemsTotal; }
			set { itemsTotal = value; }
		}

		/// <summary>The lists that failed to synchronise.</summary>
		public ListView ErrorView
		{
			get { return errorView; }
		}

		/// <summary>Moves the bar to the share of the contents downloaded, past the header's 20.</summary>
		public void Increment()
		{
			if (itemsTotal > 0)
				ProgressBarValue = Math.Min(100, 20 + 80 * itemsCount / itemsTotal);
		}

		public void AddError(string listName)
		{
			errorView.Items.Add("No se pudo sincronizar: " + listName);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (OnCancel != null)
				OnCancel();
			this.Close();
		}
	}
}
