namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSWaiterForm
    {
        private void InitializeComponentPart4()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(global::Pritelor.Suite.Erp.Forms.POSWaiterForm));
			this.pBtnSProdComUp.TabIndex = 1;
			this.pBtnSProdComUp.Toggle = false;
			this.pBtnSProdComUp.Value = null;
			this.pBtnSProdComUp.Value2 = null;
			this.pBtnSProdComWayUp.AutoHide = false;
			this.pBtnSProdComWayUp.ClickColor = System.Drawing.Color.Empty;
			this.pBtnSProdComWayUp.Control = null;
			this.pBtnSProdComWayUp.DataSetIndex = 0;
			this.pBtnSProdComWayUp.DefaultColor = System.Drawing.Color.Empty;
			this.pBtnSProdComWayUp.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSProdComWayUp.Image")));
			this.pBtnSProdComWayUp.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnSProdComWayUp.ImageClick"))); 
			this.pBtnSProdComWayUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnSProdComWayUp.ImageDefault"))); 
			this.pBtnSProdComWayUp.ImageDisabled = null; 
			this.pBtnSProdComWayUp.ImageOn = null;
			this.pBtnSProdComWayUp.ImageOver = null; 
			this.pBtnSProdComWayUp.IsOn = false; 
			this.pBtnSProdComWayUp.Location = new System.Drawing.Point(250, 24);
			this.pBtnSProdComWayUp.Name = "pBtnSProdComWayUp"; 
			this.pBtnSProdComWayUp.PictureButtonReferenceName = "";
			this.pBtnSProdComWayUp.Resources = null;
			this.pBtnSProdComWayUp.Row = null;
			this.pBtnSProdComWayUp.Size = new System.Drawing.Size(91, 59);
			this.pBtnSProdComWayUp.TabIndex = 0;
			this.pBtnSProdComWayUp.Toggle = false;
			this.pBtnSProdComWayUp.Value = null;
			this.pBtnSProdComWayUp.Value2 = null;
            this.panelCodigo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelCodigo.BackgroundImage")));
            this.panelCodigo.Controls.Add(this.pBtnCodigoAceptar);
            this.panelCodigo.Controls.Add(this.pmTxtCodigoCode);
            this.panelCodigo.Controls.Add(this.pmTxtCodigoCant);
            this.panelCodigo.Location = new System.Drawing.Point(365, 64);
            this.panelCodigo.Name = "panelCodigo";
            this.panelCodigo.Size = new System.Drawing.Size(645, 382);
            this.panelCodigo.TabIndex = 53;

            // 
            // pBtnCodigoAceptar
            // 
            this.pBtnCodigoAceptar.AutoHide = false;
            this.pBtnCodigoAceptar.ClickColor = System.Drawing.Color.Empty;
            this.pBtnCodigoAceptar.Control = null;
            this.pBtnCodigoAceptar.DataSetIndex = 0;
            this.pBtnCodigoAceptar.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnCodigoAceptar.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCodigoAceptar.Image")));
            this.pBtnCodigoAceptar.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnCodigoAceptar.ImageClick")));
            this.pBtnCodigoAceptar.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnCodigoAceptar.ImageDefault")));
            this.pBtnCodigoAceptar.ImageDisabled = null;
            this.pBtnCodigoAceptar.ImageOn = null;
            this.pBtnCodigoAceptar.ImageOver = null;
            this.pBtnCodigoAceptar.IsOn = false;
            this.pBtnCodigoAceptar.Location = new System.Drawing.Point(165, 176);
            this.pBtnCodigoAceptar.Name = "pBtnCodigoAceptar";
            this.pBtnCodigoAceptar.PictureButtonReferenceName = "";
            this.pBtnCodigoAceptar.Resources = null;
            this.pBtnCodigoAceptar.Row = null;
            this.pBtnCodigoAceptar.Size = new System.Drawing.Size(150, 80);
            this.pBtnCodigoAceptar.TabIndex = 10;
            this.pBtnCodigoAceptar.Toggle = false;
            this.pBtnCodigoAceptar.Value = null;
            this.pBtnCodigoAceptar.Value2 = null;
            this.pBtnCodigoAceptar.Click += new System.EventHandler(this.pBtnCodigoAceptar_Click);
            // 
            // pmTxtCodigoCode
            // 
            this.pmTxtCodigoCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCode.BackgroundImage")));
            this.pmTxtCodigoCode.BackgroundImageClick = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCode.BackgroundImageClick")));
            this.pmTxtCodigoCode.BackGroundImageDefault = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCode.BackGroundImageDefault")));
            this.pmTxtCodigoCode.BackgroundImageDown = null;
            this.pmTxtCodigoCode.BackgroundImageGotFocus = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCode.BackgroundImageGotFocus")));
            this.pmTxtCodigoCode.BackgroundImageLeave = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCode.BackgroundImageLeave")));
            this.pmTxtCodigoCode.BackgroundImageOver = null;
            this.pmTxtCodigoCode.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtCodigoCode.Location = new System.Drawing.Point(-16, 96);
            this.pmTxtCodigoCode.Name = "pmTxtCodigoCode";
            this.pmTxtCodigoCode.Size = new System.Drawing.Size(384, 70);
            this.pmTxtCodigoCode.TabIndex = 1;
            this.pmTxtCodigoCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pmTxtCodigoCode.TextAreaBackColor = System.Drawing.SystemColors.Window;
            this.pmTxtCodigoCode.TextAreaBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pmTxtCodigoCode.TextAreaCoordinateX = 195;
            this.pmTxtCodigoCode.TextAreaCoordinateY = 17;
            this.pmTxtCodigoCode.TextAreaFont = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtCodigoCode.TextAreaForeColor = System.Drawing.SystemColors.WindowText;
            this.pmTxtCodigoCode.TextAreaHeight = 26;
            this.pmTxtCodigoCode.TextAreaLocation = new System.Drawing.Point(195, 17);
            this.pmTxtCodigoCode.TextAreaMultiline = false;
            this.pmTxtCodigoCode.TextAreaSize = new System.Drawing.Size(177, 26);
            this.pmTxtCodigoCode.TextAreaWidth = 177;
            // 
            // pmTxtCodigoCant
            // 
            this.pmTxtCodigoCant.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCant.BackgroundImage")));
            this.pmTxtCodigoCant.BackgroundImageClick = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCant.BackgroundImageClick")));
            this.pmTxtCodigoCant.BackGroundImageDefault = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCant.BackGroundImageDefault")));
            this.pmTxtCodigoCant.BackgroundImageDown = null;
            this.pmTxtCodigoCant.BackgroundImageGotFocus = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCant.BackgroundImageGotFocus")));
            this.pmTxtCodigoCant.BackgroundImageLeave = ((System.Drawing.Image)(resources.GetObject("pmTxtCodigoCant.BackgroundImageLeave")));
            this.pmTxtCodigoCant.BackgroundImageOver = null;
            this.pmTxtCodigoCant.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtCodigoCant.Location = new System.Drawing.Point(368, 96);
            this.pmTxtCodigoCant.Name = "pmTxtCodigoCant";
            this.pmTxtCodigoCant.Size = new System.Drawing.Size(279, 70);
            this.pmTxtCodigoCant.TabIndex = 0;
            this.pmTxtCodigoCant.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pmTxtCodigoCant.TextAreaBackColor = System.Drawing.SystemColors.Window;
            this.pmTxtCodigoCant.TextAreaBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pmTxtCodigoCant.TextAreaCoordinateX = 110;
            this.pmTxtCodigoCant.TextAreaCoordinateY = 17;
            this.pmTxtCodigoCant.TextAreaFont = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmTxtCodigoCant.TextAreaForeColor = System.Drawing.SystemColors.WindowText;
            this.pmTxtCodigoCant.TextAreaHeight = 26;
            this.pmTxtCodigoCant.TextAreaLocation = new System.Drawing.Point(110, 17);
            this.pmTxtCodigoCant.TextAreaMultiline = false;
            this.pmTxtCodigoCant.TextAreaSize = new System.Drawing.Size(60, 26);
            this.pmTxtCodigoCant.TextAreaWidth = 60;
            // 
            // panelSelProd
            // 
            this.panelSelProd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelSelProd.BackgroundImage")));
            this.panelSelProd.Controls.Add(this.pBtnSProdWayDown);
            this.panelSelProd.Controls.Add(this.pBtnSProdDown);
            this.panelSelProd.Controls.Add(this.pBtnSProdUp);
            this.panelSelProd.Controls.Add(this.pBtnSProdWayUp);
            this.panelSelProd.Controls.Add(this.panelContainProds);
            this.panelSelProd.Controls.Add(this.pBtnSProdRigth);
            this.panelSelProd.Controls.Add(this.pBtnSProdLeft);
            this.panelSelProd.Controls.Add(this.pBtnSProdTab4);
            this.panelSelProd.Controls.Add(this.pBtnSProdTab3);
            this.panelSelProd.Controls.Add(this.pBtnSProdTab2);
            this.panelSelProd.Controls.Add(this.pBtnSProdTab1);
            this.panelSelProd.Location = new System.Drawing.Point(351, 60);
            this.panelSelProd.Name = "panelSelProd";
            this.panelSelProd.Size = new System.Drawing.Size(673, 388);
            this.panelSelProd.TabIndex = 54;
            // 
            // pBtnSProdWayDown
            // 
            this.pBtnSProdWayDown.AutoHide = false;
            this.pBtnSProdWayDown.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdWayDown.Control = null;
            this.pBtnSProdWayDown.DataSetIndex = 0;
            this.pBtnSProdWayDown.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdWayDown.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSProdWayDown.Image")));
            this.pBtnSProdWayDown.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnSProdWayDown.ImageClick")));
            this.pBtnSProdWayDown.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnSProdWayDown.ImageDefault")));
            this.pBtnSProdWayDown.ImageDisabled = null;
            this.pBtnSProdWayDown.ImageOn = null;
            this.pBtnSProdWayDown.ImageOver = null;
            this.pBtnSProdWayDown.IsOn = false;
            this.pBtnSProdWayDown.Location = new System.Drawing.Point(563, 280);
            this.pBtnSProdWayDown.Name = "pBtnSProdWayDown";
            this.pBtnSProdWayDown.PictureButtonReferenceName = "";
            this.pBtnSProdWayDown.Resources = null;
            this.pBtnSProdWayDown.Row = null;
            this.pBtnSProdWayDown.Size = new System.Drawing.Size(91, 60);
            this.pBtnSProdWayDown.TabIndex = 56;
            this.pBtnSProdWayDown.Toggle = false;
            this.pBtnSProdWayDown.Value = null;
            this.pBtnSProdWayDown.Value2 = null;
            // 
            // pBtnSProdDown
            // 
            this.pBtnSProdDown.AutoHide = false;
            this.pBtnSProdDown.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdDown.Control = null;
            this.pBtnSProdDown.DataSetIndex = 0;
            this.pBtnSProdDown.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdDown.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSProdDown.Image")));
            this.pBtnSProdDown.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnSProdDown.ImageClick")));
            this.pBtnSProdDown.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnSProdDown.ImageDefault")));
            this.pBtnSProdDown.ImageDisabled = null;
            this.pBtnSProdDown.ImageOn = null;
            this.pBtnSProdDown.ImageOver = null;
            this.pBtnSProdDown.IsOn = false;
            this.pBtnSProdDown.Location = new System.Drawing.Point(563, 216);
            this.pBtnSProdDown.Name = "pBtnSProdDown";
            this.pBtnSProdDown.PictureButtonReferenceName = "";
            this.pBtnSProdDown.Resources = null;
            this.pBtnSProdDown.Row = null;
            this.pBtnSProdDown.Size = new System.Drawing.Size(91, 60);
            this.pBtnSProdDown.TabIndex = 55;
            this.pBtnSProdDown.Toggle = false;
            this.pBtnSProdDown.Value = null;
            this.pBtnSProdDown.Value2 = null;
            // 
            // pBtnSProdUp
            // 
            this.pBtnSProdUp.AutoHide = false;
            this.pBtnSProdUp.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdUp.Control = null;
            this.pBtnSProdUp.DataSetIndex = 0;
            this.pBtnSProdUp.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdUp.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSProdUp.Image")));
            this.pBtnSProdUp.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnSProdUp.ImageClick")));
            this.pBtnSProdUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnSProdUp.ImageDefault")));
            this.pBtnSProdUp.ImageDisabled = null;
            this.pBtnSProdUp.ImageOn = null;
            this.pBtnSProdUp.ImageOver = null;
            this.pBtnSProdUp.IsOn = false;
            this.pBtnSProdUp.Location = new System.Drawing.Point(563, 152);
            this.pBtnSProdUp.Name = "pBtnSProdUp";
            this.pBtnSProdUp.PictureButtonReferenceName = "";
            this.pBtnSProdUp.Resources = null;
            this.pBtnSProdUp.Row = null;
            this.pBtnSProdUp.Size = new System.Drawing.Size(91, 59);
            this.pBtnSProdUp.TabIndex = 54;
            this.pBtnSProdUp.Toggle = false;
            this.pBtnSProdUp.Value = null;
            this.pBtnSProdUp.Value2 = null;
            // 
            // pBtnSProdWayUp
            // 
            this.pBtnSProdWayUp.AutoHide = false;
            this.pBtnSProdWayUp.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSProdWayUp.Control = null;
            this.pBtnSProdWayUp.DataSetIndex = 0;
            this.pBtnSProdWayUp.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSProdWayUp.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSProdWayUp.Image")));
            this.pBtnSProdWayUp.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnSProdWayUp.ImageClick")));
            this.pBtnSProdWayUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnSProdWayUp.ImageDefault")));
            this.pBtnSProdWayUp.ImageDisabled = null;
            this.pBtnSProdWayUp.ImageOn = null;
            this.pBtnSProdWayUp.ImageOver = null;
            this.pBtnSProdWayUp.IsOn = false;
            this.pBtnSProdWayUp.Location = new System.Drawing.Point(563, 88);
            this.pBtnSProdWayUp.Name = "pBtnSProdWayUp";
            this.pBtnSProdWayUp.PictureButtonReferenceName = "";
            this.pBtnSProdWayUp.Resources = null;
            this.pBtnSProdWayUp.Row = null;
            this.pBtnSProdWayUp.Size = new System.Drawing.Size(91, 59);
            this.pBtnSProdWayUp.TabIndex = 53;
            this.pBtnSProdWayUp.Toggle = false;
            this.pBtnSProdWayUp.Value = null;
            this.pBtnSProdWayUp.Value2 = null;
            // 
            // panelContainProds
            // 
            this.panelContainProds.BackColor = System.Drawing.Color.White;
            this.panelContainProds.Controls.Add(this.pBtnSelectProd20);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd19);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd18);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd17);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd16);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd15);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd14);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd13);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd12);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd11);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd10);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd9);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd8);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd7);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd6);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd5);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd4);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd3);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd2);
            this.panelContainProds.Controls.Add(this.pBtnSelectProd1);
            this.panelContainProds.Location = new System.Drawing.Point(31, 71);
            this.panelContainProds.Name = "panelContainProds";
            this.panelContainProds.Size = new System.Drawing.Size(526, 290);
            this.panelContainProds.TabIndex = 52;
            // 
            // pBtnSelectProd20
            // 
            this.pBtnSelectProd20.AutoHide = false;
            this.pBtnSelectProd20.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd20.Control = null;
            this.pBtnSelectProd20.DataSetIndex = 0;
            this.pBtnSelectProd20.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd20.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd20.Image")));
            this.pBtnSelectProd20.ImageClick = null;
            this.pBtnSelectProd20.ImageDefault = null;
            this.pBtnSelectProd20.ImageDisabled = null;
            this.pBtnSelectProd20.ImageOn = null;
            this.pBtnSelectProd20.ImageOver = null;
            this.pBtnSelectProd20.IsOn = false;
            this.pBtnSelectProd20.Location = new System.Drawing.Point(426, 220);
            this.pBtnSelectProd20.Name = "pBtnSelectProd20";
            this.pBtnSelectProd20.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd20.Resources = null;
            this.pBtnSelectProd20.Row = null;
            this.pBtnSelectProd20.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd20.TabIndex = 70;
            this.pBtnSelectProd20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd20.Toggle = false;
            this.pBtnSelectProd20.Value = null;
            this.pBtnSelectProd20.Value2 = null;
            // 
            // pBtnSelectProd19
            // 
            this.pBtnSelectProd19.AutoHide = false;
            this.pBtnSelectProd19.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd19.Control = null;
            this.pBtnSelectProd19.DataSetIndex = 0;
            this.pBtnSelectProd19.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd19.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd19.Image")));
            this.pBtnSelectProd19.ImageClick = null;
            this.pBtnSelectProd19.ImageDefault = null;
            this.pBtnSelectProd19.ImageDisabled = null;
            this.pBtnSelectProd19.ImageOn = null;
            this.pBtnSelectProd19.ImageOver = null;
            this.pBtnSelectProd19.IsOn = false;
            this.pBtnSelectProd19.Location = new System.Drawing.Point(322, 220);
            this.pBtnSelectProd19.Name = "pBtnSelectProd19";
            this.pBtnSelectProd19.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd19.Resources = null;
            this.pBtnSelectProd19.Row = null;
            this.pBtnSelectProd19.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd19.TabIndex = 69;
            this.pBtnSelectProd19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd19.Toggle = false;
            this.pBtnSelectProd19.Value = null;
            this.pBtnSelectProd19.Value2 = null;
            // 
            // pBtnSelectProd18
            // 
            this.pBtnSelectProd18.AutoHide = false;
            this.pBtnSelectProd18.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd18.Control = null;
            this.pBtnSelectProd18.DataSetIndex = 0;
            this.pBtnSelectProd18.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd18.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd18.Image")));
            this.pBtnSelectProd18.ImageClick = null;
            this.pBtnSelectProd18.ImageDefault = null;
            this.pBtnSelectProd18.ImageDisabled = null;
            this.pBtnSelectProd18.ImageOn = null;
            this.pBtnSelectProd18.ImageOver = null;
            this.pBtnSelectProd18.IsOn = false;
            this.pBtnSelectProd18.Location = new System.Drawing.Point(215, 220);
            this.pBtnSelectProd18.Name = "pBtnSelectProd18";
            this.pBtnSelectProd18.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd18.Resources = null;
            this.pBtnSelectProd18.Row = null;
            this.pBtnSelectProd18.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd18.TabIndex = 68;
            this.pBtnSelectProd18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd18.Toggle = false;
            this.pBtnSelectProd18.Value = null;
            this.pBtnSelectProd18.Value2 = null;
            // 
            // pBtnSelectProd17
            // 
            this.pBtnSelectProd17.AutoHide = false;
            this.pBtnSelectProd17.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd17.Control = null;
            this.pBtnSelectProd17.DataSetIndex = 0;
            this.pBtnSelectProd17.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd17.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd17.Image")));
            this.pBtnSelectProd17.ImageClick = null;
            this.pBtnSelectProd17.ImageDefault = null;
            this.pBtnSelectProd17.ImageDisabled = null;
            this.pBtnSelectProd17.ImageOn = null;
            this.pBtnSelectProd17.ImageOver = null;
            this.pBtnSelectProd17.IsOn = false;
            this.pBtnSelectProd17.Location = new System.Drawing.Point(109, 220);
            this.pBtnSelectProd17.Name = "pBtnSelectProd17";
            this.pBtnSelectProd17.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd17.Resources = null;
            this.pBtnSelectProd17.Row = null;
            this.pBtnSelectProd17.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd17.TabIndex = 67;
            this.pBtnSelectProd17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd17.Toggle = false;
            this.pBtnSelectProd17.Value = null;
            this.pBtnSelectProd17.Value2 = null;
            // 
            // pBtnSelectProd16
            // 
            this.pBtnSelectProd16.AutoHide = false;
            this.pBtnSelectProd16.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd16.Control = null;
            this.pBtnSelectProd16.DataSetIndex = 0;
            this.pBtnSelectProd16.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd16.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd16.Image")));
            this.pBtnSelectProd16.ImageClick = null;
            this.pBtnSelectProd16.ImageDefault = null;
            this.pBtnSelectProd16.ImageDisabled = null;
            this.pBtnSelectProd16.ImageOn = null;
            this.pBtnSelectProd16.ImageOver = null;
            this.pBtnSelectProd16.IsOn = false;
            this.pBtnSelectProd16.Location = new System.Drawing.Point(4, 220);
            this.pBtnSelectProd16.Name = "pBtnSelectProd16";
            this.pBtnSelectProd16.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd16.Resources = null;
            this.pBtnSelectProd16.Row = null;
            this.pBtnSelectProd16.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd16.TabIndex = 66;
            this.pBtnSelectProd16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd16.Toggle = false;
            this.pBtnSelectProd16.Value = null;
            this.pBtnSelectProd16.Value2 = null;
            // 
            // pBtnSelectProd15
            // 
            this.pBtnSelectProd15.AutoHide = false;
            this.pBtnSelectProd15.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd15.Control = null;
            this.pBtnSelectProd15.DataSetIndex = 0;
            this.pBtnSelectProd15.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd15.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd15.Image")));
            this.pBtnSelectProd15.ImageClick = null;
            this.pBtnSelectProd15.ImageDefault = null;
            this.pBtnSelectProd15.ImageDisabled = null;
            this.pBtnSelectProd15.ImageOn = null;
            this.pBtnSelectProd15.ImageOver = null;
            this.pBtnSelectProd15.IsOn = false;
            this.pBtnSelectProd15.Location = new System.Drawing.Point(426, 147);
            this.pBtnSelectProd15.Name = "pBtnSelectProd15";
            this.pBtnSelectProd15.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd15.Resources = null;
            this.pBtnSelectProd15.Row = null;
            this.pBtnSelectProd15.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd15.TabIndex = 65;
            this.pBtnSelectProd15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd15.Toggle = false;
            this.pBtnSelectProd15.Value = null;
            this.pBtnSelectProd15.Value2 = null;
            // 
            // pBtnSelectProd14
            // 
            this.pBtnSelectProd14.AutoHide = false;
            this.pBtnSelectProd14.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd14.Control = null;
            this.pBtnSelectProd14.DataSetIndex = 0;
            this.pBtnSelectProd14.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd14.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd14.Image")));
            this.pBtnSelectProd14.ImageClick = null;
            this.pBtnSelectProd14.ImageDefault = null;
            this.pBtnSelectProd14.ImageDisabled = null;
            this.pBtnSelectProd14.ImageOn = null;
            this.pBtnSelectProd14.ImageOver = null;
            this.pBtnSelectProd14.IsOn = false;
            this.pBtnSelectProd14.Location = new System.Drawing.Point(322, 147);
            this.pBtnSelectProd14.Name = "pBtnSelectProd14";
            this.pBtnSelectProd14.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd14.Resources = null;
            this.pBtnSelectProd14.Row = null;
            this.pBtnSelectProd14.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd14.TabIndex = 64;
            this.pBtnSelectProd14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd14.Toggle = false;
            this.pBtnSelectProd14.Value = null;
            this.pBtnSelectProd14.Value2 = null;
            // 
            // pBtnSelectProd13
            // 
            this.pBtnSelectProd13.AutoHide = false;
            this.pBtnSelectProd13.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd13.Control = null;
            this.pBtnSelectProd13.DataSetIndex = 0;
            this.pBtnSelectProd13.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd13.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd13.Image")));
            this.pBtnSelectProd13.ImageClick = null;
            this.pBtnSelectProd13.ImageDefault = null;
            this.pBtnSelectProd13.ImageDisabled = null;
            this.pBtnSelectProd13.ImageOn = null;
            this.pBtnSelectProd13.ImageOver = null;
            this.pBtnSelectProd13.IsOn = false;
            this.pBtnSelectProd13.Location = new System.Drawing.Point(215, 147);
            this.pBtnSelectProd13.Name = "pBtnSelectProd13";
            this.pBtnSelectProd13.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd13.Resources = null;
            this.pBtnSelectProd13.Row = null;
            this.pBtnSelectProd13.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd13.TabIndex = 63;
            this.pBtnSelectProd13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd13.Toggle = false;
            this.pBtnSelectProd13.Value = null;
            this.pBtnSelectProd13.Value2 = null;
            // 
            // pBtnSelectProd12
            // 
            this.pBtnSelectProd12.AutoHide = false;
            this.pBtnSelectProd12.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd12.Control = null;
            this.pBtnSelectProd12.DataSetIndex = 0;
            this.pBtnSelectProd12.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd12.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd12.Image")));
            this.pBtnSelectProd12.ImageClick = null;
            this.pBtnSelectProd12.ImageDefault = null;
            this.pBtnSelectProd12.ImageDisabled = null;
            this.pBtnSelectProd12.ImageOn = null;
            this.pBtnSelectProd12.ImageOver = null;
            this.pBtnSelectProd12.IsOn = false;
            this.pBtnSelectProd12.Location = new System.Drawing.Point(109, 147);
            this.pBtnSelectProd12.Name = "pBtnSelectProd12";
            this.pBtnSelectProd12.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd12.Resources = null;
            this.pBtnSelectProd12.Row = null;
            this.pBtnSelectProd12.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd12.TabIndex = 62;
            this.pBtnSelectProd12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd12.Toggle = false;
            this.pBtnSelectProd12.Value = null;
            this.pBtnSelectProd12.Value2 = null;
            // 
            // pBtnSelectProd11
            // 
            this.pBtnSelectProd11.AutoHide = false;
            this.pBtnSelectProd11.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd11.Control = null;
            this.pBtnSelectProd11.DataSetIndex = 0;
            this.pBtnSelectProd11.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd11.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd11.Image")));
            this.pBtnSelectProd11.ImageClick = null;
            this.pBtnSelectProd11.ImageDefault = null;
            this.pBtnSelectProd11.ImageDisabled = null;
            this.pBtnSelectProd11.ImageOn = null;
            this.pBtnSelectProd11.ImageOver = null;
            this.pBtnSelectProd11.IsOn = false;
            this.pBtnSelectProd11.Location = new System.Drawing.Point(4, 147);
            this.pBtnSelectProd11.Name = "pBtnSelectProd11";
            this.pBtnSelectProd11.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd11.Resources = null;
            this.pBtnSelectProd11.Row = null;
            this.pBtnSelectProd11.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd11.TabIndex = 61;
            this.pBtnSelectProd11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd11.Toggle = false;
            this.pBtnSelectProd11.Value = null;
            this.pBtnSelectProd11.Value2 = null;
            // 
            // pBtnSelectProd10
            // 
            this.pBtnSelectProd10.AutoHide = false;
            this.pBtnSelectProd10.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd10.Control = null;
            this.pBtnSelectProd10.DataSetIndex = 0;
            this.pBtnSelectProd10.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd10.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd10.Image")));
            this.pBtnSelectProd10.ImageClick = null;
            this.pBtnSelectProd10.ImageDefault = null;
            this.pBtnSelectProd10.ImageDisabled = null;
            this.pBtnSelectProd10.ImageOn = null;
            this.pBtnSelectProd10.ImageOver = null;
            this.pBtnSelectProd10.IsOn = false;
            this.pBtnSelectProd10.Location = new System.Drawing.Point(426, 74);
            this.pBtnSelectProd10.Name = "pBtnSelectProd10";
            this.pBtnSelectProd10.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd10.Resources = null;
            this.pBtnSelectProd10.Row = null;
            this.pBtnSelectProd10.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd10.TabIndex = 60;
            this.pBtnSelectProd10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd10.Toggle = false;
            this.pBtnSelectProd10.Value = null;
            this.pBtnSelectProd10.Value2 = null;
            // 
            // pBtnSelectProd9
            // 
            this.pBtnSelectProd9.AutoHide = false;
            this.pBtnSelectProd9.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd9.Control = null;
            this.pBtnSelectProd9.DataSetIndex = 0;
            this.pBtnSelectProd9.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd9.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd9.Image")));
            this.pBtnSelectProd9.ImageClick = null;
            this.pBtnSelectProd9.ImageDefault = null;
            this.pBtnSelectProd9.ImageDisabled = null;
            this.pBtnSelectProd9.ImageOn = null;
            this.pBtnSelectProd9.ImageOver = null;
            this.pBtnSelectProd9.IsOn = false;
            this.pBtnSelectProd9.Location = new System.Drawing.Point(322, 74);
            this.pBtnSelectProd9.Name = "pBtnSelectProd9";
            this.pBtnSelectProd9.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd9.Resources = null;
            this.pBtnSelectProd9.Row = null;
            this.pBtnSelectProd9.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd9.TabIndex = 59;
            this.pBtnSelectProd9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd9.Toggle = false;
            this.pBtnSelectProd9.Value = null;
            this.pBtnSelectProd9.Value2 = null;
            // 
            // pBtnSelectProd8
            // 
            this.pBtnSelectProd8.AutoHide = false;
            this.pBtnSelectProd8.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd8.Control = null;
            this.pBtnSelectProd8.DataSetIndex = 0;
            this.pBtnSelectProd8.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd8.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd8.Image")));
            this.pBtnSelectProd8.ImageClick = null;
            this.pBtnSelectProd8.ImageDefault = null;
            this.pBtnSelectProd8.ImageDisabled = null;
            this.pBtnSelectProd8.ImageOn = null;
            this.pBtnSelectProd8.ImageOver = null;
            this.pBtnSelectProd8.IsOn = false;
            this.pBtnSelectProd8.Location = new System.Drawing.Point(215, 74);
            this.pBtnSelectProd8.Name = "pBtnSelectProd8";
            this.pBtnSelectProd8.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd8.Resources = null;
            this.pBtnSelectProd8.Row = null;
            this.pBtnSelectProd8.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd8.TabIndex = 58;
            this.pBtnSelectProd8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd8.Toggle = false;
            this.pBtnSelectProd8.Value = null;
            this.pBtnSelectProd8.Value2 = null;
            // 
            // pBtnSelectProd7
            // 
            this.pBtnSelectProd7.AutoHide = false;
            this.pBtnSelectProd7.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd7.Control = null;
            this.pBtnSelectProd7.DataSetIndex = 0;
            this.pBtnSelectProd7.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd7.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd7.Image")));
            this.pBtnSelectProd7.ImageClick = null;
            this.pBtnSelectProd7.ImageDefault = null;
            this.pBtnSelectProd7.ImageDisabled = null;
            this.pBtnSelectProd7.ImageOn = null;
            this.pBtnSelectProd7.ImageOver = null;
            this.pBtnSelectProd7.IsOn = false;
            this.pBtnSelectProd7.Location = new System.Drawing.Point(109, 74);
            this.pBtnSelectProd7.Name = "pBtnSelectProd7";
            this.pBtnSelectProd7.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd7.Resources = null;
            this.pBtnSelectProd7.Row = null;
            this.pBtnSelectProd7.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd7.TabIndex = 57;
            this.pBtnSelectProd7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd7.Toggle = false;
            this.pBtnSelectProd7.Value = null;
            this.pBtnSelectProd7.Value2 = null;
            // 
            // pBtnSelectProd6
            // 
            this.pBtnSelectProd6.AutoHide = false;
            this.pBtnSelectProd6.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd6.Control = null;
            this.pBtnSelectProd6.DataSetIndex = 0;
            this.pBtnSelectProd6.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd6.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd6.Image")));
            this.pBtnSelectProd6.ImageClick = null;
            this.pBtnSelectProd6.ImageDefault = null;
            this.pBtnSelectProd6.ImageDisabled = null;
            this.pBtnSelectProd6.ImageOn = null;
            this.pBtnSelectProd6.ImageOver = null;
            this.pBtnSelectProd6.IsOn = false;
            this.pBtnSelectProd6.Location = new System.Drawing.Point(4, 74);
            this.pBtnSelectProd6.Name = "pBtnSelectProd6";
            this.pBtnSelectProd6.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd6.Resources = null;
            this.pBtnSelectProd6.Row = null;
            this.pBtnSelectProd6.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd6.TabIndex = 56;
            this.pBtnSelectProd6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd6.Toggle = false;
            this.pBtnSelectProd6.Value = null;
            this.pBtnSelectProd6.Value2 = null;
            // 
            // pBtnSelectProd5
            // 
            this.pBtnSelectProd5.AutoHide = false;
            this.pBtnSelectProd5.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd5.Control = null;
            this.pBtnSelectProd5.DataSetIndex = 0;
            this.pBtnSelectProd5.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd5.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd5.Image")));
            this.pBtnSelectProd5.ImageClick = null;
            this.pBtnSelectProd5.ImageDefault = null;
            this.pBtnSelectProd5.ImageDisabled = null;
            this.pBtnSelectProd5.ImageOn = null;
            this.pBtnSelectProd5.ImageOver = null;
            this.pBtnSelectProd5.IsOn = false;
            this.pBtnSelectProd5.Location = new System.Drawing.Point(426, 2);
            this.pBtnSelectProd5.Name = "pBtnSelectProd5";
            this.pBtnSelectProd5.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd5.Resources = null;
            this.pBtnSelectProd5.Row = null;
            this.pBtnSelectProd5.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd5.TabIndex = 55;
            this.pBtnSelectProd5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd5.Toggle = false;
            this.pBtnSelectProd5.Value = null;
            this.pBtnSelectProd5.Value2 = null;
            // 
            // pBtnSelectProd4
            // 
            this.pBtnSelectProd4.AutoHide = false;
            this.pBtnSelectProd4.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd4.Control = null;
            this.pBtnSelectProd4.DataSetIndex = 0;
            this.pBtnSelectProd4.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd4.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd4.Image")));
            this.pBtnSelectProd4.ImageClick = null;
            this.pBtnSelectProd4.ImageDefault = null;
            this.pBtnSelectProd4.ImageDisabled = null;
            this.pBtnSelectProd4.ImageOn = null;
            this.pBtnSelectProd4.ImageOver = null;
            this.pBtnSelectProd4.IsOn = false;
            this.pBtnSelectProd4.Location = new System.Drawing.Point(322, 2);
            this.pBtnSelectProd4.Name = "pBtnSelectProd4";
            this.pBtnSelectProd4.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd4.Resources = null;
            this.pBtnSelectProd4.Row = null;
            this.pBtnSelectProd4.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd4.TabIndex = 54;
            this.pBtnSelectProd4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd4.Toggle = false;
            this.pBtnSelectProd4.Value = null;
            this.pBtnSelectProd4.Value2 = null;
            // 
            // pBtnSelectProd3
            // 
            this.pBtnSelectProd3.AutoHide = false;
            this.pBtnSelectProd3.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd3.Control = null;
            this.pBtnSelectProd3.DataSetIndex = 0;
            this.pBtnSelectProd3.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd3.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd3.Image")));
            this.pBtnSelectProd3.ImageClick = null;
            this.pBtnSelectProd3.ImageDefault = null;
            this.pBtnSelectProd3.ImageDisabled = null;
            this.pBtnSelectProd3.ImageOn = null;
            this.pBtnSelectProd3.ImageOver = null;
            this.pBtnSelectProd3.IsOn = false;
            this.pBtnSelectProd3.Location = new System.Drawing.Point(215, 2);
            this.pBtnSelectProd3.Name = "pBtnSelectProd3";
            this.pBtnSelectProd3.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd3.Resources = null;
            this.pBtnSelectProd3.Row = null;
            this.pBtnSelectProd3.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd3.TabIndex = 53;
            this.pBtnSelectProd3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd3.Toggle = false;
            this.pBtnSelectProd3.Value = null;
            this.pBtnSelectProd3.Value2 = null;
            // 
            // pBtnSelectProd2
            // 
            this.pBtnSelectProd2.AutoHide = false;
            this.pBtnSelectProd2.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd2.Control = null;
            this.pBtnSelectProd2.DataSetIndex = 0;
            this.pBtnSelectProd2.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd2.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd2.Image")));
            this.pBtnSelectProd2.ImageClick = null;
            this.pBtnSelectProd2.ImageDefault = null;
            this.pBtnSelectProd2.ImageDisabled = null;
            this.pBtnSelectProd2.ImageOn = null;
            this.pBtnSelectProd2.ImageOver = null;
            this.pBtnSelectProd2.IsOn = false;
            this.pBtnSelectProd2.Location = new System.Drawing.Point(109, 2);
            this.pBtnSelectProd2.Name = "pBtnSelectProd2";
            this.pBtnSelectProd2.PictureButtonReferenceName = "pBtnSelectProd1";
            this.pBtnSelectProd2.Resources = null;
            this.pBtnSelectProd2.Row = null;
            this.pBtnSelectProd2.Size = new System.Drawing.Size(102, 70);
            this.pBtnSelectProd2.TabIndex = 52;
            this.pBtnSelectProd2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBtnSelectProd2.Toggle = false;
            this.pBtnSelectProd2.Value = null;
            this.pBtnSelectProd2.Value2 = null;
            // 
            // pBtnSelectProd1
            // 
            this.pBtnSelectProd1.AutoHide = false;
            this.pBtnSelectProd1.ClickColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd1.Control = null;
            this.pBtnSelectProd1.DataSetIndex = 0;
            this.pBtnSelectProd1.DefaultColor = System.Drawing.Color.Empty;
            this.pBtnSelectProd1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pBtnSelectProd1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.pBtnSelectProd1.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd1.Image")));
            this.pBtnSelectProd1.ImageClick = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd1.ImageClick")));
            this.pBtnSelectProd1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnSelectProd1.ImageDefault")));
            this.pBtnSelectProd1.ImageDisabled = null;
            this.pBtnSelectProd1.ImageOn = null;
            this.pBtnSelectProd1.ImageOver = null;
            this.pBtnSelectProd1.IsOn = false;
		}
							
    }
}
