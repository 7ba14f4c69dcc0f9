/*
 * An on-screen touch keyboard control that types into one of two kinds of target: a plain
 * MaskedTextBox, or the box inside a PictureMaskedTextBox, chosen by UsePictureMskTxt. A numeric
 * panel and a letter panel sit at the same spot, and one is shown at a time, switched by the panel
 * keys or the DefaultNumeric property. Each key's Tag holds the text it types. KeyBoardValue_Click
 * first offers the key to the box's own key-press handling, and if that does not refuse it,
 * appends the text to the end of the box. Click and mouse handlers are attached on the first Load,
 * not in InitializeComponent, and the pressed and released images come from the same resources the
 * designer loads. Shift is a latched flag that decides letter case for the keys typed after it.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using Pritelor.Next.Windows.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms {
    /// <summary>
    /// The control keeps no text of its own. It holds references to the target boxes and flags for
    /// target kind, shift state and first load, and every key handler looks up the target again on
    /// each click, so a target swapped between presses takes effect on the next key.
    /// </summary>
    public class POSKeyboard : System.Windows.Forms.UserControl {
        /// <summary>
        /// Outer panel, docked to fill the control, that hosts both key panels so they overlap
        /// exactly.
        /// </summary>
        private System.Windows.Forms.Panel panelKeyboard;
        /// <summary>
        /// Numeric panel with the digits, + - * /, the decimal point, a tall Enter key and a wide
        /// backspace. It is visible at start because defaultNumeric starts true.
        /// </summary>
        private System.Windows.Forms.Panel panelKeyboardNum;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonMult;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonDiv;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonPunto;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton3;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonEnter;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonMenos;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton1;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton6;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton5;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton4;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonBorrar;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonMas;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton9;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton8;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton7;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton0;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonAlfaKey;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonNumKey;
        /// <summary>
        /// Letter panel with A to Z, Ñ, space, point, * and Enter. InitializeComponent hides it at
        /// start.
        /// </summary>
        private System.Windows.Forms.Panel panelKeyboardAlfaNum;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonSpace;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonMult2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonPunto2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonZ;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonY;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonX;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonW;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonV;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonU;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonT;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonS;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonR;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonQ;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonP;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonO;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonEnter2a;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonN2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonN;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonM;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonL;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonK;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonJ;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonI;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonBorrar2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonG;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonH;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonF;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonE;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonD;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonC;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonB;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonA;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonAlfaKey2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonNumKey2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButtonShift;
        /// <summary>
        /// Target used while flagPicMskTxt is true. The key handlers read its MaskedTextBox
        /// property on every press rather than keeping the inner box.
        /// </summary>
        private Pritelor.Next.Windows.Forms.PictureMaskedTextBox selectedPMskTxt;
 

        /// <summary>
        /// Target used while flagPicMskTxt is false. A null value here makes the value and
        /// backspace keys do nothing, without raising an exception.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox selectedMskTxt;
        /// <summary>
        /// This starts true. Until a caller sets UsePictureMskTxt to false, presses look for a
        /// PictureMaskedTextBox target even if only AsignTextBox was called.
        /// </summary>
        private bool flagPicMskTxt = true;
        /// <summary>
        /// InitializeComponent never creates this container, so Dispose skips it unless something
        /// else assigns it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// When true, key presses go to the box inside the PictureMaskedTextBox. When false, they
        /// go to the plain MaskedTextBox.
        /// </summary>
        public bool UsePictureMskTxt {
            get { return flagPicMskTxt; }
            set { flagPicMskTxt = value; }
        }
        
        /// <summary>
        /// Setting this property only stores the box. Unlike AsignTextBox, it does not move focus
        /// to it.
        /// </summary>
        public Pritelor.Next.Windows.Forms.MaskedTextBox AsignMskTextBox {
            get { return selectedMskTxt; }
            set { selectedMskTxt = value; }
        }


        /// <summary>
        /// This stores the PictureMaskedTextBox target without focusing it, unlike
        /// AsignPictureMasketTextBox.
        /// </summary>
        public Pritelor.Next.Windows.Forms.PictureMaskedTextBox AsignPicMskTextBox {
            get { return selectedPMskTxt; }
            set { selectedPMskTxt = value; }
        }

        /// <summary>
        /// True puts the numeric panel in front, and false puts the letter panel in front.
        /// </summary>
        public bool DefaultNumeric {
            // The getter returns the last value assigned, not the panel currently showing, because
            // the panel-switch keys change visibility without updating defaultNumeric.
            get { return defaultNumeric; }
            set {
                defaultNumeric = value;
                // The two panels overlap exactly, so z-order decides which one is on top. Visible
                // is also set so that only the chosen panel shows.
                if (defaultNumeric) panelKeyboardNum.BringToFront();
                else panelKeyboardAlfaNum.BringToFront();
                panelKeyboardNum.Visible = defaultNumeric;
                panelKeyboardAlfaNum.Visible = !defaultNumeric;
            }
        }
        /// <summary>
        /// Starts true, which matches the designer state where the numeric panel is visible and the
        /// letter panel is hidden.
        /// </summary>
        private bool defaultNumeric = true;
        /// <summary>
        /// Latched shift state, read by KeyBoardValue_Click and by the shift key's image handlers.
        /// It starts off, so letters type in lower case.
        /// </summary>
        private bool shiftFlag = false;
        /// <summary>
        /// Guards POSKeyboard_Load so the wiring in InitializeEventHandlers runs once for each
        /// instance.
        /// </summary>
        private bool isFirstTime = true;

        #region Constructor
        /// <summary>
        /// Only the designer layout is built here. No key responds to clicks until the Load event
        /// has run and attached the handlers.
        /// </summary>
        public POSKeyboard() {
            InitializeComponent();
        }

        #endregion Constructor  

        #region Dispose
        /// <summary>
        /// base.Dispose runs whether or not disposing is true, so the UserControl base still
        /// releases the child panels and buttons held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only managed components are disposed, and only when disposing explicitly.
            if(disposing) 
                if (components != null) 
                    components.Dispose();
            
            base.Dispose(disposing);
        }

        #endregion Dispose
        #region Methods

        /// <summary>
        /// Metodo es para asignar el MaskedTextBox
        /// </summary>
        /// <param name="mskTextBox">Caja de texto que se desea asignar</param>
        public void AsignTextBox(Pritelor.Next.Windows.Forms.MaskedTextBox mskTextBox) {
            // Focus moves to the new target so its caret and selection are live for the following
            // key presses.
            selectedMskTxt = mskTextBox;
            // mskTextBox must not be null. The field is assigned first, and then the Focus call
            // throws NullReferenceException.
            mskTextBox.Focus();
        }

        public void AsignPictureMasketTextBox(Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmskTextBox) {
            // This sets the target used while UsePictureMskTxt is true and focuses it.
            selectedPMskTxt = pmskTextBox;
            // As in AsignTextBox, a null argument is stored and then throws on Focus.
            pmskTextBox.Focus();
        }

        #endregion Methods

        #region InitializeComponent
        /// <summary>
        /// Builds the designer layout. Both key panels are 634 by 276 at (0, 0) inside
        /// panelKeyboard. Each key's Tag holds either the text KeyBoardValue_Click types or a
        /// control word: SPACE, ENTER, BACKSPACE, KEYNUM or KEYALFA. Images come from this class's
        /// resources under the button's Name plus ".Image", ".ImageClick" or ".ImageDefault", the
        /// same keys the mouse handlers read later. Only the Load handler is attached here.
        /// </summary>
        private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSKeyboard));
            this.panelKeyboard = new System.Windows.Forms.Panel();
            this.panelKeyboardAlfaNum = new System.Windows.Forms.Panel();
            this.pictureButtonSpace = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonMult2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonPunto2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonZ = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonY = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonX = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonW = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonShift = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonV = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonU = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonT = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonS = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonR = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonQ = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonP = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonO = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonEnter2a = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonN2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonN = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonM = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonL = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonK = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonJ = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonI = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonBorrar2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonG = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonH = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonF = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonE = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonD = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonC = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonB = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonA = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonAlfaKey2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonNumKey2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelKeyboardNum = new System.Windows.Forms.Panel();
            this.pictureButtonMult = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonDiv = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonPunto = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton3 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton2 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonEnter = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonMenos = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton1 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton6 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton5 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton4 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonBorrar = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonMas = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton9 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton8 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton7 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButton0 = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonAlfaKey = new Pritelor.Next.Windows.Forms.PictureButton();
            this.pictureButtonNumKey = new Pritelor.Next.Windows.Forms.PictureButton();
            this.panelKeyboard.SuspendLayout();
            this.panelKeyboardAlfaNum.SuspendLayout();
            this.panelKeyboardNum.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.Controls.Add(this.panelKeyboardAlfaNum);
            this.panelKeyboard.Controls.Add(this.panelKeyboardNum);
            this.panelKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKeyboard.Location = new System.Drawing.Point(0, 0);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(634, 276);
            this.panelKeyboard.TabIndex = 4;
            // 
            // panelKeyboardAlfaNum
            // 
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonSpace);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonMult2);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonPunto2);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonZ);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonY);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonX);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonW);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonShift);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonV);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonU);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonT);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonS);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonR);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonQ);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonP);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonO);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonEnter2a);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonN2);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonN);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonM);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonL);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonK);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonJ);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonI);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonBorrar2);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonG);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonH);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonF);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonE);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonD);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonC);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonB);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonA);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonAlfaKey2);
            this.panelKeyboardAlfaNum.Controls.Add(this.pictureButtonNumKey2);
            this.panelKeyboardAlfaNum.Location = new System.Drawing.Point(0, 0);
            this.panelKeyboardAlfaNum.Name = "panelKeyboardAlfaNum";
            this.panelKeyboardAlfaNum.Size = new System.Drawing.Size(634, 276);
            this.panelKeyboardAlfaNum.TabIndex = 4;
            this.panelKeyboardAlfaNum.Visible = false;
            // 
            // pictureButtonSpace
            // 
            this.pictureButtonSpace.AutoHide = false;
            this.pictureButtonSpace.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonSpace.Control = null;
            this.pictureButtonSpace.DataSetIndex = 0;
            this.pictureButtonSpace.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonSpace.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonSpace.Image")));
            this.pictureButtonSpace.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonSpace.ImageClick")));
            this.pictureButtonSpace.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonSpace.ImageDefault")));
            this.pictureButtonSpace.ImageDisabled = null;
            this.pictureButtonSpace.ImageOn = null;
            this.pictureButtonSpace.ImageOver = null;
            this.pictureButtonSpace.IsOn = false;
            this.pictureButtonSpace.Location = new System.Drawing.Point(176, 200);
            this.pictureButtonSpace.Name = "pictureButtonSpace";
            this.pictureButtonSpace.PictureButtonReferenceName = "";
            this.pictureButtonSpace.Resources = null;
            this.pictureButtonSpace.Row = null;
            this.pictureButtonSpace.Size = new System.Drawing.Size(192, 75);
            this.pictureButtonSpace.TabIndex = 35;
            this.pictureButtonSpace.Tag = "SPACE";
            this.pictureButtonSpace.Toggle = false;
            this.pictureButtonSpace.Value = null;
            this.pictureButtonSpace.Value2 = null;
            // 
            // pictureButtonMult2
            // 
            this.pictureButtonMult2.AutoHide = false;
            this.pictureButtonMult2.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonMult2.Control = null;
            this.pictureButtonMult2.DataSetIndex = 0;
            this.pictureButtonMult2.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonMult2.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonMult2.Image")));
            this.pictureButtonMult2.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonMult2.ImageClick")));
            this.pictureButtonMult2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonMult2.ImageDefault")));
            this.pictureButtonMult2.ImageDisabled = null;
            this.pictureButtonMult2.ImageOn = null;
            this.pictureButtonMult2.ImageOver = null;
            this.pictureButtonMult2.IsOn = false;
            this.pictureButtonMult2.Location = new System.Drawing.Point(560, 200);
            this.pictureButtonMult2.Name = "pictureButtonMult2";
            this.pictureButtonMult2.PictureButtonReferenceName = "";
            this.pictureButtonMult2.Resources = null;
            this.pictureButtonMult2.Row = null;
            this.pictureButtonMult2.Size = new System.Drawing.Size(73, 75);
            this.pictureButtonMult2.TabIndex = 34;
            this.pictureButtonMult2.Tag = "*";
            this.pictureButtonMult2.Toggle = false;
            this.pictureButtonMult2.Value = null;
            this.pictureButtonMult2.Value2 = null;
            // 
            // pictureButtonPunto2
            // 
            this.pictureButtonPunto2.AutoHide = false;
            this.pictureButtonPunto2.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonPunto2.Control = null;
            this.pictureButtonPunto2.DataSetIndex = 0;
            this.pictureButtonPunto2.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonPunto2.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonPunto2.Image")));
            this.pictureButtonPunto2.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonPunto2.ImageClick")));
            this.pictureButtonPunto2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonPunto2.ImageDefault")));
            this.pictureButtonPunto2.ImageDisabled = null;
            this.pictureButtonPunto2.ImageOn = null;
            this.pictureButtonPunto2.ImageOver = null;
            this.pictureButtonPunto2.IsOn = false;
            this.pictureButtonPunto2.Location = new System.Drawing.Point(496, 200);
            this.pictureButtonPunto2.Name = "pictureButtonPunto2";
            this.pictureButtonPunto2.PictureButtonReferenceName = "";
            this.pictureButtonPunto2.Resources = null;
            this.pictureButtonPunto2.Row = null;
            this.pictureButtonPunto2.Size = new System.Drawing.Size(64, 75);
            this.pictureButtonPunto2.TabIndex = 33;
            this.pictureButtonPunto2.Tag = ".";
            this.pictureButtonPunto2.Toggle = false;
            this.pictureButtonPunto2.Value = null;
            this.pictureButtonPunto2.Value2 = null;
            // 
            // pictureButtonZ
            // 
            this.pictureButtonZ.AutoHide = false;
            this.pictureButtonZ.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonZ.Control = null;
            this.pictureButtonZ.DataSetIndex = 0;
            this.pictureButtonZ.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonZ.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonZ.Image")));
            this.pictureButtonZ.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonZ.ImageClick")));
            this.pictureButtonZ.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonZ.ImageDefault")));
            this.pictureButtonZ.ImageDisabled = null;
            this.pictureButtonZ.ImageOn = null;
            this.pictureButtonZ.ImageOver = null;
            this.pictureButtonZ.IsOn = false;
            this.pictureButtonZ.Location = new System.Drawing.Point(432, 200);
            this.pictureButtonZ.Name = "pictureButtonZ";
            this.pictureButtonZ.PictureButtonReferenceName = "";
            this.pictureButtonZ.Resources = null;
            this.pictureButtonZ.Row = null;
            this.pictureButtonZ.Size = new System.Drawing.Size(64, 75);
            this.pictureButtonZ.TabIndex = 32;
            this.pictureButtonZ.Tag = "Z";
            this.pictureButtonZ.Toggle = false;
            this.pictureButtonZ.Value = null;
            this.pictureButtonZ.Value2 = null;
            // 
            // pictureButtonY
            // 
            this.pictureButtonY.AutoHide = false;
            this.pictureButtonY.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonY.Control = null;
            this.pictureButtonY.DataSetIndex = 0;
            this.pictureButtonY.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonY.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonY.Image")));
            this.pictureButtonY.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonY.ImageClick")));
            this.pictureButtonY.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonY.ImageDefault")));
            this.pictureButtonY.ImageDisabled = null;
            this.pictureButtonY.ImageOn = null;
            this.pictureButtonY.ImageOver = null;
            this.pictureButtonY.IsOn = false;
            this.pictureButtonY.Location = new System.Drawing.Point(368, 200);
            this.pictureButtonY.Name = "pictureButtonY";
            this.pictureButtonY.PictureButtonReferenceName = "";
            this.pictureButtonY.Resources = null;
            this.pictureButtonY.Row = null;
            this.pictureButtonY.Size = new System.Drawing.Size(64, 75);
            this.pictureButtonY.TabIndex = 31;
            this.pictureButtonY.Tag = "Y";
            this.pictureButtonY.Toggle = false;
            this.pictureButtonY.Value = null;
            this.pictureButtonY.Value2 = null;
            // 
            // pictureButtonX
            // 
            this.pictureButtonX.AutoHide = false;
            this.pictureButtonX.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonX.Control = null;
            this.pictureButtonX.DataSetIndex = 0;
            this.pictureButtonX.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonX.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonX.Image")));
            this.pictureButtonX.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonX.ImageClick")));
            this.pictureButtonX.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonX.ImageDefault")));
            this.pictureButtonX.ImageDisabled = null;
            this.pictureButtonX.ImageOn = null;
            this.pictureButtonX.ImageOver = null;
            this.pictureButtonX.IsOn = false;
            this.pictureButtonX.Location = new System.Drawing.Point(112, 200);
            this.pictureButtonX.Name = "pictureButtonX";
            this.pictureButtonX.PictureButtonReferenceName = "";
            this.pictureButtonX.Resources = null;
            this.pictureButtonX.Row = null;
            this.pictureButtonX.Size = new System.Drawing.Size(64, 75);
            this.pictureButtonX.TabIndex = 30;
            this.pictureButtonX.Tag = "X";
            this.pictureButtonX.Toggle = false;
            this.pictureButtonX.Value = null;
            this.pictureButtonX.Value2 = null;
            // 
            // pictureButtonW
            // 
            this.pictureButtonW.AutoHide = false;
            this.pictureButtonW.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonW.Control = null;
            this.pictureButtonW.DataSetIndex = 0;
            this.pictureButtonW.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonW.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonW.Image")));
            this.pictureButtonW.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonW.ImageClick")));
            this.pictureButtonW.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonW.ImageDefault")));
            this.pictureButtonW.ImageDisabled = null;
            this.pictureButtonW.ImageOn = null;
            this.pictureButtonW.ImageOver = null;
            this.pictureButtonW.IsOn = false;
            this.pictureButtonW.Location = new System.Drawing.Point(48, 200);
            this.pictureButtonW.Name = "pictureButtonW";
            this.pictureButtonW.PictureButtonReferenceName = "";
            this.pictureButtonW.Resources = null;
            this.pictureButtonW.Row = null;
            this.pictureButtonW.Size = new System.Drawing.Size(64, 75);
            this.pictureButtonW.TabIndex = 29;
            this.pictureButtonW.Tag = "W";
            this.pictureButtonW.Toggle = false;
            this.pictureButtonW.Value = null;
            this.pictureButtonW.Value2 = null;
            // 
            // pictureButtonShift
            // 
            this.pictureButtonShift.AutoHide = false;
            this.pictureButtonShift.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonShift.Control = null;
            this.pictureButtonShift.DataSetIndex = 0;
            this.pictureButtonShift.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonShift.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonShift.Image")));
            this.pictureButtonShift.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonShift.ImageClick")));
            this.pictureButtonShift.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonShift.ImageDefault")));
            this.pictureButtonShift.ImageDisabled = null;
            this.pictureButtonShift.ImageOn = null;
            this.pictureButtonShift.ImageOver = null;
            this.pictureButtonShift.IsOn = false;
            this.pictureButtonShift.Location = new System.Drawing.Point(560, 136);
            this.pictureButtonShift.Name = "pictureButtonShift";
            this.pictureButtonShift.PictureButtonReferenceName = "";
            this.pictureButtonShift.Resources = null;
            this.pictureButtonShift.Row = null;
            this.pictureButtonShift.Size = new System.Drawing.Size(73, 64);
            this.pictureButtonShift.TabIndex = 28;
            this.pictureButtonShift.Tag = "ENTER";
            this.pictureButtonShift.Toggle = false;
            this.pictureButtonShift.Value = null;
            this.pictureButtonShift.Value2 = null;
            // 
            // pictureButtonV
            // 
            this.pictureButtonV.AutoHide = false;
            this.pictureButtonV.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonV.Control = null;
            this.pictureButtonV.DataSetIndex = 0;
            this.pictureButtonV.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonV.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonV.Image")));
            this.pictureButtonV.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonV.ImageClick")));
            this.pictureButtonV.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonV.ImageDefault")));
            this.pictureButtonV.ImageDisabled = null;
            this.pictureButtonV.ImageOn = null;
            this.pictureButtonV.ImageOver = null;
            this.pictureButtonV.IsOn = false;
            this.pictureButtonV.Location = new System.Drawing.Point(496, 136);
            this.pictureButtonV.Name = "pictureButtonV";
            this.pictureButtonV.PictureButtonReferenceName = "";
            this.pictureButtonV.Resources = null;
            this.pictureButtonV.Row = null;
            this.pictureButtonV.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonV.TabIndex = 27;
            this.pictureButtonV.Tag = "V";
            this.pictureButtonV.Toggle = false;
            this.pictureButtonV.Value = null;
            this.pictureButtonV.Value2 = null;
            // 
            // pictureButtonU
            // 
            this.pictureButtonU.AutoHide = false;
            this.pictureButtonU.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonU.Control = null;
            this.pictureButtonU.DataSetIndex = 0;
            this.pictureButtonU.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonU.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonU.Image")));
            this.pictureButtonU.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonU.ImageClick")));
            this.pictureButtonU.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonU.ImageDefault")));
            this.pictureButtonU.ImageDisabled = null;
            this.pictureButtonU.ImageOn = null;
            this.pictureButtonU.ImageOver = null;
            this.pictureButtonU.IsOn = false;
            this.pictureButtonU.Location = new System.Drawing.Point(432, 136);
            this.pictureButtonU.Name = "pictureButtonU";
            this.pictureButtonU.PictureButtonReferenceName = "";
            this.pictureButtonU.Resources = null;
            this.pictureButtonU.Row = null;
            this.pictureButtonU.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonU.TabIndex = 26;
            this.pictureButtonU.Tag = "U";
            this.pictureButtonU.Toggle = false;
            this.pictureButtonU.Value = null;
            this.pictureButtonU.Value2 = null;
            // 
            // pictureButtonT
            // 
            this.pictureButtonT.AutoHide = false;
            this.pictureButtonT.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonT.Control = null;
            this.pictureButtonT.DataSetIndex = 0;
            this.pictureButtonT.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonT.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonT.Image")));
            this.pictureButtonT.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonT.ImageClick")));
            this.pictureButtonT.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonT.ImageDefault")));
            this.pictureButtonT.ImageDisabled = null;
            this.pictureButtonT.ImageOn = null;
            this.pictureButtonT.ImageOver = null;
            this.pictureButtonT.IsOn = false;
            this.pictureButtonT.Location = new System.Drawing.Point(368, 136);
            this.pictureButtonT.Name = "pictureButtonT";
            this.pictureButtonT.PictureButtonReferenceName = "";
            this.pictureButtonT.Resources = null;
            this.pictureButtonT.Row = null;
            this.pictureButtonT.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonT.TabIndex = 25;
            this.pictureButtonT.Tag = "T";
            this.pictureButtonT.Toggle = false;
            this.pictureButtonT.Value = null;
            this.pictureButtonT.Value2 = null;
            // 
            // pictureButtonS
            // 
            this.pictureButtonS.AutoHide = false;
            this.pictureButtonS.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonS.Control = null;
            this.pictureButtonS.DataSetIndex = 0;
            this.pictureButtonS.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonS.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonS.Image")));
            this.pictureButtonS.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonS.ImageClick")));
            this.pictureButtonS.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonS.ImageDefault")));
            this.pictureButtonS.ImageDisabled = null;
            this.pictureButtonS.ImageOn = null;
            this.pictureButtonS.ImageOver = null;
            this.pictureButtonS.IsOn = false;
            this.pictureButtonS.Location = new System.Drawing.Point(304, 136);
            this.pictureButtonS.Name = "pictureButtonS";
            this.pictureButtonS.PictureButtonReferenceName = "";
            this.pictureButtonS.Resources = null;
            this.pictureButtonS.Row = null;
            this.pictureButtonS.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonS.TabIndex = 24;
            this.pictureButtonS.Tag = "S";
            this.pictureButtonS.Toggle = false;
            this.pictureButtonS.Value = null;
            this.pictureButtonS.Value2 = null;
            // 
            // pictureButtonR
            // 
            this.pictureButtonR.AutoHide = false;
            this.pictureButtonR.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonR.Control = null;
            this.pictureButtonR.DataSetIndex = 0;
            this.pictureButtonR.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonR.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonR.Image")));
            this.pictureButtonR.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonR.ImageClick")));
            this.pictureButtonR.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonR.ImageDefault")));
            this.pictureButtonR.ImageDisabled = null;
            this.pictureButtonR.ImageOn = null;
            this.pictureButtonR.ImageOver = null;
            this.pictureButtonR.IsOn = false;
            this.pictureButtonR.Location = new System.Drawing.Point(240, 136);
            this.pictureButtonR.Name = "pictureButtonR";
            this.pictureButtonR.PictureButtonReferenceName = "";
            this.pictureButtonR.Resources = null;
            this.pictureButtonR.Row = null;
            this.pictureButtonR.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonR.TabIndex = 23;
            this.pictureButtonR.Tag = "R";
            this.pictureButtonR.Toggle = false;
            this.pictureButtonR.Value = null;
            this.pictureButtonR.Value2 = null;
            // 
            // pictureButtonQ
            // 
            this.pictureButtonQ.AutoHide = false;
            this.pictureButtonQ.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonQ.Control = null;
            this.pictureButtonQ.DataSetIndex = 0;
            this.pictureButtonQ.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonQ.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonQ.Image")));
            this.pictureButtonQ.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonQ.ImageClick")));
            this.pictureButtonQ.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonQ.ImageDefault")));
            this.pictureButtonQ.ImageDisabled = null;
            this.pictureButtonQ.ImageOn = null;
            this.pictureButtonQ.ImageOver = null;
            this.pictureButtonQ.IsOn = false;
            this.pictureButtonQ.Location = new System.Drawing.Point(176, 136);
            this.pictureButtonQ.Name = "pictureButtonQ";
            this.pictureButtonQ.PictureButtonReferenceName = "";
            this.pictureButtonQ.Resources = null;
            this.pictureButtonQ.Row = null;
            this.pictureButtonQ.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonQ.TabIndex = 22;
            this.pictureButtonQ.Tag = "Q";
            this.pictureButtonQ.Toggle = false;
            this.pictureButtonQ.Value = null;
            this.pictureButtonQ.Value2 = null;
            // 
            // pictureButtonP
            // 
            this.pictureButtonP.AutoHide = false;
            this.pictureButtonP.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonP.Control = null;
            this.pictureButtonP.DataSetIndex = 0;
            this.pictureButtonP.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonP.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonP.Image")));
            this.pictureButtonP.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonP.ImageClick")));
            this.pictureButtonP.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonP.ImageDefault")));
            this.pictureButtonP.ImageDisabled = null;
            this.pictureButtonP.ImageOn = null;
            this.pictureButtonP.ImageOver = null;
            this.pictureButtonP.IsOn = false;
            this.pictureButtonP.Location = new System.Drawing.Point(112, 136);
            this.pictureButtonP.Name = "pictureButtonP";
            this.pictureButtonP.PictureButtonReferenceName = "";
            this.pictureButtonP.Resources = null;
            this.pictureButtonP.Row = null;
            this.pictureButtonP.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonP.TabIndex = 21;
            this.pictureButtonP.Tag = "P";
            this.pictureButtonP.Toggle = false;
            this.pictureButtonP.Value = null;
            this.pictureButtonP.Value2 = null;
            // 
            // pictureButtonO
            // 
            this.pictureButtonO.AutoHide = false;
            this.pictureButtonO.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonO.Control = null;
            this.pictureButtonO.DataSetIndex = 0;
            this.pictureButtonO.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonO.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonO.Image")));
            this.pictureButtonO.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonO.ImageClick")));
            this.pictureButtonO.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonO.ImageDefault")));
            this.pictureButtonO.ImageDisabled = null;
            this.pictureButtonO.ImageOn = null;
            this.pictureButtonO.ImageOver = null;
            this.pictureButtonO.IsOn = false;
            this.pictureButtonO.Location = new System.Drawing.Point(48, 136);
            this.pictureButtonO.Name = "pictureButtonO";
            this.pictureButtonO.PictureButtonReferenceName = "";
            this.pictureButtonO.Resources = null;
            this.pictureButtonO.Row = null;
            this.pictureButtonO.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonO.TabIndex = 20;
            this.pictureButtonO.Tag = "O";
            this.pictureButtonO.Toggle = false;
            this.pictureButtonO.Value = null;
            this.pictureButtonO.Value2 = null;
            // 
            // pictureButtonEnter2a
            // 
            this.pictureButtonEnter2a.AutoHide = false;
            this.pictureButtonEnter2a.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonEnter2a.Control = null;
            this.pictureButtonEnter2a.DataSetIndex = 0;
            this.pictureButtonEnter2a.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonEnter2a.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonEnter2a.Image")));
            this.pictureButtonEnter2a.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonEnter2a.ImageClick")));
            this.pictureButtonEnter2a.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonEnter2a.ImageDefault")));
            this.pictureButtonEnter2a.ImageDisabled = null;
            this.pictureButtonEnter2a.ImageOn = null;
            this.pictureButtonEnter2a.ImageOver = null;
            this.pictureButtonEnter2a.IsOn = false;
            this.pictureButtonEnter2a.Location = new System.Drawing.Point(496, 72);
            this.pictureButtonEnter2a.Name = "pictureButtonEnter2a";
            this.pictureButtonEnter2a.PictureButtonReferenceName = "";
            this.pictureButtonEnter2a.Resources = null;
            this.pictureButtonEnter2a.Row = null;
            this.pictureButtonEnter2a.Size = new System.Drawing.Size(137, 64);
            this.pictureButtonEnter2a.TabIndex = 19;
            this.pictureButtonEnter2a.Tag = "ENTER";
            this.pictureButtonEnter2a.Toggle = false;
            this.pictureButtonEnter2a.Value = null;
            this.pictureButtonEnter2a.Value2 = null;
            // 
            // pictureButtonN2
            // 
            this.pictureButtonN2.AutoHide = false;
            this.pictureButtonN2.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonN2.Control = null;
            this.pictureButtonN2.DataSetIndex = 0;
            this.pictureButtonN2.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonN2.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonN2.Image")));
            this.pictureButtonN2.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonN2.ImageClick")));
            this.pictureButtonN2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonN2.ImageDefault")));
            this.pictureButtonN2.ImageDisabled = null;
            this.pictureButtonN2.ImageOn = null;
            this.pictureButtonN2.ImageOver = null;
            this.pictureButtonN2.IsOn = false;
            this.pictureButtonN2.Location = new System.Drawing.Point(432, 72);
            this.pictureButtonN2.Name = "pictureButtonN2";
            this.pictureButtonN2.PictureButtonReferenceName = "";
            this.pictureButtonN2.Resources = null;
            this.pictureButtonN2.Row = null;
            this.pictureButtonN2.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonN2.TabIndex = 18;
            this.pictureButtonN2.Tag = "Ñ";
            this.pictureButtonN2.Toggle = false;
            this.pictureButtonN2.Value = null;
            this.pictureButtonN2.Value2 = null;
            // 
            // pictureButtonN
            // 
            this.pictureButtonN.AutoHide = false;
            this.pictureButtonN.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonN.Control = null;
            this.pictureButtonN.DataSetIndex = 0;
            this.pictureButtonN.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonN.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonN.Image")));
            this.pictureButtonN.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonN.ImageClick")));
            this.pictureButtonN.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonN.ImageDefault")));
            this.pictureButtonN.ImageDisabled = null;
            this.pictureButtonN.ImageOn = null;
            this.pictureButtonN.ImageOver = null;
            this.pictureButtonN.IsOn = false;
            this.pictureButtonN.Location = new System.Drawing.Point(368, 72);
            this.pictureButtonN.Name = "pictureButtonN";
            this.pictureButtonN.PictureButtonReferenceName = "";
            this.pictureButtonN.Resources = null;
            this.pictureButtonN.Row = null;
            this.pictureButtonN.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonN.TabIndex = 17;
            this.pictureButtonN.Tag = "N";
            this.pictureButtonN.Toggle = false;
            this.pictureButtonN.Value = null;
            this.pictureButtonN.Value2 = null;
            // 
            // pictureButtonM
            // 
            this.pictureButtonM.AutoHide = false;
            this.pictureButtonM.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonM.Control = null;
            this.pictureButtonM.DataSetIndex = 0;
            this.pictureButtonM.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonM.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonM.Image")));
            this.pictureButtonM.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonM.ImageClick")));
            this.pictureButtonM.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonM.ImageDefault")));
            this.pictureButtonM.ImageDisabled = null;
            this.pictureButtonM.ImageOn = null;
            this.pictureButtonM.ImageOver = null;
            this.pictureButtonM.IsOn = false;
            this.pictureButtonM.Location = new System.Drawing.Point(304, 72);
            this.pictureButtonM.Name = "pictureButtonM";
            this.pictureButtonM.PictureButtonReferenceName = "";
            this.pictureButtonM.Resources = null;
            this.pictureButtonM.Row = null;
            this.pictureButtonM.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonM.TabIndex = 16;
            this.pictureButtonM.Tag = "M";
            this.pictureButtonM.Toggle = false;
            this.pictureButtonM.Value = null;
            this.pictureButtonM.Value2 = null;
            // 
            // pictureButtonL
            // 
            this.pictureButtonL.AutoHide = false;
            this.pictureButtonL.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonL.Control = null;
            this.pictureButtonL.DataSetIndex = 0;
            this.pictureButtonL.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonL.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonL.Image")));
            this.pictureButtonL.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonL.ImageClick")));
            this.pictureButtonL.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonL.ImageDefault")));
            this.pictureButtonL.ImageDisabled = null;
            this.pictureButtonL.ImageOn = null;
            this.pictureButtonL.ImageOver = null;
            this.pictureButtonL.IsOn = false;
            this.pictureButtonL.Location = new System.Drawing.Point(240, 72);
            this.pictureButtonL.Name = "pictureButtonL";
            this.pictureButtonL.PictureButtonReferenceName = "";
            this.pictureButtonL.Resources = null;
            this.pictureButtonL.Row = null;
            this.pictureButtonL.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonL.TabIndex = 15;
            this.pictureButtonL.Tag = "L";
            this.pictureButtonL.Toggle = false;
            this.pictureButtonL.Value = null;
            this.pictureButtonL.Value2 = null;
            // 
            // pictureButtonK
            // 
            this.pictureButtonK.AutoHide = false;
            this.pictureButtonK.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonK.Control = null;
            this.pictureButtonK.DataSetIndex = 0;
            this.pictureButtonK.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonK.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonK.Image")));
            this.pictureButtonK.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonK.ImageClick")));
            this.pictureButtonK.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonK.ImageDefault")));
            this.pictureButtonK.ImageDisabled = null;
            this.pictureButtonK.ImageOn = null;
            this.pictureButtonK.ImageOver = null;
            this.pictureButtonK.IsOn = false;
            this.pictureButtonK.Location = new System.Drawing.Point(176, 72);
            this.pictureButtonK.Name = "pictureButtonK";
            this.pictureButtonK.PictureButtonReferenceName = "";
            this.pictureButtonK.Resources = null;
            this.pictureButtonK.Row = null;
            this.pictureButtonK.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonK.TabIndex = 14;
            this.pictureButtonK.Tag = "K";
            this.pictureButtonK.Toggle = false;
            this.pictureButtonK.Value = null;
            this.pictureButtonK.Value2 = null;
            // 
            // pictureButtonJ
            // 
            this.pictureButtonJ.AutoHide = false;
            this.pictureButtonJ.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonJ.Control = null;
            this.pictureButtonJ.DataSetIndex = 0;
            this.pictureButtonJ.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonJ.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonJ.Image")));
            this.pictureButtonJ.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonJ.ImageClick")));
            this.pictureButtonJ.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonJ.ImageDefault")));
            this.pictureButtonJ.ImageDisabled = null;
            this.pictureButtonJ.ImageOn = null;
            this.pictureButtonJ.ImageOver = null;
            this.pictureButtonJ.IsOn = false;
            this.pictureButtonJ.Location = new System.Drawing.Point(112, 72);
            this.pictureButtonJ.Name = "pictureButtonJ";
            this.pictureButtonJ.PictureButtonReferenceName = "";
            this.pictureButtonJ.Resources = null;
            this.pictureButtonJ.Row = null;
            this.pictureButtonJ.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonJ.TabIndex = 13;
            this.pictureButtonJ.Tag = "J";
            this.pictureButtonJ.Toggle = false;
            this.pictureButtonJ.Value = null;
            this.pictureButtonJ.Value2 = null;
            // 
            // pictureButtonI
            // 
            this.pictureButtonI.AutoHide = false;
            this.pictureButtonI.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonI.Control = null;
            this.pictureButtonI.DataSetIndex = 0;
            this.pictureButtonI.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonI.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonI.Image")));
            this.pictureButtonI.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonI.ImageClick")));
            this.pictureButtonI.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonI.ImageDefault")));
            this.pictureButtonI.ImageDisabled = null;
            this.pictureButtonI.ImageOn = null;
            this.pictureButtonI.ImageOver = null;
            this.pictureButtonI.IsOn = false;
            this.pictureButtonI.Location = new System.Drawing.Point(48, 72);
            this.pictureButtonI.Name = "pictureButtonI";
            this.pictureButtonI.PictureButtonReferenceName = "";
            this.pictureButtonI.Resources = null;
            this.pictureButtonI.Row = null;
            this.pictureButtonI.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonI.TabIndex = 12;
            this.pictureButtonI.Tag = "I";
            this.pictureButtonI.Toggle = false;
            this.pictureButtonI.Value = null;
            this.pictureButtonI.Value2 = null;
            // 
            // pictureButtonBorrar2
            // 
            this.pictureButtonBorrar2.AutoHide = false;
            this.pictureButtonBorrar2.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonBorrar2.Control = null;
            this.pictureButtonBorrar2.DataSetIndex = 0;
            this.pictureButtonBorrar2.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonBorrar2.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonBorrar2.Image")));
            this.pictureButtonBorrar2.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonBorrar2.ImageClick")));
            this.pictureButtonBorrar2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonBorrar2.ImageDefault")));
            this.pictureButtonBorrar2.ImageDisabled = null;
            this.pictureButtonBorrar2.ImageOn = null;
            this.pictureButtonBorrar2.ImageOver = null;
            this.pictureButtonBorrar2.IsOn = false;
            this.pictureButtonBorrar2.Location = new System.Drawing.Point(560, 0);
            this.pictureButtonBorrar2.Name = "pictureButtonBorrar2";
            this.pictureButtonBorrar2.PictureButtonReferenceName = "";
            this.pictureButtonBorrar2.Resources = null;
            this.pictureButtonBorrar2.Row = null;
            this.pictureButtonBorrar2.Size = new System.Drawing.Size(73, 73);
            this.pictureButtonBorrar2.TabIndex = 11;
            this.pictureButtonBorrar2.Tag = "BACKSPACE";
            this.pictureButtonBorrar2.Toggle = false;
            this.pictureButtonBorrar2.Value = null;
            this.pictureButtonBorrar2.Value2 = null;
            // 
            // pictureButtonG
            // 
            this.pictureButtonG.AutoHide = false;
            this.pictureButtonG.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonG.Control = null;
            this.pictureButtonG.DataSetIndex = 0;
            this.pictureButtonG.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonG.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonG.Image")));
            this.pictureButtonG.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonG.ImageClick")));
            this.pictureButtonG.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonG.ImageDefault")));
            this.pictureButtonG.ImageDisabled = null;
            this.pictureButtonG.ImageOn = null;
            this.pictureButtonG.ImageOver = null;
            this.pictureButtonG.IsOn = false;
            this.pictureButtonG.Location = new System.Drawing.Point(432, 0);
            this.pictureButtonG.Name = "pictureButtonG";
            this.pictureButtonG.PictureButtonReferenceName = "";
            this.pictureButtonG.Resources = null;
            this.pictureButtonG.Row = null;
            this.pictureButtonG.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonG.TabIndex = 10;
            this.pictureButtonG.Tag = "G";
            this.pictureButtonG.Toggle = false;
            this.pictureButtonG.Value = null;
            this.pictureButtonG.Value2 = null;
            // 
            // pictureButtonH
            // 
            this.pictureButtonH.AutoHide = false;
            this.pictureButtonH.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonH.Control = null;
            this.pictureButtonH.DataSetIndex = 0;
            this.pictureButtonH.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonH.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonH.Image")));
            this.pictureButtonH.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonH.ImageClick")));
            this.pictureButtonH.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonH.ImageDefault")));
            this.pictureButtonH.ImageDisabled = null;
            this.pictureButtonH.ImageOn = null;
            this.pictureButtonH.ImageOver = null;
            this.pictureButtonH.IsOn = false;
            this.pictureButtonH.Location = new System.Drawing.Point(496, 0);
            this.pictureButtonH.Name = "pictureButtonH";
            this.pictureButtonH.PictureButtonReferenceName = "";
            this.pictureButtonH.Resources = null;
            this.pictureButtonH.Row = null;
            this.pictureButtonH.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonH.TabIndex = 9;
            this.pictureButtonH.Tag = "H";
            this.pictureButtonH.Toggle = false;
            this.pictureButtonH.Value = null;
            this.pictureButtonH.Value2 = null;
            // 
            // pictureButtonF
            // 
            this.pictureButtonF.AutoHide = false;
            this.pictureButtonF.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonF.Control = null;
            this.pictureButtonF.DataSetIndex = 0;
            this.pictureButtonF.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonF.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonF.Image")));
            this.pictureButtonF.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonF.ImageClick")));
            this.pictureButtonF.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonF.ImageDefault")));
            this.pictureButtonF.ImageDisabled = null;
            this.pictureButtonF.ImageOn = null;
            this.pictureButtonF.ImageOver = null;
            this.pictureButtonF.IsOn = false;
            this.pictureButtonF.Location = new System.Drawing.Point(368, 0);
            this.pictureButtonF.Name = "pictureButtonF";
            this.pictureButtonF.PictureButtonReferenceName = "";
            this.pictureButtonF.Resources = null;
            this.pictureButtonF.Row = null;
            this.pictureButtonF.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonF.TabIndex = 8;
            this.pictureButtonF.Tag = "F";
            this.pictureButtonF.Toggle = false;
            this.pictureButtonF.Value = null;
            this.pictureButtonF.Value2 = null;
            // 
            // pictureButtonE
            // 
            this.pictureButtonE.AutoHide = false;
            this.pictureButtonE.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonE.Control = null;
            this.pictureButtonE.DataSetIndex = 0;
            this.pictureButtonE.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonE.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonE.Image")));
            this.pictureButtonE.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonE.ImageClick")));
            this.pictureButtonE.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonE.ImageDefault")));
            this.pictureButtonE.ImageDisabled = null;
            this.pictureButtonE.ImageOn = null;
            this.pictureButtonE.ImageOver = null;
            this.pictureButtonE.IsOn = false;
            this.pictureButtonE.Location = new System.Drawing.Point(304, 0);
            this.pictureButtonE.Name = "pictureButtonE";
            this.pictureButtonE.PictureButtonReferenceName = "";
            this.pictureButtonE.Resources = null;
            this.pictureButtonE.Row = null;
            this.pictureButtonE.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonE.TabIndex = 7;
            this.pictureButtonE.Tag = "E";
            this.pictureButtonE.Toggle = false;
            this.pictureButtonE.Value = null;
            this.pictureButtonE.Value2 = null;
            // 
            // pictureButtonD
            // 
            this.pictureButtonD.AutoHide = false;
            this.pictureButtonD.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonD.Control = null;
            this.pictureButtonD.DataSetIndex = 0;
            this.pictureButtonD.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonD.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonD.Image")));
            this.pictureButtonD.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonD.ImageClick")));
            this.pictureButtonD.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonD.ImageDefault")));
            this.pictureButtonD.ImageDisabled = null;
            this.pictureButtonD.ImageOn = null;
            this.pictureButtonD.ImageOver = null;
            this.pictureButtonD.IsOn = false;
            this.pictureButtonD.Location = new System.Drawing.Point(240, 0);
            this.pictureButtonD.Name = "pictureButtonD";
            this.pictureButtonD.PictureButtonReferenceName = "";
            this.pictureButtonD.Resources = null;
            this.pictureButtonD.Row = null;
            this.pictureButtonD.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonD.TabIndex = 6;
            this.pictureButtonD.Tag = "D";
            this.pictureButtonD.Toggle = false;
            this.pictureButtonD.Value = null;
            this.pictureButtonD.Value2 = null;
            // 
            // pictureButtonC
            // 
            this.pictureButtonC.AutoHide = false;
            this.pictureButtonC.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonC.Control = null;
            this.pictureButtonC.DataSetIndex = 0;
            this.pictureButtonC.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonC.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonC.Image")));
            this.pictureButtonC.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonC.ImageClick")));
            this.pictureButtonC.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonC.ImageDefault")));
            this.pictureButtonC.ImageDisabled = null;
            this.pictureButtonC.ImageOn = null;
            this.pictureButtonC.ImageOver = null;
            this.pictureButtonC.IsOn = false;
            this.pictureButtonC.Location = new System.Drawing.Point(176, 0);
            this.pictureButtonC.Name = "pictureButtonC";
            this.pictureButtonC.PictureButtonReferenceName = "";
            this.pictureButtonC.Resources = null;
            this.pictureButtonC.Row = null;
            this.pictureButtonC.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonC.TabIndex = 5;
            this.pictureButtonC.Tag = "C";
            this.pictureButtonC.Toggle = false;
            this.pictureButtonC.Value = null;
            this.pictureButtonC.Value2 = null;
            // 
            // pictureButtonB
            // 
            this.pictureButtonB.AutoHide = false;
            this.pictureButtonB.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonB.Control = null;
            this.pictureButtonB.DataSetIndex = 0;
            this.pictureButtonB.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonB.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonB.Image")));
            this.pictureButtonB.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonB.ImageClick")));
            this.pictureButtonB.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonB.ImageDefault")));
            this.pictureButtonB.ImageDisabled = null;
            this.pictureButtonB.ImageOn = null;
            this.pictureButtonB.ImageOver = null;
            this.pictureButtonB.IsOn = false;
            this.pictureButtonB.Location = new System.Drawing.Point(112, 0);
            this.pictureButtonB.Name = "pictureButtonB";
            this.pictureButtonB.PictureButtonReferenceName = "";
            this.pictureButtonB.Resources = null;
            this.pictureButtonB.Row = null;
            this.pictureButtonB.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonB.TabIndex = 4;
            this.pictureButtonB.Tag = "B";
            this.pictureButtonB.Toggle = false;
            this.pictureButtonB.Value = null;
            this.pictureButtonB.Value2 = null;
            // 
            // pictureButtonA
            // 
            this.pictureButtonA.AutoHide = false;
            this.pictureButtonA.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonA.Control = null;
            this.pictureButtonA.DataSetIndex = 0;
            this.pictureButtonA.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonA.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonA.Image")));
            this.pictureButtonA.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonA.ImageClick")));
            this.pictureButtonA.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonA.ImageDefault")));
            this.pictureButtonA.ImageDisabled = null;
            this.pictureButtonA.ImageOn = null;
            this.pictureButtonA.ImageOver = null;
            this.pictureButtonA.IsOn = false;
            this.pictureButtonA.Location = new System.Drawing.Point(48, 0);
            this.pictureButtonA.Name = "pictureButtonA";
            this.pictureButtonA.PictureButtonReferenceName = "";
            this.pictureButtonA.Resources = null;
            this.pictureButtonA.Row = null;
            this.pictureButtonA.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonA.TabIndex = 3;
            this.pictureButtonA.Tag = "A";
            this.pictureButtonA.Toggle = false;
            this.pictureButtonA.Value = null;
            this.pictureButtonA.Value2 = null;
            // 
            // pictureButtonAlfaKey2
            // 
            this.pictureButtonAlfaKey2.AutoHide = false;
            this.pictureButtonAlfaKey2.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonAlfaKey2.Control = null;
            this.pictureButtonAlfaKey2.DataSetIndex = 0;
            this.pictureButtonAlfaKey2.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonAlfaKey2.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonAlfaKey2.Image")));
            this.pictureButtonAlfaKey2.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonAlfaKey2.ImageClick")));
            this.pictureButtonAlfaKey2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonAlfaKey2.ImageDefault")));
            this.pictureButtonAlfaKey2.ImageDisabled = null;
            this.pictureButtonAlfaKey2.ImageOn = null;
            this.pictureButtonAlfaKey2.ImageOver = null;
            this.pictureButtonAlfaKey2.IsOn = false;
            this.pictureButtonAlfaKey2.Location = new System.Drawing.Point(0, 136);
            this.pictureButtonAlfaKey2.Name = "pictureButtonAlfaKey2";
            this.pictureButtonAlfaKey2.PictureButtonReferenceName = "";
            this.pictureButtonAlfaKey2.Resources = null;
            this.pictureButtonAlfaKey2.Row = null;
            this.pictureButtonAlfaKey2.Size = new System.Drawing.Size(49, 139);
            this.pictureButtonAlfaKey2.TabIndex = 1;
            this.pictureButtonAlfaKey2.Tag = "KEYALFA";
            this.pictureButtonAlfaKey2.Toggle = false;
            this.pictureButtonAlfaKey2.Value = null;
            this.pictureButtonAlfaKey2.Value2 = null;
            // 
            // pictureButtonNumKey2
            // 
            this.pictureButtonNumKey2.AutoHide = false;
            this.pictureButtonNumKey2.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonNumKey2.Control = null;
            this.pictureButtonNumKey2.DataSetIndex = 0;
            this.pictureButtonNumKey2.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonNumKey2.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonNumKey2.Image")));
            this.pictureButtonNumKey2.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonNumKey2.ImageClick")));
            this.pictureButtonNumKey2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonNumKey2.ImageDefault")));
            this.pictureButtonNumKey2.ImageDisabled = null;
            this.pictureButtonNumKey2.ImageOn = null;
            this.pictureButtonNumKey2.ImageOver = null;
            this.pictureButtonNumKey2.IsOn = false;
            this.pictureButtonNumKey2.Location = new System.Drawing.Point(0, 0);
            this.pictureButtonNumKey2.Name = "pictureButtonNumKey2";
            this.pictureButtonNumKey2.PictureButtonReferenceName = "";
            this.pictureButtonNumKey2.Resources = null;
            this.pictureButtonNumKey2.Row = null;
            this.pictureButtonNumKey2.Size = new System.Drawing.Size(49, 137);
            this.pictureButtonNumKey2.TabIndex = 0;
            this.pictureButtonNumKey2.Tag = "KEYNUM";
            this.pictureButtonNumKey2.Toggle = false;
            this.pictureButtonNumKey2.Value = null;
            this.pictureButtonNumKey2.Value2 = null;
            // 
            // panelKeyboardNum
            // 
            this.panelKeyboardNum.Controls.Add(this.pictureButtonMult);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonDiv);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonPunto);
            this.panelKeyboardNum.Controls.Add(this.pictureButton3);
            this.panelKeyboardNum.Controls.Add(this.pictureButton2);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonEnter);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonMenos);
            this.panelKeyboardNum.Controls.Add(this.pictureButton1);
            this.panelKeyboardNum.Controls.Add(this.pictureButton6);
            this.panelKeyboardNum.Controls.Add(this.pictureButton5);
            this.panelKeyboardNum.Controls.Add(this.pictureButton4);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonBorrar);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonMas);
            this.panelKeyboardNum.Controls.Add(this.pictureButton9);
            this.panelKeyboardNum.Controls.Add(this.pictureButton8);
            this.panelKeyboardNum.Controls.Add(this.pictureButton7);
            this.panelKeyboardNum.Controls.Add(this.pictureButton0);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonAlfaKey);
            this.panelKeyboardNum.Controls.Add(this.pictureButtonNumKey);
            this.panelKeyboardNum.Location = new System.Drawing.Point(0, 0);
            this.panelKeyboardNum.Name = "panelKeyboardNum";
            this.panelKeyboardNum.Size = new System.Drawing.Size(634, 276);
            this.panelKeyboardNum.TabIndex = 5;
            // 
            // pictureButtonMult
            // 
            this.pictureButtonMult.AutoHide = false;
            this.pictureButtonMult.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonMult.Control = null;
            this.pictureButtonMult.DataSetIndex = 0;
            this.pictureButtonMult.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonMult.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonMult.Image")));
            this.pictureButtonMult.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonMult.ImageClick")));
            this.pictureButtonMult.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonMult.ImageDefault")));
            this.pictureButtonMult.ImageDisabled = null;
            this.pictureButtonMult.ImageOn = null;
            this.pictureButtonMult.ImageOver = null;
            this.pictureButtonMult.IsOn = false;
            this.pictureButtonMult.Location = new System.Drawing.Point(432, 136);
            this.pictureButtonMult.Name = "pictureButtonMult";
            this.pictureButtonMult.PictureButtonReferenceName = "";
            this.pictureButtonMult.Resources = null;
            this.pictureButtonMult.Row = null;
            this.pictureButtonMult.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonMult.TabIndex = 18;
            this.pictureButtonMult.Tag = "*";
            this.pictureButtonMult.Toggle = false;
            this.pictureButtonMult.Value = null;
            this.pictureButtonMult.Value2 = null;
            // 
            // pictureButtonDiv
            // 
            this.pictureButtonDiv.AutoHide = false;
            this.pictureButtonDiv.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonDiv.Control = null;
            this.pictureButtonDiv.DataSetIndex = 0;
            this.pictureButtonDiv.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonDiv.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonDiv.Image")));
            this.pictureButtonDiv.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonDiv.ImageClick")));
            this.pictureButtonDiv.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonDiv.ImageDefault")));
            this.pictureButtonDiv.ImageDisabled = null;
            this.pictureButtonDiv.ImageOn = null;
            this.pictureButtonDiv.ImageOver = null;
            this.pictureButtonDiv.IsOn = false;
            this.pictureButtonDiv.Location = new System.Drawing.Point(432, 200);
            this.pictureButtonDiv.Name = "pictureButtonDiv";
            this.pictureButtonDiv.PictureButtonReferenceName = "";
            this.pictureButtonDiv.Resources = null;
            this.pictureButtonDiv.Row = null;
            this.pictureButtonDiv.Size = new System.Drawing.Size(64, 75);
            this.pictureButtonDiv.TabIndex = 17;
            this.pictureButtonDiv.Tag = "/";
            this.pictureButtonDiv.Toggle = false;
            this.pictureButtonDiv.Value = null;
            this.pictureButtonDiv.Value2 = null;
            // 
            // pictureButtonPunto
            // 
            this.pictureButtonPunto.AutoHide = false;
            this.pictureButtonPunto.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonPunto.Control = null;
            this.pictureButtonPunto.DataSetIndex = 0;
            this.pictureButtonPunto.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonPunto.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonPunto.Image")));
            this.pictureButtonPunto.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonPunto.ImageClick")));
            this.pictureButtonPunto.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonPunto.ImageDefault")));
            this.pictureButtonPunto.ImageDisabled = null;
            this.pictureButtonPunto.ImageOn = null;
            this.pictureButtonPunto.ImageOver = null;
            this.pictureButtonPunto.IsOn = false;
            this.pictureButtonPunto.Location = new System.Drawing.Point(304, 200);
            this.pictureButtonPunto.Name = "pictureButtonPunto";
            this.pictureButtonPunto.PictureButtonReferenceName = "";
            this.pictureButtonPunto.Resources = null;
            this.pictureButtonPunto.Row = null;
            this.pictureButtonPunto.Size = new System.Drawing.Size(128, 75);
            this.pictureButtonPunto.TabIndex = 16;
            this.pictureButtonPunto.Tag = ".";
            this.pictureButtonPunto.Toggle = false;
            this.pictureButtonPunto.Value = null;
            this.pictureButtonPunto.Value2 = null;
            // 
            // pictureButton3
            // 
            this.pictureButton3.AutoHide = false;
            this.pictureButton3.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton3.Control = null;
            this.pictureButton3.DataSetIndex = 0;
            this.pictureButton3.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton3.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton3.Image")));
            this.pictureButton3.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton3.ImageClick")));
            this.pictureButton3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton3.ImageDefault")));
            this.pictureButton3.ImageDisabled = null;
            this.pictureButton3.ImageOn = null;
            this.pictureButton3.ImageOver = null;
            this.pictureButton3.IsOn = false;
            this.pictureButton3.Location = new System.Drawing.Point(304, 136);
            this.pictureButton3.Name = "pictureButton3";
            this.pictureButton3.PictureButtonReferenceName = "";
            this.pictureButton3.Resources = null;
            this.pictureButton3.Row = null;
            this.pictureButton3.Size = new System.Drawing.Size(128, 64);
            this.pictureButton3.TabIndex = 15;
            this.pictureButton3.Tag = "3";
            this.pictureButton3.Toggle = false;
            this.pictureButton3.Value = null;
            this.pictureButton3.Value2 = null;
            // 
            // pictureButton2
            // 
            this.pictureButton2.AutoHide = false;
            this.pictureButton2.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton2.Control = null;
            this.pictureButton2.DataSetIndex = 0;
            this.pictureButton2.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton2.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton2.Image")));
            this.pictureButton2.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton2.ImageClick")));
            this.pictureButton2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton2.ImageDefault")));
            this.pictureButton2.ImageDisabled = null;
            this.pictureButton2.ImageOn = null;
            this.pictureButton2.ImageOver = null;
            this.pictureButton2.IsOn = false;
            this.pictureButton2.Location = new System.Drawing.Point(176, 136);
            this.pictureButton2.Name = "pictureButton2";
            this.pictureButton2.PictureButtonReferenceName = "";
            this.pictureButton2.Resources = null;
            this.pictureButton2.Row = null;
            this.pictureButton2.Size = new System.Drawing.Size(128, 64);
            this.pictureButton2.TabIndex = 14;
            this.pictureButton2.Tag = "2";
            this.pictureButton2.Toggle = false;
            this.pictureButton2.Value = null;
            this.pictureButton2.Value2 = null;
            // 
            // pictureButtonEnter
            // 
            this.pictureButtonEnter.AutoHide = false;
            this.pictureButtonEnter.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonEnter.Control = null;
            this.pictureButtonEnter.DataSetIndex = 0;
            this.pictureButtonEnter.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonEnter.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonEnter.Image")));
            this.pictureButtonEnter.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonEnter.ImageClick")));
            this.pictureButtonEnter.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonEnter.ImageDefault")));
            this.pictureButtonEnter.ImageDisabled = null;
            this.pictureButtonEnter.ImageOn = null;
            this.pictureButtonEnter.ImageOver = null;
            this.pictureButtonEnter.IsOn = false;
            this.pictureButtonEnter.Location = new System.Drawing.Point(496, 72);
            this.pictureButtonEnter.Name = "pictureButtonEnter";
            this.pictureButtonEnter.PictureButtonReferenceName = "";
            this.pictureButtonEnter.Resources = null;
            this.pictureButtonEnter.Row = null;
            this.pictureButtonEnter.Size = new System.Drawing.Size(137, 203);
            this.pictureButtonEnter.TabIndex = 13;
            this.pictureButtonEnter.Tag = "ENTER";
            this.pictureButtonEnter.Toggle = false;
            this.pictureButtonEnter.Value = null;
            this.pictureButtonEnter.Value2 = null;
            // 
            // pictureButtonMenos
            // 
            this.pictureButtonMenos.AutoHide = false;
            this.pictureButtonMenos.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonMenos.Control = null;
            this.pictureButtonMenos.DataSetIndex = 0;
            this.pictureButtonMenos.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonMenos.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonMenos.Image")));
            this.pictureButtonMenos.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonMenos.ImageClick")));
            this.pictureButtonMenos.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonMenos.ImageDefault")));
            this.pictureButtonMenos.ImageDisabled = null;
            this.pictureButtonMenos.ImageOn = null;
            this.pictureButtonMenos.ImageOver = null;
            this.pictureButtonMenos.IsOn = false;
            this.pictureButtonMenos.Location = new System.Drawing.Point(432, 72);
            this.pictureButtonMenos.Name = "pictureButtonMenos";
            this.pictureButtonMenos.PictureButtonReferenceName = "";
            this.pictureButtonMenos.Resources = null;
            this.pictureButtonMenos.Row = null;
            this.pictureButtonMenos.Size = new System.Drawing.Size(64, 64);
            this.pictureButtonMenos.TabIndex = 12;
            this.pictureButtonMenos.Tag = "-";
            this.pictureButtonMenos.Toggle = false;
            this.pictureButtonMenos.Value = null;
            this.pictureButtonMenos.Value2 = null;
            // 
            // pictureButton1
            // 
            this.pictureButton1.AutoHide = false;
            this.pictureButton1.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton1.Control = null;
            this.pictureButton1.DataSetIndex = 0;
            this.pictureButton1.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton1.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton1.Image")));
            this.pictureButton1.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton1.ImageClick")));
            this.pictureButton1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton1.ImageDefault")));
            this.pictureButton1.ImageDisabled = null;
            this.pictureButton1.ImageOn = null;
            this.pictureButton1.ImageOver = null;
            this.pictureButton1.IsOn = false;
            this.pictureButton1.Location = new System.Drawing.Point(48, 136);
            this.pictureButton1.Name = "pictureButton1";
            this.pictureButton1.PictureButtonReferenceName = "";
            this.pictureButton1.Resources = null;
            this.pictureButton1.Row = null;
            this.pictureButton1.Size = new System.Drawing.Size(128, 64);
            this.pictureButton1.TabIndex = 11;
            this.pictureButton1.Tag = "1";
            this.pictureButton1.Toggle = false;
            this.pictureButton1.Value = null;
            this.pictureButton1.Value2 = null;
            // 
            // pictureButton6
            // 
            this.pictureButton6.AutoHide = false;
            this.pictureButton6.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton6.Control = null;
            this.pictureButton6.DataSetIndex = 0;
            this.pictureButton6.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton6.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton6.Image")));
            this.pictureButton6.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton6.ImageClick")));
            this.pictureButton6.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton6.ImageDefault")));
            this.pictureButton6.ImageDisabled = null;
            this.pictureButton6.ImageOn = null;
            this.pictureButton6.ImageOver = null;
            this.pictureButton6.IsOn = false;
            this.pictureButton6.Location = new System.Drawing.Point(304, 72);
            this.pictureButton6.Name = "pictureButton6";
            this.pictureButton6.PictureButtonReferenceName = "";
            this.pictureButton6.Resources = null;
            this.pictureButton6.Row = null;
            this.pictureButton6.Size = new System.Drawing.Size(128, 64);
            this.pictureButton6.TabIndex = 10;
            this.pictureButton6.Tag = "6";
            this.pictureButton6.Toggle = false;
            this.pictureButton6.Value = null;
            this.pictureButton6.Value2 = null;
            // 
            // pictureButton5
            // 
            this.pictureButton5.AutoHide = false;
            this.pictureButton5.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton5.Control = null;
            this.pictureButton5.DataSetIndex = 0;
            this.pictureButton5.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton5.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton5.Image")));
            this.pictureButton5.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton5.ImageClick")));
            this.pictureButton5.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton5.ImageDefault")));
            this.pictureButton5.ImageDisabled = null;
            this.pictureButton5.ImageOn = null;
            this.pictureButton5.ImageOver = null;
            this.pictureButton5.IsOn = false;
            this.pictureButton5.Location = new System.Drawing.Point(176, 72);
            this.pictureButton5.Name = "pictureButton5";
            this.pictureButton5.PictureButtonReferenceName = "";
            this.pictureButton5.Resources = null;
            this.pictureButton5.Row = null;
            this.pictureButton5.Size = new System.Drawing.Size(128, 64);
            this.pictureButton5.TabIndex = 9;
            this.pictureButton5.Tag = "5";
            this.pictureButton5.Toggle = false;
            this.pictureButton5.Value = null;
            this.pictureButton5.Value2 = null;
            // 
            // pictureButton4
            // 
            this.pictureButton4.AutoHide = false;
            this.pictureButton4.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton4.Control = null;
            this.pictureButton4.DataSetIndex = 0;
            this.pictureButton4.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton4.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton4.Image")));
            this.pictureButton4.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton4.ImageClick")));
            this.pictureButton4.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton4.ImageDefault")));
            this.pictureButton4.ImageDisabled = null;
            this.pictureButton4.ImageOn = null;
            this.pictureButton4.ImageOver = null;
            this.pictureButton4.IsOn = false;
            this.pictureButton4.Location = new System.Drawing.Point(48, 72);
            this.pictureButton4.Name = "pictureButton4";
            this.pictureButton4.PictureButtonReferenceName = "";
            this.pictureButton4.Resources = null;
            this.pictureButton4.Row = null;
            this.pictureButton4.Size = new System.Drawing.Size(128, 64);
            this.pictureButton4.TabIndex = 8;
            this.pictureButton4.Tag = "4";
            this.pictureButton4.Toggle = false;
            this.pictureButton4.Value = null;
            this.pictureButton4.Value2 = null;
            // 
            // pictureButtonBorrar
            // 
            this.pictureButtonBorrar.AutoHide = false;
            this.pictureButtonBorrar.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonBorrar.Control = null;
            this.pictureButtonBorrar.DataSetIndex = 0;
            this.pictureButtonBorrar.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonBorrar.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonBorrar.Image")));
            this.pictureButtonBorrar.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonBorrar.ImageClick")));
            this.pictureButtonBorrar.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonBorrar.ImageDefault")));
            this.pictureButtonBorrar.ImageDisabled = null;
            this.pictureButtonBorrar.ImageOn = null;
            this.pictureButtonBorrar.ImageOver = null;
            this.pictureButtonBorrar.IsOn = false;
            this.pictureButtonBorrar.Location = new System.Drawing.Point(496, 0);
            this.pictureButtonBorrar.Name = "pictureButtonBorrar";
            this.pictureButtonBorrar.PictureButtonReferenceName = "";
            this.pictureButtonBorrar.Resources = null;
            this.pictureButtonBorrar.Row = null;
            this.pictureButtonBorrar.Size = new System.Drawing.Size(137, 73);
            this.pictureButtonBorrar.TabIndex = 7;
            this.pictureButtonBorrar.Tag = "BACKSPACE";
            this.pictureButtonBorrar.Toggle = false;
            this.pictureButtonBorrar.Value = null;
            this.pictureButtonBorrar.Value2 = null;
            // 
            // pictureButtonMas
            // 
            this.pictureButtonMas.AutoHide = false;
            this.pictureButtonMas.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonMas.Control = null;
            this.pictureButtonMas.DataSetIndex = 0;
            this.pictureButtonMas.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonMas.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonMas.Image")));
            this.pictureButtonMas.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonMas.ImageClick")));
            this.pictureButtonMas.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonMas.ImageDefault")));
            this.pictureButtonMas.ImageDisabled = null;
            this.pictureButtonMas.ImageOn = null;
            this.pictureButtonMas.ImageOver = null;
            this.pictureButtonMas.IsOn = false;
            this.pictureButtonMas.Location = new System.Drawing.Point(432, 0);
            this.pictureButtonMas.Name = "pictureButtonMas";
            this.pictureButtonMas.PictureButtonReferenceName = "";
            this.pictureButtonMas.Resources = null;
            this.pictureButtonMas.Row = null;
            this.pictureButtonMas.Size = new System.Drawing.Size(64, 73);
            this.pictureButtonMas.TabIndex = 6;
            this.pictureButtonMas.Tag = "+";
            this.pictureButtonMas.Toggle = false;
            this.pictureButtonMas.Value = null;
            this.pictureButtonMas.Value2 = null;
            // 
            // pictureButton9
            // 
            this.pictureButton9.AutoHide = false;
            this.pictureButton9.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton9.Control = null;
            this.pictureButton9.DataSetIndex = 0;
            this.pictureButton9.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton9.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton9.Image")));
            this.pictureButton9.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton9.ImageClick")));
            this.pictureButton9.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton9.ImageDefault")));
            this.pictureButton9.ImageDisabled = null;
            this.pictureButton9.ImageOn = null;
            this.pictureButton9.ImageOver = null;
            this.pictureButton9.IsOn = false;
            this.pictureButton9.Location = new System.Drawing.Point(304, 0);
            this.pictureButton9.Name = "pictureButton9";
            this.pictureButton9.PictureButtonReferenceName = "";
            this.pictureButton9.Resources = null;
            this.pictureButton9.Row = null;
            this.pictureButton9.Size = new System.Drawing.Size(128, 73);
            this.pictureButton9.TabIndex = 5;
            this.pictureButton9.Tag = "9";
            this.pictureButton9.Toggle = false;
            this.pictureButton9.Value = null;
            this.pictureButton9.Value2 = null;
            // 
            // pictureButton8
            // 
            this.pictureButton8.AutoHide = false;
            this.pictureButton8.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton8.Control = null;
            this.pictureButton8.DataSetIndex = 0;
            this.pictureButton8.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton8.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton8.Image")));
            this.pictureButton8.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton8.ImageClick")));
            this.pictureButton8.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton8.ImageDefault")));
            this.pictureButton8.ImageDisabled = null;
            this.pictureButton8.ImageOn = null;
            this.pictureButton8.ImageOver = null;
            this.pictureButton8.IsOn = false;
            this.pictureButton8.Location = new System.Drawing.Point(176, 0);
            this.pictureButton8.Name = "pictureButton8";
            this.pictureButton8.PictureButtonReferenceName = "";
            this.pictureButton8.Resources = null;
            this.pictureButton8.Row = null;
            this.pictureButton8.Size = new System.Drawing.Size(128, 73);
            this.pictureButton8.TabIndex = 4;
            this.pictureButton8.Tag = "8";
            this.pictureButton8.Toggle = false;
            this.pictureButton8.Value = null;
            this.pictureButton8.Value2 = null;
            // 
            // pictureButton7
            // 
            this.pictureButton7.AutoHide = false;
            this.pictureButton7.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton7.Control = null;
            this.pictureButton7.DataSetIndex = 0;
            this.pictureButton7.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton7.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton7.Image")));
            this.pictureButton7.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton7.ImageClick")));
            this.pictureButton7.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton7.ImageDefault")));
            this.pictureButton7.ImageDisabled = null;
            this.pictureButton7.ImageOn = null;
            this.pictureButton7.ImageOver = null;
            this.pictureButton7.IsOn = false;
            this.pictureButton7.Location = new System.Drawing.Point(48, 0);
            this.pictureButton7.Name = "pictureButton7";
            this.pictureButton7.PictureButtonReferenceName = "";
            this.pictureButton7.Resources = null;
            this.pictureButton7.Row = null;
            this.pictureButton7.Size = new System.Drawing.Size(128, 73);
            this.pictureButton7.TabIndex = 3;
            this.pictureButton7.Tag = "7";
            this.pictureButton7.Toggle = false;
            this.pictureButton7.Value = null;
            this.pictureButton7.Value2 = null;
            // 
            // pictureButton0
            // 
            this.pictureButton0.AutoHide = false;
            this.pictureButton0.ClickColor = System.Drawing.Color.Empty;
            this.pictureButton0.Control = null;
            this.pictureButton0.DataSetIndex = 0;
            this.pictureButton0.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButton0.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton0.Image")));
            this.pictureButton0.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton0.ImageClick")));
            this.pictureButton0.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton0.ImageDefault")));
            this.pictureButton0.ImageDisabled = null;
            this.pictureButton0.ImageOn = null;
            this.pictureButton0.ImageOver = null;
            this.pictureButton0.IsOn = false;
            this.pictureButton0.Location = new System.Drawing.Point(48, 200);
            this.pictureButton0.Name = "pictureButton0";
            this.pictureButton0.PictureButtonReferenceName = "";
            this.pictureButton0.Resources = null;
            this.pictureButton0.Row = null;
            this.pictureButton0.Size = new System.Drawing.Size(256, 75);
            this.pictureButton0.TabIndex = 2;
            this.pictureButton0.Tag = "0";
            this.pictureButton0.Toggle = false;
            this.pictureButton0.Value = null;
            this.pictureButton0.Value2 = null;
            // 
            // pictureButtonAlfaKey
            // 
            this.pictureButtonAlfaKey.AutoHide = false;
            this.pictureButtonAlfaKey.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonAlfaKey.Control = null;
            this.pictureButtonAlfaKey.DataSetIndex = 0;
            this.pictureButtonAlfaKey.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonAlfaKey.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonAlfaKey.Image")));
            this.pictureButtonAlfaKey.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonAlfaKey.ImageClick")));
            this.pictureButtonAlfaKey.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonAlfaKey.ImageDefault")));
            this.pictureButtonAlfaKey.ImageDisabled = null;
            this.pictureButtonAlfaKey.ImageOn = null;
            this.pictureButtonAlfaKey.ImageOver = null;
            this.pictureButtonAlfaKey.IsOn = false;
            this.pictureButtonAlfaKey.Location = new System.Drawing.Point(0, 136);
            this.pictureButtonAlfaKey.Name = "pictureButtonAlfaKey";
            this.pictureButtonAlfaKey.PictureButtonReferenceName = "";
            this.pictureButtonAlfaKey.Resources = null;
            this.pictureButtonAlfaKey.Row = null;
            this.pictureButtonAlfaKey.Size = new System.Drawing.Size(49, 139);
            this.pictureButtonAlfaKey.TabIndex = 1;
            this.pictureButtonAlfaKey.Tag = "KEYALFA";
            this.pictureButtonAlfaKey.Toggle = false;
            this.pictureButtonAlfaKey.Value = null;
            this.pictureButtonAlfaKey.Value2 = null;
            // 
            // pictureButtonNumKey
            // 
            this.pictureButtonNumKey.AutoHide = false;
            this.pictureButtonNumKey.ClickColor = System.Drawing.Color.Empty;
            this.pictureButtonNumKey.Control = null;
            this.pictureButtonNumKey.DataSetIndex = 0;
            this.pictureButtonNumKey.DefaultColor = System.Drawing.Color.Empty;
            this.pictureButtonNumKey.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonNumKey.Image")));
            this.pictureButtonNumKey.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButtonNumKey.ImageClick")));
            this.pictureButtonNumKey.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButtonNumKey.ImageDefault")));
            this.pictureButtonNumKey.ImageDisabled = null;
            this.pictureButtonNumKey.ImageOn = null;
            this.pictureButtonNumKey.ImageOver = null;
            this.pictureButtonNumKey.IsOn = false;
            this.pictureButtonNumKey.Location = new System.Drawing.Point(0, 0);
            this.pictureButtonNumKey.Name = "pictureButtonNumKey";
            this.pictureButtonNumKey.PictureButtonReferenceName = "";
            this.pictureButtonNumKey.Resources = null;
            this.pictureButtonNumKey.Row = null;
            this.pictureButtonNumKey.Size = new System.Drawing.Size(49, 137);
            this.pictureButtonNumKey.TabIndex = 0;
            this.pictureButtonNumKey.Tag = "KEYNUM";
            this.pictureButtonNumKey.Toggle = false;
            this.pictureButtonNumKey.Value = null;
            this.pictureButtonNumKey.Value2 = null;
            // 
            // POSKeyboard
            // 
            this.Controls.Add(this.panelKeyboard);
            this.Name = "POSKeyboard";
            this.Size = new System.Drawing.Size(634, 276);
            this.Load += new System.EventHandler(this.POSKeyboard_Load);
            this.panelKeyboard.ResumeLayout(false);
            this.panelKeyboardAlfaNum.ResumeLayout(false);
            this.panelKeyboardNum.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		/// <summary>
		/// This is called from Load instead of InitializeComponent, so the designer does not
		/// overwrite the handler list.
		/// </summary>
		public void InitializeEventHandlers(){
			// Every character key on either panel goes to KeyBoardValue_Click, which works only
			// from the button's Tag. A new key therefore needs just a Tag and a line in this list.
			this.pictureButton0.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton1.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton2.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton3.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton4.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton5.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton6.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton7.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton8.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButton9.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonPunto.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonA.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonB.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonC.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonD.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonE.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonF.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonG.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonH.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonI.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonJ.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonK.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonL.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonM.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonN.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonN2.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonO.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonP.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonQ.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonR.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonS.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonT.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonU.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonV.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonW.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonX.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonY.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonZ.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonPunto2.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonSpace.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonEnter2a.Click +=new EventHandler(this.KeyBoardValue_Click);
			// Both Enter keys type through KeyBoardValue_Click. Their ENTER tag is turned into a
			// line break there, and only for multiline boxes.
			this.pictureButtonEnter.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonDiv.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonMas.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonMenos.Click +=new EventHandler(this.KeyBoardValue_Click);
			this.pictureButtonMult.Click +=new EventHandler(this.KeyBoardValue_Click);
			// Both backspace keys, on the numeric and letter panels, share one handler.
			this.pictureButtonBorrar.Click +=new EventHandler(this.KeyBoardBackSpace_Click);
			// All four panel-switch keys share one handler and are told apart by their Tag.
			this.pictureButtonNumKey.Click +=new EventHandler(this.SelectKeyboard_Click);
			this.pictureButtonAlfaKey.Click +=new EventHandler(this.SelectKeyboard_Click);
			// The letter panel's * key is wired apart from the other keys, but it goes to the same
			// value handler.
			this.pictureButtonMult2.Click +=new EventHandler(this.KeyBoardValue_Click);
			// The shift key toggles state through its own handler instead of typing its tag.
			this.pictureButtonShift.Click += new EventHandler(this.KeyBoardShift_Click);
			this.pictureButtonNumKey2.Click +=new EventHandler(this.SelectKeyboard_Click);
			this.pictureButtonAlfaKey2.Click +=new EventHandler(this.SelectKeyboard_Click);
			this.pictureButtonBorrar2.Click +=new EventHandler(this.KeyBoardBackSpace_Click);
			// Mouse down and up only swap images. The text change happens in the Click handlers.
			this.pictureButton0.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton1.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton2.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton3.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton4.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton5.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton6.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton7.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton8.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButton9.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonPunto.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonDiv.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonMas.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonMenos.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonMult.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			// The backspace keys get the same press images as the value keys, even though their
			// Click goes to KeyBoardBackSpace_Click.
			this.pictureButtonBorrar.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonBorrar2.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonEnter.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonA.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonB.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonC.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonD.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonE.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonF.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonG.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonH.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonI.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonJ.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonK.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonL.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonM.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonN.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonN2.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonO.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonP.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonQ.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonR.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonS.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonT.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonU.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonV.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonW.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonX.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonY.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonZ.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonSpace.MouseUp +=new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonPunto2.MouseUp += new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonMult2.MouseUp += new MouseEventHandler(this.KeyBoardValue_MouseUp);
			this.pictureButtonEnter2a.MouseUp += new MouseEventHandler(this.KeyBoardValue_MouseUp);

			// The shift key uses its own image handlers, which choose the image from shiftFlag
			// rather than from the press itself.
			this.pictureButtonShift.MouseUp += new MouseEventHandler(this.KeyBoardValueShift_MouseUp);
			this.pictureButtonShift.MouseUp += new MouseEventHandler(this.KeyBoardValueShift_MouseUp);


			// The four panel-switch keys have no MouseDown or MouseUp handler, so their images
			// never change when they are pressed.
			this.pictureButton0.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton1.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton2.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton3.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton4.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton5.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton6.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton7.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton8.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButton9.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonPunto.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonDiv.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonMas.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonMenos.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonMult.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonBorrar.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonBorrar2.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonEnter.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonA.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonB.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonC.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonD.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonE.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonF.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonG.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonH.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonI.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonJ.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonK.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonL.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonM.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonN.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonN2.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonO.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonP.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonQ.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonR.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonS.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonT.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonU.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonV.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonW.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonX.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonY.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonZ.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonSpace.MouseDown +=new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonPunto2.MouseDown += new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonMult2.MouseDown += new MouseEventHandler(this.KeyBoardValue_MouseDown);
			this.pictureButtonEnter2a.MouseDown += new MouseEventHandler(this.KeyBoardValue_MouseDown);

			this.pictureButtonShift.MouseDown += new MouseEventHandler(this.KeyBoardValueShift_MouseDown);
			this.pictureButtonShift.MouseDown += new MouseEventHandler(this.KeyBoardValueShift_MouseDown);
		}
        #endregion InitializeComponent

        #region EventHandlers
		private void POSKeyboard_Load(object sender, System.EventArgs e) {
            // Load can fire again when the control's handle is recreated or it is reparented. The
            // flag makes sure the key handlers are attached only once; attaching them twice would
            // type every key twice.
            if (isFirstTime) {
                // InitializeEventHandlers is public. Calling it from elsewhere as well as here
                // would attach each handler a second time, because += does not check for an
                // existing subscription.
                InitializeEventHandlers();
                isFirstTime = false;
            }
		}

		/// <summary>
		/// Appends a key's text to the target box. It picks the target, offers the tag's first
		/// character to the box's OnKeyPress, and stops if that marks the press handled. Otherwise
		/// SPACE becomes a space, ENTER becomes CR+LF on multiline boxes, and any other tag is
		/// typed in the case set by shiftFlag.
		/// </summary>
		private void KeyBoardValue_Click(object sender, System.EventArgs e)		{
			try {
                // The cast throws InvalidCastException for any sender that is not a PictureButton,
                // and the catch below absorbs it.
                PictureButton btn = (PictureButton)sender;
                Pritelor.Next.Windows.Forms.MaskedTextBox mskTxt;
                // The UsePictureMskTxt flag picks the target box, and it defaults to true, so
                // AsignPicMskTextBox must be set first. A missing target throws here, the catch
                // below swallows it, and the press is dropped.
                if (flagPicMskTxt) mskTxt = selectedPMskTxt.MaskedTextBox;
				else mskTxt = this.selectedMskTxt;

				// If the chosen target resolves to null, the press is skipped without touching
				// anything.
				if (mskTxt != null) {
					// Every wired button needs a Tag. A null Tag throws here and the press is
					// lost.
					string keyValue = btn.Tag.ToString();
					// Only the first character of the tag is offered to the box's own key-press
					// handling. For the tag "7" that is '7', and for "SPACE" it is 'S'.
					System.Windows.Forms.KeyPressEventArgs keyPressArgs = new System.Windows.Forms.KeyPressEventArgs(keyValue[0]);
					keyPressArgs.Handled =false;
					// The character offered comes from the tag as stored, before shift is applied.
					// The box's handler therefore sees 'Q' even when 'q' will be typed, and it
					// sees 'E' for the Enter keys.
					mskTxt.OnKeyPress(mskTxt,keyPressArgs);
					// If the box's own key handling marks the press as handled, nothing is
					// appended, so its key filter can veto any key.
					if (keyPressArgs.Handled)return;
					
					// Tags are matched exactly and case-sensitively, so a key tagged "space" would
					// type the word instead of a blank.
					if(keyValue == "SPACE")	{
						// Characters are always appended at the end of the text, not at the caret,
						// and the caret is then moved to the end.
						mskTxt.Text = mskTxt.Text+ " ";
						// Select with length 0 puts the caret after the last character. For "AB "
						// the selection start becomes 3.
						mskTxt.Select(mskTxt.Text.Length,0);
					}
					else {
						if(keyValue == "ENTER")	{
							// A single-line box ignores Enter here. Only a multiline box gets a
							// line break.
							if( mskTxt.Multiline)	{	
								// The line break is CR+LF, so it counts as two characters for the
								// backspace logic.
								mskTxt.Text = mskTxt.Text+ "\r\n";
								mskTxt.Select(mskTxt.Text.Length,0);
							}
						}
						else {
							if(shiftFlag) {
								// Letter tags are stored in upper case, and case is decided only
								// here. With shift on, "a" or "A" comes out as "A". Digits and
								// symbols are unaffected by either branch.
								mskTxt.Text = mskTxt.Text+ keyValue.ToUpper();
								mskTxt.Select(mskTxt.Text.Length,0);
							}
							else {
								// With shift off, the tag "Q" types "q". Shift stays on until it
								// is pressed again, so it behaves as a lock rather than a one-shot
								// modifier.
								mskTxt.Text = mskTxt.Text+ keyValue.ToLower();
								mskTxt.Select(mskTxt.Text.Length,0);
							}
						}
					}

				}
			}
			catch( Exception ex) {
				// The exception's string is built and then dropped. A failure leaves the box as it
				// stood when the error occurred, and nothing reaches the form.
				ex.ToString();
			}
		}

        /// <summary>
        /// Runs on each press of a value or backspace key. A new ResourceManager is built on every
        /// call and reads the same resources as InitializeComponent.
        /// </summary>
        private void KeyBoardValue_MouseDown(object sender, MouseEventArgs e)
        {
            // Images are looked up by resource key, using the button's Name plus ".ImageClick" or
            // ".ImageDefault". Renaming a button without renaming its resources makes the lookup
            // return null.
            ResourceManager resources = new ResourceManager(typeof(POSKeyboard));
            PictureButton btn = (PictureButton)sender;
            // The pressed image shows on mouse down and is restored on mouse up, which gives
            // visual feedback on a touch screen.
            btn.Image = (System.Drawing.Image)(resources.GetObject(btn.Name + ".ImageClick"));
            // Refresh repaints at once, so the pressed image appears while the finger is still
            // down, before Click and its text change.
            btn.Refresh();
        }

        /// <summary>
        /// Restores the normal image. Click is raised before MouseUp, so the text has already
        /// changed by the time the key looks released.
        /// </summary>
        private void KeyBoardValue_MouseUp(object sender, MouseEventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(POSKeyboard));
            PictureButton btn = (PictureButton)sender;
            btn.Image = (System.Drawing.Image)(resources.GetObject(btn.Name + ".ImageDefault"));
            btn.Refresh();
        }


        /// <summary>
        /// Click has not run yet at MouseDown, so the image reflects the state before this press.
        /// Pressing shift while it is off still shows the default image until release.
        /// </summary>
        private void KeyBoardValueShift_MouseDown(object sender, MouseEventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(POSKeyboard));
            PictureButton btn = (PictureButton)sender;
            // The shift key's image follows the shift state rather than the press. The pressed
            // image means shift is on.
            if (shiftFlag) btn.Image = (System.Drawing.Image)(resources.GetObject(btn.Name + ".ImageClick"));
            else btn.Image = (System.Drawing.Image)(resources.GetObject(btn.Name + ".ImageDefault"));
            btn.Refresh();
        }

        private void KeyBoardValueShift_MouseUp(object sender, MouseEventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(POSKeyboard));
            PictureButton btn = (PictureButton)sender;
            // Windows Forms raises Click before MouseUp, so the toggle has already happened here.
            // The image shown after release matches the new shift state.
            if (shiftFlag) btn.Image = (System.Drawing.Image)(resources.GetObject(btn.Name + ".ImageClick"));
            else btn.Image = (System.Drawing.Image)(resources.GetObject(btn.Name + ".ImageDefault"));
            btn.Refresh();
        }



        private void KeyBoardOperator_Click(object sender, System.EventArgs e){
		}

		private void KeyBoardEnter_Click(object sender, System.EventArgs e){
		}

        /// <summary>
        /// Nothing else in this class assigns shiftFlag, so shift stays latched across panel
        /// switches and target changes.
        /// </summary>
        private void KeyBoardShift_Click(object sender, System.EventArgs e)
        {
            // This toggles the state that decides upper or lower case in KeyBoardValue_Click.
            if (shiftFlag) shiftFlag = false;
            else shiftFlag = true;
        }
        /// <summary>
        /// Deletes the selection, or the character to the left of the caret, in the target box.
        /// Unlike KeyBoardValue_Click, it does not call the box's OnKeyPress, so the box's key
        /// handling cannot veto a backspace.
        /// </summary>
        private void KeyBoardBackSpace_Click(object sender, EventArgs e)
        {
            try
            {
                Pritelor.Next.Windows.Forms.MaskedTextBox mskTxt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
                if (flagPicMskTxt)
                {
                    // Uses the same target rule as KeyBoardValue_Click. A null selectedPMskTxt
                    // throws here, and the catch drops the press.
                    mskTxt = selectedPMskTxt.MaskedTextBox;
                }
                else
                {
                    mskTxt = this.selectedMskTxt;
                }

                if (mskTxt != null)
                {
                    // The tag is read only to confirm that sender is a PictureButton.
                    String keyValue = ((PictureButton)sender).Tag.ToString();

                    // Backspace on an empty box does nothing.
                    if (mskTxt.Text.Length > 0)
                    {
                        // The caret position is saved before Text is reassigned, because assigning
                        // Text can move the selection.
                        Int32 index = mskTxt.SelectionStart;
                        if (mskTxt.SelectionLength > 0)
                        {
                            // A selection takes priority over the single-character delete. For
                            // "1234" with start 1 and length 2, the result is "14" with the caret
                            // at 1.
                            mskTxt.Text = mskTxt.Text.Remove(mskTxt.SelectionStart, mskTxt.SelectionLength);
                            // index was saved before Text changed and equals the selection start,
                            // so the caret lands where the removed run began.
                            mskTxt.Select(index, 0);
                        }
                        else if (mskTxt.SelectionStart > 0)
                        {
                            // With no selection, the character before the caret is removed. For
                            // "1234" with the caret at 4, the result is "123" with the caret at 3.
                            // A caret at 0 removes nothing.
                            mskTxt.Text = mskTxt.Text.Remove(mskTxt.SelectionStart - 1, 1);
                            // This branch runs only when SelectionStart is at least 1, so index -
                            // 1 never drops below 0. A CR+LF typed by Enter takes two presses to
                            // remove, one character each.
                            mskTxt.Select(index - 1, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing target, ends here with no further change to the
                // text.
                ex.ToString();
            }
        }
        /// <summary>
        /// Handles all four panel-switch keys. Unlike the DefaultNumeric setter, it only toggles
        /// Visible and leaves z-order and defaultNumeric unchanged. It does not touch shiftFlag
        /// either.
        /// </summary>
        private void SelectKeyboard_Click(object sender, EventArgs e) {
            // A button with a null Tag throws NullReferenceException here, and this handler has no
            // catch.
            string keyPanel = ((PictureButton)sender).Tag.ToString();
            // Only the tag "KEYNUM" shows the numeric panel. Any other tag, such as "KEYALFA",
            // shows the letter panel.
            if (keyPanel == "KEYNUM") {
                // Both panels share the same location and size, so exactly one is made visible at
                // a time.
                panelKeyboardNum.Visible = true;
                panelKeyboardAlfaNum.Visible = false;
            } else {
                panelKeyboardNum.Visible = false;
                panelKeyboardAlfaNum.Visible = true;
            }
        }
        #endregion EventHandlers

    }

}
