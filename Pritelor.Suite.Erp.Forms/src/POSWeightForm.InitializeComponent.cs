/*
 * Builds the weighing sales screen by creating controls, nesting them in panels, wiring click,
 * key, timer and print handlers, then resuming layout.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Pritelor.Suite.Decissions;
using Pritelor.Next.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using System.Resources;
using System.Data.OleDb; 


namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSWeightForm : POSTemplateForm
	{
		#region Statics

		/// <summary>
		/// The form and seven panels stay layout-suspended until the end, so children are placed
		/// without intermediate layout passes; tmrWeight ticks every 500 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSWeightForm));
			this.dispTopbarText = new System.Windows.Forms.PictureBox();
			this.butMinUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butCloseUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispTopbarNetGreen = new System.Windows.Forms.PictureBox();
			this.dispTicketPanel = new System.Windows.Forms.PictureBox();
			this.dispTicketLogo = new System.Windows.Forms.PictureBox();
			this.dispTicketTotal = new System.Windows.Forms.PictureBox();
			this.butTicketSave = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butTicketPay = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispFill1 = new System.Windows.Forms.PictureBox();
			this.txtBarCodeReader = new System.Windows.Forms.TextBox();
			this.butAcceptUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispBackScanNormal = new System.Windows.Forms.PictureBox();
			this.butOptionUp2 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelBasketAction = new System.Windows.Forms.Panel();
			this.posListViewBasket = new Pritelor.Suite.Erp.Forms.POSListView();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureButton26 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.txtProdQty = new System.Windows.Forms.TextBox();
			this.pictureButton25 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butDeleteProd = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butUpdateProd = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton61 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelBrowseProd = new System.Windows.Forms.Panel();
			this.lblBarCode = new System.Windows.Forms.Label();
			this.butBackOrder = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProcessOrder = new Pritelor.Next.Windows.Forms.PictureButton();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.txtUnitaryPrice = new System.Windows.Forms.TextBox();
			this.lblPriceKg = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.txtWeight = new System.Windows.Forms.TextBox();
			this.panelSpecial = new System.Windows.Forms.Panel();
			this.butOptionUp3 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelHold = new System.Windows.Forms.Panel();
			this.listViewHolded = new System.Windows.Forms.ListView();
			this.Product = new System.Windows.Forms.ColumnHeader();
			this.lblPreAmount = new System.Windows.Forms.Label();
			this.txtHoldReader = new System.Windows.Forms.TextBox();
			this.butLastPageTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispPageNumTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butNextPageTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butEraseTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.fieldTodoDisp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butRecoverTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.fieldSearchTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butNumSearchTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSearchTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold5 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold15 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold14 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold13 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold12 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold11 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold10 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold9 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold8 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold27 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold26 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold25 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold24 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold22 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold21 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold20 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold18 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold17 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold16 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold3 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold2 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold6 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold7 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold1 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold4 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold19 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold23 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispPanelBlank = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton27 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton28 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton29 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelSearch = new System.Windows.Forms.Panel();
			this.pictureButton102 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butOptionUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.lblUser = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.lblExchange = new System.Windows.Forms.Label();
			this.lblSubtotal = new System.Windows.Forms.Label();
			this.lblSubtotalMny = new System.Windows.Forms.Label();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.lblDiscountMny = new System.Windows.Forms.Label();
			this.lblTotalMny = new System.Windows.Forms.Label();
			this.lblTicketHeader = new System.Windows.Forms.Label();
			this.lblTicketFooter = new System.Windows.Forms.Label();
			this.posListView = new Pritelor.Suite.Erp.Forms.POSListView();
			this.butSaleNew = new Pritelor.Next.Windows.Forms.PictureButton();
			this.lblCode = new System.Windows.Forms.Label();
			this.tmrWeight = new System.Windows.Forms.Timer(this.components);
			this.print = new System.Drawing.Printing.PrintDocument();
			this.panelBrowse.SuspendLayout();
			this.panelReader.SuspendLayout();
			this.panelBasket.SuspendLayout();
			this.panelBasketAction.SuspendLayout();
			this.panelBrowseProd.SuspendLayout();
			this.panelHold.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBrowse
			// 
			this.panelBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelBrowse.Controls.Add(this.panelBrowseProd);
			this.panelBrowse.Controls.Add(this.panelBasketAction);
			this.panelBrowse.Controls.Add(this.panelHold);
			this.panelBrowse.Controls.Add(this.panelSpecial);
			this.panelBrowse.Controls.Add(this.panelSearch);
			this.panelBrowse.Controls.Add(this.butOptionUp2);
			this.panelBrowse.Controls.Add(this.butOptionUp3);
			this.panelBrowse.Controls.Add(this.butOptionUp);
			this.panelBrowse.Location = new System.Drawing.Point(0, 112);
			this.panelBrowse.Name = "panelBrowse";
			this.panelBrowse.Size = new System.Drawing.Size(670, 600);
			this.panelBrowse.TabIndex = 50;
			// 
			// panelReader
			// 
			this.panelReader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelReader.Controls.Add(this.lblCode);
			this.panelReader.Controls.Add(this.txtBarCodeReader);
			this.panelReader.Controls.Add(this.butAcceptUp);
			this.panelReader.Controls.Add(this.dispBackScanNormal);
			this.panelReader.Location = new System.Drawing.Point(0, 36);
			this.panelReader.Name = "panelReader";
			this.panelReader.Size = new System.Drawing.Size(674, 77);
			this.panelReader.TabIndex = 49;
			// 
			// panelBasket
			// 
			this.panelBasket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelBasket.Controls.Add(this.butSaleNew);
			this.panelBasket.Controls.Add(this.posListView);
			this.panelBasket.Controls.Add(this.lblTicketFooter);
			this.panelBasket.Controls.Add(this.lblTicketHeader);
			this.panelBasket.Controls.Add(this.lblTotalMny);
			this.panelBasket.Controls.Add(this.lblDiscount);
			this.panelBasket.Controls.Add(this.lblSubtotal);
			this.panelBasket.Controls.Add(this.lblDiscountMny);
			this.panelBasket.Controls.Add(this.lblSubtotalMny);
			this.panelBasket.Controls.Add(this.dispTicketLogo);
			this.panelBasket.Controls.Add(this.dispTicketTotal);
			this.panelBasket.Controls.Add(this.butTicketSave);
			this.panelBasket.Controls.Add(this.butTicketPay);
			this.panelBasket.Controls.Add(this.dispTicketPanel);
			this.panelBasket.Location = new System.Drawing.Point(670, 36);
			this.panelBasket.Name = "panelBasket";
			this.panelBasket.Size = new System.Drawing.Size(350, 710);
			// 
			// panelPayment
			// 
			this.panelPayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelPayment.Location = new System.Drawing.Point(16, 56);
			this.panelPayment.Name = "panelPayment";
			this.panelPayment.Size = new System.Drawing.Size(642, 680);
			this.panelPayment.TabIndex = 51;
			// 
			// dispTopbarText
			// 
			this.dispTopbarText.Image = ((System.Drawing.Image)(resources.GetObject("dispTopbarText.Image")));
			this.dispTopbarText.Location = new System.Drawing.Point(0, 6);
			this.dispTopbarText.Name = "dispTopbarText";
			this.dispTopbarText.Size = new System.Drawing.Size(1024, 22);
			this.dispTopbarText.TabIndex = 0;
			this.dispTopbarText.TabStop = false;
			// 
			// butMinUp
			// 
			this.butMinUp.AutoHide = false;
			this.butMinUp.ClickColor = System.Drawing.Color.Empty;
			this.butMinUp.Control = null;
			this.butMinUp.DataSetIndex = ((long)(0));
			this.butMinUp.DefaultColor = System.Drawing.Color.Empty;
			this.butMinUp.Image = ((System.Drawing.Image)(resources.GetObject("butMinUp.Image")));
			this.butMinUp.ImageClick = null;
			this.butMinUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butMinUp.ImageDefault")));
			this.butMinUp.ImageDisabled = null;
			this.butMinUp.ImageOn = null;
			this.butMinUp.ImageOver = null;
			this.butMinUp.IsOn = false;
			this.butMinUp.Location = new System.Drawing.Point(960, 0);
			this.butMinUp.Name = "butMinUp";
			this.butMinUp.PictureButtonReferenceName = "";
			this.butMinUp.Resources = null;
			this.butMinUp.Row = null;
			this.butMinUp.Size = new System.Drawing.Size(32, 36);
			this.butMinUp.TabIndex = 1;
			this.butMinUp.Toggle = false;
			this.butMinUp.Value = null;
			this.butMinUp.Value2 = null;
			this.butMinUp.Click += new System.EventHandler(this.butMinUp_Click);
			// 
			// butCloseUp
			// 
			this.butCloseUp.AutoHide = false;
			this.butCloseUp.ClickColor = System.Drawing.Color.Empty;
			this.butCloseUp.Control = null;
			this.butCloseUp.DataSetIndex = ((long)(0));
			this.butCloseUp.DefaultColor = System.Drawing.Color.Empty;
			this.butCloseUp.Image = ((System.Drawing.Image)(resources.GetObject("butCloseUp.Image")));
			this.butCloseUp.ImageClick = null;
			this.butCloseUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butCloseUp.ImageDefault")));
			this.butCloseUp.ImageDisabled = null;
			this.butCloseUp.ImageOn = null;
			this.butCloseUp.ImageOver = null;
			this.butCloseUp.IsOn = false;
			this.butCloseUp.Location = new System.Drawing.Point(992, 0);
			this.butCloseUp.Name = "butCloseUp";
			this.butCloseUp.PictureButtonReferenceName = "";
			this.butCloseUp.Resources = null;
			this.butCloseUp.Row = null;
			this.butCloseUp.Size = new System.Drawing.Size(32, 36);
			this.butCloseUp.TabIndex = 2;
			this.butCloseUp.Toggle = false;
			this.butCloseUp.Value = null;
			this.butCloseUp.Value2 = null;
			this.butCloseUp.Click += new System.EventHandler(this.butCloseUp_Click);
			// 
			// dispTopbarNetGreen
			// 
			this.dispTopbarNetGreen.Image = ((System.Drawing.Image)(resources.GetObject("dispTopbarNetGreen.Image")));
			this.dispTopbarNetGreen.Location = new System.Drawing.Point(37, 10);
			this.dispTopbarNetGreen.Name = "dispTopbarNetGreen";
			this.dispTopbarNetGreen.Size = new System.Drawing.Size(13, 13);
			this.dispTopbarNetGreen.TabIndex = 3;
			this.dispTopbarNetGreen.TabStop = false;
			// 
			// dispTicketPanel
			// 
			this.dispTicketPanel.Image = ((System.Drawing.Image)(resources.GetObject("dispTicketPanel.Image")));
			this.dispTicketPanel.Location = new System.Drawing.Point(0, 0);
			this.dispTicketPanel.Name = "dispTicketPanel";
			this.dispTicketPanel.Size = new System.Drawing.Size(350, 710);
			this.dispTicketPanel.TabIndex = 7;
			this.dispTicketPanel.TabStop = false;
			// 
			// dispTicketLogo
			// 
			this.dispTicketLogo.Image = ((System.Drawing.Image)(resources.GetObject("dispTicketLogo.Image")));
			this.dispTicketLogo.Location = new System.Drawing.Point(16, 0);
			this.dispTicketLogo.Name = "dispTicketLogo";
			this.dispTicketLogo.Size = new System.Drawing.Size(320, 100);
			this.dispTicketLogo.TabIndex = 8;
			this.dispTicketLogo.TabStop = false;
			// 
			// dispTicketTotal
			// 
			this.dispTicketTotal.Image = ((System.Drawing.Image)(resources.GetObject("dispTicketTotal.Image")));
			this.dispTicketTotal.Location = new System.Drawing.Point(16, 528);
			this.dispTicketTotal.Name = "dispTicketTotal";
			this.dispTicketTotal.Size = new System.Drawing.Size(320, 104);
			this.dispTicketTotal.TabIndex = 9;
			this.dispTicketTotal.TabStop = false;
			// 
			// butTicketSave
			// 
			this.butTicketSave.AutoHide = false;
			this.butTicketSave.ClickColor = System.Drawing.Color.White;
			this.butTicketSave.Control = null;
			this.butTicketSave.DataSetIndex = ((long)(0));
			this.butTicketSave.DefaultColor = System.Drawing.Color.Empty;
			this.butTicketSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butTicketSave.Image = ((System.Drawing.Image)(resources.GetObject("butTicketSave.Image")));
			this.butTicketSave.ImageClick = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageClick")));
			this.butTicketSave.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageDefault")));
			this.butTicketSave.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageDisabled")));
			this.butTicketSave.ImageOn = null;
			this.butTicketSave.ImageOver = null;
			this.butTicketSave.IsOn = false;
			this.butTicketSave.Location = new System.Drawing.Point(96, 648);
			this.butTicketSave.Name = "butTicketSave";
			this.butTicketSave.PictureButtonReferenceName = "";
			this.butTicketSave.Resources = null;
			this.butTicketSave.Row = null;
			this.butTicketSave.Size = new System.Drawing.Size(112, 48);
			this.butTicketSave.TabIndex = 10;
			this.butTicketSave.Toggle = false;
			this.butTicketSave.Value = null;
			this.butTicketSave.Value2 = null;
			this.butTicketSave.Click += new System.EventHandler(this.butTicketSave_Click);
			// 
			// butTicketPay
			// 
			this.butTicketPay.AutoHide = false;
			this.butTicketPay.BackColor = System.Drawing.Color.White;
			this.butTicketPay.ClickColor = System.Drawing.Color.Empty;
			this.butTicketPay.Control = null;
			this.butTicketPay.DataSetIndex = ((long)(0));
			this.butTicketPay.DefaultColor = System.Drawing.Color.Empty;
			this.butTicketPay.Image = ((System.Drawing.Image)(resources.GetObject("butTicketPay.Image")));
			this.butTicketPay.ImageClick = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageClick")));
			this.butTicketPay.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageDefault")));
			this.butTicketPay.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageDisabled")));
			this.butTicketPay.ImageOn = null;
			this.butTicketPay.ImageOver = null;
			this.butTicketPay.IsOn = false;
			this.butTicketPay.Location = new System.Drawing.Point(208, 648);
			this.butTicketPay.Name = "butTicketPay";
			this.butTicketPay.PictureButtonReferenceName = "";
			this.butTicketPay.Resources = null;
			this.butTicketPay.Row = null;
			this.butTicketPay.Size = new System.Drawing.Size(128, 48);
			this.butTicketPay.TabIndex = 11;
			this.butTicketPay.Toggle = false;
			this.butTicketPay.Value = null;
			this.butTicketPay.Value2 = null;
			this.butTicketPay.Click += new System.EventHandler(this.butTicketPay_Click);
			// 
			// dispFill1
			// 
			this.dispFill1.Image = ((System.Drawing.Image)(resources.GetObject("dispFill1.Image")));
			this.dispFill1.Location = new System.Drawing.Point(0, 113);
			this.dispFill1.Name = "dispFill1";
			this.dispFill1.Size = new System.Drawing.Size(4, 75);
			this.dispFill1.TabIndex = 12;
			this.dispFill1.TabStop = false;
			// 
			// txtBarCodeReader
			// 
			this.txtBarCodeReader.BackColor = System.Drawing.Color.White;
			this.txtBarCodeReader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBarCodeReader.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBarCodeReader.ForeColor = System.Drawing.Color.DarkBlue;
			this.txtBarCodeReader.Location = new System.Drawing.Point(128, 30);
			this.txtBarCodeReader.Name = "txtBarCodeReader";
			this.txtBarCodeReader.Size = new System.Drawing.Size(392, 24);
			this.txtBarCodeReader.TabIndex = 52;
			this.txtBarCodeReader.Text = "";
			this.txtBarCodeReader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCodeReader_KeyDown);
			// 
			// butAcceptUp
			// 
			this.butAcceptUp.AutoHide = false;
			this.butAcceptUp.ClickColor = System.Drawing.Color.Empty;
			this.butAcceptUp.Control = null;
			this.butAcceptUp.DataSetIndex = ((long)(0));
			this.butAcceptUp.DefaultColor = System.Drawing.Color.Empty;
			this.butAcceptUp.Image = ((System.Drawing.Image)(resources.GetObject("butAcceptUp.Image")));
			this.butAcceptUp.ImageClick = null;
			this.butAcceptUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAcceptUp.ImageDefault")));
			this.butAcceptUp.ImageDisabled = null;
			this.butAcceptUp.ImageOn = null;
			this.butAcceptUp.ImageOver = null;
			this.butAcceptUp.IsOn = false;
			this.butAcceptUp.Location = new System.Drawing.Point(528, 20);
			this.butAcceptUp.Name = "butAcceptUp";
			this.butAcceptUp.PictureButtonReferenceName = "";
			this.butAcceptUp.Resources = null;
			this.butAcceptUp.Row = null;
			this.butAcceptUp.Size = new System.Drawing.Size(110, 50);
			this.butAcceptUp.TabIndex = 50;
			this.butAcceptUp.Toggle = false;
			this.butAcceptUp.Value = null;
			this.butAcceptUp.Value2 = null;
			this.butAcceptUp.Click += new System.EventHandler(this.butAcceptUp_Click);
			// 
			// dispBackScanNormal
			// 
			this.dispBackScanNormal.Image = ((System.Drawing.Image)(resources.GetObject("dispBackScanNormal.Image")));
			this.dispBackScanNormal.Location = new System.Drawing.Point(0, 0);
			this.dispBackScanNormal.Name = "dispBackScanNormal";
			this.dispBackScanNormal.Size = new System.Drawing.Size(674, 77);
			this.dispBackScanNormal.TabIndex = 49;
			this.dispBackScanNormal.TabStop = false;
			// 
			// butOptionUp2
			// 
			this.butOptionUp2.AutoHide = false;
			this.butOptionUp2.ClickColor = System.Drawing.Color.Empty;
			this.butOptionUp2.Control = this.panelBasketAction;
			this.butOptionUp2.DataSetIndex = ((long)(0));
			this.butOptionUp2.DefaultColor = System.Drawing.Color.Empty;
			this.butOptionUp2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butOptionUp2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.butOptionUp2.Image = ((System.Drawing.Image)(resources.GetObject("butOptionUp2.Image")));
			this.butOptionUp2.ImageClick = ((System.Drawing.Image)(resources.GetObject("butOptionUp2.ImageClick")));
			this.butOptionUp2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butOptionUp2.ImageDefault")));
			this.butOptionUp2.ImageDisabled = null;
			this.butOptionUp2.ImageOn = null;
			this.butOptionUp2.ImageOver = null;
			this.butOptionUp2.IsOn = false;
			this.butOptionUp2.Location = new System.Drawing.Point(134, 0);
			this.butOptionUp2.Name = "butOptionUp2";
			this.butOptionUp2.PictureButtonReferenceName = "";
			this.butOptionUp2.Resources = null;
			this.butOptionUp2.Row = null;
			this.butOptionUp2.Size = new System.Drawing.Size(134, 75);
			this.butOptionUp2.TabIndex = 56;
			this.butOptionUp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butOptionUp2.Toggle = false;
			this.butOptionUp2.Value = null;
			this.butOptionUp2.Value2 = null;
			// 
			// panelBasketAction
			// 
			this.panelBasketAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelBasketAction.Controls.Add(this.posListViewBasket);
			this.panelBasketAction.Controls.Add(this.pictureBox3);
			this.panelBasketAction.Controls.Add(this.pictureButton26);
			this.panelBasketAction.Controls.Add(this.txtProdQty);
			this.panelBasketAction.Controls.Add(this.pictureButton25);
			this.panelBasketAction.Controls.Add(this.butDeleteProd);
			this.panelBasketAction.Controls.Add(this.butUpdateProd);
			this.panelBasketAction.Controls.Add(this.pictureButton61);
			this.panelBasketAction.Location = new System.Drawing.Point(8, 72);
			this.panelBasketAction.Name = "panelBasketAction";
			this.panelBasketAction.Size = new System.Drawing.Size(656, 544);
			this.panelBasketAction.TabIndex = 93;
			// 
			// posListViewBasket
			// 
			this.posListViewBasket.AutoScroll = true;
			this.posListViewBasket.BackColor = System.Drawing.Color.White;
			this.posListViewBasket.DockPadding.All = 5;
			this.posListViewBasket.IsWaiter = false;
			this.posListViewBasket.Location = new System.Drawing.Point(32, 56);
			this.posListViewBasket.Name = "posListViewBasket";
			this.posListViewBasket.SelectedIndex = -1;
			this.posListViewBasket.ShowOnlyDescription = false;
			this.posListViewBasket.Size = new System.Drawing.Size(456, 448);
			this.posListViewBasket.TabIndex = 66;
			this.posListViewBasket.ItemClick += new Pritelor.Suite.Erp.Forms.POSListView.itemclick(this.posListViewBasket_ItemClick);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.White;
			this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
			this.pictureBox3.Location = new System.Drawing.Point(24, 48);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(476, 468);
			this.pictureBox3.TabIndex = 92;
			this.pictureBox3.TabStop = false;
			// 
			// pictureButton26
			// 
			this.pictureButton26.AutoHide = false;
			this.pictureButton26.ClickColor = System.Drawing.Color.White;
			this.pictureButton26.Control = null;
			this.pictureButton26.DataSetIndex = ((long)(0));
			this.pictureButton26.DefaultColor = System.Drawing.Color.Empty;
			this.pictureButton26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton26.ForeColor = System.Drawing.Color.White;
			this.pictureButton26.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton26.Image")));
			this.pictureButton26.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton26.ImageClick")));
			this.pictureButton26.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton26.ImageDefault")));
			this.pictureButton26.ImageDisabled = null;
			this.pictureButton26.ImageOn = null;
			this.pictureButton26.ImageOver = null;
			this.pictureButton26.IsOn = false;
			this.pictureButton26.Location = new System.Drawing.Point(512, 136);
			this.pictureButton26.Name = "pictureButton26";
			this.pictureButton26.PictureButtonReferenceName = "";
			this.pictureButton26.Resources = null;
			this.pictureButton26.Row = null;
			this.pictureButton26.Size = new System.Drawing.Size(61, 50);
			this.pictureButton26.TabIndex = 89;
			this.pictureButton26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton26.Toggle = false;
			this.pictureButton26.Value = null;
			this.pictureButton26.Value2 = null;
			// 
			// txtProdQty
			// 
			this.txtProdQty.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProdQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtProdQty.Location = new System.Drawing.Point(576, 152);
			this.txtProdQty.Name = "txtProdQty";
			this.txtProdQty.Size = new System.Drawing.Size(48, 15);
			this.txtProdQty.TabIndex = 90;
			this.txtProdQty.Text = "";
			// 
			// pictureButton25
			// 
			this.pictureButton25.AutoHide = false;
			this.pictureButton25.ClickColor = System.Drawing.Color.White;
			this.pictureButton25.Control = null;
			this.pictureButton25.DataSetIndex = ((long)(0));
			this.pictureButton25.DefaultColor = System.Drawing.Color.Empty;
			this.pictureButton25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton25.ForeColor = System.Drawing.Color.White;
			this.pictureButton25.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton25.Image")));
			this.pictureButton25.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton25.ImageClick")));
			this.pictureButton25.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton25.ImageDefault")));
			this.pictureButton25.ImageDisabled = null;
			this.pictureButton25.ImageOn = null;
			this.pictureButton25.ImageOver = null;
			this.pictureButton25.IsOn = false;
			this.pictureButton25.Location = new System.Drawing.Point(544, 136);
			this.pictureButton25.Name = "pictureButton25";
			this.pictureButton25.PictureButtonReferenceName = "";
			this.pictureButton25.Resources = null;
			this.pictureButton25.Row = null;
			this.pictureButton25.Size = new System.Drawing.Size(98, 50);
			this.pictureButton25.TabIndex = 88;
			this.pictureButton25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton25.Toggle = false;
			this.pictureButton25.Value = null;
			this.pictureButton25.Value2 = null;
			// 
			// butDeleteProd
			// 
			this.butDeleteProd.AutoHide = false;
			this.butDeleteProd.ClickColor = System.Drawing.Color.White;
			this.butDeleteProd.Control = null;
			this.butDeleteProd.DataSetIndex = ((long)(0));
			this.butDeleteProd.DefaultColor = System.Drawing.Color.Empty;
			this.butDeleteProd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butDeleteProd.ForeColor = System.Drawing.Color.White;
			this.butDeleteProd.Image = ((System.Drawing.Image)(resources.GetObject("butDeleteProd.Image")));
			this.butDeleteProd.ImageClick = ((System.Drawing.Image)(resources.GetObject("butDeleteProd.ImageClick")));
			this.butDeleteProd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butDeleteProd.ImageDefault")));
			this.butDeleteProd.ImageDisabled = null;
			this.butDeleteProd.ImageOn = null;
			this.butDeleteProd.ImageOver = null;
			this.butDeleteProd.IsOn = false;
			this.butDeleteProd.Location = new System.Drawing.Point(512, 48);
			this.butDeleteProd.Name = "butDeleteProd";
			this.butDeleteProd.PictureButtonReferenceName = "";
			this.butDeleteProd.Resources = null;
			this.butDeleteProd.Row = null;
			this.butDeleteProd.Size = new System.Drawing.Size(120, 32);
			this.butDeleteProd.TabIndex = 63;
			this.butDeleteProd.Text = "BORRAR";
			this.butDeleteProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butDeleteProd.Toggle = false;
			this.butDeleteProd.Value = null;
			this.butDeleteProd.Value2 = null;
			this.butDeleteProd.Click += new System.EventHandler(this.butDeleteProd_Click);
			// 
			// butUpdateProd
			// 
			this.butUpdateProd.AutoHide = false;
			this.butUpdateProd.ClickColor = System.Drawing.Color.White;
			this.butUpdateProd.Control = null;
			this.butUpdateProd.DataSetIndex = ((long)(0));
			this.butUpdateProd.DefaultColor = System.Drawing.Color.Empty;
			this.butUpdateProd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butUpdateProd.ForeColor = System.Drawing.Color.White;
			this.butUpdateProd.Image = ((System.Drawing.Image)(resources.GetObject("butUpdateProd.Image")));
			this.butUpdateProd.ImageClick = ((System.Drawing.Image)(resources.GetObject("butUpdateProd.ImageClick")));
			this.butUpdateProd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butUpdateProd.ImageDefault")));
			this.butUpdateProd.ImageDisabled = null;
			this.butUpdateProd.ImageOn = null;
			this.butUpdateProd.ImageOver = null;
			this.butUpdateProd.IsOn = false;
			this.butUpdateProd.Location = new System.Drawing.Point(512, 200);
			this.butUpdateProd.Name = "butUpdateProd";
			this.butUpdateProd.PictureButtonReferenceName = "";
			this.butUpdateProd.Resources = null;
			this.butUpdateProd.Row = null;
			this.butUpdateProd.Size = new System.Drawing.Size(120, 32);
			this.butUpdateProd.TabIndex = 58;
			this.butUpdateProd.Text = "MODIFICAR";
			this.butUpdateProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butUpdateProd.Toggle = false;
			this.butUpdateProd.Value = null;
			this.butUpdateProd.Value2 = null;
			this.butUpdateProd.Click += new System.EventHandler(this.butUpdateProd_Click);
			// 
			// pictureButton61
			// 
			this.pictureButton61.AutoHide = false;
			this.pictureButton61.ClickColor = System.Drawing.Color.White;
			this.pictureButton61.Control = null;
			this.pictureButton61.DataSetIndex = ((long)(0));
			this.pictureButton61.DefaultColor = System.Drawing.Color.Empty;
			this.pictureButton61.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton61.ForeColor = System.Drawing.Color.White;
			this.pictureButton61.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton61.Image")));
			this.pictureButton61.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton61.ImageClick")));
			this.pictureButton61.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton61.ImageDefault")));
			this.pictureButton61.ImageDisabled = null;
			this.pictureButton61.ImageOn = null;
			this.pictureButton61.ImageOver = null;
			this.pictureButton61.IsOn = false;
			this.pictureButton61.Location = new System.Drawing.Point(8, 8);
			this.pictureButton61.Name = "pictureButton61";
			this.pictureButton61.PictureButtonReferenceName = "";
			this.pictureButton61.Resources = null;
			this.pictureButton61.Row = null;
			this.pictureButton61.Size = new System.Drawing.Size(642, 518);
			this.pictureButton61.TabIndex = 49;
			this.pictureButton61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton61.Toggle = false;
			this.pictureButton61.Value = null;
			this.pictureButton61.Value2 = null;
			// 
			// panelBrowseProd
			// 
			this.panelBrowseProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelBrowseProd.Controls.Add(this.lblBarCode);
			this.panelBrowseProd.Controls.Add(this.butBackOrder);
			this.panelBrowseProd.Controls.Add(this.butProcessOrder);
			this.panelBrowseProd.Controls.Add(this.txtPrice);
			this.panelBrowseProd.Controls.Add(this.lblTotalPrice);
			this.panelBrowseProd.Controls.Add(this.txtUnitaryPrice);
			this.panelBrowseProd.Controls.Add(this.lblPriceKg);
			this.panelBrowseProd.Controls.Add(this.lblDescription);
			this.panelBrowseProd.Controls.Add(this.txtDescription);
			this.panelBrowseProd.Controls.Add(this.txtWeight);
			this.panelBrowseProd.Location = new System.Drawing.Point(8, 72);
			this.panelBrowseProd.Name = "panelBrowseProd";
			this.panelBrowseProd.Size = new System.Drawing.Size(642, 531);
			this.panelBrowseProd.TabIndex = 83;
			this.panelBrowseProd.Visible = false;
			// 
			// lblBarCode
			// 
			this.lblBarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBarCode.Location = new System.Drawing.Point(232, 432);
			this.lblBarCode.Name = "lblBarCode";
			this.lblBarCode.Size = new System.Drawing.Size(144, 24);
			this.lblBarCode.TabIndex = 65;
			this.lblBarCode.Text = "xxx";
			this.lblBarCode.Visible = false;
			// 
			// butBackOrder
			// 
			this.butBackOrder.AutoHide = false;
			this.butBackOrder.ClickColor = System.Drawing.Color.Empty;
			this.butBackOrder.Control = null;
			this.butBackOrder.DataSetIndex = ((long)(0));
			this.butBackOrder.DefaultColor = System.Drawing.Color.Empty;
			this.butBackOrder.Image = ((System.Drawing.Image)(resources.GetObject("butBackOrder.Image")));
			this.butBackOrder.ImageClick = ((System.Drawing.Image)(resources.GetObject("butBackOrder.ImageClick")));
			this.butBackOrder.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butBackOrder.ImageDefault")));
			this.butBackOrder.ImageDisabled = null;
			this.butBackOrder.ImageOn = null;
			this.butBackOrder.ImageOver = null;
			this.butBackOrder.IsOn = false;
			this.butBackOrder.Location = new System.Drawing.Point(8, 464);
			this.butBackOrder.Name = "butBackOrder";
			this.butBackOrder.PictureButtonReferenceName = "";
			this.butBackOrder.Resources = null;
			this.butBackOrder.Row = null;
			this.butBackOrder.Size = new System.Drawing.Size(161, 60);
			this.butBackOrder.TabIndex = 64;
			this.butBackOrder.Toggle = false;
			this.butBackOrder.Value = null;
			this.butBackOrder.Value2 = null;
			// 
			// butProcessOrder
			// 
			this.butProcessOrder.AutoHide = false;
			this.butProcessOrder.ClickColor = System.Drawing.Color.Empty;
			this.butProcessOrder.Control = null;
			this.butProcessOrder.DataSetIndex = ((long)(0));
			this.butProcessOrder.DefaultColor = System.Drawing.Color.Empty;
			this.butProcessOrder.Image = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.Image")));
			this.butProcessOrder.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.ImageClick")));
			this.butProcessOrder.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.ImageDefault")));
			this.butProcessOrder.ImageDisabled = null;
			this.butProcessOrder.ImageOn = null;
			this.butProcessOrder.ImageOver = null;
			this.butProcessOrder.IsOn = false;
			this.butProcessOrder.Location = new System.Drawing.Point(480, 464);
			this.butProcessOrder.Name = "butProcessOrder";
			this.butProcessOrder.PictureButtonReferenceName = "";
			this.butProcessOrder.Resources = null;
			this.butProcessOrder.Row = null;
			this.butProcessOrder.Size = new System.Drawing.Size(160, 60);
			this.butProcessOrder.TabIndex = 63;
			this.butProcessOrder.Toggle = false;
			this.butProcessOrder.Value = null;
			this.butProcessOrder.Value2 = null;
			this.butProcessOrder.Click += new System.EventHandler(this.butProcessOrder_Click);
			// 
			// txtPrice
			// 
			this.txtPrice.BackColor = System.Drawing.Color.White;
			this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPrice.Font = new System.Drawing.Font("Verdana", 16F);
			this.txtPrice.ForeColor = System.Drawing.Color.ForestGreen;
			this.txtPrice.Location = new System.Drawing.Point(232, 376);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(400, 26);
			this.txtPrice.TabIndex = 59;
			this.txtPrice.Text = "";
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.AutoSize = true;
			this.lblTotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.lblTotalPrice.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold);
			this.lblTotalPrice.ForeColor = System.Drawing.Color.White;
			this.lblTotalPrice.Location = new System.Drawing.Point(16, 376);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(204, 36);
			this.lblTotalPrice.TabIndex = 58;
			this.lblTotalPrice.Text = "Precio Total:";
			// 
			// txtUnitaryPrice
			// 
			this.txtUnitaryPrice.BackColor = System.Drawing.Color.White;
			this.txtUnitaryPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtUnitaryPrice.Font = new System.Drawing.Font("Verdana", 16F);
			this.txtUnitaryPrice.ForeColor = System.Drawing.Color.ForestGreen;
			this.txtUnitaryPrice.Location = new System.Drawing.Point(232, 332);
			this.txtUnitaryPrice.Name = "txtUnitaryPrice";
			this.txtUnitaryPrice.Size = new System.Drawing.Size(400, 26);
			this.txtUnitaryPrice.TabIndex = 57;
			this.txtUnitaryPrice.Text = "";
			this.txtUnitaryPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPriceKg
			// 
			this.lblPriceKg.AutoSize = true;
			this.lblPriceKg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.lblPriceKg.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold);
			this.lblPriceKg.ForeColor = System.Drawing.Color.White;
			this.lblPriceKg.Location = new System.Drawing.Point(13, 328);
			this.lblPriceKg.Name = "lblPriceKg";
			this.lblPriceKg.Size = new System.Drawing.Size(194, 36);
			this.lblPriceKg.TabIndex = 56;
			this.lblPriceKg.Text = "Precio x Kg:";
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.lblDescription.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold);
			this.lblDescription.ForeColor = System.Drawing.Color.White;
			this.lblDescription.Location = new System.Drawing.Point(12, 204);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(200, 36);
			this.lblDescription.TabIndex = 55;
			this.lblDescription.Text = "Descripción:";
			// 
			// txtDescription
			// 
			this.txtDescription.BackColor = System.Drawing.Color.White;
			this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDescription.Font = new System.Drawing.Font("Verdana", 16F);
			this.txtDescription.ForeColor = System.Drawing.Color.ForestGreen;
			this.txtDescription.Location = new System.Drawing.Point(17, 248);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(616, 64);
			this.txtDescription.TabIndex = 54;
			this.txtDescription.Text = "";
			// 
			// txtWeight
			// 
			this.txtWeight.BackColor = System.Drawing.Color.White;
			this.txtWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWeight.Font = new System.Drawing.Font("Haettenschweiler", 112F);
			this.txtWeight.ForeColor = System.Drawing.Color.Tomato;
			this.txtWeight.Location = new System.Drawing.Point(16, 16);
			this.txtWeight.Name = "txtWeight";
			this.txtWeight.Size = new System.Drawing.Size(624, 167);
			this.txtWeight.TabIndex = 53;
			this.txtWeight.Text = "0.000 Kg";
			this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panelSpecial
			// 
			this.panelSpecial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelSpecial.Location = new System.Drawing.Point(16, 72);
			this.panelSpecial.Name = "panelSpecial";
			this.panelSpecial.Size = new System.Drawing.Size(670, 572);
			this.panelSpecial.TabIndex = 91;
			// 
			// butOptionUp3
			// 
			this.butOptionUp3.AutoHide = false;
			this.butOptionUp3.ClickColor = System.Drawing.Color.White;
			this.butOptionUp3.Control = this.panelHold;
			this.butOptionUp3.DataSetIndex = ((long)(0));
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
			this.butOptionUp3.Location = new System.Drawing.Point(268, 0);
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
			this.panelHold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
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
			this.panelHold.Location = new System.Drawing.Point(16, 72);
			this.panelHold.Name = "panelHold";
			this.panelHold.Size = new System.Drawing.Size(670, 544);
			this.panelHold.TabIndex = 88;
			// 
			// listViewHolded
			// 
			this.listViewHolded.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewHolded.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.Product});
			this.listViewHolded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewHolded.FullRowSelect = true;
			this.listViewHolded.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewHolded.Location = new System.Drawing.Point(492, 192);
			this.listViewHolded.Name = "listViewHolded";
			this.listViewHolded.Size = new System.Drawing.Size(136, 248);
			this.listViewHolded.TabIndex = 90;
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
			this.lblPreAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.lblPreAmount.Location = new System.Drawing.Point(500, 132);
			this.lblPreAmount.Name = "lblPreAmount";
			this.lblPreAmount.Size = new System.Drawing.Size(124, 28);
			this.lblPreAmount.TabIndex = 88;
			this.lblPreAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtHoldReader
			// 
			this.txtHoldReader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHoldReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHoldReader.Location = new System.Drawing.Point(540, 44);
			this.txtHoldReader.Name = "txtHoldReader";
			this.txtHoldReader.Size = new System.Drawing.Size(72, 17);
			this.txtHoldReader.TabIndex = 87;
			this.txtHoldReader.Text = "";
			this.txtHoldReader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHoldReader_KeyDown);
			// 
			// butLastPageTodo
			// 
			this.butLastPageTodo.AutoHide = false;
			this.butLastPageTodo.ClickColor = System.Drawing.Color.White;
			this.butLastPageTodo.Control = null;
			this.butLastPageTodo.DataSetIndex = ((long)(0));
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
			this.dispPageNumTodo.DataSetIndex = ((long)(0));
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
			this.butNextPageTodo.DataSetIndex = ((long)(0));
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
			this.butEraseTodo.DataSetIndex = ((long)(0));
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
			this.butEraseTodo.Location = new System.Drawing.Point(480, 456);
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
			this.fieldTodoDisp.DataSetIndex = ((long)(0));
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
			this.fieldTodoDisp.Location = new System.Drawing.Point(480, 112);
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
			this.butRecoverTodo.DataSetIndex = ((long)(0));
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
			this.butRecoverTodo.Location = new System.Drawing.Point(552, 456);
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
			this.fieldSearchTodo.DataSetIndex = ((long)(0));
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
			this.fieldSearchTodo.Location = new System.Drawing.Point(536, 24);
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
			this.butNumSearchTodo.DataSetIndex = ((long)(0));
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
			this.butNumSearchTodo.Location = new System.Drawing.Point(480, 24);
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
			this.butSearchTodo.DataSetIndex = ((long)(0));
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
			this.butSearchTodo.Location = new System.Drawing.Point(480, 80);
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
			this.butHold5.DataSetIndex = ((long)(0));
			this.butHold5.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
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
			this.butHold15.DataSetIndex = ((long)(0));
			this.butHold15.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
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
			this.butHold15.Resources = null;
			this.butHold15.Row = null;
			this.butHold15.Size = new System.Drawing.Size(112, 58);
			this.butHold15.TabIndex = 74;
			this.butHold15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold15.Toggle = false;
			this.butHold15.Value = null;
			this.butHold15.Value2 = null;
			// 
			// butHold14
			// 
			this.butHold14.AutoHide = false;
			this.butHold14.ClickColor = System.Drawing.Color.White;
			this.butHold14.Control = null;
			this.butHold14.DataSetIndex = ((long)(0));
			this.butHold14.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold14.Image = ((System.Drawing.Image)(resources.GetObject("butHold14.Image")));
			this.butHold14.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold14.ImageClick")));
			this.butHold14.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold14.ImageDefault")));
			this.butHold14.ImageDisabled = null;
			this.butHold14.ImageOn = null;
			this.butHold14.ImageOver = null;
			this.butHold14.IsOn = false;
			this.butHold14.Location = new System.Drawing.Point(252, 208);
			this.butHold14.Name = "butHold14";
			this.butHold14.PictureButtonReferenceName = "";
			this.butHold14.Resources = null;
			this.butHold14.Row = null;
			this.butHold14.Size = new System.Drawing.Size(112, 58);
			this.butHold14.TabIndex = 73;
			this.butHold14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold14.Toggle = false;
			this.butHold14.Value = null;
			this.butHold14.Value2 = null;
			// 
			// butHold13
			// 
			this.butHold13.AutoHide = false;
			this.butHold13.ClickColor = System.Drawing.Color.White;
			this.butHold13.Control = null;
			this.butHold13.DataSetIndex = ((long)(0));
			this.butHold13.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold13.Image = ((System.Drawing.Image)(resources.GetObject("butHold13.Image")));
			this.butHold13.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold13.ImageClick")));
			this.butHold13.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold13.ImageDefault")));
			this.butHold13.ImageDisabled = null;
			this.butHold13.ImageOn = null;
			this.butHold13.ImageOver = null;
			this.butHold13.IsOn = false;
			this.butHold13.Location = new System.Drawing.Point(136, 208);
			this.butHold13.Name = "butHold13";
			this.butHold13.PictureButtonReferenceName = "";
			this.butHold13.Resources = null;
			this.butHold13.Row = null;
			this.butHold13.Size = new System.Drawing.Size(112, 58);
			this.butHold13.TabIndex = 72;
			this.butHold13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold13.Toggle = false;
			this.butHold13.Value = null;
			this.butHold13.Value2 = null;
			// 
			// butHold12
			// 
			this.butHold12.AutoHide = false;
			this.butHold12.ClickColor = System.Drawing.Color.White;
			this.butHold12.Control = null;
			this.butHold12.DataSetIndex = ((long)(0));
			this.butHold12.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold12.Image = ((System.Drawing.Image)(resources.GetObject("butHold12.Image")));
			this.butHold12.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold12.ImageClick")));
			this.butHold12.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold12.ImageDefault")));
			this.butHold12.ImageDisabled = null;
			this.butHold12.ImageOn = null;
			this.butHold12.ImageOver = null;
			this.butHold12.IsOn = false;
			this.butHold12.Location = new System.Drawing.Point(20, 208);
			this.butHold12.Name = "butHold12";
			this.butHold12.PictureButtonReferenceName = "";
			this.butHold12.Resources = null;
			this.butHold12.Row = null;
			this.butHold12.Size = new System.Drawing.Size(112, 58);
			this.butHold12.TabIndex = 71;
			this.butHold12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold12.Toggle = false;
			this.butHold12.Value = null;
			this.butHold12.Value2 = null;
			// 
			// butHold11
			// 
			this.butHold11.AutoHide = false;
			this.butHold11.ClickColor = System.Drawing.Color.White;
			this.butHold11.Control = null;
			this.butHold11.DataSetIndex = ((long)(0));
			this.butHold11.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold11.Image = ((System.Drawing.Image)(resources.GetObject("butHold11.Image")));
			this.butHold11.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold11.ImageClick")));
			this.butHold11.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold11.ImageDefault")));
			this.butHold11.ImageDisabled = null;
			this.butHold11.ImageOn = null;
			this.butHold11.ImageOver = null;
			this.butHold11.IsOn = false;
			this.butHold11.Location = new System.Drawing.Point(368, 144);
			this.butHold11.Name = "butHold11";
			this.butHold11.PictureButtonReferenceName = "";
			this.butHold11.Resources = null;
			this.butHold11.Row = null;
			this.butHold11.Size = new System.Drawing.Size(112, 58);
			this.butHold11.TabIndex = 70;
			this.butHold11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold11.Toggle = false;
			this.butHold11.Value = null;
			this.butHold11.Value2 = null;
			// 
			// butHold10
			// 
			this.butHold10.AutoHide = false;
			this.butHold10.ClickColor = System.Drawing.Color.White;
			this.butHold10.Control = null;
			this.butHold10.DataSetIndex = ((long)(0));
			this.butHold10.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold10.Image = ((System.Drawing.Image)(resources.GetObject("butHold10.Image")));
			this.butHold10.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold10.ImageClick")));
			this.butHold10.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold10.ImageDefault")));
			this.butHold10.ImageDisabled = null;
			this.butHold10.ImageOn = null;
			this.butHold10.ImageOver = null;
			this.butHold10.IsOn = false;
			this.butHold10.Location = new System.Drawing.Point(252, 144);
			this.butHold10.Name = "butHold10";
			this.butHold10.PictureButtonReferenceName = "";
			this.butHold10.Resources = null;
			this.butHold10.Row = null;
			this.butHold10.Size = new System.Drawing.Size(112, 58);
			this.butHold10.TabIndex = 69;
			this.butHold10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold10.Toggle = false;
			this.butHold10.Value = null;
			this.butHold10.Value2 = null;
			// 
			// butHold9
			// 
			this.butHold9.AutoHide = false;
			this.butHold9.ClickColor = System.Drawing.Color.White;
			this.butHold9.Control = null;
			this.butHold9.DataSetIndex = ((long)(0));
			this.butHold9.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold9.Image = ((System.Drawing.Image)(resources.GetObject("butHold9.Image")));
			this.butHold9.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold9.ImageClick")));
			this.butHold9.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold9.ImageDefault")));
			this.butHold9.ImageDisabled = null;
			this.butHold9.ImageOn = null;
			this.butHold9.ImageOver = null;
			this.butHold9.IsOn = false;
			this.butHold9.Location = new System.Drawing.Point(136, 144);
			this.butHold9.Name = "butHold9";
			this.butHold9.PictureButtonReferenceName = "";
			this.butHold9.Resources = null;
			this.butHold9.Row = null;
			this.butHold9.Size = new System.Drawing.Size(112, 58);
			this.butHold9.TabIndex = 68;
			this.butHold9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold9.Toggle = false;
			this.butHold9.Value = null;
			this.butHold9.Value2 = null;
			// 
			// butHold8
			// 
			this.butHold8.AutoHide = false;
			this.butHold8.ClickColor = System.Drawing.Color.White;
			this.butHold8.Control = null;
			this.butHold8.DataSetIndex = ((long)(0));
			this.butHold8.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold8.Image = ((System.Drawing.Image)(resources.GetObject("butHold8.Image")));
			this.butHold8.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold8.ImageClick")));
			this.butHold8.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold8.ImageDefault")));
			this.butHold8.ImageDisabled = null;
			this.butHold8.ImageOn = null;
			this.butHold8.ImageOver = null;
			this.butHold8.IsOn = false;
			this.butHold8.Location = new System.Drawing.Point(20, 144);
			this.butHold8.Name = "butHold8";
			this.butHold8.PictureButtonReferenceName = "";
			this.butHold8.Resources = null;
			this.butHold8.Row = null;
			this.butHold8.Size = new System.Drawing.Size(112, 58);
			this.butHold8.TabIndex = 67;
			this.butHold8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold8.Toggle = false;
			this.butHold8.Value = null;
			this.butHold8.Value2 = null;
			// 
			// butHold27
			// 
			this.butHold27.AutoHide = false;
			this.butHold27.ClickColor = System.Drawing.Color.White;
			this.butHold27.Control = null;
			this.butHold27.DataSetIndex = ((long)(0));
			this.butHold27.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold27.Image = ((System.Drawing.Image)(resources.GetObject("butHold27.Image")));
			this.butHold27.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold27.ImageClick")));
			this.butHold27.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold27.ImageDefault")));
			this.butHold27.ImageDisabled = null;
			this.butHold27.ImageOn = null;
			this.butHold27.ImageOver = null;
			this.butHold27.IsOn = false;
			this.butHold27.Location = new System.Drawing.Point(368, 400);
			this.butHold27.Name = "butHold27";
			this.butHold27.PictureButtonReferenceName = "";
			this.butHold27.Resources = null;
			this.butHold27.Row = null;
			this.butHold27.Size = new System.Drawing.Size(112, 58);
			this.butHold27.TabIndex = 86;
			this.butHold27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold27.Toggle = false;
			this.butHold27.Value = null;
			this.butHold27.Value2 = null;
			// 
			// butHold26
			// 
			this.butHold26.AutoHide = false;
			this.butHold26.ClickColor = System.Drawing.Color.White;
			this.butHold26.Control = null;
			this.butHold26.DataSetIndex = ((long)(0));
			this.butHold26.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold26.Image = ((System.Drawing.Image)(resources.GetObject("butHold26.Image")));
			this.butHold26.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold26.ImageClick")));
			this.butHold26.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold26.ImageDefault")));
			this.butHold26.ImageDisabled = null;
			this.butHold26.ImageOn = null;
			this.butHold26.ImageOver = null;
			this.butHold26.IsOn = false;
			this.butHold26.Location = new System.Drawing.Point(252, 400);
			this.butHold26.Name = "butHold26";
			this.butHold26.PictureButtonReferenceName = "";
			this.butHold26.Resources = null;
			this.butHold26.Row = null;
			this.butHold26.Size = new System.Drawing.Size(112, 58);
			this.butHold26.TabIndex = 85;
			this.butHold26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold26.Toggle = false;
			this.butHold26.Value = null;
			this.butHold26.Value2 = null;
			// 
			// butHold25
			// 
			this.butHold25.AutoHide = false;
			this.butHold25.ClickColor = System.Drawing.Color.White;
			this.butHold25.Control = null;
			this.butHold25.DataSetIndex = ((long)(0));
			this.butHold25.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold25.Image = ((System.Drawing.Image)(resources.GetObject("butHold25.Image")));
			this.butHold25.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold25.ImageClick")));
			this.butHold25.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold25.ImageDefault")));
			this.butHold25.ImageDisabled = null;
			this.butHold25.ImageOn = null;
			this.butHold25.ImageOver = null;
			this.butHold25.IsOn = false;
			this.butHold25.Location = new System.Drawing.Point(136, 400);
			this.butHold25.Name = "butHold25";
			this.butHold25.PictureButtonReferenceName = "";
			this.butHold25.Resources = null;
			this.butHold25.Row = null;
			this.butHold25.Size = new System.Drawing.Size(112, 58);
			this.butHold25.TabIndex = 84;
			this.butHold25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold25.Toggle = false;
			this.butHold25.Value = null;
			this.butHold25.Value2 = null;
			// 
			// butHold24
			// 
			this.butHold24.AutoHide = false;
			this.butHold24.ClickColor = System.Drawing.Color.White;
			this.butHold24.Control = null;
			this.butHold24.DataSetIndex = ((long)(0));
			this.butHold24.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold24.Image = ((System.Drawing.Image)(resources.GetObject("butHold24.Image")));
			this.butHold24.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold24.ImageClick")));
			this.butHold24.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold24.ImageDefault")));
			this.butHold24.ImageDisabled = null;
			this.butHold24.ImageOn = null;
			this.butHold24.ImageOver = null;
			this.butHold24.IsOn = false;
			this.butHold24.Location = new System.Drawing.Point(20, 400);
			this.butHold24.Name = "butHold24";
			this.butHold24.PictureButtonReferenceName = "";
			this.butHold24.Resources = null;
			this.butHold24.Row = null;
			this.butHold24.Size = new System.Drawing.Size(112, 58);
			this.butHold24.TabIndex = 83;
			this.butHold24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold24.Toggle = false;
			this.butHold24.Value = null;
			this.butHold24.Value2 = null;
			// 
			// butHold22
			// 
			this.butHold22.AutoHide = false;
			this.butHold22.ClickColor = System.Drawing.Color.White;
			this.butHold22.Control = null;
			this.butHold22.DataSetIndex = ((long)(0));
			this.butHold22.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold22.Image = ((System.Drawing.Image)(resources.GetObject("butHold22.Image")));
			this.butHold22.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold22.ImageClick")));
			this.butHold22.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold22.ImageDefault")));
			this.butHold22.ImageDisabled = null;
			this.butHold22.ImageOn = null;
			this.butHold22.ImageOver = null;
			this.butHold22.IsOn = false;
			this.butHold22.Location = new System.Drawing.Point(252, 336);
			this.butHold22.Name = "butHold22";
			this.butHold22.PictureButtonReferenceName = "";
			this.butHold22.Resources = null;
			this.butHold22.Row = null;
			this.butHold22.Size = new System.Drawing.Size(112, 58);
			this.butHold22.TabIndex = 81;
			this.butHold22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold22.Toggle = false;
			this.butHold22.Value = null;
			this.butHold22.Value2 = null;
			// 
			// butHold21
			// 
			this.butHold21.AutoHide = false;
			this.butHold21.ClickColor = System.Drawing.Color.White;
			this.butHold21.Control = null;
			this.butHold21.DataSetIndex = ((long)(0));
			this.butHold21.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold21.Image = ((System.Drawing.Image)(resources.GetObject("butHold21.Image")));
			this.butHold21.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold21.ImageClick")));
			this.butHold21.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold21.ImageDefault")));
			this.butHold21.ImageDisabled = null;
			this.butHold21.ImageOn = null;
			this.butHold21.ImageOver = null;
			this.butHold21.IsOn = false;
			this.butHold21.Location = new System.Drawing.Point(136, 336);
			this.butHold21.Name = "butHold21";
			this.butHold21.PictureButtonReferenceName = "";
			this.butHold21.Resources = null;
			this.butHold21.Row = null;
			this.butHold21.Size = new System.Drawing.Size(112, 58);
			this.butHold21.TabIndex = 80;
			this.butHold21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold21.Toggle = false;
			this.butHold21.Value = null;
			this.butHold21.Value2 = null;
			// 
			// butHold20
			// 
			this.butHold20.AutoHide = false;
			this.butHold20.ClickColor = System.Drawing.Color.White;
			this.butHold20.Control = null;
			this.butHold20.DataSetIndex = ((long)(0));
			this.butHold20.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold20.Image = ((System.Drawing.Image)(resources.GetObject("butHold20.Image")));
			this.butHold20.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold20.ImageClick")));
			this.butHold20.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold20.ImageDefault")));
			this.butHold20.ImageDisabled = null;
			this.butHold20.ImageOn = null;
			this.butHold20.ImageOver = null;
			this.butHold20.IsOn = false;
			this.butHold20.Location = new System.Drawing.Point(20, 336);
			this.butHold20.Name = "butHold20";
			this.butHold20.PictureButtonReferenceName = "";
			this.butHold20.Resources = null;
			this.butHold20.Row = null;
			this.butHold20.Size = new System.Drawing.Size(112, 58);
			this.butHold20.TabIndex = 79;
			this.butHold20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold20.Toggle = false;
			this.butHold20.Value = null;
			this.butHold20.Value2 = null;
			// 
			// butHold18
			// 
			this.butHold18.AutoHide = false;
			this.butHold18.ClickColor = System.Drawing.Color.White;
			this.butHold18.Control = null;
			this.butHold18.DataSetIndex = ((long)(0));
			this.butHold18.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold18.Image = ((System.Drawing.Image)(resources.GetObject("butHold18.Image")));
			this.butHold18.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold18.ImageClick")));
			this.butHold18.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold18.ImageDefault")));
			this.butHold18.ImageDisabled = null;
			this.butHold18.ImageOn = null;
			this.butHold18.ImageOver = null;
			this.butHold18.IsOn = false;
			this.butHold18.Location = new System.Drawing.Point(252, 272);
			this.butHold18.Name = "butHold18";
			this.butHold18.PictureButtonReferenceName = "";
			this.butHold18.Resources = null;
			this.butHold18.Row = null;
			this.butHold18.Size = new System.Drawing.Size(112, 58);
			this.butHold18.TabIndex = 77;
			this.butHold18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold18.Toggle = false;
			this.butHold18.Value = null;
			this.butHold18.Value2 = null;
			// 
			// butHold17
			// 
			this.butHold17.AutoHide = false;
			this.butHold17.ClickColor = System.Drawing.Color.White;
			this.butHold17.Control = null;
			this.butHold17.DataSetIndex = ((long)(0));
			this.butHold17.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold17.Image = ((System.Drawing.Image)(resources.GetObject("butHold17.Image")));
			this.butHold17.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold17.ImageClick")));
			this.butHold17.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold17.ImageDefault")));
			this.butHold17.ImageDisabled = null;
			this.butHold17.ImageOn = null;
			this.butHold17.ImageOver = null;
			this.butHold17.IsOn = false;
			this.butHold17.Location = new System.Drawing.Point(136, 272);
			this.butHold17.Name = "butHold17";
			this.butHold17.PictureButtonReferenceName = "";
			this.butHold17.Resources = null;
			this.butHold17.Row = null;
			this.butHold17.Size = new System.Drawing.Size(112, 58);
			this.butHold17.TabIndex = 76;
			this.butHold17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold17.Toggle = false;
			this.butHold17.Value = null;
			this.butHold17.Value2 = null;
			// 
			// butHold16
			// 
			this.butHold16.AutoHide = false;
			this.butHold16.ClickColor = System.Drawing.Color.White;
			this.butHold16.Control = null;
			this.butHold16.DataSetIndex = ((long)(0));
			this.butHold16.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold16.Image = ((System.Drawing.Image)(resources.GetObject("butHold16.Image")));
			this.butHold16.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold16.ImageClick")));
			this.butHold16.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold16.ImageDefault")));
			this.butHold16.ImageDisabled = null;
			this.butHold16.ImageOn = null;
			this.butHold16.ImageOver = null;
			this.butHold16.IsOn = false;
			this.butHold16.Location = new System.Drawing.Point(20, 272);
			this.butHold16.Name = "butHold16";
			this.butHold16.PictureButtonReferenceName = "";
			this.butHold16.Resources = null;
			this.butHold16.Row = null;
			this.butHold16.Size = new System.Drawing.Size(112, 58);
			this.butHold16.TabIndex = 75;
			this.butHold16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold16.Toggle = false;
			this.butHold16.Value = null;
			this.butHold16.Value2 = null;
			// 
			// butHold
			// 
			this.butHold.AutoHide = false;
			this.butHold.ClickColor = System.Drawing.Color.White;
			this.butHold.Control = null;
			this.butHold.DataSetIndex = ((long)(0));
			this.butHold.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold.Image = ((System.Drawing.Image)(resources.GetObject("butHold.Image")));
			this.butHold.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold.ImageClick")));
			this.butHold.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold.ImageDefault")));
			this.butHold.ImageDisabled = null;
			this.butHold.ImageOn = null;
			this.butHold.ImageOver = null;
			this.butHold.IsOn = false;
			this.butHold.Location = new System.Drawing.Point(20, 16);
			this.butHold.Name = "butHold";
			this.butHold.PictureButtonReferenceName = "";
			this.butHold.Resources = null;
			this.butHold.Row = null;
			this.butHold.Size = new System.Drawing.Size(112, 58);
			this.butHold.TabIndex = 59;
			this.butHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold.Toggle = false;
			this.butHold.Value = null;
			this.butHold.Value2 = null;
			this.butHold.Click += new System.EventHandler(this.butHold_Click);
			// 
			// butHold3
			// 
			this.butHold3.AutoHide = false;
			this.butHold3.ClickColor = System.Drawing.Color.White;
			this.butHold3.Control = null;
			this.butHold3.DataSetIndex = ((long)(0));
			this.butHold3.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold3.Image = ((System.Drawing.Image)(resources.GetObject("butHold3.Image")));
			this.butHold3.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold3.ImageClick")));
			this.butHold3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold3.ImageDefault")));
			this.butHold3.ImageDisabled = null;
			this.butHold3.ImageOn = null;
			this.butHold3.ImageOver = null;
			this.butHold3.IsOn = false;
			this.butHold3.Location = new System.Drawing.Point(368, 16);
			this.butHold3.Name = "butHold3";
			this.butHold3.PictureButtonReferenceName = "";
			this.butHold3.Resources = null;
			this.butHold3.Row = null;
			this.butHold3.Size = new System.Drawing.Size(112, 58);
			this.butHold3.TabIndex = 62;
			this.butHold3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold3.Toggle = false;
			this.butHold3.Value = null;
			this.butHold3.Value2 = null;
			// 
			// butHold2
			// 
			this.butHold2.AutoHide = false;
			this.butHold2.ClickColor = System.Drawing.Color.White;
			this.butHold2.Control = null;
			this.butHold2.DataSetIndex = ((long)(0));
			this.butHold2.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold2.Image = ((System.Drawing.Image)(resources.GetObject("butHold2.Image")));
			this.butHold2.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold2.ImageClick")));
			this.butHold2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold2.ImageDefault")));
			this.butHold2.ImageDisabled = null;
			this.butHold2.ImageOn = null;
			this.butHold2.ImageOver = null;
			this.butHold2.IsOn = false;
			this.butHold2.Location = new System.Drawing.Point(252, 16);
			this.butHold2.Name = "butHold2";
			this.butHold2.PictureButtonReferenceName = "";
			this.butHold2.Resources = null;
			this.butHold2.Row = null;
			this.butHold2.Size = new System.Drawing.Size(112, 58);
			this.butHold2.TabIndex = 61;
			this.butHold2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold2.Toggle = false;
			this.butHold2.Value = null;
			this.butHold2.Value2 = null;
			// 
			// butHold6
			// 
			this.butHold6.AutoHide = false;
			this.butHold6.ClickColor = System.Drawing.Color.White;
			this.butHold6.Control = null;
			this.butHold6.DataSetIndex = ((long)(0));
			this.butHold6.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold6.Image = ((System.Drawing.Image)(resources.GetObject("butHold6.Image")));
			this.butHold6.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold6.ImageClick")));
			this.butHold6.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold6.ImageDefault")));
			this.butHold6.ImageDisabled = null;
			this.butHold6.ImageOn = null;
			this.butHold6.ImageOver = null;
			this.butHold6.IsOn = false;
			this.butHold6.Location = new System.Drawing.Point(252, 80);
			this.butHold6.Name = "butHold6";
			this.butHold6.PictureButtonReferenceName = "";
			this.butHold6.Resources = null;
			this.butHold6.Row = null;
			this.butHold6.Size = new System.Drawing.Size(112, 58);
			this.butHold6.TabIndex = 65;
			this.butHold6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold6.Toggle = false;
			this.butHold6.Value = null;
			this.butHold6.Value2 = null;
			// 
			// butHold7
			// 
			this.butHold7.AutoHide = false;
			this.butHold7.ClickColor = System.Drawing.Color.White;
			this.butHold7.Control = null;
			this.butHold7.DataSetIndex = ((long)(0));
			this.butHold7.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold7.Image = ((System.Drawing.Image)(resources.GetObject("butHold7.Image")));
			this.butHold7.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold7.ImageClick")));
			this.butHold7.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold7.ImageDefault")));
			this.butHold7.ImageDisabled = null;
			this.butHold7.ImageOn = null;
			this.butHold7.ImageOver = null;
			this.butHold7.IsOn = false;
			this.butHold7.Location = new System.Drawing.Point(368, 80);
			this.butHold7.Name = "butHold7";
			this.butHold7.PictureButtonReferenceName = "";
			this.butHold7.Resources = null;
			this.butHold7.Row = null;
			this.butHold7.Size = new System.Drawing.Size(112, 58);
			this.butHold7.TabIndex = 66;
			this.butHold7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold7.Toggle = false;
			this.butHold7.Value = null;
			this.butHold7.Value2 = null;
			// 
			// butHold1
			// 
			this.butHold1.AutoHide = false;
			this.butHold1.ClickColor = System.Drawing.Color.White;
			this.butHold1.Control = null;
			this.butHold1.DataSetIndex = ((long)(0));
			this.butHold1.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold1.Image = ((System.Drawing.Image)(resources.GetObject("butHold1.Image")));
			this.butHold1.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold1.ImageClick")));
			this.butHold1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold1.ImageDefault")));
			this.butHold1.ImageDisabled = null;
			this.butHold1.ImageOn = null;
			this.butHold1.ImageOver = null;
			this.butHold1.IsOn = false;
			this.butHold1.Location = new System.Drawing.Point(136, 16);
			this.butHold1.Name = "butHold1";
			this.butHold1.PictureButtonReferenceName = "";
			this.butHold1.Resources = null;
			this.butHold1.Row = null;
			this.butHold1.Size = new System.Drawing.Size(112, 58);
			this.butHold1.TabIndex = 60;
			this.butHold1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold1.Toggle = false;
			this.butHold1.Value = null;
			this.butHold1.Value2 = null;
			// 
			// butHold4
			// 
			this.butHold4.AutoHide = false;
			this.butHold4.ClickColor = System.Drawing.Color.White;
			this.butHold4.Control = null;
			this.butHold4.DataSetIndex = ((long)(0));
			this.butHold4.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold4.Image = ((System.Drawing.Image)(resources.GetObject("butHold4.Image")));
			this.butHold4.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold4.ImageClick")));
			this.butHold4.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold4.ImageDefault")));
			this.butHold4.ImageDisabled = null;
			this.butHold4.ImageOn = null;
			this.butHold4.ImageOver = null;
			this.butHold4.IsOn = false;
			this.butHold4.Location = new System.Drawing.Point(20, 80);
			this.butHold4.Name = "butHold4";
			this.butHold4.PictureButtonReferenceName = "";
			this.butHold4.Resources = null;
			this.butHold4.Row = null;
			this.butHold4.Size = new System.Drawing.Size(112, 58);
			this.butHold4.TabIndex = 63;
			this.butHold4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold4.Toggle = false;
			this.butHold4.Value = null;
			this.butHold4.Value2 = null;
			// 
			// butHold19
			// 
			this.butHold19.AutoHide = false;
			this.butHold19.ClickColor = System.Drawing.Color.White;
			this.butHold19.Control = null;
			this.butHold19.DataSetIndex = ((long)(0));
			this.butHold19.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold19.Image = ((System.Drawing.Image)(resources.GetObject("butHold19.Image")));
			this.butHold19.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold19.ImageClick")));
			this.butHold19.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold19.ImageDefault")));
			this.butHold19.ImageDisabled = null;
			this.butHold19.ImageOn = null;
			this.butHold19.ImageOver = null;
			this.butHold19.IsOn = false;
			this.butHold19.Location = new System.Drawing.Point(368, 272);
			this.butHold19.Name = "butHold19";
			this.butHold19.PictureButtonReferenceName = "";
			this.butHold19.Resources = null;
			this.butHold19.Row = null;
			this.butHold19.Size = new System.Drawing.Size(112, 58);
			this.butHold19.TabIndex = 78;
			this.butHold19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold19.Toggle = false;
			this.butHold19.Value = null;
			this.butHold19.Value2 = null;
			// 
			// butHold23
			// 
			this.butHold23.AutoHide = false;
			this.butHold23.ClickColor = System.Drawing.Color.White;
			this.butHold23.Control = null;
			this.butHold23.DataSetIndex = ((long)(0));
			this.butHold23.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.butHold23.Image = ((System.Drawing.Image)(resources.GetObject("butHold23.Image")));
			this.butHold23.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold23.ImageClick")));
			this.butHold23.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold23.ImageDefault")));
			this.butHold23.ImageDisabled = null;
			this.butHold23.ImageOn = null;
			this.butHold23.ImageOver = null;
			this.butHold23.IsOn = false;
			this.butHold23.Location = new System.Drawing.Point(368, 336);
			this.butHold23.Name = "butHold23";
			this.butHold23.PictureButtonReferenceName = "";
			this.butHold23.Resources = null;
			this.butHold23.Row = null;
			this.butHold23.Size = new System.Drawing.Size(112, 58);
			this.butHold23.TabIndex = 82;
			this.butHold23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold23.Toggle = false;
			this.butHold23.Value = null;
			this.butHold23.Value2 = null;
			// 
			// dispPanelBlank
			// 
			this.dispPanelBlank.AutoHide = false;
			this.dispPanelBlank.ClickColor = System.Drawing.Color.White;
			this.dispPanelBlank.Control = null;
			this.dispPanelBlank.DataSetIndex = ((long)(0));
			this.dispPanelBlank.DefaultColor = System.Drawing.Color.Empty;
			this.dispPanelBlank.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dispPanelBlank.ForeColor = System.Drawing.Color.White;
			this.dispPanelBlank.Image = ((System.Drawing.Image)(resources.GetObject("dispPanelBlank.Image")));
			this.dispPanelBlank.ImageClick = ((System.Drawing.Image)(resources.GetObject("dispPanelBlank.ImageClick")));
			this.dispPanelBlank.ImageDefault = ((System.Drawing.Image)(resources.GetObject("dispPanelBlank.ImageDefault")));
			this.dispPanelBlank.ImageDisabled = null;
			this.dispPanelBlank.ImageOn = null;
			this.dispPanelBlank.ImageOver = null;
			this.dispPanelBlank.IsOn = false;
			this.dispPanelBlank.Location = new System.Drawing.Point(4, 8);
			this.dispPanelBlank.Name = "dispPanelBlank";
			this.dispPanelBlank.PictureButtonReferenceName = "";
			this.dispPanelBlank.Resources = null;
			this.dispPanelBlank.Row = null;
			this.dispPanelBlank.Size = new System.Drawing.Size(642, 518);
			this.dispPanelBlank.TabIndex = 49;
			this.dispPanelBlank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dispPanelBlank.Toggle = false;
			this.dispPanelBlank.Value = null;
			this.dispPanelBlank.Value2 = null;
			// 
			// pictureButton27
			// 
			this.pictureButton27.AutoHide = false;
			this.pictureButton27.ClickColor = System.Drawing.Color.White;
			this.pictureButton27.Control = null;
			this.pictureButton27.DataSetIndex = ((long)(0));
			this.pictureButton27.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.pictureButton27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.pictureButton27.ImageClick = null;
			this.pictureButton27.ImageDefault = null;
			this.pictureButton27.ImageDisabled = null;
			this.pictureButton27.ImageOn = null;
			this.pictureButton27.ImageOver = null;
			this.pictureButton27.IsOn = false;
			this.pictureButton27.Location = new System.Drawing.Point(364, 16);
			this.pictureButton27.Name = "pictureButton27";
			this.pictureButton27.PictureButtonReferenceName = "";
			this.pictureButton27.Resources = null;
			this.pictureButton27.Row = null;
			this.pictureButton27.Size = new System.Drawing.Size(112, 58);
			this.pictureButton27.TabIndex = 62;
			this.pictureButton27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton27.Toggle = false;
			this.pictureButton27.Value = null;
			this.pictureButton27.Value2 = null;
			// 
			// pictureButton28
			// 
			this.pictureButton28.AutoHide = false;
			this.pictureButton28.ClickColor = System.Drawing.Color.White;
			this.pictureButton28.Control = null;
			this.pictureButton28.DataSetIndex = ((long)(0));
			this.pictureButton28.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.pictureButton28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.pictureButton28.ImageClick = null;
			this.pictureButton28.ImageDefault = null;
			this.pictureButton28.ImageDisabled = null;
			this.pictureButton28.ImageOn = null;
			this.pictureButton28.ImageOver = null;
			this.pictureButton28.IsOn = false;
			this.pictureButton28.Location = new System.Drawing.Point(248, 16);
			this.pictureButton28.Name = "pictureButton28";
			this.pictureButton28.PictureButtonReferenceName = "";
			this.pictureButton28.Resources = null;
			this.pictureButton28.Row = null;
			this.pictureButton28.Size = new System.Drawing.Size(112, 58);
			this.pictureButton28.TabIndex = 61;
			this.pictureButton28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton28.Toggle = false;
			this.pictureButton28.Value = null;
			this.pictureButton28.Value2 = null;
			// 
			// pictureButton29
			// 
			this.pictureButton29.AutoHide = false;
			this.pictureButton29.ClickColor = System.Drawing.Color.White;
			this.pictureButton29.Control = null;
			this.pictureButton29.DataSetIndex = ((long)(0));
			this.pictureButton29.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.pictureButton29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.pictureButton29.ImageClick = null;
			this.pictureButton29.ImageDefault = null;
			this.pictureButton29.ImageDisabled = null;
			this.pictureButton29.ImageOn = null;
			this.pictureButton29.ImageOver = null;
			this.pictureButton29.IsOn = false;
			this.pictureButton29.Location = new System.Drawing.Point(132, 16);
			this.pictureButton29.Name = "pictureButton29";
			this.pictureButton29.PictureButtonReferenceName = "";
			this.pictureButton29.Resources = null;
			this.pictureButton29.Row = null;
			this.pictureButton29.Size = new System.Drawing.Size(112, 58);
			this.pictureButton29.TabIndex = 60;
			this.pictureButton29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton29.Toggle = false;
			this.pictureButton29.Value = null;
			this.pictureButton29.Value2 = null;
			// 
			// panelSearch
			// 
			this.panelSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelSearch.Controls.Add(this.pictureButton102);
			this.panelSearch.Location = new System.Drawing.Point(16, 72);
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new System.Drawing.Size(656, 544);
			this.panelSearch.TabIndex = 90;
			// 
			// pictureButton102
			// 
			this.pictureButton102.AutoHide = false;
			this.pictureButton102.ClickColor = System.Drawing.Color.White;
			this.pictureButton102.Control = null;
			this.pictureButton102.DataSetIndex = ((long)(0));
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
			this.butOptionUp.DataSetIndex = ((long)(0));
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
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(85)))), ((int)(((byte)(135)))));
			this.lblUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUser.ForeColor = System.Drawing.Color.White;
			this.lblUser.Location = new System.Drawing.Point(128, 9);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(85, 17);
			this.lblUser.TabIndex = 51;
			this.lblUser.Text = "Carlos Mendoza";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(85)))), ((int)(((byte)(135)))));
			this.lblDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.ForeColor = System.Drawing.Color.White;
			this.lblDate.Location = new System.Drawing.Point(320, 9);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(170, 17);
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
			this.lblTime.Location = new System.Drawing.Point(544, 9);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(68, 17);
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
			this.lblExchange.Location = new System.Drawing.Point(656, 9);
			this.lblExchange.Name = "lblExchange";
			this.lblExchange.Size = new System.Drawing.Size(48, 17);
			this.lblExchange.TabIndex = 54;
			this.lblExchange.Text = "$ 11.25";
			this.lblExchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSubtotal
			// 
			this.lblSubtotal.AutoSize = true;
			this.lblSubtotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
			this.lblSubtotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubtotal.Location = new System.Drawing.Point(40, 536);
			this.lblSubtotal.Name = "lblSubtotal";
			this.lblSubtotal.Size = new System.Drawing.Size(84, 23);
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
			this.lblDiscount.Size = new System.Drawing.Size(113, 23);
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
			this.lblTicketHeader.Text = "Dirección de Servicios Alimentarios Campus Norte";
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
			this.lblTicketFooter.Text = "Cajero: Carlos Mendoza - Sesión: 3345 - Terminal: 3456 - Transaccion 4402  - Sucursal: Centro";
			this.lblTicketFooter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.posListView.ItemClick += new Pritelor.Suite.Erp.Forms.POSListView.itemclick(this.posListView_ItemClick);
			// 
			// butSaleNew
			// 
			this.butSaleNew.AutoHide = false;
			this.butSaleNew.BackColor = System.Drawing.Color.White;
			this.butSaleNew.ClickColor = System.Drawing.Color.Empty;
			this.butSaleNew.Control = null;
			this.butSaleNew.DataSetIndex = ((long)(0));
			this.butSaleNew.DefaultColor = System.Drawing.Color.Empty;
			this.butSaleNew.Image = ((System.Drawing.Image)(resources.GetObject("butSaleNew.Image")));
			this.butSaleNew.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSaleNew.ImageClick")));
			this.butSaleNew.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSaleNew.ImageDefault")));
			this.butSaleNew.ImageDisabled = null;
			this.butSaleNew.ImageOn = null;
			this.butSaleNew.ImageOver = null;
			this.butSaleNew.IsOn = false;
			this.butSaleNew.Location = new System.Drawing.Point(8, 648);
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
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.BackColor = System.Drawing.Color.White;
			this.lblCode.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCode.Location = new System.Drawing.Point(40, 32);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(76, 23);
			this.lblCode.TabIndex = 53;
			this.lblCode.Text = "Código:";
			// 
			// tmrWeight
			// 
			this.tmrWeight.Interval = 500;
			this.tmrWeight.Tick += new System.EventHandler(this.tmrWeight_Tick);
			// 
			// print
			// 
			this.print.DocumentName = "printDocument";
			this.print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print_PrintPage);
			// 
			// POSWeightForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.lblExchange);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.dispFill1);
			this.Controls.Add(this.dispTopbarNetGreen);
			this.Controls.Add(this.butCloseUp);
			this.Controls.Add(this.butMinUp);
			this.Controls.Add(this.dispTopbarText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "POSWeightForm";
			this.POSMode = Pritelor.Suite.Erp.Forms.POSMode.Browse;
			this.Share = true;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POSWeightForm_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.POSWeightForm_KeyUp);
			this.Controls.SetChildIndex(this.panelReader, 0);
			this.Controls.SetChildIndex(this.panelBrowse, 0);
			this.Controls.SetChildIndex(this.dispTopbarText, 0);
			this.Controls.SetChildIndex(this.butMinUp, 0);
			this.Controls.SetChildIndex(this.butCloseUp, 0);
			this.Controls.SetChildIndex(this.dispTopbarNetGreen, 0);
			this.Controls.SetChildIndex(this.dispFill1, 0);
			this.Controls.SetChildIndex(this.lblUser, 0);
			this.Controls.SetChildIndex(this.panelBasket, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.lblTime, 0);
			this.Controls.SetChildIndex(this.lblExchange, 0);
			this.panelBrowse.ResumeLayout(false);
			this.panelReader.ResumeLayout(false);
			this.panelBasket.ResumeLayout(false);
			this.panelBasketAction.ResumeLayout(false);
			this.panelBrowseProd.ResumeLayout(false);
			this.panelHold.ResumeLayout(false);
			this.panelSearch.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion    
	}
}
