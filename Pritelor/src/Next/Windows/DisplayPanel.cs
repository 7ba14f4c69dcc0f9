/*
 * A framed user control that shows a bold header line above a scrollable, read-only rich-text
 * body. InitializeComponent builds the frame from docked panels. HeaderText and BodyText each keep
 * their value in a field and copy it into the matching control, and their getters return the field
 * rather than the control's text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pritelor.Next.Windows
{
    /// <summary>
    /// Summary description for DisplayPanel.
    /// </summary>
    public class DisplayPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// panel1 to panel4 form the 8-pixel dark outer border, one docked to each edge.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RichTextBox displayLabel;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label headerLabel;
        /// <summary>
        /// Fills what is left inside panel5: its top at 89 is panel7 (1) + panel6 (8) + headerPanel
        /// (79) + linePanel (1), and its left at 8 is panel8's width.
        /// </summary>
        private System.Windows.Forms.Panel bodyPanel;
        private System.Windows.Forms.Panel linePanel;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private string text;
        private string headerText;

        public DisplayPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Both fields are still null here, so the controls start empty until the properties
            // are set.
            displayLabel.Text = text;
            headerLabel.Text = headerText;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.displayLabel = new System.Windows.Forms.RichTextBox();
            this.linePanel = new System.Windows.Forms.Panel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.headerLabel = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel5.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 8);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(8, 496);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(8, 496);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(464, 8);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(464, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(8, 488);
            this.panel4.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.bodyPanel);
            this.panel5.Controls.Add(this.linePanel);
            this.panel5.Controls.Add(this.headerPanel);
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(8, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(456, 488);
            this.panel5.TabIndex = 4;
            // 
            // bodyPanel
            // 
            this.bodyPanel.AutoScroll = true;
            this.bodyPanel.Controls.Add(this.displayLabel);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bodyPanel.Location = new System.Drawing.Point(8, 89);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Size = new System.Drawing.Size(438, 389);
            this.bodyPanel.TabIndex = 8;
            // 
            // displayLabel
            // 
            this.displayLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.displayLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displayLabel.Location = new System.Drawing.Point(0, 0);
            this.displayLabel.Name = "displayLabel";
            this.displayLabel.ReadOnly = true;
            this.displayLabel.Size = new System.Drawing.Size(438, 389);
            this.displayLabel.TabIndex = 0;
            this.displayLabel.Text = "";
            // 
            // linePanel
            // 
            this.linePanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.linePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.linePanel.Location = new System.Drawing.Point(8, 88);
            this.linePanel.Name = "linePanel";
            this.linePanel.Size = new System.Drawing.Size(438, 1);
            this.linePanel.TabIndex = 7;
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.headerLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(8, 9);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(438, 79);
            this.headerPanel.TabIndex = 6;
            // 
            // headerLabel
            // 
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(0, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(438, 79);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(8, 478);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(438, 8);
            this.panel10.TabIndex = 5;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(446, 9);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(8, 477);
            this.panel9.TabIndex = 4;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 9);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(8, 477);
            this.panel8.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(454, 8);
            this.panel6.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(454, 1);
            this.panel7.TabIndex = 1;
            // 
            // DisplayPanel
            // 
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "DisplayPanel";
            this.Size = new System.Drawing.Size(472, 504);
            this.panel5.ResumeLayout(false);
            this.bodyPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Propiedades

        public Panel HeaderPanel
        {
            get { return this.headerPanel; }
            // Only the field is replaced; the panel placed in the control tree by
            // InitializeComponent stays where it is.
            set { this.headerPanel = value; }
        }
        public Panel BodyPanel
        {
            get { return this.bodyPanel; }
            set { this.bodyPanel = value; }
        }

        public string BodyText
        {
            set { this.text = value; displayLabel.Text = value;}
            get { return this.text; }
        }

        public string HeaderText
        {
            set { this.headerText = value; headerLabel.Text = value; }
            get { return this.headerText; }
        }
        #endregion
    }
}
