using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// The standard screen of TemplateForm with its results in a DataGridView: dataGridResult
	/// fills panelResultContentCenter, between labelResult and the result buttons.
	/// </summary>
	public class TemplateForm2 : TemplateForm
	{
		protected System.Windows.Forms.Panel panelResultContentCenter;
		protected new Pritelor.Next.Windows.Forms.DataGridView dataGridResult;

		private System.ComponentModel.IContainer components = null;

		public TemplateForm2()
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
			this.panelResultContentCenter = new System.Windows.Forms.Panel();
			this.dataGridResult = new Pritelor.Next.Windows.Forms.DataGridView();
			this.panelResultContent.SuspendLayout();
			this.panelResultContentCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.SuspendLayout();
			// 
			// panelResultContent
			// 
			this.panelResultContent.Controls.Remove(base.dataGridResult);
			this.panelResultContent.Controls.Add(this.panelResultContentCenter);
			this.panelResultContentCenter.BringToFront();
			// 
			// panelResultContentCenter
			// 
			this.panelResultContentCenter.Controls.Add(this.dataGridResult);
			// Docked, so that it fills what the bottom panel leaves whatever size a screen gives the
			// bottom panel (Mono kept the anchors' distances from before the screen's sizes).
			this.panelResultContentCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelResultContentCenter.Location = new System.Drawing.Point(0, 24);
			this.panelResultContentCenter.Name = "panelResultContentCenter";
			this.panelResultContentCenter.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.panelResultContentCenter.Size = new System.Drawing.Size(786, 303);
			this.panelResultContentCenter.TabIndex = 2;
			// 
			// dataGridResult
			// 
			this.dataGridResult.AllowUserToAddRows = false;
			this.dataGridResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridResult.TabIndex = 0;
			// 
			// TemplateForm2
			// 
			this.Name = "TemplateForm2";
			this.Text = "TemplateForm2";
			this.panelResultContent.ResumeLayout(false);
			this.panelResultContentCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
