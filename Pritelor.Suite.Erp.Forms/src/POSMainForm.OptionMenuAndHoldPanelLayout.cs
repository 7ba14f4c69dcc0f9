/*
 * Lays out the option menu rows and the hold panel's controls, loading their images from the
 * form's resources and wiring click and key handlers.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using System.Drawing.Printing;
using System.Resources;
using System.ServiceModel;
using DPFP;
using DPFP.Capture;
using DPFP.Verification;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSMainForm : POSTemplateForm
    {
        /// <summary>
        /// Top-docked option panels stack in reverse Controls.Add order, so panelOption1, added
        /// last, sits at the top; both row-2 controls share ShiftEmployee.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSMainForm));
            this.bulletOption09.Location = new System.Drawing.Point(0, 8);
            this.bulletOption09.Name = "bulletOption09";
            this.bulletOption09.PictureButtonReferenceName = "";
            this.bulletOption09.Resources = null;
            this.bulletOption09.Row = null;
            this.bulletOption09.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption09.TabIndex = 72;
            this.bulletOption09.Toggle = false;
            this.bulletOption09.Value = null;
            this.bulletOption09.Value2 = null;
            this.bulletOption09.Click += new System.EventHandler(this.bulletOption09_Click);
            // 
            // lblOption09
            // 
            this.lblOption09.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption09.ForeColor = System.Drawing.Color.White;
            this.lblOption09.Image = ((System.Drawing.Image)(resources.GetObject("lblOption09.Image")));
            this.lblOption09.Location = new System.Drawing.Point(48, 0);
            this.lblOption09.Name = "lblOption09";
            this.lblOption09.Size = new System.Drawing.Size(264, 64);
            this.lblOption09.TabIndex = 77;
            this.lblOption09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption09.Click += new System.EventHandler(this.lblOption09_Click);
            // 
            // panelOption8
            // 
            this.panelOption8.Controls.Add(this.lblOption08);
            this.panelOption8.Controls.Add(this.bulletOption08);
            this.panelOption8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption8.Location = new System.Drawing.Point(0, 64);
            this.panelOption8.Name = "panelOption8";
            this.panelOption8.Size = new System.Drawing.Size(314, 64);
            this.panelOption8.TabIndex = 92;
            // 
            // lblOption08
            // 
            this.lblOption08.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption08.ForeColor = System.Drawing.Color.White;
            this.lblOption08.Image = ((System.Drawing.Image)(resources.GetObject("lblOption08.Image")));
            this.lblOption08.Location = new System.Drawing.Point(48, 0);
            this.lblOption08.Name = "lblOption08";
            this.lblOption08.Size = new System.Drawing.Size(264, 64);
            this.lblOption08.TabIndex = 76;
            this.lblOption08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption08.Click += new System.EventHandler(this.lblOption08_Click);
            // 
            // bulletOption08
            // 
            this.bulletOption08.AutoHide = false;
            this.bulletOption08.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption08.Control = null;
            this.bulletOption08.DataSetIndex = 0;
            this.bulletOption08.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption08.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption08.Image")));
            this.bulletOption08.ImageClick = null;
            this.bulletOption08.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption08.ImageDefault")));
            this.bulletOption08.ImageDisabled = null;
            this.bulletOption08.ImageOn = null;
            this.bulletOption08.ImageOver = null;
            this.bulletOption08.IsOn = false;
            this.bulletOption08.Location = new System.Drawing.Point(0, 8);
            this.bulletOption08.Name = "bulletOption08";
            this.bulletOption08.PictureButtonReferenceName = "";
            this.bulletOption08.Resources = null;
            this.bulletOption08.Row = null;
            this.bulletOption08.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption08.TabIndex = 96;
            this.bulletOption08.Toggle = false;
            this.bulletOption08.Value = null;
            this.bulletOption08.Value2 = null;
            this.bulletOption08.Click += new System.EventHandler(this.bulletOption08_Click);
            // 
            // panelOption7
            // 
            this.panelOption7.Controls.Add(this.lblOption07);
            this.panelOption7.Controls.Add(this.bulletOption07);
            this.panelOption7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption7.Location = new System.Drawing.Point(0, 0);
            this.panelOption7.Name = "panelOption7";
            this.panelOption7.Size = new System.Drawing.Size(314, 64);
            this.panelOption7.TabIndex = 93;
            // 
            // lblOption07
            // 
            this.lblOption07.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption07.ForeColor = System.Drawing.Color.White;
            this.lblOption07.Image = ((System.Drawing.Image)(resources.GetObject("lblOption07.Image")));
            this.lblOption07.Location = new System.Drawing.Point(48, 0);
            this.lblOption07.Name = "lblOption07";
            this.lblOption07.Size = new System.Drawing.Size(264, 64);
            this.lblOption07.TabIndex = 70;
            this.lblOption07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption07.Click += new System.EventHandler(this.lblOption07_Click);
            // 
            // bulletOption07
            // 
            this.bulletOption07.AutoHide = false;
            this.bulletOption07.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption07.Control = null;
            this.bulletOption07.DataSetIndex = 0;
            this.bulletOption07.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption07.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption07.Image")));
            this.bulletOption07.ImageClick = null;
            this.bulletOption07.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption07.ImageDefault")));
            this.bulletOption07.ImageDisabled = null;
            this.bulletOption07.ImageOn = null;
            this.bulletOption07.ImageOver = null;
            this.bulletOption07.IsOn = false;
            this.bulletOption07.Location = new System.Drawing.Point(0, 8);
            this.bulletOption07.Name = "bulletOption07";
            this.bulletOption07.PictureButtonReferenceName = "";
            this.bulletOption07.Resources = null;
            this.bulletOption07.Row = null;
            this.bulletOption07.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption07.TabIndex = 95;
            this.bulletOption07.Toggle = false;
            this.bulletOption07.Value = null;
            this.bulletOption07.Value2 = null;
            this.bulletOption07.Click += new System.EventHandler(this.bulletOption07_Click);
            // 
            // panelSpecial1
            // 
            this.panelSpecial1.Controls.Add(this.panelOption14);
            this.panelSpecial1.Controls.Add(this.panelOption13);
            this.panelSpecial1.Controls.Add(this.panelOption6);
            this.panelSpecial1.Controls.Add(this.panelOption5);
            this.panelSpecial1.Controls.Add(this.panelOption4);
            this.panelSpecial1.Controls.Add(this.panelOption3);
            this.panelSpecial1.Controls.Add(this.panelOption2);
            this.panelSpecial1.Controls.Add(this.panelOption1);
            this.panelSpecial1.Location = new System.Drawing.Point(0, EWX_FORCEIFHUNG);
            this.panelSpecial1.Name = "panelSpecial1";
            this.panelSpecial1.Size = new System.Drawing.Size(314, 500);
            this.panelSpecial1.TabIndex = 87;
            // 
            // panelOption14
            // 
            this.panelOption14.Controls.Add(this.lblOption14);
            this.panelOption14.Controls.Add(this.bulletOption14);
            this.panelOption14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption14.Location = new System.Drawing.Point(0, 448);
            this.panelOption14.Name = "panelOption14";
            this.panelOption14.Size = new System.Drawing.Size(314, 64);
            this.panelOption14.TabIndex = 96;
            // 
            // lblOption14
            // 
            this.lblOption14.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption14.ForeColor = System.Drawing.Color.White;
            this.lblOption14.Image = ((System.Drawing.Image)(resources.GetObject("lblOption14.Image")));
            this.lblOption14.Location = new System.Drawing.Point(48, 0);
            this.lblOption14.Name = "lblOption14";
            this.lblOption14.Size = new System.Drawing.Size(264, 64);
            this.lblOption14.TabIndex = 61;
            this.lblOption14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption14.Click += new System.EventHandler(this.lblOption14_Click);
            // 
            // bulletOption14
            // 
            this.bulletOption14.AutoHide = false;
            this.bulletOption14.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption14.Control = null;
            this.bulletOption14.DataSetIndex = 0;
            this.bulletOption14.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption14.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption14.Image")));
            this.bulletOption14.ImageClick = null;
            this.bulletOption14.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption14.ImageDefault")));
            this.bulletOption14.ImageDisabled = null;
            this.bulletOption14.ImageOn = null;
            this.bulletOption14.ImageOver = null;
            this.bulletOption14.IsOn = false;
            this.bulletOption14.Location = new System.Drawing.Point(0, 8);
            this.bulletOption14.Name = "bulletOption14";
            this.bulletOption14.PictureButtonReferenceName = "";
            this.bulletOption14.Resources = null;
            this.bulletOption14.Row = null;
            this.bulletOption14.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption14.TabIndex = 95;
            this.bulletOption14.Toggle = false;
            this.bulletOption14.Value = null;
            this.bulletOption14.Value2 = null;
            this.bulletOption14.Visible = false;
            this.bulletOption14.Click += new System.EventHandler(this.bulletOption14_Click);
            // 
            // panelOption13
            // 
            this.panelOption13.Controls.Add(this.lblOption13);
            this.panelOption13.Controls.Add(this.bulletOption13);
            this.panelOption13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption13.Location = new System.Drawing.Point(0, 384);
            this.panelOption13.Name = "panelOption13";
            this.panelOption13.Size = new System.Drawing.Size(314, 64);
            this.panelOption13.TabIndex = 95;
            // 
            // lblOption13
            // 
            this.lblOption13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption13.ForeColor = System.Drawing.Color.White;
            this.lblOption13.Image = ((System.Drawing.Image)(resources.GetObject("lblOption13.Image")));
            this.lblOption13.Location = new System.Drawing.Point(48, 0);
            this.lblOption13.Name = "lblOption13";
            this.lblOption13.Size = new System.Drawing.Size(264, 64);
            this.lblOption13.TabIndex = 61;
            this.lblOption13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption13.Click += new System.EventHandler(this.lblOption13_Click);
            // 
            // bulletOption13
            // 
            this.bulletOption13.AutoHide = false;
            this.bulletOption13.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption13.Control = null;
            this.bulletOption13.DataSetIndex = 0;
            this.bulletOption13.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption13.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption13.Image")));
            this.bulletOption13.ImageClick = null;
            this.bulletOption13.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption13.ImageDefault")));
            this.bulletOption13.ImageDisabled = null;
            this.bulletOption13.ImageOn = null;
            this.bulletOption13.ImageOver = null;
            this.bulletOption13.IsOn = false;
            this.bulletOption13.Location = new System.Drawing.Point(0, 8);
            this.bulletOption13.Name = "bulletOption13";
            this.bulletOption13.PictureButtonReferenceName = "";
            this.bulletOption13.Resources = null;
            this.bulletOption13.Row = null;
            this.bulletOption13.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption13.TabIndex = 95;
            this.bulletOption13.Toggle = false;
            this.bulletOption13.Value = null;
            this.bulletOption13.Value2 = null;
            this.bulletOption13.Visible = false;
            this.bulletOption13.Click += new System.EventHandler(this.bulletOption13_Click);
            // 
            // panelOption6
            // 
            this.panelOption6.Controls.Add(this.bulletOption06);
            this.panelOption6.Controls.Add(this.lblOption06);
            this.panelOption6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption6.Location = new System.Drawing.Point(0, 320);
            this.panelOption6.Name = "panelOption6";
            this.panelOption6.Size = new System.Drawing.Size(314, 64);
            this.panelOption6.TabIndex = 86;
            // 
            // bulletOption06
            // 
            this.bulletOption06.AutoHide = false;
            this.bulletOption06.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption06.Control = null;
            this.bulletOption06.DataSetIndex = 0;
            this.bulletOption06.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption06.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption06.Image")));
            this.bulletOption06.ImageClick = null;
            this.bulletOption06.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption06.ImageDefault")));
            this.bulletOption06.ImageDisabled = null;
            this.bulletOption06.ImageOn = null;
            this.bulletOption06.ImageOver = null;
            this.bulletOption06.IsOn = false;
            this.bulletOption06.Location = new System.Drawing.Point(0, 8);
            this.bulletOption06.Name = "bulletOption06";
            this.bulletOption06.PictureButtonReferenceName = "";
            this.bulletOption06.Resources = null;
            this.bulletOption06.Row = null;
            this.bulletOption06.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption06.TabIndex = 55;
            this.bulletOption06.Toggle = false;
            this.bulletOption06.Value = null;
            this.bulletOption06.Value2 = null;
            this.bulletOption06.Visible = false;
            this.bulletOption06.Click += new System.EventHandler(this.bulletOption06_Click);
            // 
            // lblOption06
            // 
            this.lblOption06.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption06.ForeColor = System.Drawing.Color.White;
            this.lblOption06.Image = ((System.Drawing.Image)(resources.GetObject("lblOption06.Image")));
            this.lblOption06.Location = new System.Drawing.Point(48, 0);
            this.lblOption06.Name = "lblOption06";
            this.lblOption06.Size = new System.Drawing.Size(264, 64);
            this.lblOption06.TabIndex = 65;
            this.lblOption06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption06.Visible = false;
            this.lblOption06.Click += new System.EventHandler(this.lblOption06_Click);
            // 
            // panelOption5
            // 
            this.panelOption5.Controls.Add(this.bulletOption05);
            this.panelOption5.Controls.Add(this.lblOption05);
            this.panelOption5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption5.Location = new System.Drawing.Point(0, 256);
            this.panelOption5.Name = "panelOption5";
            this.panelOption5.Size = new System.Drawing.Size(314, 64);
            this.panelOption5.TabIndex = 85;
            // 
            // bulletOption05
            // 
            this.bulletOption05.AutoHide = false;
            this.bulletOption05.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption05.Control = null;
            this.bulletOption05.DataSetIndex = 0;
            this.bulletOption05.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption05.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption05.Image")));
            this.bulletOption05.ImageClick = null;
            this.bulletOption05.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption05.ImageDefault")));
            this.bulletOption05.ImageDisabled = null;
            this.bulletOption05.ImageOn = null;
            this.bulletOption05.ImageOver = null;
            this.bulletOption05.IsOn = false;
            this.bulletOption05.Location = new System.Drawing.Point(0, 8);
            this.bulletOption05.Name = "bulletOption05";
            this.bulletOption05.PictureButtonReferenceName = "";
            this.bulletOption05.Resources = null;
            this.bulletOption05.Row = null;
            this.bulletOption05.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption05.TabIndex = 67;
            this.bulletOption05.Toggle = false;
            this.bulletOption05.Value = null;
            this.bulletOption05.Value2 = null;
            this.bulletOption05.Click += new System.EventHandler(this.bulletOption05_Click);
            // 
            // lblOption05
            // 
            this.lblOption05.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption05.ForeColor = System.Drawing.Color.White;
            this.lblOption05.Image = ((System.Drawing.Image)(resources.GetObject("lblOption05.Image")));
            this.lblOption05.Location = new System.Drawing.Point(48, 0);
            this.lblOption05.Name = "lblOption05";
            this.lblOption05.Size = new System.Drawing.Size(264, 64);
            this.lblOption05.TabIndex = 65;
            this.lblOption05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption05.Click += new System.EventHandler(this.lblOption05_Click);
            // 
            // panelOption4
            // 
            this.panelOption4.Controls.Add(this.lblOption04);
            this.panelOption4.Controls.Add(this.bulletOption04);
            this.panelOption4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption4.Location = new System.Drawing.Point(0, 192);
            this.panelOption4.Name = "panelOption4";
            this.panelOption4.Size = new System.Drawing.Size(314, 64);
            this.panelOption4.TabIndex = 84;
            // 
            // lblOption04
            // 
            this.lblOption04.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption04.ForeColor = System.Drawing.Color.White;
            this.lblOption04.Image = ((System.Drawing.Image)(resources.GetObject("lblOption04.Image")));
            this.lblOption04.Location = new System.Drawing.Point(48, 0);
            this.lblOption04.Name = "lblOption04";
            this.lblOption04.Size = new System.Drawing.Size(264, 64);
            this.lblOption04.TabIndex = 68;
            this.lblOption04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption04.Click += new System.EventHandler(this.lblOption04_Click);
            // 
            // bulletOption04
            // 
            this.bulletOption04.AutoHide = false;
            this.bulletOption04.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption04.Control = null;
            this.bulletOption04.DataSetIndex = 0;
            this.bulletOption04.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption04.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption04.Image")));
            this.bulletOption04.ImageClick = null;
            this.bulletOption04.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption04.ImageDefault")));
            this.bulletOption04.ImageDisabled = null;
            this.bulletOption04.ImageOn = null;
            this.bulletOption04.ImageOver = null;
            this.bulletOption04.IsOn = false;
            this.bulletOption04.Location = new System.Drawing.Point(0, 8);
            this.bulletOption04.Name = "bulletOption04";
            this.bulletOption04.PictureButtonReferenceName = "";
            this.bulletOption04.Resources = null;
            this.bulletOption04.Row = null;
            this.bulletOption04.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption04.TabIndex = 98;
            this.bulletOption04.Toggle = false;
            this.bulletOption04.Value = null;
            this.bulletOption04.Value2 = null;
            this.bulletOption04.Visible = false;
            this.bulletOption04.Click += new System.EventHandler(this.bulletOption04_Click);
            // 
            // panelOption3
            // 
            this.panelOption3.Controls.Add(this.lblOption03);
            this.panelOption3.Controls.Add(this.bulletOption03);
            this.panelOption3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption3.Location = new System.Drawing.Point(0, 128);
            this.panelOption3.Name = "panelOption3";
            this.panelOption3.Size = new System.Drawing.Size(314, 64);
            this.panelOption3.TabIndex = 83;
            // 
            // lblOption03
            // 
            this.lblOption03.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption03.ForeColor = System.Drawing.Color.White;
            this.lblOption03.Image = ((System.Drawing.Image)(resources.GetObject("lblOption03.Image")));
            this.lblOption03.Location = new System.Drawing.Point(48, 0);
            this.lblOption03.Name = "lblOption03";
            this.lblOption03.Size = new System.Drawing.Size(264, 64);
            this.lblOption03.TabIndex = 63;
            this.lblOption03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption03.Click += new System.EventHandler(this.lblOption03_Click);
            // 
            // bulletOption03
            // 
            this.bulletOption03.AutoHide = false;
            this.bulletOption03.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption03.Control = null;
            this.bulletOption03.DataSetIndex = 0;
            this.bulletOption03.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption03.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption03.Image")));
            this.bulletOption03.ImageClick = null;
            this.bulletOption03.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption03.ImageDefault")));
            this.bulletOption03.ImageDisabled = null;
            this.bulletOption03.ImageOn = null;
            this.bulletOption03.ImageOver = null;
            this.bulletOption03.IsOn = false;
            this.bulletOption03.Location = new System.Drawing.Point(0, 8);
            this.bulletOption03.Name = "bulletOption03";
            this.bulletOption03.PictureButtonReferenceName = "";
            this.bulletOption03.Resources = null;
            this.bulletOption03.Row = null;
            this.bulletOption03.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption03.TabIndex = 97;
            this.bulletOption03.Toggle = false;
            this.bulletOption03.Value = null;
            this.bulletOption03.Value2 = null;
            this.bulletOption03.Visible = false;
            this.bulletOption03.Click += new System.EventHandler(this.bulletOption03_Click);
            // 
            // panelOption2
            // 
            this.panelOption2.Controls.Add(this.lblOption02);
            this.panelOption2.Controls.Add(this.bulletOption02);
            this.panelOption2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption2.Location = new System.Drawing.Point(0, 64);
            this.panelOption2.Name = "panelOption2";
            this.panelOption2.Size = new System.Drawing.Size(314, 64);
            this.panelOption2.TabIndex = 82;
            // 
            // lblOption02
            // 
            this.lblOption02.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption02.ForeColor = System.Drawing.Color.White;
            this.lblOption02.Image = ((System.Drawing.Image)(resources.GetObject("lblOption02.Image")));
            this.lblOption02.Location = new System.Drawing.Point(48, 0);
            this.lblOption02.Name = "lblOption02";
            this.lblOption02.Size = new System.Drawing.Size(264, 64);
            this.lblOption02.TabIndex = 62;
            this.lblOption02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption02.Click += new System.EventHandler(this.ShiftEmployee);
            // 
            // bulletOption02
            // 
            this.bulletOption02.AutoHide = false;
            this.bulletOption02.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption02.Control = null;
            this.bulletOption02.DataSetIndex = 0;
            this.bulletOption02.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption02.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption02.Image")));
            this.bulletOption02.ImageClick = null;
            this.bulletOption02.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption02.ImageDefault")));
            this.bulletOption02.ImageDisabled = null;
            this.bulletOption02.ImageOn = null;
            this.bulletOption02.ImageOver = null;
            this.bulletOption02.IsOn = false;
            this.bulletOption02.Location = new System.Drawing.Point(0, 8);
            this.bulletOption02.Name = "bulletOption02";
            this.bulletOption02.PictureButtonReferenceName = "";
            this.bulletOption02.Resources = null;
            this.bulletOption02.Row = null;
            this.bulletOption02.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption02.TabIndex = 96;
            this.bulletOption02.Toggle = false;
            this.bulletOption02.Value = null;
            this.bulletOption02.Value2 = null;
            this.bulletOption02.Visible = false;
            this.bulletOption02.Click += new System.EventHandler(this.ShiftEmployee);
            // 
            // panelOption1
            // 
            this.panelOption1.Controls.Add(this.lblOption01);
            this.panelOption1.Controls.Add(this.bulletOption01);
            this.panelOption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOption1.Location = new System.Drawing.Point(0, 0);
            this.panelOption1.Name = "panelOption1";
            this.panelOption1.Size = new System.Drawing.Size(314, 64);
            this.panelOption1.TabIndex = 81;
            // 
            // lblOption01
            // 
            this.lblOption01.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption01.ForeColor = System.Drawing.Color.White;
            this.lblOption01.Image = ((System.Drawing.Image)(resources.GetObject("lblOption01.Image")));
            this.lblOption01.Location = new System.Drawing.Point(48, 0);
            this.lblOption01.Name = "lblOption01";
            this.lblOption01.Size = new System.Drawing.Size(264, 64);
            this.lblOption01.TabIndex = 61;
            this.lblOption01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption01.Click += new System.EventHandler(this.lblOption01_Click);
            // 
            // bulletOption01
            // 
            this.bulletOption01.AutoHide = false;
            this.bulletOption01.ClickColor = System.Drawing.Color.Empty;
            this.bulletOption01.Control = null;
            this.bulletOption01.DataSetIndex = 0;
            this.bulletOption01.DefaultColor = System.Drawing.Color.Empty;
            this.bulletOption01.Image = ((System.Drawing.Image)(resources.GetObject("bulletOption01.Image")));
            this.bulletOption01.ImageClick = null;
            this.bulletOption01.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bulletOption01.ImageDefault")));
            this.bulletOption01.ImageDisabled = null;
            this.bulletOption01.ImageOn = null;
            this.bulletOption01.ImageOver = null;
            this.bulletOption01.IsOn = false;
            this.bulletOption01.Location = new System.Drawing.Point(0, 8);
            this.bulletOption01.Name = "bulletOption01";
            this.bulletOption01.PictureButtonReferenceName = "";
            this.bulletOption01.Resources = null;
            this.bulletOption01.Row = null;
            this.bulletOption01.Size = new System.Drawing.Size(TOKEN_ADJUST_PRIVILEGES, TOKEN_ADJUST_PRIVILEGES);
            this.bulletOption01.TabIndex = 95;
            this.bulletOption01.Toggle = false;
            this.bulletOption01.Value = null;
            this.bulletOption01.Value2 = null;
            this.bulletOption01.Visible = false;
            this.bulletOption01.Click += new System.EventHandler(this.bulletOption01_Click);
            // 
            // pictureButton28
            // 
            this.pictureButton28.AutoHide = false;
            this.pictureButton28.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton28.Control = null;
            this.pictureButton28.DataSetIndex = 0;
            this.pictureButton28.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton28.ImageClick = null;
            this.pictureButton28.ImageDefault = null;
            this.pictureButton28.ImageDisabled = null;
            this.pictureButton28.ImageOn = null;
            this.pictureButton28.ImageOver = null;
            this.pictureButton28.IsOn = false;
            this.pictureButton28.Location = new System.Drawing.Point(0, 0);
            this.pictureButton28.Name = "pictureButton28";
            this.pictureButton28.PictureButtonReferenceName = "";
            this.pictureButton28.Resources = null;
            this.pictureButton28.Row = null;
            this.pictureButton28.Size = new System.Drawing.Size(100, 23);
            this.pictureButton28.TabIndex = 91;
            this.pictureButton28.Toggle = false;
            this.pictureButton28.Value = null;
            this.pictureButton28.Value2 = null;
            // 
            // butOptionUp3
            // 
            this.butOptionUp3.AutoHide = false;
            this.butOptionUp3.ClickColor = System.Drawing.Color.White;
            this.butOptionUp3.Control = this.panelHold;
            this.butOptionUp3.DataSetIndex = 0;
            this.butOptionUp3.DefaultColor = System.Drawing.Color.Empty;
            this.butOptionUp3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butOptionUp3.ForeColor = System.Drawing.Color.White;
            this.butOptionUp3.Image = ((System.Drawing.Image)(resources.GetObject("butOptionUp3.Image")));
            this.butOptionUp3.ImageClick = ((System.Drawing.Image)(resources.GetObject("butOptionUp3.ImageClick")));
            this.butOptionUp3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butOptionUp3.ImageDefault")));
            this.butOptionUp3.ImageDisabled = null;
            this.butOptionUp3.ImageOn = null;
            this.butOptionUp3.ImageOver = null;
            this.butOptionUp3.IsOn = false;
            this.butOptionUp3.Location = new System.Drawing.Point(402, 0);
            this.butOptionUp3.Name = "butOptionUp3";
            this.butOptionUp3.PictureButtonReferenceName = "";
            this.butOptionUp3.Resources = null;
            this.butOptionUp3.Row = null;
            this.butOptionUp3.Size = new System.Drawing.Size(134, 75);
            this.butOptionUp3.TabIndex = 54;
            this.butOptionUp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butOptionUp3.Toggle = false;
            this.butOptionUp3.Value = null;
            this.butOptionUp3.Value2 = null;
            // 
            // panelHold
            // 
            this.panelHold.BackColor = System.Drawing.Color.FromArgb(((byte)(4)), ((byte)(53)), ((byte)(112)));
            this.panelHold.Controls.Add(this.lblHoldedUpdated);
            this.panelHold.Controls.Add(this.lblHoldedUpdatedDate);
            this.panelHold.Controls.Add(this.lblHoldedCreatedDate);
            this.panelHold.Controls.Add(this.lblHoldedCreated);
            this.panelHold.Controls.Add(this.listViewHolded);
            this.panelHold.Controls.Add(this.lblPreAmount);
            this.panelHold.Controls.Add(this.txtHoldReader);
            this.panelHold.Controls.Add(this.butLastPageTodo);
            this.panelHold.Controls.Add(this.dispPageNumTodo);
            this.panelHold.Controls.Add(this.butNextPageTodo);
            this.panelHold.Controls.Add(this.butEraseTodo);
            this.panelHold.Controls.Add(this.fieldTodoDisp);
            this.panelHold.Controls.Add(this.butRecoverTodo);
            this.panelHold.Controls.Add(this.fieldSearchTodo);
            this.panelHold.Controls.Add(this.butNumSearchTodo);
            this.panelHold.Controls.Add(this.butSearchTodo);
            this.panelHold.Controls.Add(this.butHold5);
            this.panelHold.Controls.Add(this.butHold15);
            this.panelHold.Controls.Add(this.butHold14);
            this.panelHold.Controls.Add(this.butHold13);
            this.panelHold.Controls.Add(this.butHold12);
            this.panelHold.Controls.Add(this.butHold11);
            this.panelHold.Controls.Add(this.butHold10);
            this.panelHold.Controls.Add(this.butHold9);
            this.panelHold.Controls.Add(this.butHold8);
            this.panelHold.Controls.Add(this.butHold27);
            this.panelHold.Controls.Add(this.butHold26);
            this.panelHold.Controls.Add(this.butHold25);
            this.panelHold.Controls.Add(this.butHold24);
            this.panelHold.Controls.Add(this.butHold22);
            this.panelHold.Controls.Add(this.butHold21);
            this.panelHold.Controls.Add(this.butHold20);
            this.panelHold.Controls.Add(this.butHold18);
            this.panelHold.Controls.Add(this.butHold17);
            this.panelHold.Controls.Add(this.butHold16);
            this.panelHold.Controls.Add(this.butHold);
            this.panelHold.Controls.Add(this.butHold3);
            this.panelHold.Controls.Add(this.butHold2);
            this.panelHold.Controls.Add(this.butHold6);
            this.panelHold.Controls.Add(this.butHold7);
            this.panelHold.Controls.Add(this.butHold1);
            this.panelHold.Controls.Add(this.butHold4);
            this.panelHold.Controls.Add(this.butHold19);
            this.panelHold.Controls.Add(this.butHold23);
            this.panelHold.Controls.Add(this.dispPanelBlank);
            this.panelHold.Controls.Add(this.pictureButton27);
            this.panelHold.Controls.Add(this.pictureButton28);
            this.panelHold.Controls.Add(this.pictureButton29);
            this.panelHold.Location = new System.Drawing.Point(EWX_FORCEIFHUNG, 72);
            this.panelHold.Name = "panelHold";
            this.panelHold.Size = new System.Drawing.Size(670, 544);
            this.panelHold.TabIndex = 88;
            // 
            // lblHoldedUpdated
            // 
            this.lblHoldedUpdated.AutoSize = true;
            this.lblHoldedUpdated.BackColor = System.Drawing.Color.White;
            this.lblHoldedUpdated.Location = new System.Drawing.Point(485, 33);
            this.lblHoldedUpdated.Name = "lblHoldedUpdated";
            this.lblHoldedUpdated.Size = new System.Drawing.Size(65, 13);
            this.lblHoldedUpdated.TabIndex = 101;
            this.lblHoldedUpdated.Text = "Actualizada:";
            // 
            // lblHoldedUpdatedDate
            // 
            this.lblHoldedUpdatedDate.AutoSize = true;
            this.lblHoldedUpdatedDate.BackColor = System.Drawing.Color.White;
            this.lblHoldedUpdatedDate.Location = new System.Drawing.Point(548, 33);
            this.lblHoldedUpdatedDate.Name = "lblHoldedUpdatedDate";
            this.lblHoldedUpdatedDate.Size = new System.Drawing.Size(0, 13);
            this.lblHoldedUpdatedDate.TabIndex = 102;
            // 
            // lblHoldedCreatedDate
            // 
            this.lblHoldedCreatedDate.AutoSize = true;
            this.lblHoldedCreatedDate.BackColor = System.Drawing.Color.White;
            this.lblHoldedCreatedDate.Location = new System.Drawing.Point(548, 15);
            this.lblHoldedCreatedDate.Name = "lblHoldedCreatedDate";
            this.lblHoldedCreatedDate.Size = new System.Drawing.Size(0, 13);
            this.lblHoldedCreatedDate.TabIndex = 100;
            // 
            // lblHoldedCreated
            // 
            this.lblHoldedCreated.AutoSize = true;
            this.lblHoldedCreated.BackColor = System.Drawing.Color.White;
            this.lblHoldedCreated.Location = new System.Drawing.Point(485, EWX_FORCEIFHUNG);
            this.lblHoldedCreated.Name = "lblHoldedCreated";
            this.lblHoldedCreated.Size = new System.Drawing.Size(44, 13);
            this.lblHoldedCreated.TabIndex = 99;
            this.lblHoldedCreated.Text = "Creada:";
            // 
            // listViewHolded
            // 
            this.listViewHolded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewHolded.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Product});
            this.listViewHolded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewHolded.FullRowSelect = true;
            this.listViewHolded.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewHolded.Location = new System.Drawing.Point(492, 200);
            this.listViewHolded.Name = "listViewHolded";
            this.listViewHolded.Size = new System.Drawing.Size(136, 248);
            this.listViewHolded.TabIndex = 90;
            this.listViewHolded.UseCompatibleStateImageBehavior = false;
            this.listViewHolded.View = System.Windows.Forms.View.Details;
            // 
            // Product
            // 
            this.Product.Text = "Producto";
            this.Product.Width = 136;
            // 
            // lblPreAmount
            // 
            this.lblPreAmount.BackColor = System.Drawing.Color.White;
            this.lblPreAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreAmount.ForeColor = System.Drawing.Color.FromArgb(((byte)(4)), ((byte)(53)), ((byte)(112)));
            this.lblPreAmount.Location = new System.Drawing.Point(499, 142);
            this.lblPreAmount.Name = "lblPreAmount";
            this.lblPreAmount.Size = new System.Drawing.Size(124, 28);
            this.lblPreAmount.TabIndex = 88;
            this.lblPreAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHoldReader
            // 
            this.txtHoldReader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHoldReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoldReader.Location = new System.Drawing.Point(540, 64);
            this.txtHoldReader.Name = "txtHoldReader";
            this.txtHoldReader.Size = new System.Drawing.Size(72, 17);
            this.txtHoldReader.TabIndex = 87;
            this.txtHoldReader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHoldReader_KeyDown);
            // 
            // butLastPageTodo
            // 
            this.butLastPageTodo.AutoHide = false;
            this.butLastPageTodo.ClickColor = System.Drawing.Color.White;
            this.butLastPageTodo.Control = null;
            this.butLastPageTodo.DataSetIndex = 0;
            this.butLastPageTodo.DefaultColor = System.Drawing.Color.Empty;
            this.butLastPageTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butLastPageTodo.ForeColor = System.Drawing.Color.White;
            this.butLastPageTodo.Image = ((System.Drawing.Image)(resources.GetObject("butLastPageTodo.Image")));
            this.butLastPageTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butLastPageTodo.ImageClick")));
            this.butLastPageTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butLastPageTodo.ImageDefault")));
            this.butLastPageTodo.ImageDisabled = null;
            this.butLastPageTodo.ImageOn = null;
            this.butLastPageTodo.ImageOver = null;
            this.butLastPageTodo.IsOn = false;
            this.butLastPageTodo.Location = new System.Drawing.Point(24, 456);
            this.butLastPageTodo.Name = "butLastPageTodo";
            this.butLastPageTodo.PictureButtonReferenceName = "";
            this.butLastPageTodo.Resources = null;
            this.butLastPageTodo.Row = null;
            this.butLastPageTodo.Size = new System.Drawing.Size(112, 58);
            this.butLastPageTodo.TabIndex = 50;
            this.butLastPageTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butLastPageTodo.Toggle = false;
            this.butLastPageTodo.Value = null;
            this.butLastPageTodo.Value2 = null;
            // 
            // dispPageNumTodo
            // 
            this.dispPageNumTodo.AutoHide = false;
            this.dispPageNumTodo.ClickColor = System.Drawing.Color.White;
            this.dispPageNumTodo.Control = null;
            this.dispPageNumTodo.DataSetIndex = 0;
            this.dispPageNumTodo.DefaultColor = System.Drawing.Color.Empty;
            this.dispPageNumTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dispPageNumTodo.ForeColor = System.Drawing.Color.White;
            this.dispPageNumTodo.Image = ((System.Drawing.Image)(resources.GetObject("dispPageNumTodo.Image")));
            this.dispPageNumTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("dispPageNumTodo.ImageClick")));
            this.dispPageNumTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("dispPageNumTodo.ImageDefault")));
            this.dispPageNumTodo.ImageDisabled = null;
            this.dispPageNumTodo.ImageOn = null;
            this.dispPageNumTodo.ImageOver = null;
            this.dispPageNumTodo.IsOn = false;
            this.dispPageNumTodo.Location = new System.Drawing.Point(144, 456);
            this.dispPageNumTodo.Name = "dispPageNumTodo";
            this.dispPageNumTodo.PictureButtonReferenceName = "";
            this.dispPageNumTodo.Resources = null;
            this.dispPageNumTodo.Row = null;
            this.dispPageNumTodo.Size = new System.Drawing.Size(227, 58);
            this.dispPageNumTodo.TabIndex = 51;
            this.dispPageNumTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dispPageNumTodo.Toggle = false;
            this.dispPageNumTodo.Value = null;
            this.dispPageNumTodo.Value2 = null;
            // 
            // butNextPageTodo
            // 
            this.butNextPageTodo.AutoHide = false;
            this.butNextPageTodo.ClickColor = System.Drawing.Color.White;
            this.butNextPageTodo.Control = null;
            this.butNextPageTodo.DataSetIndex = 0;
            this.butNextPageTodo.DefaultColor = System.Drawing.Color.Empty;
            this.butNextPageTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butNextPageTodo.ForeColor = System.Drawing.Color.White;
            this.butNextPageTodo.Image = ((System.Drawing.Image)(resources.GetObject("butNextPageTodo.Image")));
            this.butNextPageTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butNextPageTodo.ImageClick")));
            this.butNextPageTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butNextPageTodo.ImageDefault")));
            this.butNextPageTodo.ImageDisabled = null;
            this.butNextPageTodo.ImageOn = null;
            this.butNextPageTodo.ImageOver = null;
            this.butNextPageTodo.IsOn = false;
            this.butNextPageTodo.Location = new System.Drawing.Point(368, 456);
            this.butNextPageTodo.Name = "butNextPageTodo";
            this.butNextPageTodo.PictureButtonReferenceName = "";
            this.butNextPageTodo.Resources = null;
            this.butNextPageTodo.Row = null;
            this.butNextPageTodo.Size = new System.Drawing.Size(112, 58);
            this.butNextPageTodo.TabIndex = 52;
            this.butNextPageTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butNextPageTodo.Toggle = false;
            this.butNextPageTodo.Value = null;
            this.butNextPageTodo.Value2 = null;
            // 
            // butEraseTodo
            // 
            this.butEraseTodo.AutoHide = false;
            this.butEraseTodo.ClickColor = System.Drawing.Color.White;
            this.butEraseTodo.Control = null;
            this.butEraseTodo.DataSetIndex = 0;
            this.butEraseTodo.DefaultColor = System.Drawing.Color.Empty;
            this.butEraseTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butEraseTodo.ForeColor = System.Drawing.Color.White;
            this.butEraseTodo.Image = ((System.Drawing.Image)(resources.GetObject("butEraseTodo.Image")));
            this.butEraseTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butEraseTodo.ImageClick")));
            this.butEraseTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butEraseTodo.ImageDefault")));
            this.butEraseTodo.ImageDisabled = null;
            this.butEraseTodo.ImageOn = null;
            this.butEraseTodo.ImageOver = null;
            this.butEraseTodo.IsOn = false;
            this.butEraseTodo.Location = new System.Drawing.Point(480, 459);
            this.butEraseTodo.Name = "butEraseTodo";
            this.butEraseTodo.PictureButtonReferenceName = "";
            this.butEraseTodo.Resources = null;
            this.butEraseTodo.Row = null;
            this.butEraseTodo.Size = new System.Drawing.Size(71, 58);
            this.butEraseTodo.TabIndex = 53;
            this.butEraseTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butEraseTodo.Toggle = false;
            this.butEraseTodo.Value = null;
            this.butEraseTodo.Value2 = null;
            this.butEraseTodo.Click += new System.EventHandler(this.butEraseTodo_Click);
            // 
            // fieldTodoDisp
            // 
            this.fieldTodoDisp.AutoHide = false;
            this.fieldTodoDisp.ClickColor = System.Drawing.Color.White;
            this.fieldTodoDisp.Control = null;
            this.fieldTodoDisp.DataSetIndex = 0;
            this.fieldTodoDisp.DefaultColor = System.Drawing.Color.Empty;
            this.fieldTodoDisp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldTodoDisp.ForeColor = System.Drawing.Color.White;
            this.fieldTodoDisp.Image = ((System.Drawing.Image)(resources.GetObject("fieldTodoDisp.Image")));
            this.fieldTodoDisp.ImageClick = ((System.Drawing.Image)(resources.GetObject("fieldTodoDisp.ImageClick")));
            this.fieldTodoDisp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("fieldTodoDisp.ImageDefault")));
            this.fieldTodoDisp.ImageDisabled = null;
            this.fieldTodoDisp.ImageOn = null;
            this.fieldTodoDisp.ImageOver = null;
            this.fieldTodoDisp.IsOn = false;
            this.fieldTodoDisp.Location = new System.Drawing.Point(480, 121);
            this.fieldTodoDisp.Name = "fieldTodoDisp";
            this.fieldTodoDisp.PictureButtonReferenceName = "";
            this.fieldTodoDisp.Resources = null;
            this.fieldTodoDisp.Row = null;
            this.fieldTodoDisp.Size = new System.Drawing.Size(159, 341);
            this.fieldTodoDisp.TabIndex = 54;
            this.fieldTodoDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fieldTodoDisp.Toggle = false;
            this.fieldTodoDisp.Value = null;
            this.fieldTodoDisp.Value2 = null;
            // 
            // butRecoverTodo
            // 
            this.butRecoverTodo.AutoHide = false;
            this.butRecoverTodo.ClickColor = System.Drawing.Color.White;
            this.butRecoverTodo.Control = null;
            this.butRecoverTodo.DataSetIndex = 0;
            this.butRecoverTodo.DefaultColor = System.Drawing.Color.Empty;
            this.butRecoverTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butRecoverTodo.ForeColor = System.Drawing.Color.White;
            this.butRecoverTodo.Image = ((System.Drawing.Image)(resources.GetObject("butRecoverTodo.Image")));
            this.butRecoverTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butRecoverTodo.ImageClick")));
            this.butRecoverTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butRecoverTodo.ImageDefault")));
            this.butRecoverTodo.ImageDisabled = null;
            this.butRecoverTodo.ImageOn = null;
            this.butRecoverTodo.ImageOver = null;
            this.butRecoverTodo.IsOn = false;
            this.butRecoverTodo.Location = new System.Drawing.Point(552, 459);
            this.butRecoverTodo.Name = "butRecoverTodo";
            this.butRecoverTodo.PictureButtonReferenceName = "";
            this.butRecoverTodo.Resources = null;
            this.butRecoverTodo.Row = null;
            this.butRecoverTodo.Size = new System.Drawing.Size(88, 58);
            this.butRecoverTodo.TabIndex = 55;
            this.butRecoverTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butRecoverTodo.Toggle = false;
            this.butRecoverTodo.Value = null;
            this.butRecoverTodo.Value2 = null;
            this.butRecoverTodo.Click += new System.EventHandler(this.butRecoverTodo_Click);
            // 
            // fieldSearchTodo
            // 
            this.fieldSearchTodo.AutoHide = false;
            this.fieldSearchTodo.ClickColor = System.Drawing.Color.White;
            this.fieldSearchTodo.Control = null;
            this.fieldSearchTodo.DataSetIndex = 0;
            this.fieldSearchTodo.DefaultColor = System.Drawing.Color.Empty;
            this.fieldSearchTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldSearchTodo.ForeColor = System.Drawing.Color.White;
            this.fieldSearchTodo.Image = ((System.Drawing.Image)(resources.GetObject("fieldSearchTodo.Image")));
            this.fieldSearchTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("fieldSearchTodo.ImageClick")));
            this.fieldSearchTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("fieldSearchTodo.ImageDefault")));
            this.fieldSearchTodo.ImageDisabled = null;
            this.fieldSearchTodo.ImageOn = null;
            this.fieldSearchTodo.ImageOver = null;
            this.fieldSearchTodo.IsOn = false;
            this.fieldSearchTodo.Location = new System.Drawing.Point(536, 44);
            this.fieldSearchTodo.Name = "fieldSearchTodo";
            this.fieldSearchTodo.PictureButtonReferenceName = "";
            this.fieldSearchTodo.Resources = null;
            this.fieldSearchTodo.Row = null;
            this.fieldSearchTodo.Size = new System.Drawing.Size(98, 50);
            this.fieldSearchTodo.TabIndex = 56;
            this.fieldSearchTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fieldSearchTodo.Toggle = false;
            this.fieldSearchTodo.Value = null;
            this.fieldSearchTodo.Value2 = null;
            // 
            // butNumSearchTodo
            // 
            this.butNumSearchTodo.AutoHide = false;
            this.butNumSearchTodo.ClickColor = System.Drawing.Color.White;
            this.butNumSearchTodo.Control = null;
            this.butNumSearchTodo.DataSetIndex = 0;
            this.butNumSearchTodo.DefaultColor = System.Drawing.Color.Empty;
            this.butNumSearchTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butNumSearchTodo.ForeColor = System.Drawing.Color.White;
            this.butNumSearchTodo.Image = ((System.Drawing.Image)(resources.GetObject("butNumSearchTodo.Image")));
            this.butNumSearchTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butNumSearchTodo.ImageClick")));
            this.butNumSearchTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butNumSearchTodo.ImageDefault")));
            this.butNumSearchTodo.ImageDisabled = null;
            this.butNumSearchTodo.ImageOn = null;
            this.butNumSearchTodo.ImageOver = null;
            this.butNumSearchTodo.IsOn = false;
            this.butNumSearchTodo.Location = new System.Drawing.Point(480, 44);
            this.butNumSearchTodo.Name = "butNumSearchTodo";
            this.butNumSearchTodo.PictureButtonReferenceName = "";
            this.butNumSearchTodo.Resources = null;
            this.butNumSearchTodo.Row = null;
            this.butNumSearchTodo.Size = new System.Drawing.Size(61, 50);
            this.butNumSearchTodo.TabIndex = 57;
            this.butNumSearchTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butNumSearchTodo.Toggle = false;
            this.butNumSearchTodo.Value = null;
            this.butNumSearchTodo.Value2 = null;
            // 
            // butSearchTodo
            // 
            this.butSearchTodo.AutoHide = false;
            this.butSearchTodo.ClickColor = System.Drawing.Color.White;
            this.butSearchTodo.Control = null;
            this.butSearchTodo.DataSetIndex = 0;
            this.butSearchTodo.DefaultColor = System.Drawing.Color.Empty;
            this.butSearchTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSearchTodo.ForeColor = System.Drawing.Color.White;
            this.butSearchTodo.Image = ((System.Drawing.Image)(resources.GetObject("butSearchTodo.Image")));
            this.butSearchTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSearchTodo.ImageClick")));
            this.butSearchTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSearchTodo.ImageDefault")));
            this.butSearchTodo.ImageDisabled = null;
            this.butSearchTodo.ImageOn = null;
            this.butSearchTodo.ImageOver = null;
            this.butSearchTodo.IsOn = false;
            this.butSearchTodo.Location = new System.Drawing.Point(480, 89);
            this.butSearchTodo.Name = "butSearchTodo";
            this.butSearchTodo.PictureButtonReferenceName = "";
            this.butSearchTodo.Resources = null;
            this.butSearchTodo.Row = null;
            this.butSearchTodo.Size = new System.Drawing.Size(159, 36);
            this.butSearchTodo.TabIndex = 58;
            this.butSearchTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butSearchTodo.Toggle = false;
            this.butSearchTodo.Value = null;
            this.butSearchTodo.Value2 = null;
            this.butSearchTodo.Click += new System.EventHandler(this.butSearchTodo_Click);
            // 
            // butHold5
            // 
            this.butHold5.AutoHide = false;
            this.butHold5.ClickColor = System.Drawing.Color.White;
            this.butHold5.Control = null;
            this.butHold5.DataSetIndex = 0;
            this.butHold5.DefaultColor = System.Drawing.Color.FromArgb(((byte)(4)), ((byte)(53)), ((byte)(112)));
            this.butHold5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butHold5.ForeColor = System.Drawing.Color.FromArgb(((byte)(4)), ((byte)(53)), ((byte)(112)));
            this.butHold5.Image = ((System.Drawing.Image)(resources.GetObject("butHold5.Image")));
            this.butHold5.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold5.ImageClick")));
            this.butHold5.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold5.ImageDefault")));
            this.butHold5.ImageDisabled = null;
            this.butHold5.ImageOn = null;
            this.butHold5.ImageOver = null;
            this.butHold5.IsOn = false;
            this.butHold5.Location = new System.Drawing.Point(136, 80);
            this.butHold5.Name = "butHold5";
            this.butHold5.PictureButtonReferenceName = "";
            this.butHold5.Resources = null;
            this.butHold5.Row = null;
            this.butHold5.Size = new System.Drawing.Size(112, 58);
            this.butHold5.TabIndex = 64;
            this.butHold5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butHold5.Toggle = false;
            this.butHold5.Value = null;
            this.butHold5.Value2 = null;
            // 
            // butHold15
            // 
            this.butHold15.AutoHide = false;
            this.butHold15.ClickColor = System.Drawing.Color.White;
            this.butHold15.Control = null;
            this.butHold15.DataSetIndex = 0;
            this.butHold15.DefaultColor = System.Drawing.Color.FromArgb(((byte)(4)), ((byte)(53)), ((byte)(112)));
            this.butHold15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butHold15.ForeColor = System.Drawing.Color.FromArgb(((byte)(4)), ((byte)(53)), ((byte)(112)));
            this.butHold15.Image = ((System.Drawing.Image)(resources.GetObject("butHold15.Image")));
            this.butHold15.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold15.ImageClick")));
            this.butHold15.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold15.ImageDefault")));
            this.butHold15.ImageDisabled = null;
            this.butHold15.ImageOn = null;
            this.butHold15.ImageOver = null;
            this.butHold15.IsOn = false;
            this.butHold15.Location = new System.Drawing.Point(368, 208);
            this.butHold15.Name = "butHold15";
            this.butHold15.PictureButtonReferenceName = "";
        }
    }
}
