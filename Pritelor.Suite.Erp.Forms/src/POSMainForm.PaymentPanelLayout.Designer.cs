using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms {
	public partial class POSMainForm : POSTemplateForm {

		#region Designer Generated code

		private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSMainForm));
            this.butSearch.PictureButtonReferenceName = "";
            this.butSearch.Resources = null;
            this.butSearch.Row = null;
            this.butSearch.Size = new System.Drawing.Size(120, 36);
            this.butSearch.TabIndex = 58;
            this.butSearch.Text = "  POR NOMBRE";
            this.butSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butSearch.Toggle = false;
            this.butSearch.Value = null;
            this.butSearch.Value2 = null;
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // pictureButton102
            // 
            this.pictureButton102.AutoHide = false;
            this.pictureButton102.ClickColor = System.Drawing.Color.White;
            this.pictureButton102.Control = null;
            this.pictureButton102.DataSetIndex = 0;
            this.pictureButton102.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton102.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureButton102.ForeColor = System.Drawing.Color.White;
            this.pictureButton102.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton102.Image")));
            this.pictureButton102.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton102.ImageClick")));
            this.pictureButton102.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton102.ImageDefault")));
            this.pictureButton102.ImageDisabled = null;
            this.pictureButton102.ImageOn = null;
            this.pictureButton102.ImageOver = null;
            this.pictureButton102.IsOn = false;
            this.pictureButton102.Location = new System.Drawing.Point(-8, 8);
            this.pictureButton102.Name = "pictureButton102";
            this.pictureButton102.PictureButtonReferenceName = "";
            this.pictureButton102.Resources = null;
            this.pictureButton102.Row = null;
            this.pictureButton102.Size = new System.Drawing.Size(642, 518);
            this.pictureButton102.TabIndex = 49;
            this.pictureButton102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureButton102.Toggle = false;
            this.pictureButton102.Value = null;
            this.pictureButton102.Value2 = null;
            // 
            // butOptionUp
            // 
            this.butOptionUp.AutoHide = false;
            this.butOptionUp.ClickColor = System.Drawing.Color.White;
            this.butOptionUp.Control = this.panelBrowseProd;
            this.butOptionUp.DataSetIndex = 0;
            this.butOptionUp.DefaultColor = System.Drawing.Color.Empty;
            this.butOptionUp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butOptionUp.ForeColor = System.Drawing.Color.White;
            this.butOptionUp.Image = ((System.Drawing.Image)(resources.GetObject("butOptionUp.Image")));
            this.butOptionUp.ImageClick = ((System.Drawing.Image)(resources.GetObject("butOptionUp.ImageClick")));
            this.butOptionUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butOptionUp.ImageDefault")));
            this.butOptionUp.ImageDisabled = null;
            this.butOptionUp.ImageOn = null;
            this.butOptionUp.ImageOver = null;
            this.butOptionUp.IsOn = false;
            this.butOptionUp.Location = new System.Drawing.Point(0, 0);
            this.butOptionUp.Name = "butOptionUp";
            this.butOptionUp.PictureButtonReferenceName = "";
            this.butOptionUp.Resources = null;
            this.butOptionUp.Row = null;
            this.butOptionUp.Size = new System.Drawing.Size(134, 75);
            this.butOptionUp.TabIndex = 48;
            this.butOptionUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butOptionUp.Toggle = false;
            this.butOptionUp.Value = null;
            this.butOptionUp.Value2 = null;
            // 
            // butProcessOrder
            // 
            this.butProcessOrder.AutoHide = false;
            this.butProcessOrder.ClickColor = System.Drawing.Color.Empty;
            this.butProcessOrder.Control = null;
            this.butProcessOrder.DataSetIndex = 0;
            this.butProcessOrder.DefaultColor = System.Drawing.Color.Empty;
            this.butProcessOrder.Image = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.Image")));
            this.butProcessOrder.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.ImageClick")));
            this.butProcessOrder.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.ImageDefault")));
            this.butProcessOrder.ImageDisabled = null;
            this.butProcessOrder.ImageOn = null;
            this.butProcessOrder.ImageOver = null;
            this.butProcessOrder.IsOn = false;
            this.butProcessOrder.Location = new System.Drawing.Point(480, 636);
            this.butProcessOrder.Name = "butProcessOrder";
            this.butProcessOrder.PictureButtonReferenceName = "";
            this.butProcessOrder.Resources = null;
            this.butProcessOrder.Row = null;
            this.butProcessOrder.Size = new System.Drawing.Size(160, 60);
            this.butProcessOrder.TabIndex = 62;
            this.butProcessOrder.Toggle = false;
            this.butProcessOrder.Value = null;
            this.butProcessOrder.Value2 = null;
            this.butProcessOrder.Click += new System.EventHandler(this.butProcessOrder_Click);
            // 
            // butBackOrder
            // 
            this.butBackOrder.AutoHide = false;
            this.butBackOrder.ClickColor = System.Drawing.Color.Empty;
            this.butBackOrder.Control = null;
            this.butBackOrder.DataSetIndex = 0;
            this.butBackOrder.DefaultColor = System.Drawing.Color.Empty;
            this.butBackOrder.Image = ((System.Drawing.Image)(resources.GetObject("butBackOrder.Image")));
            this.butBackOrder.ImageClick = ((System.Drawing.Image)(resources.GetObject("butBackOrder.ImageClick")));
            this.butBackOrder.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butBackOrder.ImageDefault")));
            this.butBackOrder.ImageDisabled = null;
            this.butBackOrder.ImageOn = null;
            this.butBackOrder.ImageOver = null;
            this.butBackOrder.IsOn = false;
            this.butBackOrder.Location = new System.Drawing.Point(320, 636);
            this.butBackOrder.Name = "butBackOrder";
            this.butBackOrder.PictureButtonReferenceName = "";
            this.butBackOrder.Resources = null;
            this.butBackOrder.Row = null;
            this.butBackOrder.Size = new System.Drawing.Size(161, 60);
            this.butBackOrder.TabIndex = 61;
            this.butBackOrder.Toggle = false;
            this.butBackOrder.Value = null;
            this.butBackOrder.Value2 = null;
            this.butBackOrder.Click += new System.EventHandler(this.butBackOrder_Click);
            // 
            // butEraseOne
            // 
            this.butEraseOne.AutoHide = false;
            this.butEraseOne.ClickColor = System.Drawing.Color.Empty;
            this.butEraseOne.Control = null;
            this.butEraseOne.DataSetIndex = 0;
            this.butEraseOne.DefaultColor = System.Drawing.Color.Empty;
            this.butEraseOne.Image = ((System.Drawing.Image)(resources.GetObject("butEraseOne.Image")));
            this.butEraseOne.ImageClick = ((System.Drawing.Image)(resources.GetObject("butEraseOne.ImageClick")));
            this.butEraseOne.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butEraseOne.ImageDefault")));
            this.butEraseOne.ImageDisabled = null;
            this.butEraseOne.ImageOn = null;
            this.butEraseOne.ImageOver = null;
            this.butEraseOne.IsOn = false;
            this.butEraseOne.Location = new System.Drawing.Point(152, 524);
            this.butEraseOne.Name = "butEraseOne";
            this.butEraseOne.PictureButtonReferenceName = "";
            this.butEraseOne.Resources = null;
            this.butEraseOne.Row = null;
            this.butEraseOne.Size = new System.Drawing.Size(137, 40);
            this.butEraseOne.TabIndex = 60;
            this.butEraseOne.Toggle = false;
            this.butEraseOne.Value = null;
            this.butEraseOne.Value2 = null;
            this.butEraseOne.Click += new System.EventHandler(this.butEraseOne_Click);
            // 
            // butEraseAll
            // 
            this.butEraseAll.AutoHide = false;
            this.butEraseAll.ClickColor = System.Drawing.Color.Empty;
            this.butEraseAll.Control = null;
            this.butEraseAll.DataSetIndex = 0;
            this.butEraseAll.DefaultColor = System.Drawing.Color.Empty;
            this.butEraseAll.Image = ((System.Drawing.Image)(resources.GetObject("butEraseAll.Image")));
            this.butEraseAll.ImageClick = ((System.Drawing.Image)(resources.GetObject("butEraseAll.ImageClick")));
            this.butEraseAll.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butEraseAll.ImageDefault")));
            this.butEraseAll.ImageDisabled = null;
            this.butEraseAll.ImageOn = null;
            this.butEraseAll.ImageOver = null;
            this.butEraseAll.IsOn = false;
            this.butEraseAll.Location = new System.Drawing.Point(0, 524);
            this.butEraseAll.Name = "butEraseAll";
            this.butEraseAll.PictureButtonReferenceName = "";
            this.butEraseAll.Resources = null;
            this.butEraseAll.Row = null;
            this.butEraseAll.Size = new System.Drawing.Size(138, 40);
            this.butEraseAll.TabIndex = 59;
            this.butEraseAll.Toggle = false;
            this.butEraseAll.Value = null;
            this.butEraseAll.Value2 = null;
            this.butEraseAll.Click += new System.EventHandler(this.butEraseAll_Click);
            // 
            // dispPanelPayHist
            // 
            this.dispPanelPayHist.Image = ((System.Drawing.Image)(resources.GetObject("dispPanelPayHist.Image")));
            this.dispPanelPayHist.Location = new System.Drawing.Point(0, 432);
            this.dispPanelPayHist.Name = "dispPanelPayHist";
            this.dispPanelPayHist.Size = new System.Drawing.Size(642, 204);
            this.dispPanelPayHist.TabIndex = 58;
            this.dispPanelPayHist.TabStop = false;
            // 
            // butPanelPayAccept
            // 
            this.butPanelPayAccept.AutoHide = false;
            this.butPanelPayAccept.ClickColor = System.Drawing.Color.Empty;
            this.butPanelPayAccept.Control = null;
            this.butPanelPayAccept.DataSetIndex = 0;
            this.butPanelPayAccept.DefaultColor = System.Drawing.Color.Empty;
            this.butPanelPayAccept.Image = ((System.Drawing.Image)(resources.GetObject("butPanelPayAccept.Image")));
            this.butPanelPayAccept.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPanelPayAccept.ImageClick")));
            this.butPanelPayAccept.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPanelPayAccept.ImageDefault")));
            this.butPanelPayAccept.ImageDisabled = null;
            this.butPanelPayAccept.ImageOn = null;
            this.butPanelPayAccept.ImageOver = null;
            this.butPanelPayAccept.IsOn = false;
            this.butPanelPayAccept.Location = new System.Drawing.Point(512, 360);
            this.butPanelPayAccept.Name = "butPanelPayAccept";
            this.butPanelPayAccept.PictureButtonReferenceName = "";
            this.butPanelPayAccept.Resources = null;
            this.butPanelPayAccept.Row = null;
            this.butPanelPayAccept.Size = new System.Drawing.Size(123, 62);
            this.butPanelPayAccept.TabIndex = 57;
            this.butPanelPayAccept.Toggle = false;
            this.butPanelPayAccept.Value = null;
            this.butPanelPayAccept.Value2 = null;
            this.butPanelPayAccept.Click += new System.EventHandler(this.butPanelPayAccept_Click);
            // 
            // butPanelPayErase
            // 
            this.butPanelPayErase.AutoHide = false;
            this.butPanelPayErase.ClickColor = System.Drawing.Color.Empty;
            this.butPanelPayErase.Control = null;
            this.butPanelPayErase.DataSetIndex = 0;
            this.butPanelPayErase.DefaultColor = System.Drawing.Color.Empty;
            this.butPanelPayErase.Image = ((System.Drawing.Image)(resources.GetObject("butPanelPayErase.Image")));
            this.butPanelPayErase.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPanelPayErase.ImageClick")));
            this.butPanelPayErase.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPanelPayErase.ImageDefault")));
            this.butPanelPayErase.ImageDisabled = null;
            this.butPanelPayErase.ImageOn = null;
            this.butPanelPayErase.ImageOver = null;
            this.butPanelPayErase.IsOn = false;
            this.butPanelPayErase.Location = new System.Drawing.Point(376, 360);
            this.butPanelPayErase.Name = "butPanelPayErase";
            this.butPanelPayErase.PictureButtonReferenceName = "";
            this.butPanelPayErase.Resources = null;
            this.butPanelPayErase.Row = null;
            this.butPanelPayErase.Size = new System.Drawing.Size(123, 63);
            this.butPanelPayErase.TabIndex = 56;
            this.butPanelPayErase.Toggle = false;
            this.butPanelPayErase.Value = null;
            this.butPanelPayErase.Value2 = null;
            this.butPanelPayErase.Click += new System.EventHandler(this.butPanelPayErase_Click);
            // 
            // fieldExtraInfo4
            // 
            this.fieldExtraInfo4.BackColor = System.Drawing.Color.White;
            this.fieldExtraInfo4.Image = ((System.Drawing.Image)(resources.GetObject("fieldExtraInfo4.Image")));
            this.fieldExtraInfo4.Location = new System.Drawing.Point(128, 326);
            this.fieldExtraInfo4.Name = "fieldExtraInfo4";
            this.fieldExtraInfo4.Size = new System.Drawing.Size(464, 30);
            this.fieldExtraInfo4.TabIndex = 55;
            this.fieldExtraInfo4.TabStop = false;
            // 
            // fieldExtraInfo3
            // 
            this.fieldExtraInfo3.BackColor = System.Drawing.Color.White;
            this.fieldExtraInfo3.Image = ((System.Drawing.Image)(resources.GetObject("fieldExtraInfo3.Image")));
            this.fieldExtraInfo3.Location = new System.Drawing.Point(128, 294);
            this.fieldExtraInfo3.Name = "fieldExtraInfo3";
            this.fieldExtraInfo3.Size = new System.Drawing.Size(464, 30);
            this.fieldExtraInfo3.TabIndex = 54;
            this.fieldExtraInfo3.TabStop = false;
            // 
            // fieldExtraInfo2
            // 
            this.fieldExtraInfo2.BackColor = System.Drawing.Color.White;
            this.fieldExtraInfo2.Image = ((System.Drawing.Image)(resources.GetObject("fieldExtraInfo2.Image")));
            this.fieldExtraInfo2.Location = new System.Drawing.Point(128, 262);
            this.fieldExtraInfo2.Name = "fieldExtraInfo2";
            this.fieldExtraInfo2.Size = new System.Drawing.Size(464, 30);
            this.fieldExtraInfo2.TabIndex = 53;
            this.fieldExtraInfo2.TabStop = false;
            // 
            // fieldExtraInfo1
            // 
            this.fieldExtraInfo1.BackColor = System.Drawing.Color.White;
            this.fieldExtraInfo1.Image = ((System.Drawing.Image)(resources.GetObject("fieldExtraInfo1.Image")));
            this.fieldExtraInfo1.Location = new System.Drawing.Point(128, 230);
            this.fieldExtraInfo1.Name = "fieldExtraInfo1";
            this.fieldExtraInfo1.Size = new System.Drawing.Size(464, 30);
            this.fieldExtraInfo1.TabIndex = 52;
            this.fieldExtraInfo1.TabStop = false;
            // 
            // fieldExtraInfo
            // 
            this.fieldExtraInfo.BackColor = System.Drawing.Color.White;
            this.fieldExtraInfo.Image = ((System.Drawing.Image)(resources.GetObject("fieldExtraInfo.Image")));
            this.fieldExtraInfo.Location = new System.Drawing.Point(128, 198);
            this.fieldExtraInfo.Name = "fieldExtraInfo";
            this.fieldExtraInfo.Size = new System.Drawing.Size(464, 30);
            this.fieldExtraInfo.TabIndex = 51;
            this.fieldExtraInfo.TabStop = false;
            // 
            // fieldReference
            // 
            this.fieldReference.Image = ((System.Drawing.Image)(resources.GetObject("fieldReference.Image")));
            this.fieldReference.Location = new System.Drawing.Point(440, 112);
            this.fieldReference.Name = "fieldReference";
            this.fieldReference.Size = new System.Drawing.Size(194, 63);
            this.fieldReference.TabIndex = 50;
            this.fieldReference.TabStop = false;
            this.fieldReference.Click += new System.EventHandler(this.fieldReference_Click);
            // 
            // butReference
            // 
            this.butReference.AutoHide = false;
            this.butReference.ClickColor = System.Drawing.Color.Empty;
            this.butReference.Control = this.posNumPad2;
            this.butReference.DataSetIndex = 0;
            this.butReference.DefaultColor = System.Drawing.Color.Empty;
            this.butReference.Image = ((System.Drawing.Image)(resources.GetObject("butReference.Image")));
            this.butReference.ImageClick = null;
            this.butReference.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butReference.ImageDefault")));
            this.butReference.ImageDisabled = null;
            this.butReference.ImageOn = null;
            this.butReference.ImageOver = null;
            this.butReference.IsOn = false;
            this.butReference.Location = new System.Drawing.Point(376, 112);
            this.butReference.Name = "butReference";
            this.butReference.PictureButtonReferenceName = "";
            this.butReference.Resources = null;
            this.butReference.Row = null;
            this.butReference.Size = new System.Drawing.Size(70, 63);
            this.butReference.TabIndex = 49;
            this.butReference.Toggle = false;
            this.butReference.Value = null;
            this.butReference.Value2 = null;
            // 
            // posNumPad2
            // 
            this.posNumPad2.Control = this.txtReference;
            this.posNumPad2.Location = new System.Drawing.Point(416, 187);
            this.posNumPad2.Name = "posNumPad2";
            this.posNumPad2.Size = new System.Drawing.Size(191, 193);
            this.posNumPad2.TabIndex = 69;
            this.posNumPad2.Visible = false;
            // 
            // txtReference
            // 
            this.txtReference.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReference.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReference.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtReference.Location = new System.Drawing.Point(440, 128);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(168, 24);
            this.txtReference.TabIndex = 64;
            this.txtReference.TextChanged += new System.EventHandler(this.ChangeReference);
            this.txtReference.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            // 
            // posNumPad1
            // 
            this.posNumPad1.Control = this.txtAmount;
            this.posNumPad1.Location = new System.Drawing.Point(173, 187);
            this.posNumPad1.Name = "posNumPad1";
            this.posNumPad1.Size = new System.Drawing.Size(191, 193);
            this.posNumPad1.TabIndex = 68;
            this.posNumPad1.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowBlank = true;
            this.txtAmount.AllowQuotes = false;
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount.ExpErrorMessage = "";
            this.txtAmount.Expression = "";
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.ForceValidation = false;
            this.txtAmount.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtAmount.Location = new System.Drawing.Point(200, 128);
            this.txtAmount.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.txtAmount.Max = 1.7976931348623157E+308;
            this.txtAmount.Min = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.RangeValidator = false;
            this.txtAmount.Size = new System.Drawing.Size(168, 24);
            this.txtAmount.TabIndex = 63;
            this.txtAmount.Text = "9";
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            // 
            // fieldAmount
            // 
            this.fieldAmount.Image = ((System.Drawing.Image)(resources.GetObject("fieldAmount.Image")));
            this.fieldAmount.Location = new System.Drawing.Point(208, 112);
            this.fieldAmount.Name = "fieldAmount";
            this.fieldAmount.Size = new System.Drawing.Size(175, 63);
            this.fieldAmount.TabIndex = 48;
            this.fieldAmount.TabStop = false;
            // 
            // butAmount
            // 
            this.butAmount.AutoHide = false;
            this.butAmount.ClickColor = System.Drawing.Color.Empty;
            this.butAmount.Control = this.posNumPad1;
            this.butAmount.DataSetIndex = 0;
            this.butAmount.DefaultColor = System.Drawing.Color.Empty;
            this.butAmount.Image = ((System.Drawing.Image)(resources.GetObject("butAmount.Image")));
            this.butAmount.ImageClick = null;
            this.butAmount.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAmount.ImageDefault")));
            this.butAmount.ImageDisabled = null;
            this.butAmount.ImageOn = null;
            this.butAmount.ImageOver = null;
            this.butAmount.IsOn = false;
            this.butAmount.Location = new System.Drawing.Point(128, 112);
            this.butAmount.Name = "butAmount";
            this.butAmount.PictureButtonReferenceName = "";
            this.butAmount.Resources = null;
            this.butAmount.Row = null;
            this.butAmount.Size = new System.Drawing.Size(80, 63);
            this.butAmount.TabIndex = 47;
            this.butAmount.Toggle = false;
            this.butAmount.Value = null;
            this.butAmount.Value2 = null;
            // 
            // butPayment9
            // 
            this.butPayment9.AutoHide = true;
            this.butPayment9.ClickColor = System.Drawing.Color.White;
            this.butPayment9.Control = null;
            this.butPayment9.DataSetIndex = 0;
            this.butPayment9.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment9.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment9.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment9.Image = ((System.Drawing.Image)(resources.GetObject("butPayment9.Image")));
            this.butPayment9.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment9.ImageClick")));
            this.butPayment9.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment9.ImageDefault")));
            this.butPayment9.ImageDisabled = null;
            this.butPayment9.ImageOn = null;
            this.butPayment9.ImageOver = null;
            this.butPayment9.IsOn = false;
            this.butPayment9.Location = new System.Drawing.Point(0, 376);
            this.butPayment9.Name = "butPayment9";
            this.butPayment9.PictureButtonReferenceName = "";
            this.butPayment9.Resources = null;
            this.butPayment9.Row = null;
            this.butPayment9.Size = new System.Drawing.Size(128, 40);
            this.butPayment9.TabIndex = 46;
            this.butPayment9.Text = "Tipo de Pago";
            this.butPayment9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment9.Toggle = false;
            this.butPayment9.Value = null;
            this.butPayment9.Value2 = null;
            this.butPayment9.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment8
            // 
            this.butPayment8.AutoHide = true;
            this.butPayment8.ClickColor = System.Drawing.Color.White;
            this.butPayment8.Control = null;
            this.butPayment8.DataSetIndex = 0;
            this.butPayment8.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment8.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment8.Image = ((System.Drawing.Image)(resources.GetObject("butPayment8.Image")));
            this.butPayment8.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment8.ImageClick")));
            this.butPayment8.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment8.ImageDefault")));
            this.butPayment8.ImageDisabled = null;
            this.butPayment8.ImageOn = null;
            this.butPayment8.ImageOver = null;
            this.butPayment8.IsOn = false;
            this.butPayment8.Location = new System.Drawing.Point(0, 336);
            this.butPayment8.Name = "butPayment8";
            this.butPayment8.PictureButtonReferenceName = "";
            this.butPayment8.Resources = null;
            this.butPayment8.Row = null;
            this.butPayment8.Size = new System.Drawing.Size(128, 40);
            this.butPayment8.TabIndex = 45;
            this.butPayment8.Text = "Tipo de Pago";
            this.butPayment8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment8.Toggle = false;
            this.butPayment8.Value = null;
            this.butPayment8.Value2 = null;
            this.butPayment8.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment7
            // 
            this.butPayment7.AutoHide = true;
            this.butPayment7.ClickColor = System.Drawing.Color.White;
            this.butPayment7.Control = null;
            this.butPayment7.DataSetIndex = 0;
            this.butPayment7.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment7.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment7.Image = ((System.Drawing.Image)(resources.GetObject("butPayment7.Image")));
            this.butPayment7.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment7.ImageClick")));
            this.butPayment7.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment7.ImageDefault")));
            this.butPayment7.ImageDisabled = null;
            this.butPayment7.ImageOn = null;
            this.butPayment7.ImageOver = null;
            this.butPayment7.IsOn = false;
            this.butPayment7.Location = new System.Drawing.Point(0, 296);
            this.butPayment7.Name = "butPayment7";
            this.butPayment7.PictureButtonReferenceName = "";
            this.butPayment7.Resources = null;
            this.butPayment7.Row = null;
            this.butPayment7.Size = new System.Drawing.Size(128, 40);
            this.butPayment7.TabIndex = 44;
            this.butPayment7.Text = "Tipo de Pago";
            this.butPayment7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment7.Toggle = false;
            this.butPayment7.Value = null;
            this.butPayment7.Value2 = null;
            this.butPayment7.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment6
            // 
            this.butPayment6.AutoHide = true;
            this.butPayment6.ClickColor = System.Drawing.Color.White;
            this.butPayment6.Control = null;
            this.butPayment6.DataSetIndex = 0;
            this.butPayment6.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment6.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment6.Image = ((System.Drawing.Image)(resources.GetObject("butPayment6.Image")));
            this.butPayment6.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment6.ImageClick")));
            this.butPayment6.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment6.ImageDefault")));
            this.butPayment6.ImageDisabled = null;
            this.butPayment6.ImageOn = null;
            this.butPayment6.ImageOver = null;
            this.butPayment6.IsOn = false;
            this.butPayment6.Location = new System.Drawing.Point(0, 256);
            this.butPayment6.Name = "butPayment6";
            this.butPayment6.PictureButtonReferenceName = "";
            this.butPayment6.Resources = null;
            this.butPayment6.Row = null;
            this.butPayment6.Size = new System.Drawing.Size(128, 40);
            this.butPayment6.TabIndex = 43;
            this.butPayment6.Text = "Tipo de Pago";
            this.butPayment6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment6.Toggle = false;
            this.butPayment6.Value = null;
            this.butPayment6.Value2 = null;
            this.butPayment6.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment5
            // 
            this.butPayment5.AutoHide = true;
            this.butPayment5.ClickColor = System.Drawing.Color.White;
            this.butPayment5.Control = null;
            this.butPayment5.DataSetIndex = 0;
            this.butPayment5.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment5.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment5.Image = ((System.Drawing.Image)(resources.GetObject("butPayment5.Image")));
            this.butPayment5.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment5.ImageClick")));
            this.butPayment5.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment5.ImageDefault")));
            this.butPayment5.ImageDisabled = null;
            this.butPayment5.ImageOn = null;
            this.butPayment5.ImageOver = null;
            this.butPayment5.IsOn = false;
            this.butPayment5.Location = new System.Drawing.Point(0, 216);
            this.butPayment5.Name = "butPayment5";
            this.butPayment5.PictureButtonReferenceName = "";
            this.butPayment5.Resources = null;
            this.butPayment5.Row = null;
            this.butPayment5.Size = new System.Drawing.Size(128, 40);
            this.butPayment5.TabIndex = 42;
            this.butPayment5.Text = "Tipo de Pago";
            this.butPayment5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment5.Toggle = false;
            this.butPayment5.Value = null;
            this.butPayment5.Value2 = null;
            this.butPayment5.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment4
            // 
            this.butPayment4.AutoHide = true;
            this.butPayment4.ClickColor = System.Drawing.Color.White;
            this.butPayment4.Control = null;
            this.butPayment4.DataSetIndex = 0;
            this.butPayment4.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment4.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment4.Image = ((System.Drawing.Image)(resources.GetObject("butPayment4.Image")));
            this.butPayment4.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment4.ImageClick")));
            this.butPayment4.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment4.ImageDefault")));
            this.butPayment4.ImageDisabled = null;
            this.butPayment4.ImageOn = null;
            this.butPayment4.ImageOver = null;
            this.butPayment4.IsOn = false;
            this.butPayment4.Location = new System.Drawing.Point(0, 176);
            this.butPayment4.Name = "butPayment4";
            this.butPayment4.PictureButtonReferenceName = "";
            this.butPayment4.Resources = null;
            this.butPayment4.Row = null;
            this.butPayment4.Size = new System.Drawing.Size(128, 40);
            this.butPayment4.TabIndex = 41;
            this.butPayment4.Text = "Tipo de Pago";
            this.butPayment4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment4.Toggle = false;
            this.butPayment4.Value = null;
            this.butPayment4.Value2 = null;
            this.butPayment4.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment3
            // 
            this.butPayment3.AutoHide = true;
            this.butPayment3.ClickColor = System.Drawing.Color.White;
            this.butPayment3.Control = null;
            this.butPayment3.DataSetIndex = 0;
            this.butPayment3.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment3.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment3.Image = ((System.Drawing.Image)(resources.GetObject("butPayment3.Image")));
            this.butPayment3.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment3.ImageClick")));
            this.butPayment3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment3.ImageDefault")));
            this.butPayment3.ImageDisabled = null;
            this.butPayment3.ImageOn = null;
            this.butPayment3.ImageOver = null;
            this.butPayment3.IsOn = false;
            this.butPayment3.Location = new System.Drawing.Point(0, 136);
            this.butPayment3.Name = "butPayment3";
            this.butPayment3.PictureButtonReferenceName = "";
            this.butPayment3.Resources = null;
            this.butPayment3.Row = null;
            this.butPayment3.Size = new System.Drawing.Size(128, 40);
            this.butPayment3.TabIndex = 40;
            this.butPayment3.Text = "Tipo de Pago";
            this.butPayment3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment3.Toggle = false;
            this.butPayment3.Value = null;
            this.butPayment3.Value2 = null;
            this.butPayment3.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment2
            // 
            this.butPayment2.AutoHide = true;
            this.butPayment2.ClickColor = System.Drawing.Color.White;
            this.butPayment2.Control = null;
            this.butPayment2.DataSetIndex = 0;
            this.butPayment2.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment2.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment2.Image = ((System.Drawing.Image)(resources.GetObject("butPayment2.Image")));
            this.butPayment2.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment2.ImageClick")));
            this.butPayment2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment2.ImageDefault")));
            this.butPayment2.ImageDisabled = null;
            this.butPayment2.ImageOn = null;
            this.butPayment2.ImageOver = null;
            this.butPayment2.IsOn = false;
            this.butPayment2.Location = new System.Drawing.Point(0, 96);
            this.butPayment2.Name = "butPayment2";
            this.butPayment2.PictureButtonReferenceName = "";
            this.butPayment2.Resources = null;
            this.butPayment2.Row = null;
            this.butPayment2.Size = new System.Drawing.Size(128, 40);
            this.butPayment2.TabIndex = 39;
            this.butPayment2.Text = "Tipo de Pago";
            this.butPayment2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment2.Toggle = false;
            this.butPayment2.Value = null;
            this.butPayment2.Value2 = null;
            this.butPayment2.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment1
            // 
            this.butPayment1.AutoHide = true;
            this.butPayment1.ClickColor = System.Drawing.Color.White;
            this.butPayment1.Control = null;
            this.butPayment1.DataSetIndex = 0;
            this.butPayment1.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment1.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment1.Image = ((System.Drawing.Image)(resources.GetObject("butPayment1.Image")));
            this.butPayment1.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment1.ImageClick")));
            this.butPayment1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment1.ImageDefault")));
            this.butPayment1.ImageDisabled = null;
            this.butPayment1.ImageOn = null;
            this.butPayment1.ImageOver = null;
            this.butPayment1.IsOn = false;
            this.butPayment1.Location = new System.Drawing.Point(0, 56);
            this.butPayment1.Name = "butPayment1";
            this.butPayment1.PictureButtonReferenceName = "";
            this.butPayment1.Resources = null;
            this.butPayment1.Row = null;
            this.butPayment1.Size = new System.Drawing.Size(128, 40);
            this.butPayment1.TabIndex = 38;
            this.butPayment1.Text = "Tipo de Pago";
            this.butPayment1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment1.Toggle = false;
            this.butPayment1.Value = null;
            this.butPayment1.Value2 = null;
            this.butPayment1.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // butPayment
            // 
            this.butPayment.AutoHide = true;
            this.butPayment.ClickColor = System.Drawing.Color.White;
            this.butPayment.Control = null;
            this.butPayment.DataSetIndex = 0;
            this.butPayment.DefaultColor = System.Drawing.Color.DarkBlue;
            this.butPayment.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPayment.ForeColor = System.Drawing.Color.DarkBlue;
            this.butPayment.Image = ((System.Drawing.Image)(resources.GetObject("butPayment.Image")));
            this.butPayment.ImageClick = ((System.Drawing.Image)(resources.GetObject("butPayment.ImageClick")));
            this.butPayment.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butPayment.ImageDefault")));
            this.butPayment.ImageDisabled = null;
            this.butPayment.ImageOn = null;
            this.butPayment.ImageOver = null;
            this.butPayment.IsOn = false;
            this.butPayment.Location = new System.Drawing.Point(0, 16);
            this.butPayment.Name = "butPayment";
            this.butPayment.PictureButtonReferenceName = "";
            this.butPayment.Resources = null;
            this.butPayment.Row = null;
            this.butPayment.Size = new System.Drawing.Size(128, 40);
            this.butPayment.TabIndex = 37;
            this.butPayment.Text = "Tipo de Pago";
            this.butPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butPayment.Toggle = false;
            this.butPayment.Value = null;
            this.butPayment.Value2 = null;
            this.butPayment.Click += new System.EventHandler(this.butPayment_Click);
            // 
            // dispPanelPayType
            // 
            this.dispPanelPayType.Image = ((System.Drawing.Image)(resources.GetObject("dispPanelPayType.Image")));
            this.dispPanelPayType.Location = new System.Drawing.Point(0, 0);
            this.dispPanelPayType.Name = "dispPanelPayType";
            this.dispPanelPayType.Size = new System.Drawing.Size(642, 430);
            this.dispPanelPayType.TabIndex = 36;
            this.dispPanelPayType.TabStop = false;
            // 
            // lblTotalPaid
            // 
            this.lblTotalPaid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalPaid.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPaid.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTotalPaid.Location = new System.Drawing.Point(488, 536);
            this.lblTotalPaid.Name = "lblTotalPaid";
            this.lblTotalPaid.Size = new System.Drawing.Size(128, 23);
            this.lblTotalPaid.TabIndex = 65;
            this.lblTotalPaid.Text = "$ 0.00";
            // 
            // lblTotalRemain
            // 
            this.lblTotalRemain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalRemain.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRemain.ForeColor = System.Drawing.Color.Red;
            this.lblTotalRemain.Location = new System.Drawing.Point(488, 568);
            this.lblTotalRemain.Name = "lblTotalRemain";
            this.lblTotalRemain.Size = new System.Drawing.Size(128, 23);
            this.lblTotalRemain.TabIndex = 66;
            this.lblTotalRemain.Text = "$ 0.00";
            // 
            // labelPayment
            // 
            this.labelPayment.BackColor = System.Drawing.Color.White;
            this.labelPayment.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPayment.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelPayment.Location = new System.Drawing.Point(144, 72);
            this.labelPayment.Name = "labelPayment";
            this.labelPayment.Size = new System.Drawing.Size(472, 23);
            this.labelPayment.TabIndex = 70;
            this.labelPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(85)))), ((int)(((byte)(135)))));
            this.lblUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(128, 8);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(88, 13);
            this.lblUser.TabIndex = 51;
            this.lblUser.Text = "Carlos Ruiz";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(85)))), ((int)(((byte)(135)))));
            this.lblDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(320, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(172, 13);
            this.lblDate.TabIndex = 52;
            this.lblDate.Text = "Lunes 24 de Agosto del 2004";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(85)))), ((int)(((byte)(135)))));
            this.lblTime.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(544, 8);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(70, 13);
            this.lblTime.TabIndex = 53;
            this.lblTime.Text = "12:00 a.m.";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExchange
            // 
            this.lblExchange.AutoSize = true;
            this.lblExchange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(85)))), ((int)(((byte)(135)))));
            this.lblExchange.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchange.ForeColor = System.Drawing.Color.White;
            this.lblExchange.Location = new System.Drawing.Point(656, 8);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Size = new System.Drawing.Size(0, 13);
            this.lblExchange.TabIndex = 54;
            this.lblExchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.lblSubtotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(40, 536);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(81, 18);
            this.lblSubtotal.TabIndex = 12;
            this.lblSubtotal.Text = "Subtotal";
            // 
            // lblSubtotalMny
            // 
            this.lblSubtotalMny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.lblSubtotalMny.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotalMny.Location = new System.Drawing.Point(144, 536);
            this.lblSubtotalMny.Name = "lblSubtotalMny";
            this.lblSubtotalMny.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSubtotalMny.Size = new System.Drawing.Size(176, 19);
            this.lblSubtotalMny.TabIndex = 13;
            this.lblSubtotalMny.Text = "$ 0.00";
            this.lblSubtotalMny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.lblDiscount.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.Location = new System.Drawing.Point(40, 568);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(110, 18);
            this.lblDiscount.TabIndex = 14;
            this.lblDiscount.Text = "Descuentos";
            // 
            // lblDiscountMny
            // 
            this.lblDiscountMny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.lblDiscountMny.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscountMny.Location = new System.Drawing.Point(152, 568);
            this.lblDiscountMny.Name = "lblDiscountMny";
            this.lblDiscountMny.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDiscountMny.Size = new System.Drawing.Size(168, 19);
            this.lblDiscountMny.TabIndex = 15;
            this.lblDiscountMny.Text = "$ 0.00";
            this.lblDiscountMny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalMny
            // 
            this.lblTotalMny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.lblTotalMny.Font = new System.Drawing.Font("Verdana", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalMny.Location = new System.Drawing.Point(24, 592);
            this.lblTotalMny.Name = "lblTotalMny";
            this.lblTotalMny.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalMny.Size = new System.Drawing.Size(304, 42);
            this.lblTotalMny.TabIndex = 16;
            this.lblTotalMny.Text = "$ 0.00";
            this.lblTotalMny.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblTicketHeader
            // 
            this.lblTicketHeader.BackColor = System.Drawing.Color.White;
            this.lblTicketHeader.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicketHeader.Location = new System.Drawing.Point(8, 96);
            this.lblTicketHeader.Name = "lblTicketHeader";
            this.lblTicketHeader.Size = new System.Drawing.Size(336, 24);
            this.lblTicketHeader.TabIndex = 17;
            this.lblTicketHeader.Text = "Ticket de Venta";
            this.lblTicketHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTicketFooter
            // 
            this.lblTicketFooter.BackColor = System.Drawing.Color.White;
            this.lblTicketFooter.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicketFooter.Location = new System.Drawing.Point(8, 488);
            this.lblTicketFooter.Name = "lblTicketFooter";
            this.lblTicketFooter.Size = new System.Drawing.Size(336, 32);
            this.lblTicketFooter.TabIndex = 18;
            this.lblTicketFooter.Text = "Cajero: Carlos Ruiz - Sesión: 3345 - Terminal: 3456 - Transaccion 4402  - Sucur" +
                "sal: Centro";
            this.lblTicketFooter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblChangeDue
            // 
            this.lblChangeDue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblChangeDue.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeDue.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblChangeDue.Location = new System.Drawing.Point(488, 602);
            this.lblChangeDue.Name = "lblChangeDue";
            this.lblChangeDue.Size = new System.Drawing.Size(128, 23);
            this.lblChangeDue.TabIndex = 71;
            this.lblChangeDue.Text = "$ 0.00";
            // 
            // posListView
            // 
            this.posListView.AutoScroll = true;
            this.posListView.BackColor = System.Drawing.Color.White;
            this.posListView.IsWaiter = false;
            this.posListView.Location = new System.Drawing.Point(8, 168);
            this.posListView.Name = "posListView";
            this.posListView.SelectedIndex = -1;
            this.posListView.ShowOnlyDescription = false;
            this.posListView.Size = new System.Drawing.Size(336, 312);
            this.posListView.TabIndex = 0;
            this.posListView.ItemClick += new POSListView.itemclick(this.posListView_ItemClick);
            // 
            // butSaleNew
            // 
            this.butSaleNew.AutoHide = false;
            this.butSaleNew.BackColor = System.Drawing.Color.White;
            this.butSaleNew.ClickColor = System.Drawing.Color.Empty;
            this.butSaleNew.Control = null;
            this.butSaleNew.DataSetIndex = 0;
            this.butSaleNew.DefaultColor = System.Drawing.Color.Empty;
            this.butSaleNew.Image = ((System.Drawing.Image)(resources.GetObject("butSaleNew.Image")));
            this.butSaleNew.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSaleNew.ImageClick")));
            this.butSaleNew.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSaleNew.ImageDefault")));
            this.butSaleNew.ImageDisabled = null;
            this.butSaleNew.ImageOn = null;
            this.butSaleNew.ImageOver = null;
            this.butSaleNew.IsOn = false;
            this.butSaleNew.Location = new System.Drawing.Point(8, 656);
            this.butSaleNew.Name = "butSaleNew";
            this.butSaleNew.PictureButtonReferenceName = "";
            this.butSaleNew.Resources = null;
            this.butSaleNew.Row = null;
            this.butSaleNew.Size = new System.Drawing.Size(88, 48);
            this.butSaleNew.TabIndex = 19;
            this.butSaleNew.Toggle = false;
            this.butSaleNew.Value = null;
            this.butSaleNew.Value2 = null;
            this.butSaleNew.Click += new System.EventHandler(this.butSaleNew_Click);
            // 
            // lblPayRef
            // 
            this.lblPayRef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayRef.Location = new System.Drawing.Point(136, 202);
            this.lblPayRef.Name = "lblPayRef";
            this.lblPayRef.Size = new System.Drawing.Size(104, 24);
            this.lblPayRef.TabIndex = 72;
            this.lblPayRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRefInfo
            // 
            this.lblPayRefInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRefInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayRefInfo.Location = new System.Drawing.Point(312, 202);
            this.lblPayRefInfo.Name = "lblPayRefInfo";
            this.lblPayRefInfo.Size = new System.Drawing.Size(288, 24);
            this.lblPayRefInfo.TabIndex = 73;
            this.lblPayRefInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRefInfo1
            // 
            this.lblPayRefInfo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRefInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayRefInfo1.Location = new System.Drawing.Point(312, 234);
            this.lblPayRefInfo1.Name = "lblPayRefInfo1";
            this.lblPayRefInfo1.Size = new System.Drawing.Size(288, 24);
            this.lblPayRefInfo1.TabIndex = 75;
            this.lblPayRefInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRef1
            // 
            this.lblPayRef1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRef1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayRef1.Location = new System.Drawing.Point(136, 234);
            this.lblPayRef1.Name = "lblPayRef1";
            this.lblPayRef1.Size = new System.Drawing.Size(104, 24);
            this.lblPayRef1.TabIndex = 74;
            this.lblPayRef1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRefInfo2
            // 
            this.lblPayRefInfo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRefInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayRefInfo2.Location = new System.Drawing.Point(312, 266);
            this.lblPayRefInfo2.Name = "lblPayRefInfo2";
            this.lblPayRefInfo2.Size = new System.Drawing.Size(288, 24);
            this.lblPayRefInfo2.TabIndex = 77;
            this.lblPayRefInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRef2
            // 
            this.lblPayRef2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRef2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayRef2.Location = new System.Drawing.Point(136, 266);
            this.lblPayRef2.Name = "lblPayRef2";
            this.lblPayRef2.Size = new System.Drawing.Size(104, 24);
            this.lblPayRef2.TabIndex = 76;
            this.lblPayRef2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRefInfo3
            // 
            this.lblPayRefInfo3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRefInfo3.Location = new System.Drawing.Point(312, 298);
            this.lblPayRefInfo3.Name = "lblPayRefInfo3";
            this.lblPayRefInfo3.Size = new System.Drawing.Size(288, 24);
            this.lblPayRefInfo3.TabIndex = 79;
            this.lblPayRefInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRef3
            // 
            this.lblPayRef3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRef3.Location = new System.Drawing.Point(136, 298);
            this.lblPayRef3.Name = "lblPayRef3";
            this.lblPayRef3.Size = new System.Drawing.Size(104, 24);
            this.lblPayRef3.TabIndex = 78;
            this.lblPayRef3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRefInfo4
            // 
            this.lblPayRefInfo4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRefInfo4.Location = new System.Drawing.Point(312, 330);
            this.lblPayRefInfo4.Name = "lblPayRefInfo4";
            this.lblPayRefInfo4.Size = new System.Drawing.Size(288, 24);
            this.lblPayRefInfo4.TabIndex = 81;
            this.lblPayRefInfo4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayRef4
            // 
            this.lblPayRef4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.lblPayRef4.Location = new System.Drawing.Point(136, 330);
            this.lblPayRef4.Name = "lblPayRef4";
            this.lblPayRef4.Size = new System.Drawing.Size(104, 24);
            this.lblPayRef4.TabIndex = 80;
            this.lblPayRef4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listViewPayments
            // 
            this.listViewPayments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewPayments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Payments,
            this.Amount,
            this.Dlls,
            this.reference});
            this.listViewPayments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewPayments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewPayments.Location = new System.Drawing.Point(16, 440);
            this.listViewPayments.Name = "listViewPayments";
            this.listViewPayments.Size = new System.Drawing.Size(608, 80);
            this.listViewPayments.TabIndex = 82;
            this.listViewPayments.UseCompatibleStateImageBehavior = false;
            this.listViewPayments.View = System.Windows.Forms.View.Details;
            // 
            // Payments
            // 
            this.Payments.Text = "Payments";
            this.Payments.Width = 100;
            // 
            // Amount
            // 
            this.Amount.Text = "Amount";
            this.Amount.Width = 90;
            // 
            // Dlls
            // 
            this.Dlls.Text = "Dolars";
            this.Dlls.Width = 210;
            // 
            // reference
            // 
            this.reference.Text = "Reference";
            this.reference.Width = 200;
            // 
            // mskTxtReference
            // 
            this.mskTxtReference.AllowBlank = false;
            this.mskTxtReference.AllowQuotes = false;
            this.mskTxtReference.ExpErrorMessage = "";
            this.mskTxtReference.Expression = "";
            this.mskTxtReference.ForceValidation = true;
            this.mskTxtReference.Location = new System.Drawing.Point(304, 264);
            this.mskTxtReference.Masked = ((Pritelor.Next.Windows.Forms.Mask)((Pritelor.Next.Windows.Forms.Mask.Customized | Pritelor.Next.Windows.Forms.Mask.Numeric)));
            this.mskTxtReference.Max = 1.7976931348623157E+308D;
            this.mskTxtReference.Min = 0;
            this.mskTxtReference.Name = "mskTxtReference";
            this.mskTxtReference.RangeValidator = false;
            this.mskTxtReference.Size = new System.Drawing.Size(96, 20);
            this.mskTxtReference.TabIndex = 87;
            // 
            // mskTxtCardNum
            // 
            this.mskTxtCardNum.AllowBlank = true;
            this.mskTxtCardNum.AllowQuotes = false;
            this.mskTxtCardNum.ExpErrorMessage = "Mensaje de T.C. Incorrecto";
            this.mskTxtCardNum.Expression = "";
            this.mskTxtCardNum.ForceValidation = true;
            this.mskTxtCardNum.Location = new System.Drawing.Point(304, 232);
            this.mskTxtCardNum.Masked = Pritelor.Next.Windows.Forms.Mask.CreditCard;
            this.mskTxtCardNum.Max = 1.7976931348623157E+308D;
            this.mskTxtCardNum.Min = 0;
            this.mskTxtCardNum.Name = "mskTxtCardNum";
            this.mskTxtCardNum.RangeValidator = false;
            this.mskTxtCardNum.Size = new System.Drawing.Size(200, 20);
        }
		#endregion
	}
}
