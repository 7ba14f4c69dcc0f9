/*
 * Builds the POS main window's controls, loading their images from the form's resources and
 * nesting them inside panels.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    ///     Pritelor Suite POS MainForm
    /// </summary>
    public partial class POSMainForm : POSTemplateForm
    {
        /// <summary>
        /// Suspends layout before setting properties, then hands off to InitializeComponentPart2
        /// through Part7 in order to finish the setup.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(POSMainForm));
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
            this.butBuscarUp = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butAcceptUp = new Pritelor.Next.Windows.Forms.PictureButton();
            this.dispBackScanNormal = new System.Windows.Forms.PictureBox();
            this.butOptionUp2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelBasketAction = new System.Windows.Forms.Panel();
            this.panelDiscountLine = new System.Windows.Forms.Panel();
            this.pictureButton24 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton23 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.btnDiscPercLine = new Pritelor.Next.Windows.Forms.PictureButton();
            this.btnDiscAmtLine = new Pritelor.Next.Windows.Forms.PictureButton();
            this.mskTxtDiscPercLine = new System.Windows.Forms.TextBox();
            this.pictureButton22 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.mskTxtDiscAmtLine = new System.Windows.Forms.TextBox();
            this.pictureButton21 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butChangeProduct = new Pritelor.Next.Windows.Forms.PictureButton();
            this.posListViewBasket = new POSListView();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureButton26 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.txtProdQty = new System.Windows.Forms.TextBox();
            this.pictureButton25 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butDeleteProd = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butUpdateProd = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton61 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelBrowseProd = new System.Windows.Forms.Panel();
            this.btnAdvancePaymentsDisabled = new Pritelor.Next.Windows.Forms.PictureButton();
            this.btnAdvancePaymentEnabled = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProdNext = new Pritelor.Next.Windows.Forms.PictureButton();
            this.dispBackPagenum = new System.Windows.Forms.PictureBox();
            this.butProdBack = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd19 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd18 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd17 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd16 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd15 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd14 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd13 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd12 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd11 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd10 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd9 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd8 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd7 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd6 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd5 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd4 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd3 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd1 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProd = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProdmenuNext = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProdUp3 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProdUp2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProdUp1 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProdUp = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProdmenuBack = new Pritelor.Next.Windows.Forms.PictureButton();
            this.dispProdPanel = new System.Windows.Forms.PictureBox();
            this.pictureButton1 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton3 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton4 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton5 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton6 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton7 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton8 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton9 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton10 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton11 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton12 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton13 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton14 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton15 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton16 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton17 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton18 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton19 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton20 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butOptionUp4 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelSpecial = new System.Windows.Forms.Panel();
            this.panelSpecial2 = new System.Windows.Forms.Panel();
            this.panelOption15 = new System.Windows.Forms.Panel();
            this.lblOption15 = new System.Windows.Forms.Label();
            this.bulletOption15 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption16 = new System.Windows.Forms.Panel();
            this.lblOption16 = new System.Windows.Forms.Label();
            this.bulletOption16 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption12 = new System.Windows.Forms.Panel();
            this.lblOption12 = new System.Windows.Forms.Label();
            this.bulletOption12 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption11 = new System.Windows.Forms.Panel();
            this.lblOption11 = new System.Windows.Forms.Label();
            this.bulletOption11 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption10 = new System.Windows.Forms.Panel();
            this.lblOption10 = new System.Windows.Forms.Label();
            this.bulletOption10 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption9 = new System.Windows.Forms.Panel();
            this.bulletOption09 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.lblOption09 = new System.Windows.Forms.Label();
            this.panelOption8 = new System.Windows.Forms.Panel();
            this.lblOption08 = new System.Windows.Forms.Label();
            this.bulletOption08 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption7 = new System.Windows.Forms.Panel();
            this.lblOption07 = new System.Windows.Forms.Label();
            this.bulletOption07 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelSpecial1 = new System.Windows.Forms.Panel();
            this.panelOption14 = new System.Windows.Forms.Panel();
            this.lblOption14 = new System.Windows.Forms.Label();
            this.bulletOption14 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption13 = new System.Windows.Forms.Panel();
            this.lblOption13 = new System.Windows.Forms.Label();
            this.bulletOption13 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption6 = new System.Windows.Forms.Panel();
            this.bulletOption06 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.lblOption06 = new System.Windows.Forms.Label();
            this.panelOption5 = new System.Windows.Forms.Panel();
            this.bulletOption05 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.lblOption05 = new System.Windows.Forms.Label();
            this.panelOption4 = new System.Windows.Forms.Panel();
            this.lblOption04 = new System.Windows.Forms.Label();
            this.bulletOption04 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption3 = new System.Windows.Forms.Panel();
            this.lblOption03 = new System.Windows.Forms.Label();
            this.bulletOption03 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption2 = new System.Windows.Forms.Panel();
            this.lblOption02 = new System.Windows.Forms.Label();
            this.bulletOption02 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelOption1 = new System.Windows.Forms.Panel();
            this.lblOption01 = new System.Windows.Forms.Label();
            this.bulletOption01 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton28 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butOptionUp3 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelHold = new System.Windows.Forms.Panel();
            this.lblHoldedUpdated = new System.Windows.Forms.Label();
            this.lblHoldedUpdatedDate = new System.Windows.Forms.Label();
            this.lblHoldedCreatedDate = new System.Windows.Forms.Label();
            this.lblHoldedCreated = new System.Windows.Forms.Label();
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
            this.pictureButton29 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butOptionUp1 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.picBtnAdvancedSearch = new Pritelor.Next.Windows.Forms.PictureButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listViewSearch = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.butSearch = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton102 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butOptionUp = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butProcessOrder = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butBackOrder = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butEraseOne = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butEraseAll = new Pritelor.Next.Windows.Forms.PictureButton();
            this.dispPanelPayHist = new System.Windows.Forms.PictureBox();
            this.butPanelPayAccept = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPanelPayErase = new Pritelor.Next.Windows.Forms.PictureButton();
            this.fieldExtraInfo4 = new System.Windows.Forms.PictureBox();
            this.fieldExtraInfo3 = new System.Windows.Forms.PictureBox();
            this.fieldExtraInfo2 = new System.Windows.Forms.PictureBox();
            this.fieldExtraInfo1 = new System.Windows.Forms.PictureBox();
            this.fieldExtraInfo = new System.Windows.Forms.PictureBox();
            this.fieldReference = new System.Windows.Forms.PictureBox();
            this.butReference = new Pritelor.Next.Windows.Forms.PictureButton();
            this.posNumPad2 = new POSNumPad();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.posNumPad1 = new POSNumPad();
            this.txtAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.fieldAmount = new System.Windows.Forms.PictureBox();
            this.butAmount = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment9 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment8 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment7 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment6 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment5 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment4 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment3 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment1 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.butPayment = new Pritelor.Next.Windows.Forms.PictureButton();
            this.dispPanelPayType = new System.Windows.Forms.PictureBox();
            this.lblTotalPaid = new System.Windows.Forms.Label();
            this.lblTotalRemain = new System.Windows.Forms.Label();
            this.labelPayment = new System.Windows.Forms.Label();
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
            this.lblChangeDue = new System.Windows.Forms.Label();
            this.posListView = new POSListView();
            this.butSaleNew = new Pritelor.Next.Windows.Forms.PictureButton();
            this.lblPayRef = new System.Windows.Forms.Label();
            this.lblPayRefInfo = new System.Windows.Forms.Label();
            this.lblPayRefInfo1 = new System.Windows.Forms.Label();
            this.lblPayRef1 = new System.Windows.Forms.Label();
            this.lblPayRefInfo2 = new System.Windows.Forms.Label();
            this.lblPayRef2 = new System.Windows.Forms.Label();
            this.lblPayRefInfo3 = new System.Windows.Forms.Label();
            this.lblPayRef3 = new System.Windows.Forms.Label();
            this.lblPayRefInfo4 = new System.Windows.Forms.Label();
            this.lblPayRef4 = new System.Windows.Forms.Label();
            this.listViewPayments = new System.Windows.Forms.ListView();
            this.Payments = new System.Windows.Forms.ColumnHeader();
            this.Amount = new System.Windows.Forms.ColumnHeader();
            this.Dlls = new System.Windows.Forms.ColumnHeader();
            this.reference = new System.Windows.Forms.ColumnHeader();
            this.mskTxtReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtCardNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbCardType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCardBank = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskExpirationDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCardType = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblCCNum = new System.Windows.Forms.Label();
            this.lblCardCode = new System.Windows.Forms.Label();
            this.lblExpDate = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.mskTxtTip = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbPayTypeTerms = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblPayTypeTerms = new System.Windows.Forms.Label();
            this.lblExt = new System.Windows.Forms.Label();
            this.lblDepto = new System.Windows.Forms.Label();
            this.lblRefName = new System.Windows.Forms.Label();
            this.mskTxtExt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDepto = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtRefName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblRemotePrint = new System.Windows.Forms.Label();
            this.panelBrowse.SuspendLayout();
            this.panelReader.SuspendLayout();
            this.panelBasket.SuspendLayout();
            this.panelPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispTopbarText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispTopbarNetGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispTicketPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispTicketLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispTicketTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispFill1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispBackScanNormal)).BeginInit();
            this.panelBasketAction.SuspendLayout();
            this.panelDiscountLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelBrowseProd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispBackPagenum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispProdPanel)).BeginInit();
            this.panelSpecial.SuspendLayout();
            this.panelSpecial2.SuspendLayout();
            this.panelOption15.SuspendLayout();
            this.panelOption16.SuspendLayout();
            this.panelOption12.SuspendLayout();
            this.panelOption11.SuspendLayout();
            this.panelOption10.SuspendLayout();
            this.panelOption9.SuspendLayout();
            this.panelOption8.SuspendLayout();
            this.panelOption7.SuspendLayout();
            this.panelSpecial1.SuspendLayout();
            this.panelOption14.SuspendLayout();
            this.panelOption13.SuspendLayout();
            this.panelOption6.SuspendLayout();
            this.panelOption5.SuspendLayout();
            this.panelOption4.SuspendLayout();
            this.panelOption3.SuspendLayout();
            this.panelOption2.SuspendLayout();
            this.panelOption1.SuspendLayout();
            this.panelHold.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispPanelPayHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispPanelPayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBrowse
            // 
            this.panelBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.panelBrowse.Controls.Add(this.butOptionUp2);
            this.panelBrowse.Controls.Add(this.butOptionUp4);
            this.panelBrowse.Controls.Add(this.butOptionUp3);
            this.panelBrowse.Controls.Add(this.butOptionUp1);
            this.panelBrowse.Controls.Add(this.butOptionUp);
            this.panelBrowse.Controls.Add(this.panelBasketAction);
            this.panelBrowse.Controls.Add(this.panelBrowseProd);
            this.panelBrowse.Controls.Add(this.panelSearch);
            this.panelBrowse.Controls.Add(this.panelSpecial);
            this.panelBrowse.Controls.Add(this.panelHold);
            this.panelBrowse.Location = new System.Drawing.Point(0, 112);
            this.panelBrowse.Size = new System.Drawing.Size(670, 600);
            this.panelBrowse.TabIndex = 50;
            // 
            // panelReader
            // 
            this.panelReader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.panelReader.Controls.Add(this.txtBarCodeReader);
            this.panelReader.Controls.Add(this.butBuscarUp);
            this.panelReader.Controls.Add(this.butAcceptUp);
            this.panelReader.Controls.Add(this.dispBackScanNormal);
            this.panelReader.Location = new System.Drawing.Point(0, 36);
            this.panelReader.Size = new System.Drawing.Size(674, 77);
            this.panelReader.TabIndex = 49;
            // 
            // panelBasket
            // 
            this.panelBasket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.panelBasket.Controls.Add(this.butSaleNew);
            this.panelBasket.Controls.Add(this.butTicketSave);
            this.panelBasket.Controls.Add(this.butTicketPay);
            this.panelBasket.Controls.Add(this.lblCustomer);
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
            this.panelBasket.Controls.Add(this.dispTicketPanel);
            this.panelBasket.Location = new System.Drawing.Point(670, 36);
            this.panelBasket.Size = new System.Drawing.Size(350, 710);
            // 
            // panelPayment
            // 
            this.panelPayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.panelPayment.Controls.Add(this.lblExpDate);
            this.panelPayment.Controls.Add(this.lblCardCode);
            this.panelPayment.Controls.Add(this.lblCCNum);
            this.panelPayment.Controls.Add(this.lblBank);
            this.panelPayment.Controls.Add(this.lblCardType);
            this.panelPayment.Controls.Add(this.mskExpirationDate);
            this.panelPayment.Controls.Add(this.mskTxtCardNum);
            this.panelPayment.Controls.Add(this.mskTxtReference);
            this.panelPayment.Controls.Add(this.mskTxtTip);
            this.panelPayment.Controls.Add(this.txtReference);
            this.panelPayment.Controls.Add(this.txtAmount);
            this.panelPayment.Controls.Add(this.cmbCardBank);
            this.panelPayment.Controls.Add(this.cmbCardType);
            this.panelPayment.Controls.Add(this.lblTip);
            this.panelPayment.Controls.Add(this.pictureBox4);
            this.panelPayment.Controls.Add(this.listViewPayments);
            this.panelPayment.Controls.Add(this.posNumPad2);
            this.panelPayment.Controls.Add(this.posNumPad1);
            this.panelPayment.Controls.Add(this.lblPayRefInfo4);
            this.panelPayment.Controls.Add(this.lblPayRef4);
            this.panelPayment.Controls.Add(this.lblPayRefInfo3);
            this.panelPayment.Controls.Add(this.lblPayRef3);
            this.panelPayment.Controls.Add(this.lblPayRefInfo2);
            this.panelPayment.Controls.Add(this.lblPayRef2);
            this.panelPayment.Controls.Add(this.lblPayRefInfo1);
            this.panelPayment.Controls.Add(this.lblPayRef1);
            this.panelPayment.Controls.Add(this.lblPayRefInfo);
            this.panelPayment.Controls.Add(this.lblPayRef);
            this.panelPayment.Controls.Add(this.lblChangeDue);
            this.panelPayment.Controls.Add(this.labelPayment);
            this.panelPayment.Controls.Add(this.lblTotalRemain);
            this.panelPayment.Controls.Add(this.lblTotalPaid);
            this.panelPayment.Controls.Add(this.butProcessOrder);
            this.panelPayment.Controls.Add(this.butBackOrder);
            this.panelPayment.Controls.Add(this.butEraseOne);
            this.panelPayment.Controls.Add(this.butEraseAll);
            this.panelPayment.Controls.Add(this.dispPanelPayHist);
            this.panelPayment.Controls.Add(this.butPanelPayAccept);
            this.panelPayment.Controls.Add(this.butPanelPayErase);
            this.panelPayment.Controls.Add(this.fieldExtraInfo4);
            this.panelPayment.Controls.Add(this.fieldExtraInfo3);
            this.panelPayment.Controls.Add(this.fieldExtraInfo2);
            this.panelPayment.Controls.Add(this.fieldExtraInfo1);
            this.panelPayment.Controls.Add(this.fieldExtraInfo);
            this.panelPayment.Controls.Add(this.fieldReference);
            this.panelPayment.Controls.Add(this.butReference);
            this.panelPayment.Controls.Add(this.fieldAmount);
            this.panelPayment.Controls.Add(this.butAmount);
            this.panelPayment.Controls.Add(this.butPayment9);
            this.panelPayment.Controls.Add(this.butPayment8);
            this.panelPayment.Controls.Add(this.butPayment7);
            this.panelPayment.Controls.Add(this.butPayment6);
            this.panelPayment.Controls.Add(this.butPayment5);
            this.panelPayment.Controls.Add(this.butPayment4);
            this.panelPayment.Controls.Add(this.butPayment3);
            this.panelPayment.Controls.Add(this.butPayment2);
            this.panelPayment.Controls.Add(this.butPayment1);
            this.panelPayment.Controls.Add(this.butPayment);
            this.panelPayment.Controls.Add(this.dispPanelPayType);
            this.panelPayment.Controls.Add(this.lblRefName);
            this.panelPayment.Controls.Add(this.lblDepto);
            this.panelPayment.Controls.Add(this.lblExt);
            this.panelPayment.Controls.Add(this.lblPayTypeTerms);
            this.panelPayment.Controls.Add(this.mskTxtRefName);
            this.panelPayment.Controls.Add(this.mskTxtDepto);
            this.panelPayment.Controls.Add(this.mskTxtExt);
            this.panelPayment.Controls.Add(this.cmbPayTypeTerms);
            this.panelPayment.Location = new System.Drawing.Point(16, 56);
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
            this.dispTopbarText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dispTopbarText_MouseDown);
            this.dispTopbarText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dispTopbarText_MouseMove);
            this.dispTopbarText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dispTopbarText_MouseUp);
            // 
            // butMinUp
            // 
            this.butMinUp.AutoHide = false;
            this.butMinUp.ClickColor = System.Drawing.Color.Empty;
            this.butMinUp.Control = null;
            this.butMinUp.DataSetIndex = 0;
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
            this.butCloseUp.DataSetIndex = 0;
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
            this.butTicketSave.DataSetIndex = 0;
            this.butTicketSave.DefaultColor = System.Drawing.Color.Empty;
            this.butTicketSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.butTicketSave.Image = ((System.Drawing.Image)(resources.GetObject("butTicketSave.Image")));
            this.butTicketSave.ImageClick = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageClick")));
            this.butTicketSave.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageDefault")));
            this.butTicketSave.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageDisabled")));
            this.butTicketSave.ImageOn = null;
            this.butTicketSave.ImageOver = null;
            this.butTicketSave.IsOn = false;
            this.butTicketSave.Location = new System.Drawing.Point(96, 656);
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
            this.butTicketPay.DataSetIndex = 0;
            this.butTicketPay.DefaultColor = System.Drawing.Color.Empty;
            this.butTicketPay.Image = ((System.Drawing.Image)(resources.GetObject("butTicketPay.Image")));
            this.butTicketPay.ImageClick = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageClick")));
            this.butTicketPay.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageDefault")));
            this.butTicketPay.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageDisabled")));
            this.butTicketPay.ImageOn = null;
            this.butTicketPay.ImageOver = null;
            this.butTicketPay.IsOn = false;
            this.butTicketPay.Location = new System.Drawing.Point(208, 656);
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
            this.txtBarCodeReader.Location = new System.Drawing.Point(48, 30);
            this.txtBarCodeReader.Name = "txtBarCodeReader";
            this.txtBarCodeReader.Size = new System.Drawing.Size(360, 24);
            this.txtBarCodeReader.TabIndex = 52;
            this.txtBarCodeReader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCodeReader_KeyDown);
            // 
            // butBuscarUp
            // 
            this.butBuscarUp.AutoHide = false;
            this.butBuscarUp.ClickColor = System.Drawing.Color.Empty;
            this.butBuscarUp.Control = null;
            this.butBuscarUp.DataSetIndex = 0;
            this.butBuscarUp.DefaultColor = System.Drawing.Color.Empty;
            this.butBuscarUp.Image = ((System.Drawing.Image)(resources.GetObject("butBuscarUp.Image")));
            this.butBuscarUp.ImageClick = ((System.Drawing.Image)(resources.GetObject("butBuscarUp.ImageClick")));
            this.butBuscarUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butBuscarUp.ImageDefault")));
            this.butBuscarUp.ImageDisabled = null;
            this.butBuscarUp.ImageOn = null;
            this.butBuscarUp.ImageOver = null;
            this.butBuscarUp.IsOn = false;
            this.butBuscarUp.Location = new System.Drawing.Point(528, 20);
            this.butBuscarUp.Name = "butBuscarUp";
            this.butBuscarUp.PictureButtonReferenceName = "";
            this.butBuscarUp.Resources = null;
            this.butBuscarUp.Row = null;
            this.butBuscarUp.Size = new System.Drawing.Size(105, 50);
            this.butBuscarUp.TabIndex = 51;
            this.butBuscarUp.Toggle = false;
            this.butBuscarUp.Value = null;
            this.butBuscarUp.Value2 = null;
            this.butBuscarUp.Click += new System.EventHandler(this.butBuscarUp_Click);
            // 
            // butAcceptUp
            // 
            this.butAcceptUp.AutoHide = false;
            this.butAcceptUp.ClickColor = System.Drawing.Color.Empty;
            this.butAcceptUp.Control = null;
            this.butAcceptUp.DataSetIndex = 0;
            this.butAcceptUp.DefaultColor = System.Drawing.Color.Empty;
            this.butAcceptUp.Image = ((System.Drawing.Image)(resources.GetObject("butAcceptUp.Image")));
            this.butAcceptUp.ImageClick = null;
            this.butAcceptUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAcceptUp.ImageDefault")));
            this.butAcceptUp.ImageDisabled = null;
            this.butAcceptUp.ImageOn = null;
            this.butAcceptUp.ImageOver = null;
            this.butAcceptUp.IsOn = false;
            this.butAcceptUp.Location = new System.Drawing.Point(416, 20);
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
            this.butOptionUp2.DataSetIndex = 0;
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
            this.butOptionUp2.Location = new System.Drawing.Point(268, 0);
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
            this.panelBasketAction.Controls.Add(this.panelDiscountLine);
            this.panelBasketAction.Controls.Add(this.butChangeProduct);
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
            // panelDiscountLine
            // 
            this.panelDiscountLine.BackColor = System.Drawing.Color.White;
            this.panelDiscountLine.Controls.Add(this.pictureButton24);
            this.panelDiscountLine.Controls.Add(this.pictureButton23);
            this.panelDiscountLine.Controls.Add(this.btnDiscPercLine);
            this.panelDiscountLine.Controls.Add(this.btnDiscAmtLine);
            this.panelDiscountLine.Controls.Add(this.mskTxtDiscPercLine);
            this.panelDiscountLine.Controls.Add(this.pictureButton22);
            this.panelDiscountLine.Controls.Add(this.mskTxtDiscAmtLine);
            this.panelDiscountLine.Controls.Add(this.pictureButton21);
            this.panelDiscountLine.Location = new System.Drawing.Point(507, 336);
            this.panelDiscountLine.Name = "panelDiscountLine";
            this.panelDiscountLine.Size = new System.Drawing.Size(140, 179);
            this.panelDiscountLine.TabIndex = 94;
            // 
            // pictureButton24
            // 
            this.pictureButton24.AutoHide = false;
            this.pictureButton24.ClickColor = System.Drawing.Color.White;
            this.pictureButton24.Control = null;
            this.pictureButton24.DataSetIndex = 0;
            this.pictureButton24.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureButton24.ForeColor = System.Drawing.Color.White;
            this.pictureButton24.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton24.Image")));
            this.pictureButton24.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pictureButton24.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton24.ImageClick")));
            this.pictureButton24.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton24.ImageDefault")));
            this.pictureButton24.ImageDisabled = null;
            this.pictureButton24.ImageOn = null;
            this.pictureButton24.ImageOver = null;
            this.pictureButton24.IsOn = false;
            this.pictureButton24.Location = new System.Drawing.Point(5, 95);
            this.pictureButton24.Name = "pictureButton24";
            this.pictureButton24.PictureButtonReferenceName = "";
            this.pictureButton24.Resources = null;
            this.pictureButton24.Row = null;
            this.pictureButton24.Size = new System.Drawing.Size(61, 50);
            this.pictureButton24.TabIndex = 98;
            this.pictureButton24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureButton24.Toggle = false;
            this.pictureButton24.Value = null;
            this.pictureButton24.Value2 = null;
            // 
            // pictureButton23
            // 
            this.pictureButton23.AutoHide = false;
            this.pictureButton23.ClickColor = System.Drawing.Color.White;
            this.pictureButton23.Control = null;
            this.pictureButton23.DataSetIndex = 0;
            this.pictureButton23.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureButton23.ForeColor = System.Drawing.Color.White;
            this.pictureButton23.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton23.Image")));
            this.pictureButton23.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pictureButton23.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton23.ImageClick")));
            this.pictureButton23.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton23.ImageDefault")));
            this.pictureButton23.ImageDisabled = null;
            this.pictureButton23.ImageOn = null;
            this.pictureButton23.ImageOver = null;
            this.pictureButton23.IsOn = false;
            this.pictureButton23.Location = new System.Drawing.Point(5, 7);
            this.pictureButton23.Name = "pictureButton23";
            this.pictureButton23.PictureButtonReferenceName = "";
            this.pictureButton23.Resources = null;
            this.pictureButton23.Row = null;
            this.pictureButton23.Size = new System.Drawing.Size(61, 50);
            this.pictureButton23.TabIndex = 97;
            this.pictureButton23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureButton23.Toggle = false;
            this.pictureButton23.Value = null;
            this.pictureButton23.Value2 = null;
            // 
            // btnDiscPercLine
            // 
            this.btnDiscPercLine.AutoHide = false;
            this.btnDiscPercLine.ClickColor = System.Drawing.Color.White;
            this.btnDiscPercLine.Control = null;
            this.btnDiscPercLine.DataSetIndex = 0;
            this.btnDiscPercLine.DefaultColor = System.Drawing.Color.Empty;
            this.btnDiscPercLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscPercLine.ForeColor = System.Drawing.Color.White;
            this.btnDiscPercLine.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscPercLine.Image")));
            this.btnDiscPercLine.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnDiscPercLine.ImageClick")));
            this.btnDiscPercLine.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btnDiscPercLine.ImageDefault")));
            this.btnDiscPercLine.ImageDisabled = null;
            this.btnDiscPercLine.ImageOn = null;
            this.btnDiscPercLine.ImageOver = null;
            this.btnDiscPercLine.IsOn = false;
            this.btnDiscPercLine.Location = new System.Drawing.Point(7, 146);
            this.btnDiscPercLine.Name = "btnDiscPercLine";
            this.btnDiscPercLine.PictureButtonReferenceName = "";
            this.btnDiscPercLine.Resources = null;
            this.btnDiscPercLine.Row = null;
            this.btnDiscPercLine.Size = new System.Drawing.Size(120, 32);
            this.btnDiscPercLine.TabIndex = 96;
            this.btnDiscPercLine.Text = "DESCUENTO %";
            this.btnDiscPercLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDiscPercLine.Toggle = false;
            this.btnDiscPercLine.Value = null;
            this.btnDiscPercLine.Value2 = null;
            this.btnDiscPercLine.Click += new System.EventHandler(this.btnDiscPercLine_Click);
            // 
            // btnDiscAmtLine
            // 
            this.btnDiscAmtLine.AutoHide = false;
            this.btnDiscAmtLine.ClickColor = System.Drawing.Color.White;
            this.btnDiscAmtLine.Control = null;
            this.btnDiscAmtLine.DataSetIndex = 0;
            this.btnDiscAmtLine.DefaultColor = System.Drawing.Color.Empty;
            this.btnDiscAmtLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscAmtLine.ForeColor = System.Drawing.Color.White;
            this.btnDiscAmtLine.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscAmtLine.Image")));
            this.btnDiscAmtLine.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnDiscAmtLine.ImageClick")));
            this.btnDiscAmtLine.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btnDiscAmtLine.ImageDefault")));
            this.btnDiscAmtLine.ImageDisabled = null;
            this.btnDiscAmtLine.ImageOn = null;
            this.btnDiscAmtLine.ImageOver = null;
            this.btnDiscAmtLine.IsOn = false;
            this.btnDiscAmtLine.Location = new System.Drawing.Point(7, 56);
            this.btnDiscAmtLine.Name = "btnDiscAmtLine";
            this.btnDiscAmtLine.PictureButtonReferenceName = "";
            this.btnDiscAmtLine.Resources = null;
            this.btnDiscAmtLine.Row = null;
            this.btnDiscAmtLine.Size = new System.Drawing.Size(120, 32);
            this.btnDiscAmtLine.TabIndex = 95;
            this.btnDiscAmtLine.Text = "DESCUENTO $";
            this.btnDiscAmtLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDiscAmtLine.Toggle = false;
            this.btnDiscAmtLine.Value = null;
            this.btnDiscAmtLine.Value2 = null;
            this.btnDiscAmtLine.Click += new System.EventHandler(this.btnDiscAmtLine_Click);
            // 
            // mskTxtDiscPercLine
            // 
            this.mskTxtDiscPercLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mskTxtDiscPercLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskTxtDiscPercLine.Location = new System.Drawing.Point(68, 112);
            this.mskTxtDiscPercLine.Name = "mskTxtDiscPercLine";
            this.mskTxtDiscPercLine.Size = new System.Drawing.Size(48, 15);
            this.mskTxtDiscPercLine.TabIndex = 94;
            // 
            // pictureButton22
            // 
            this.pictureButton22.AutoHide = false;
            this.pictureButton22.ClickColor = System.Drawing.Color.White;
            this.pictureButton22.Control = null;
            this.pictureButton22.DataSetIndex = 0;
            this.pictureButton22.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureButton22.ForeColor = System.Drawing.Color.White;
            this.pictureButton22.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton22.Image")));
            this.pictureButton22.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton22.ImageClick")));
            this.pictureButton22.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton22.ImageDefault")));
            this.pictureButton22.ImageDisabled = null;
            this.pictureButton22.ImageOn = null;
            this.pictureButton22.ImageOver = null;
            this.pictureButton22.IsOn = false;
            this.pictureButton22.Location = new System.Drawing.Point(36, 92);
            this.pictureButton22.Name = "pictureButton22";
            this.pictureButton22.PictureButtonReferenceName = "";
            this.pictureButton22.Resources = null;
            this.pictureButton22.Row = null;
            this.pictureButton22.Size = new System.Drawing.Size(98, 50);
            this.pictureButton22.TabIndex = 93;
            this.pictureButton22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureButton22.Toggle = false;
            this.pictureButton22.Value = null;
            this.pictureButton22.Value2 = null;
            // 
            // mskTxtDiscAmtLine
            // 
            this.mskTxtDiscAmtLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mskTxtDiscAmtLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskTxtDiscAmtLine.Location = new System.Drawing.Point(68, 24);
            this.mskTxtDiscAmtLine.Name = "mskTxtDiscAmtLine";
            this.mskTxtDiscAmtLine.Size = new System.Drawing.Size(48, 15);
            this.mskTxtDiscAmtLine.TabIndex = 92;
            // 
            // pictureButton21
            // 
            this.pictureButton21.AutoHide = false;
            this.pictureButton21.ClickColor = System.Drawing.Color.White;
            this.pictureButton21.Control = null;
            this.pictureButton21.DataSetIndex = 0;
            this.pictureButton21.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureButton21.ForeColor = System.Drawing.Color.White;
            this.pictureButton21.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton21.Image")));
            this.pictureButton21.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton21.ImageClick")));
            this.pictureButton21.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton21.ImageDefault")));
            this.pictureButton21.ImageDisabled = null;
            this.pictureButton21.ImageOn = null;
            this.pictureButton21.ImageOver = null;
            this.pictureButton21.IsOn = false;
            this.pictureButton21.Location = new System.Drawing.Point(36, 4);
            this.pictureButton21.Name = "pictureButton21";
            this.pictureButton21.PictureButtonReferenceName = "";
            this.pictureButton21.Resources = null;
            this.pictureButton21.Row = null;
            this.pictureButton21.Size = new System.Drawing.Size(98, 50);
            this.pictureButton21.TabIndex = 91;
            this.pictureButton21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureButton21.Toggle = false;
            this.pictureButton21.Value = null;
            this.pictureButton21.Value2 = null;
            // 
            // butChangeProduct
            // 
            this.butChangeProduct.AutoHide = false;
            this.butChangeProduct.ClickColor = System.Drawing.Color.White;
            this.butChangeProduct.Control = null;
            this.butChangeProduct.DataSetIndex = 0;
            this.butChangeProduct.DefaultColor = System.Drawing.Color.Empty;
            this.butChangeProduct.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butChangeProduct.ForeColor = System.Drawing.Color.White;
            this.butChangeProduct.Image = ((System.Drawing.Image)(resources.GetObject("butChangeProduct.Image")));
            this.butChangeProduct.ImageClick = ((System.Drawing.Image)(resources.GetObject("butChangeProduct.ImageClick")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
