/*
 * Runs a touch-screen dialog for editing one combo line of an order: its elements, the interchange
 * product chosen for each element, the add-ins per element and a free-text comment. The caller
 * sets ProductID, Combo, IsWaiter and Resources, then calls InitializeCombo. That call chains four
 * PictureButtonHandlers (elements, then categories, then products, plus add-ins), fills them from
 * DataHelper queries and clicks the first element. Product and add-in clicks pass rows to the
 * Combo, and keyboard shortcuts drive the same buttons through the command field. Accept, Cancel,
 * Return and Escape only hide the form, so afterwards the caller reads Cancel, DisplayForm and
 * Combo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;

namespace Pritelor.Suite.Erp.Forms
{
	public class POSComboForm : Pritelor.Suite.Forms.SuiteForm
	{
		private Pritelor.Next.Windows.Forms.PictureButton butProdMenuBack;
		private Pritelor.Next.Windows.Forms.PictureButton butProdMenuNext;
		private Pritelor.Next.Windows.Forms.PictureButton butProdUp;
		private Pritelor.Next.Windows.Forms.PictureButton butProdUp1;
		private Pritelor.Next.Windows.Forms.PictureButton butProdUp2;
		private Pritelor.Next.Windows.Forms.PictureButton butProdUp3;
		private System.Windows.Forms.Panel panelCombo;
		private Pritelor.Next.Windows.Forms.PictureButton butAddNext;
		private Pritelor.Next.Windows.Forms.PictureButton butAddBack;
		private Pritelor.Next.Windows.Forms.PictureButton butSelNext;
		private Pritelor.Next.Windows.Forms.PictureButton butSelBack;
		private Pritelor.Next.Windows.Forms.PictureButton butProdNext;
		private Pritelor.Next.Windows.Forms.PictureButton butProdBack;
		private Pritelor.Next.Windows.Forms.PictureButton butComments;
		private Pritelor.Next.Windows.Forms.PictureButton butAccept;
		private Pritelor.Next.Windows.Forms.PictureButton butCancel;
		/// <summary>
		/// Pages the ten interchange-product buttons; fed by the category handler through its
		/// Handler link.
		/// </summary>
		private Pritelor.Next.Windows.Forms.PictureButtonHandler pbhProduct = new Pritelor.Next.Windows.Forms.PictureButtonHandler();
		/// <summary>
		/// Pages the four category buttons and filters them by the current element's
		/// change_product_id.
		/// </summary>
		private Pritelor.Next.Windows.Forms.PictureButtonHandler pbhProductCategory = new Pritelor.Next.Windows.Forms.PictureButtonHandler();
		/// <summary>
		/// Pages the ten add-in buttons; its data source is swapped for each element's add-in
		/// table.
		/// </summary>
		private Pritelor.Next.Windows.Forms.PictureButtonHandler pbhAddIns = new Pritelor.Next.Windows.Forms.PictureButtonHandler();
		/// <summary>
		/// Pages the ten element buttons bound to selection; first link in the handler chain.
		/// </summary>
		private Pritelor.Next.Windows.Forms.PictureButtonHandler pbhSelection = new Pritelor.Next.Windows.Forms.PictureButtonHandler();
		private System.Windows.Forms.Label lblName	;
		/// <summary>
		/// One row per element, with element_id, product_id, code, name, change_product_id,
		/// remote_print and extra_cost, as built by the queries in InitializeFromDatabase or taken
		/// from combo.DTComboLines.
		/// </summary>
		private DataTable selection = new DataTable();
		private DataColumn col1 = new DataColumn(), col2 = new DataColumn();
		/// <summary>
		/// Kept as a string because it is compared with row values through ToString;
		/// Convert.ToInt32 turns it into the element number for Combo calls. It stays "0" until an
		/// element button is clicked.
		/// </summary>
		private string elementId = "0";
		/// <summary>
		/// Handed to every picture button in InitializeEventHandlers, so a replacement set through
		/// Resources must come before InitializeCombo.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(POSComboForm));
		/// <summary>
		/// Starts as the empty table from the query that returns no rows, then is replaced by
		/// combo.GetAddings for each element clicked.
		/// </summary>
		private DataTable dtAdding = new DataTable();
		private Pritelor.Next.Windows.Forms.PictureButton butProd14;
		private Pritelor.Next.Windows.Forms.PictureButton butProd13;
		private Pritelor.Next.Windows.Forms.PictureButton butProd12;
		private Pritelor.Next.Windows.Forms.PictureButton butProd11;
		private Pritelor.Next.Windows.Forms.PictureButton butProd10;
		private Pritelor.Next.Windows.Forms.PictureButton butProd9;
		private Pritelor.Next.Windows.Forms.PictureButton butProd8;
		private Pritelor.Next.Windows.Forms.PictureButton butProd7;
		private Pritelor.Next.Windows.Forms.PictureButton butProd6;
		private Pritelor.Next.Windows.Forms.PictureButton butProd5;
		private Pritelor.Next.Windows.Forms.PictureButton butProd4;
		private Pritelor.Next.Windows.Forms.PictureButton butProd3;
		private Pritelor.Next.Windows.Forms.PictureButton butProd2;
		private Pritelor.Next.Windows.Forms.PictureButton butProd1;
		private Pritelor.Next.Windows.Forms.PictureButton butProd;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection9;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection8;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection7;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection6;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection5;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection4;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection3;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection2;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection1;
		private Pritelor.Next.Windows.Forms.PictureButton butSelection;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd9;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd8;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd7;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd6;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd5;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd4;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd3;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd2;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd1;
		private Pritelor.Next.Windows.Forms.PictureButton butAdd;
		/// <summary>
		/// The Combo being edited; its Count and Type decide how InitializeFromDatabase loads and
		/// whether the form is shown.
		/// </summary>
		private Pritelor.Suite.Core.Operations.Combo combo = new Pritelor.Suite.Core.Operations.Combo();
		/// <summary>
		/// Concatenated into the combos and products queries, so it must be set before
		/// InitializeCombo.
		/// </summary>
		private int productID = 0;
		private string productName = "";
		/// <summary>
		/// Set true by Cancel and Escape. Nothing in this class sets it back to false, so a reused
		/// form keeps it unless the caller writes Cancel.
		/// </summary>
		private bool cancel = false;
		/// <summary>
		/// True while panelCombo is in front. While false, the key handler ignores every key but
		/// F2.
		/// </summary>
		public bool showComments = true;
		private System.Windows.Forms.Panel panelComments;
		private Pritelor.Suite.Erp.Forms.POSKeyboard posKey;
		private Pritelor.Next.Windows.Forms.MaskedTextBox txtComment;
		private System.Windows.Forms.Panel panelTextComments;
		private System.Windows.Forms.Label lblElements;
		private System.Windows.Forms.Label lblAddings;
		private System.Windows.Forms.Label lblChanges;
		private System.Windows.Forms.Panel panelAddings;
		private System.Windows.Forms.Panel panelElements;
		private System.Windows.Forms.Panel panelChanges;
		private bool isWaiter = false;
		/// <summary>
		/// Read by callers through DisplayForm; only InitializeCombo clears it.
		/// </summary>
		private bool displayForm = true;
		/// <summary>
		/// Keyboard cursor positions per group; -1 means no button is highlighted, so the next
		/// Right lands on 0.
		/// </summary>
		private int elementIndex = -1;
		private int addingIndex = -1;
		/// <summary>
		/// Last highlighted add-in and interchange button, whose image is restored when the cursor
		/// moves. Both start at 0.
		/// </summary>
		private int prevAddingIndex = 0;
		private int interchangeIndex = -1;
		private int prevInterchangeIndex = 0;
		private int tbIndex = -1;
		/// <summary>
		/// Hidden box that takes focus when the form is shown, so letter shortcuts reach the
		/// KeyDown handler rather than txtComment.
		/// </summary>
		public System.Windows.Forms.TextBox txtCmd;
		/// <summary>
		/// Which group the arrow keys drive: "E" elements, "I" interchanges, "A" add-ins, "T"
		/// categories. "SA" toggles one add-in and lasts for only one call. Empty until a letter
		/// key is pressed.
		/// </summary>
		private string command = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; no data is loaded until InitializeCombo is called.
		/// </summary>
		public POSComboForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so the null check normally
			// skips its Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSComboForm));
			this.lblName = new System.Windows.Forms.Label();
			this.butProdMenuBack = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProdMenuNext = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProdUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProdUp1 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProdUp2 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProdUp3 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelCombo = new System.Windows.Forms.Panel();
			this.lblAddings = new System.Windows.Forms.Label();
			this.lblChanges = new System.Windows.Forms.Label();
			this.lblElements = new System.Windows.Forms.Label();
			this.panelAddings = new System.Windows.Forms.Panel();
			this.butAdd9 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd8 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd7 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd6 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd5 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd4 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd3 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd2 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd1 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAdd = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelElements = new System.Windows.Forms.Panel();
			this.butSelection9 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection8 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection7 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection6 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection5 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection4 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection3 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection2 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection1 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelection = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelChanges = new System.Windows.Forms.Panel();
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
			this.butCancel = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAccept = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butComments = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAddNext = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butAddBack = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelNext = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSelBack = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProdNext = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProdBack = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelComments = new System.Windows.Forms.Panel();
			this.panelTextComments = new System.Windows.Forms.Panel();
			this.txtComment = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.posKey = new Pritelor.Suite.Erp.Forms.POSKeyboard();
			this.txtCmd = new System.Windows.Forms.TextBox();
			this.panelCombo.SuspendLayout();
			this.panelAddings.SuspendLayout();
			this.panelElements.SuspendLayout();
			this.panelChanges.SuspendLayout();
			this.panelComments.SuspendLayout();
			this.panelTextComments.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(35)), ((System.Byte)(66)));
			this.lblName.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.ForeColor = System.Drawing.Color.White;
			this.lblName.Location = new System.Drawing.Point(10, 4);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(137, 33);
			this.lblName.TabIndex = 52;
			this.lblName.Text = "COMBO 1";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butProdMenuBack
			// 
			this.butProdMenuBack.AutoHide = false;
			this.butProdMenuBack.ClickColor = System.Drawing.Color.Empty;
			this.butProdMenuBack.Control = null;
			this.butProdMenuBack.DataSetIndex = 0;
			this.butProdMenuBack.DefaultColor = System.Drawing.Color.Empty;
			((System.Windows.Forms.Label)this.butProdMenuBack).Image = ((System.Drawing.Image)(resources.GetObject("butProdMenuBack.Image")));
			this.butProdMenuBack.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdMenuBack.ImageClick")));
			this.butProdMenuBack.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdMenuBack.ImageDefault")));
			this.butProdMenuBack.ImageDisabled = null;
			this.butProdMenuBack.ImageOn = null;
			this.butProdMenuBack.ImageOver = null;
			this.butProdMenuBack.IsOn = false;
			this.butProdMenuBack.Location = new System.Drawing.Point(181, 224);
			this.butProdMenuBack.Name = "butProdMenuBack";
			this.butProdMenuBack.PictureButtonReferenceName = "";
			this.butProdMenuBack.Resources = null;
			this.butProdMenuBack.Row = null;
			this.butProdMenuBack.Size = new System.Drawing.Size(78, 40);
			this.butProdMenuBack.TabIndex = 53;
			this.butProdMenuBack.Toggle = false;
			this.butProdMenuBack.Value = null;
			this.butProdMenuBack.Value2 = null;
			// 
			// butProdMenuNext
			// 
			this.butProdMenuNext.AutoHide = false;
			this.butProdMenuNext.ClickColor = System.Drawing.Color.Empty;
			this.butProdMenuNext.Control = null;
			this.butProdMenuNext.DataSetIndex = 0;
			this.butProdMenuNext.DefaultColor = System.Drawing.Color.Empty;
			((System.Windows.Forms.Label)this.butProdMenuNext).Image = ((System.Drawing.Image)(resources.GetObject("butProdMenuNext.Image")));
			this.butProdMenuNext.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdMenuNext.ImageClick")));
			this.butProdMenuNext.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdMenuNext.ImageDefault")));
			this.butProdMenuNext.ImageDisabled = null;
			this.butProdMenuNext.ImageOn = null;
			this.butProdMenuNext.ImageOver = null;
			this.butProdMenuNext.IsOn = false;
			this.butProdMenuNext.Location = new System.Drawing.Point(796, 222);
			this.butProdMenuNext.Name = "butProdMenuNext";
			this.butProdMenuNext.PictureButtonReferenceName = "";
			this.butProdMenuNext.Resources = null;
			this.butProdMenuNext.Row = null;
			this.butProdMenuNext.Size = new System.Drawing.Size(68, 42);
			this.butProdMenuNext.TabIndex = 54;
			this.butProdMenuNext.Toggle = false;
			this.butProdMenuNext.Value = null;
			this.butProdMenuNext.Value2 = null;
			// 
			// butProdUp
			// 
			this.butProdUp.AutoHide = false;
			this.butProdUp.ClickColor = System.Drawing.Color.Empty;
			this.butProdUp.Control = null;
			this.butProdUp.DataSetIndex = 0;
			this.butProdUp.DefaultColor = System.Drawing.Color.Empty;
			this.butProdUp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butProdUp).Image = ((System.Drawing.Image)(resources.GetObject("butProdUp.Image")));
			this.butProdUp.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdUp.ImageClick")));
			this.butProdUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdUp.ImageDefault")));
			this.butProdUp.ImageDisabled = null;
			this.butProdUp.ImageOn = null;
			this.butProdUp.ImageOver = null;
			this.butProdUp.IsOn = false;
			this.butProdUp.Location = new System.Drawing.Point(259, 210);
			this.butProdUp.Name = "butProdUp";
			this.butProdUp.PictureButtonReferenceName = "";
			this.butProdUp.Resources = null;
			this.butProdUp.Row = null;
			this.butProdUp.Size = new System.Drawing.Size(134, 55);
			this.butProdUp.TabIndex = 55;
			this.butProdUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProdUp.Toggle = false;
			this.butProdUp.Value = null;
			this.butProdUp.Value2 = null;
			// 
			// butProdUp1
			// 
			this.butProdUp1.AutoHide = false;
			this.butProdUp1.ClickColor = System.Drawing.Color.Empty;
			this.butProdUp1.Control = null;
			this.butProdUp1.DataSetIndex = 0;
			this.butProdUp1.DefaultColor = System.Drawing.Color.Empty;
			this.butProdUp1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butProdUp1).Image = ((System.Drawing.Image)(resources.GetObject("butProdUp1.Image")));
			this.butProdUp1.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdUp1.ImageClick")));
			this.butProdUp1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdUp1.ImageDefault")));
			this.butProdUp1.ImageDisabled = null;
			this.butProdUp1.ImageOn = null;
			this.butProdUp1.ImageOver = null;
			this.butProdUp1.IsOn = false;
			this.butProdUp1.Location = new System.Drawing.Point(393, 210);
			this.butProdUp1.Name = "butProdUp1";
			this.butProdUp1.PictureButtonReferenceName = "";
			this.butProdUp1.Resources = null;
			this.butProdUp1.Row = null;
			this.butProdUp1.Size = new System.Drawing.Size(134, 55);
			this.butProdUp1.TabIndex = 56;
			this.butProdUp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProdUp1.Toggle = false;
			this.butProdUp1.Value = null;
			this.butProdUp1.Value2 = null;
			// 
			// butProdUp2
			// 
			this.butProdUp2.AutoHide = false;
			this.butProdUp2.ClickColor = System.Drawing.Color.Empty;
			this.butProdUp2.Control = null;
			this.butProdUp2.DataSetIndex = 0;
			this.butProdUp2.DefaultColor = System.Drawing.Color.Empty;
			this.butProdUp2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butProdUp2).Image = ((System.Drawing.Image)(resources.GetObject("butProdUp2.Image")));
			this.butProdUp2.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdUp2.ImageClick")));
			this.butProdUp2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdUp2.ImageDefault")));
			this.butProdUp2.ImageDisabled = null;
			this.butProdUp2.ImageOn = null;
			this.butProdUp2.ImageOver = null;
			this.butProdUp2.IsOn = false;
			this.butProdUp2.Location = new System.Drawing.Point(527, 210);
			this.butProdUp2.Name = "butProdUp2";
			this.butProdUp2.PictureButtonReferenceName = "";
			this.butProdUp2.Resources = null;
			this.butProdUp2.Row = null;
			this.butProdUp2.Size = new System.Drawing.Size(134, 55);
			this.butProdUp2.TabIndex = 57;
			this.butProdUp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProdUp2.Toggle = false;
			this.butProdUp2.Value = null;
			this.butProdUp2.Value2 = null;
			// 
			// butProdUp3
			// 
			this.butProdUp3.AutoHide = false;
			this.butProdUp3.ClickColor = System.Drawing.Color.Empty;
			this.butProdUp3.Control = null;
			this.butProdUp3.DataSetIndex = 0;
			this.butProdUp3.DefaultColor = System.Drawing.Color.Empty;
			this.butProdUp3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butProdUp3).Image = ((System.Drawing.Image)(resources.GetObject("butProdUp3.Image")));
			this.butProdUp3.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdUp3.ImageClick")));
			this.butProdUp3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdUp3.ImageDefault")));
			this.butProdUp3.ImageDisabled = null;
			this.butProdUp3.ImageOn = null;
			this.butProdUp3.ImageOver = null;
			this.butProdUp3.IsOn = false;
			this.butProdUp3.Location = new System.Drawing.Point(661, 210);
			this.butProdUp3.Name = "butProdUp3";
			this.butProdUp3.PictureButtonReferenceName = "";
			this.butProdUp3.Resources = null;
			this.butProdUp3.Row = null;
			this.butProdUp3.Size = new System.Drawing.Size(134, 55);
			this.butProdUp3.TabIndex = 58;
			this.butProdUp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProdUp3.Toggle = false;
			this.butProdUp3.Value = null;
			this.butProdUp3.Value2 = null;
			// 
			// panelCombo
			// 
			this.panelCombo.BackColor = System.Drawing.Color.White;
			this.panelCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelCombo.BackgroundImage")));
			this.panelCombo.Controls.Add(this.txtCmd);
			this.panelCombo.Controls.Add(this.lblAddings);
			this.panelCombo.Controls.Add(this.lblChanges);
			this.panelCombo.Controls.Add(this.lblElements);
			this.panelCombo.Controls.Add(this.panelAddings);
			this.panelCombo.Controls.Add(this.panelElements);
			this.panelCombo.Controls.Add(this.panelChanges);
			this.panelCombo.Controls.Add(this.butCancel);
			this.panelCombo.Controls.Add(this.butAccept);
			this.panelCombo.Controls.Add(this.butComments);
			this.panelCombo.Controls.Add(this.butAddNext);
			this.panelCombo.Controls.Add(this.butAddBack);
			this.panelCombo.Controls.Add(this.butSelNext);
			this.panelCombo.Controls.Add(this.butSelBack);
			this.panelCombo.Controls.Add(this.butProdNext);
			this.panelCombo.Controls.Add(this.butProdBack);
			this.panelCombo.Controls.Add(this.lblName);
			this.panelCombo.Controls.Add(this.butProdUp3);
			this.panelCombo.Controls.Add(this.butProdUp2);
			this.panelCombo.Controls.Add(this.butProdUp1);
			this.panelCombo.Controls.Add(this.butProdUp);
			this.panelCombo.Controls.Add(this.butProdMenuNext);
			this.panelCombo.Controls.Add(this.butProdMenuBack);
			this.panelCombo.Location = new System.Drawing.Point(0, 0);
			this.panelCombo.Name = "panelCombo";
			this.panelCombo.Size = new System.Drawing.Size(1004, 700);
			this.panelCombo.TabIndex = 62;
			// 
			// lblAddings
			// 
			this.lblAddings.BackColor = System.Drawing.Color.Transparent;
			this.lblAddings.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
			this.lblAddings.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(28)), ((System.Byte)(78)));
			this.lblAddings.Location = new System.Drawing.Point(42, 532);
			this.lblAddings.Name = "lblAddings";
			this.lblAddings.Size = new System.Drawing.Size(164, 60);
			this.lblAddings.TabIndex = 109;
			this.lblAddings.Text = "Agregados";
			this.lblAddings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblChanges
			// 
			this.lblChanges.BackColor = System.Drawing.Color.Transparent;
			this.lblChanges.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
			this.lblChanges.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(28)), ((System.Byte)(78)));
			this.lblChanges.Location = new System.Drawing.Point(42, 280);
			this.lblChanges.Name = "lblChanges";
			this.lblChanges.Size = new System.Drawing.Size(164, 60);
			this.lblChanges.TabIndex = 108;
			this.lblChanges.Text = "Intercambios";
			this.lblChanges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblElements
			// 
			this.lblElements.BackColor = System.Drawing.Color.Transparent;
			this.lblElements.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
			this.lblElements.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(28)), ((System.Byte)(78)));
			this.lblElements.Location = new System.Drawing.Point(40, 62);
			this.lblElements.Name = "lblElements";
			this.lblElements.Size = new System.Drawing.Size(164, 60);
			this.lblElements.TabIndex = 107;
			this.lblElements.Text = "Elementos";
			this.lblElements.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelAddings
			// 
			this.panelAddings.Controls.Add(this.butAdd9);
			this.panelAddings.Controls.Add(this.butAdd8);
			this.panelAddings.Controls.Add(this.butAdd7);
			this.panelAddings.Controls.Add(this.butAdd6);
			this.panelAddings.Controls.Add(this.butAdd5);
			this.panelAddings.Controls.Add(this.butAdd4);
			this.panelAddings.Controls.Add(this.butAdd3);
			this.panelAddings.Controls.Add(this.butAdd2);
			this.panelAddings.Controls.Add(this.butAdd1);
			this.panelAddings.Controls.Add(this.butAdd);
			this.panelAddings.Location = new System.Drawing.Point(223, 522);
			this.panelAddings.Name = "panelAddings";
			this.panelAddings.Size = new System.Drawing.Size(520, 140);
			this.panelAddings.TabIndex = 106;
			// 
			// butAdd9
			// 
			this.butAdd9.AutoHide = false;
			this.butAdd9.ClickColor = System.Drawing.Color.Empty;
			this.butAdd9.Control = null;
			this.butAdd9.DataSetIndex = 0;
			this.butAdd9.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd9.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd9).Image = ((System.Drawing.Image)(resources.GetObject("butAdd9.Image")));
			this.butAdd9.ImageClick = null;
			this.butAdd9.ImageDefault = null;
			this.butAdd9.ImageDisabled = null;
			this.butAdd9.ImageOn = null;
			this.butAdd9.ImageOver = null;
			this.butAdd9.IsOn = false;
			this.butAdd9.Location = new System.Drawing.Point(417, 71);
			this.butAdd9.Name = "butAdd9";
			this.butAdd9.PictureButtonReferenceName = "butAdd";
			this.butAdd9.Resources = null;
			this.butAdd9.Row = null;
			this.butAdd9.Size = new System.Drawing.Size(103, 70);
			this.butAdd9.TabIndex = 103;
			this.butAdd9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd9.Toggle = false;
			this.butAdd9.Value = null;
			this.butAdd9.Value2 = null;
			// 
			// butAdd8
			// 
			this.butAdd8.AutoHide = false;
			this.butAdd8.ClickColor = System.Drawing.Color.Empty;
			this.butAdd8.Control = null;
			this.butAdd8.DataSetIndex = 0;
			this.butAdd8.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd8.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd8).Image = ((System.Drawing.Image)(resources.GetObject("butAdd8.Image")));
			this.butAdd8.ImageClick = null;
			this.butAdd8.ImageDefault = null;
			this.butAdd8.ImageDisabled = null;
			this.butAdd8.ImageOn = null;
			this.butAdd8.ImageOver = null;
			this.butAdd8.IsOn = false;
			this.butAdd8.Location = new System.Drawing.Point(311, 71);
			this.butAdd8.Name = "butAdd8";
			this.butAdd8.PictureButtonReferenceName = "butAdd";
			this.butAdd8.Resources = null;
			this.butAdd8.Row = null;
			this.butAdd8.Size = new System.Drawing.Size(103, 70);
			this.butAdd8.TabIndex = 102;
			this.butAdd8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd8.Toggle = false;
			this.butAdd8.Value = null;
			this.butAdd8.Value2 = null;
			// 
			// butAdd7
			// 
			this.butAdd7.AutoHide = false;
			this.butAdd7.ClickColor = System.Drawing.Color.Empty;
			this.butAdd7.Control = null;
			this.butAdd7.DataSetIndex = 0;
			this.butAdd7.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd7.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd7).Image = ((System.Drawing.Image)(resources.GetObject("butAdd7.Image")));
			this.butAdd7.ImageClick = null;
			this.butAdd7.ImageDefault = null;
			this.butAdd7.ImageDisabled = null;
			this.butAdd7.ImageOn = null;
			this.butAdd7.ImageOver = null;
			this.butAdd7.IsOn = false;
			this.butAdd7.Location = new System.Drawing.Point(207, 71);
			this.butAdd7.Name = "butAdd7";
			this.butAdd7.PictureButtonReferenceName = "butAdd";
			this.butAdd7.Resources = null;
			this.butAdd7.Row = null;
			this.butAdd7.Size = new System.Drawing.Size(103, 70);
			this.butAdd7.TabIndex = 101;
			this.butAdd7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd7.Toggle = false;
			this.butAdd7.Value = null;
			this.butAdd7.Value2 = null;
			// 
			// butAdd6
			// 
			this.butAdd6.AutoHide = false;
			this.butAdd6.ClickColor = System.Drawing.Color.Empty;
			this.butAdd6.Control = null;
			this.butAdd6.DataSetIndex = 0;
			this.butAdd6.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd6.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd6).Image = ((System.Drawing.Image)(resources.GetObject("butAdd6.Image")));
			this.butAdd6.ImageClick = null;
			this.butAdd6.ImageDefault = null;
			this.butAdd6.ImageDisabled = null;
			this.butAdd6.ImageOn = null;
			this.butAdd6.ImageOver = null;
			this.butAdd6.IsOn = false;
			this.butAdd6.Location = new System.Drawing.Point(105, 71);
			this.butAdd6.Name = "butAdd6";
			this.butAdd6.PictureButtonReferenceName = "butAdd";
			this.butAdd6.Resources = null;
			this.butAdd6.Row = null;
			this.butAdd6.Size = new System.Drawing.Size(103, 70);
			this.butAdd6.TabIndex = 100;
			this.butAdd6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd6.Toggle = false;
			this.butAdd6.Value = null;
			this.butAdd6.Value2 = null;
			// 
			// butAdd5
			// 
			this.butAdd5.AutoHide = false;
			this.butAdd5.ClickColor = System.Drawing.Color.Empty;
			this.butAdd5.Control = null;
			this.butAdd5.DataSetIndex = 0;
			this.butAdd5.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd5.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd5).Image = ((System.Drawing.Image)(resources.GetObject("butAdd5.Image")));
			this.butAdd5.ImageClick = null;
			this.butAdd5.ImageDefault = null;
			this.butAdd5.ImageDisabled = null;
			this.butAdd5.ImageOn = null;
			this.butAdd5.ImageOver = null;
			this.butAdd5.IsOn = false;
			this.butAdd5.Location = new System.Drawing.Point(1, 71);
			this.butAdd5.Name = "butAdd5";
			this.butAdd5.PictureButtonReferenceName = "butAdd";
			this.butAdd5.Resources = null;
			this.butAdd5.Row = null;
			this.butAdd5.Size = new System.Drawing.Size(103, 70);
			this.butAdd5.TabIndex = 99;
			this.butAdd5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd5.Toggle = false;
			this.butAdd5.Value = null;
			this.butAdd5.Value2 = null;
			// 
			// butAdd4
			// 
			this.butAdd4.AutoHide = false;
			this.butAdd4.ClickColor = System.Drawing.Color.Empty;
			this.butAdd4.Control = null;
			this.butAdd4.DataSetIndex = 0;
			this.butAdd4.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd4.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd4).Image = ((System.Drawing.Image)(resources.GetObject("butAdd4.Image")));
			this.butAdd4.ImageClick = null;
			this.butAdd4.ImageDefault = null;
			this.butAdd4.ImageDisabled = null;
			this.butAdd4.ImageOn = null;
			this.butAdd4.ImageOver = null;
			this.butAdd4.IsOn = false;
			this.butAdd4.Location = new System.Drawing.Point(417, 0);
			this.butAdd4.Name = "butAdd4";
			this.butAdd4.PictureButtonReferenceName = "butAdd";
			this.butAdd4.Resources = null;
			this.butAdd4.Row = null;
			this.butAdd4.Size = new System.Drawing.Size(103, 70);
			this.butAdd4.TabIndex = 98;
			this.butAdd4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd4.Toggle = false;
			this.butAdd4.Value = null;
			this.butAdd4.Value2 = null;
			// 
			// butAdd3
			// 
			this.butAdd3.AutoHide = false;
			this.butAdd3.ClickColor = System.Drawing.Color.Empty;
			this.butAdd3.Control = null;
			this.butAdd3.DataSetIndex = 0;
			this.butAdd3.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd3.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd3).Image = ((System.Drawing.Image)(resources.GetObject("butAdd3.Image")));
			this.butAdd3.ImageClick = null;
			this.butAdd3.ImageDefault = null;
			this.butAdd3.ImageDisabled = null;
			this.butAdd3.ImageOn = null;
			this.butAdd3.ImageOver = null;
			this.butAdd3.IsOn = false;
			this.butAdd3.Location = new System.Drawing.Point(311, 0);
			this.butAdd3.Name = "butAdd3";
			this.butAdd3.PictureButtonReferenceName = "butAdd";
			this.butAdd3.Resources = null;
			this.butAdd3.Row = null;
			this.butAdd3.Size = new System.Drawing.Size(103, 70);
			this.butAdd3.TabIndex = 97;
			this.butAdd3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd3.Toggle = false;
			this.butAdd3.Value = null;
			this.butAdd3.Value2 = null;
			// 
			// butAdd2
			// 
			this.butAdd2.AutoHide = false;
			this.butAdd2.ClickColor = System.Drawing.Color.Empty;
			this.butAdd2.Control = null;
			this.butAdd2.DataSetIndex = 0;
			this.butAdd2.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd2.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd2).Image = ((System.Drawing.Image)(resources.GetObject("butAdd2.Image")));
			this.butAdd2.ImageClick = null;
			this.butAdd2.ImageDefault = null;
			this.butAdd2.ImageDisabled = null;
			this.butAdd2.ImageOn = null;
			this.butAdd2.ImageOver = null;
			this.butAdd2.IsOn = false;
			this.butAdd2.Location = new System.Drawing.Point(207, 0);
			this.butAdd2.Name = "butAdd2";
			this.butAdd2.PictureButtonReferenceName = "butAdd";
			this.butAdd2.Resources = null;
			this.butAdd2.Row = null;
			this.butAdd2.Size = new System.Drawing.Size(103, 70);
			this.butAdd2.TabIndex = 96;
			this.butAdd2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd2.Toggle = false;
			this.butAdd2.Value = null;
			this.butAdd2.Value2 = null;
			// 
			// butAdd1
			// 
			this.butAdd1.AutoHide = false;
			this.butAdd1.ClickColor = System.Drawing.Color.Empty;
			this.butAdd1.Control = null;
			this.butAdd1.DataSetIndex = 0;
			this.butAdd1.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd1.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd1).Image = ((System.Drawing.Image)(resources.GetObject("butAdd1.Image")));
			this.butAdd1.ImageClick = null;
			this.butAdd1.ImageDefault = null;
			this.butAdd1.ImageDisabled = null;
			this.butAdd1.ImageOn = null;
			this.butAdd1.ImageOver = null;
			this.butAdd1.IsOn = false;
			this.butAdd1.Location = new System.Drawing.Point(105, 0);
			this.butAdd1.Name = "butAdd1";
			this.butAdd1.PictureButtonReferenceName = "butAdd";
			this.butAdd1.Resources = null;
			this.butAdd1.Row = null;
			this.butAdd1.Size = new System.Drawing.Size(103, 70);
			this.butAdd1.TabIndex = 95;
			this.butAdd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd1.Toggle = false;
			this.butAdd1.Value = null;
			this.butAdd1.Value2 = null;
			// 
			// butAdd
			// 
			this.butAdd.AutoHide = false;
			this.butAdd.ClickColor = System.Drawing.Color.Empty;
			this.butAdd.Control = null;
			this.butAdd.DataSetIndex = 0;
			this.butAdd.DefaultColor = System.Drawing.Color.Empty;
			this.butAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butAdd.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butAdd).Image = ((System.Drawing.Image)(resources.GetObject("butAdd.Image")));
			this.butAdd.ImageClick = ((System.Drawing.Image)(resources.GetObject("butAdd.ImageClick")));
			this.butAdd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAdd.ImageDefault")));
			this.butAdd.ImageDisabled = null;
			this.butAdd.ImageOn = ((System.Drawing.Image)(resources.GetObject("butAdd.ImageOn")));
			this.butAdd.ImageOver = null;
			this.butAdd.IsOn = false;
			this.butAdd.Location = new System.Drawing.Point(1, 0);
			this.butAdd.Name = "butAdd";
			this.butAdd.PictureButtonReferenceName = "";
			this.butAdd.Resources = null;
			this.butAdd.Row = null;
			this.butAdd.Size = new System.Drawing.Size(103, 70);
			this.butAdd.TabIndex = 94;
			this.butAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butAdd.Toggle = false;
			this.butAdd.Value = null;
			this.butAdd.Value2 = null;
			// 
			// panelElements
			// 
			this.panelElements.Controls.Add(this.butSelection9);
			this.panelElements.Controls.Add(this.butSelection8);
			this.panelElements.Controls.Add(this.butSelection7);
			this.panelElements.Controls.Add(this.butSelection6);
			this.panelElements.Controls.Add(this.butSelection5);
			this.panelElements.Controls.Add(this.butSelection4);
			this.panelElements.Controls.Add(this.butSelection3);
			this.panelElements.Controls.Add(this.butSelection2);
			this.panelElements.Controls.Add(this.butSelection1);
			this.panelElements.Controls.Add(this.butSelection);
			this.panelElements.Location = new System.Drawing.Point(223, 52);
			this.panelElements.Name = "panelElements";
			this.panelElements.Size = new System.Drawing.Size(524, 142);
			this.panelElements.TabIndex = 105;
			// 
			// butSelection9
			// 
			this.butSelection9.AutoHide = false;
			this.butSelection9.ClickColor = System.Drawing.Color.Empty;
			this.butSelection9.Control = null;
			this.butSelection9.DataSetIndex = 0;
			this.butSelection9.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection9.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection9).Image = ((System.Drawing.Image)(resources.GetObject("butSelection9.Image")));
			this.butSelection9.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection9.ImageClick")));
			this.butSelection9.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection9.ImageDefault")));
			this.butSelection9.ImageDisabled = null;
			this.butSelection9.ImageOn = null;
			this.butSelection9.ImageOver = null;
			this.butSelection9.IsOn = false;
			this.butSelection9.Location = new System.Drawing.Point(420, 72);
			this.butSelection9.Name = "butSelection9";
			this.butSelection9.PictureButtonReferenceName = "";
			this.butSelection9.Resources = null;
			this.butSelection9.Row = null;
			this.butSelection9.Size = new System.Drawing.Size(103, 70);
			this.butSelection9.TabIndex = 93;
			this.butSelection9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection9.Toggle = false;
			this.butSelection9.Value = null;
			this.butSelection9.Value2 = null;
			// 
			// butSelection8
			// 
			this.butSelection8.AutoHide = false;
			this.butSelection8.ClickColor = System.Drawing.Color.Empty;
			this.butSelection8.Control = null;
			this.butSelection8.DataSetIndex = 0;
			this.butSelection8.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection8.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection8).Image = ((System.Drawing.Image)(resources.GetObject("butSelection8.Image")));
			this.butSelection8.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection8.ImageClick")));
			this.butSelection8.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection8.ImageDefault")));
			this.butSelection8.ImageDisabled = null;
			this.butSelection8.ImageOn = null;
			this.butSelection8.ImageOver = null;
			this.butSelection8.IsOn = false;
			this.butSelection8.Location = new System.Drawing.Point(314, 72);
			this.butSelection8.Name = "butSelection8";
			this.butSelection8.PictureButtonReferenceName = "";
			this.butSelection8.Resources = null;
			this.butSelection8.Row = null;
			this.butSelection8.Size = new System.Drawing.Size(103, 70);
			this.butSelection8.TabIndex = 92;
			this.butSelection8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection8.Toggle = false;
			this.butSelection8.Value = null;
			this.butSelection8.Value2 = null;
			// 
			// butSelection7
			// 
			this.butSelection7.AutoHide = false;
			this.butSelection7.ClickColor = System.Drawing.Color.Empty;
			this.butSelection7.Control = null;
			this.butSelection7.DataSetIndex = 0;
			this.butSelection7.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection7.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection7).Image = ((System.Drawing.Image)(resources.GetObject("butSelection7.Image")));
			this.butSelection7.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection7.ImageClick")));
			this.butSelection7.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection7.ImageDefault")));
			this.butSelection7.ImageDisabled = null;
			this.butSelection7.ImageOn = null;
			this.butSelection7.ImageOver = null;
			this.butSelection7.IsOn = false;
			this.butSelection7.Location = new System.Drawing.Point(210, 72);
			this.butSelection7.Name = "butSelection7";
			this.butSelection7.PictureButtonReferenceName = "";
			this.butSelection7.Resources = null;
			this.butSelection7.Row = null;
			this.butSelection7.Size = new System.Drawing.Size(103, 70);
			this.butSelection7.TabIndex = 91;
			this.butSelection7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection7.Toggle = false;
			this.butSelection7.Value = null;
			this.butSelection7.Value2 = null;
			// 
			// butSelection6
			// 
			this.butSelection6.AutoHide = false;
			this.butSelection6.ClickColor = System.Drawing.Color.Empty;
			this.butSelection6.Control = null;
			this.butSelection6.DataSetIndex = 0;
			this.butSelection6.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection6.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection6).Image = ((System.Drawing.Image)(resources.GetObject("butSelection6.Image")));
			this.butSelection6.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection6.ImageClick")));
			this.butSelection6.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection6.ImageDefault")));
			this.butSelection6.ImageDisabled = null;
			this.butSelection6.ImageOn = null;
			this.butSelection6.ImageOver = null;
			this.butSelection6.IsOn = false;
			this.butSelection6.Location = new System.Drawing.Point(106, 72);
			this.butSelection6.Name = "butSelection6";
			this.butSelection6.PictureButtonReferenceName = "";
			this.butSelection6.Resources = null;
			this.butSelection6.Row = null;
			this.butSelection6.Size = new System.Drawing.Size(103, 70);
			this.butSelection6.TabIndex = 90;
			this.butSelection6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection6.Toggle = false;
			this.butSelection6.Value = null;
			this.butSelection6.Value2 = null;
			// 
			// butSelection5
			// 
			this.butSelection5.AutoHide = false;
			this.butSelection5.ClickColor = System.Drawing.Color.Empty;
			this.butSelection5.Control = null;
			this.butSelection5.DataSetIndex = 0;
			this.butSelection5.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection5.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection5).Image = ((System.Drawing.Image)(resources.GetObject("butSelection5.Image")));
			this.butSelection5.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection5.ImageClick")));
			this.butSelection5.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection5.ImageDefault")));
			this.butSelection5.ImageDisabled = null;
			this.butSelection5.ImageOn = null;
			this.butSelection5.ImageOver = null;
			this.butSelection5.IsOn = false;
			this.butSelection5.Location = new System.Drawing.Point(2, 72);
			this.butSelection5.Name = "butSelection5";
			this.butSelection5.PictureButtonReferenceName = "";
			this.butSelection5.Resources = null;
			this.butSelection5.Row = null;
			this.butSelection5.Size = new System.Drawing.Size(103, 70);
			this.butSelection5.TabIndex = 89;
			this.butSelection5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection5.Toggle = false;
			this.butSelection5.Value = null;
			this.butSelection5.Value2 = null;
			// 
			// butSelection4
			// 
			this.butSelection4.AutoHide = false;
			this.butSelection4.ClickColor = System.Drawing.Color.Empty;
			this.butSelection4.Control = null;
			this.butSelection4.DataSetIndex = 0;
			this.butSelection4.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection4.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection4).Image = ((System.Drawing.Image)(resources.GetObject("butSelection4.Image")));
			this.butSelection4.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection4.ImageClick")));
			this.butSelection4.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection4.ImageDefault")));
			this.butSelection4.ImageDisabled = null;
			this.butSelection4.ImageOn = null;
			this.butSelection4.ImageOver = null;
			this.butSelection4.IsOn = false;
			this.butSelection4.Location = new System.Drawing.Point(420, 0);
			this.butSelection4.Name = "butSelection4";
			this.butSelection4.PictureButtonReferenceName = "";
			this.butSelection4.Resources = null;
			this.butSelection4.Row = null;
			this.butSelection4.Size = new System.Drawing.Size(103, 70);
			this.butSelection4.TabIndex = 88;
			this.butSelection4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection4.Toggle = false;
			this.butSelection4.Value = null;
			this.butSelection4.Value2 = null;
			// 
			// butSelection3
			// 
			this.butSelection3.AutoHide = false;
			this.butSelection3.ClickColor = System.Drawing.Color.Empty;
			this.butSelection3.Control = null;
			this.butSelection3.DataSetIndex = 0;
			this.butSelection3.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection3.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection3).Image = ((System.Drawing.Image)(resources.GetObject("butSelection3.Image")));
			this.butSelection3.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection3.ImageClick")));
			this.butSelection3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection3.ImageDefault")));
			this.butSelection3.ImageDisabled = null;
			this.butSelection3.ImageOn = null;
			this.butSelection3.ImageOver = null;
			this.butSelection3.IsOn = false;
			this.butSelection3.Location = new System.Drawing.Point(314, 0);
			this.butSelection3.Name = "butSelection3";
			this.butSelection3.PictureButtonReferenceName = "";
			this.butSelection3.Resources = null;
			this.butSelection3.Row = null;
			this.butSelection3.Size = new System.Drawing.Size(103, 70);
			this.butSelection3.TabIndex = 87;
			this.butSelection3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection3.Toggle = false;
			this.butSelection3.Value = null;
			this.butSelection3.Value2 = null;
			// 
			// butSelection2
			// 
			this.butSelection2.AutoHide = false;
			this.butSelection2.ClickColor = System.Drawing.Color.Empty;
			this.butSelection2.Control = null;
			this.butSelection2.DataSetIndex = 0;
			this.butSelection2.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection2.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection2).Image = ((System.Drawing.Image)(resources.GetObject("butSelection2.Image")));
			this.butSelection2.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection2.ImageClick")));
			this.butSelection2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection2.ImageDefault")));
			this.butSelection2.ImageDisabled = null;
			this.butSelection2.ImageOn = null;
			this.butSelection2.ImageOver = null;
			this.butSelection2.IsOn = false;
			this.butSelection2.Location = new System.Drawing.Point(210, 0);
			this.butSelection2.Name = "butSelection2";
			this.butSelection2.PictureButtonReferenceName = "";
			this.butSelection2.Resources = null;
			this.butSelection2.Row = null;
			this.butSelection2.Size = new System.Drawing.Size(103, 70);
			this.butSelection2.TabIndex = 86;
			this.butSelection2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection2.Toggle = false;
			this.butSelection2.Value = null;
			this.butSelection2.Value2 = null;
			// 
			// butSelection1
			// 
			this.butSelection1.AutoHide = false;
			this.butSelection1.ClickColor = System.Drawing.Color.Empty;
			this.butSelection1.Control = null;
			this.butSelection1.DataSetIndex = 0;
			this.butSelection1.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection1.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection1).Image = ((System.Drawing.Image)(resources.GetObject("butSelection1.Image")));
			this.butSelection1.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection1.ImageClick")));
			this.butSelection1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection1.ImageDefault")));
			this.butSelection1.ImageDisabled = null;
			this.butSelection1.ImageOn = null;
			this.butSelection1.ImageOver = null;
			this.butSelection1.IsOn = false;
			this.butSelection1.Location = new System.Drawing.Point(106, 0);
			this.butSelection1.Name = "butSelection1";
			this.butSelection1.PictureButtonReferenceName = "";
			this.butSelection1.Resources = null;
			this.butSelection1.Row = null;
			this.butSelection1.Size = new System.Drawing.Size(103, 70);
			this.butSelection1.TabIndex = 85;
			this.butSelection1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection1.Toggle = false;
			this.butSelection1.Value = null;
			this.butSelection1.Value2 = null;
			// 
			// butSelection
			// 
			this.butSelection.AutoHide = false;
			this.butSelection.ClickColor = System.Drawing.Color.Empty;
			this.butSelection.Control = null;
			this.butSelection.DataSetIndex = 0;
			this.butSelection.DefaultColor = System.Drawing.Color.Empty;
			this.butSelection.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butSelection.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butSelection).Image = ((System.Drawing.Image)(resources.GetObject("butSelection.Image")));
			this.butSelection.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelection.ImageClick")));
			this.butSelection.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelection.ImageDefault")));
			this.butSelection.ImageDisabled = null;
			this.butSelection.ImageOn = null;
			this.butSelection.ImageOver = null;
			this.butSelection.IsOn = false;
			this.butSelection.Location = new System.Drawing.Point(2, 0);
			this.butSelection.Name = "butSelection";
			this.butSelection.PictureButtonReferenceName = "";
			this.butSelection.Resources = null;
			this.butSelection.Row = null;
			this.butSelection.Size = new System.Drawing.Size(103, 70);
			this.butSelection.TabIndex = 84;
			this.butSelection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSelection.Toggle = false;
			this.butSelection.Value = null;
			this.butSelection.Value2 = null;
			// 
			// panelChanges
			// 
			this.panelChanges.BackColor = System.Drawing.Color.White;
			this.panelChanges.Controls.Add(this.butProd14);
			this.panelChanges.Controls.Add(this.butProd13);
			this.panelChanges.Controls.Add(this.butProd12);
			this.panelChanges.Controls.Add(this.butProd11);
			this.panelChanges.Controls.Add(this.butProd10);
			this.panelChanges.Controls.Add(this.butProd9);
			this.panelChanges.Controls.Add(this.butProd8);
			this.panelChanges.Controls.Add(this.butProd7);
			this.panelChanges.Controls.Add(this.butProd6);
			this.panelChanges.Controls.Add(this.butProd5);
			this.panelChanges.Controls.Add(this.butProd4);
			this.panelChanges.Controls.Add(this.butProd3);
			this.panelChanges.Controls.Add(this.butProd2);
			this.panelChanges.Controls.Add(this.butProd1);
			this.panelChanges.Controls.Add(this.butProd);
			this.panelChanges.Location = new System.Drawing.Point(222, 270);
			this.panelChanges.Name = "panelChanges";
			this.panelChanges.Size = new System.Drawing.Size(526, 216);
			this.panelChanges.TabIndex = 104;
			// 
			// butProd14
			// 
			this.butProd14.AutoHide = false;
			this.butProd14.ClickColor = System.Drawing.Color.Empty;
			this.butProd14.Control = null;
			this.butProd14.DataSetIndex = 0;
			this.butProd14.DefaultColor = System.Drawing.Color.Empty;
			this.butProd14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd14.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd14).Image = ((System.Drawing.Image)(resources.GetObject("butProd14.Image")));
			this.butProd14.ImageClick = null;
			this.butProd14.ImageDefault = null;
			this.butProd14.ImageDisabled = null;
			this.butProd14.ImageOn = null;
			this.butProd14.ImageOver = null;
			this.butProd14.IsOn = false;
			this.butProd14.Location = new System.Drawing.Point(420, 146);
			this.butProd14.Name = "butProd14";
			this.butProd14.PictureButtonReferenceName = "butProd";
			this.butProd14.Resources = null;
			this.butProd14.Row = null;
			this.butProd14.Size = new System.Drawing.Size(103, 70);
			this.butProd14.TabIndex = 118;
			this.butProd14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd14.Toggle = false;
			this.butProd14.Value = null;
			this.butProd14.Value2 = null;
			// 
			// butProd13
			// 
			this.butProd13.AutoHide = false;
			this.butProd13.ClickColor = System.Drawing.Color.Empty;
			this.butProd13.Control = null;
			this.butProd13.DataSetIndex = 0;
			this.butProd13.DefaultColor = System.Drawing.Color.Empty;
			this.butProd13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd13.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd13).Image = ((System.Drawing.Image)(resources.GetObject("butProd13.Image")));
			this.butProd13.ImageClick = null;
			this.butProd13.ImageDefault = null;
			this.butProd13.ImageDisabled = null;
			this.butProd13.ImageOn = null;
			this.butProd13.ImageOver = null;
			this.butProd13.IsOn = false;
			this.butProd13.Location = new System.Drawing.Point(315, 146);
			this.butProd13.Name = "butProd13";
			this.butProd13.PictureButtonReferenceName = "butProd";
			this.butProd13.Resources = null;
			this.butProd13.Row = null;
			this.butProd13.Size = new System.Drawing.Size(103, 70);
			this.butProd13.TabIndex = 117;
			this.butProd13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd13.Toggle = false;
			this.butProd13.Value = null;
			this.butProd13.Value2 = null;
			// 
			// butProd12
			// 
			this.butProd12.AutoHide = false;
			this.butProd12.ClickColor = System.Drawing.Color.Empty;
			this.butProd12.Control = null;
			this.butProd12.DataSetIndex = 0;
			this.butProd12.DefaultColor = System.Drawing.Color.Empty;
			this.butProd12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd12.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd12).Image = ((System.Drawing.Image)(resources.GetObject("butProd12.Image")));
			this.butProd12.ImageClick = null;
			this.butProd12.ImageDefault = null;
			this.butProd12.ImageDisabled = null;
			this.butProd12.ImageOn = null;
			this.butProd12.ImageOver = null;
			this.butProd12.IsOn = false;
			this.butProd12.Location = new System.Drawing.Point(210, 146);
			this.butProd12.Name = "butProd12";
			this.butProd12.PictureButtonReferenceName = "butProd";
			this.butProd12.Resources = null;
			this.butProd12.Row = null;
			this.butProd12.Size = new System.Drawing.Size(103, 70);
			this.butProd12.TabIndex = 116;
			this.butProd12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd12.Toggle = false;
			this.butProd12.Value = null;
			this.butProd12.Value2 = null;
			// 
			// butProd11
			// 
			this.butProd11.AutoHide = false;
			this.butProd11.ClickColor = System.Drawing.Color.Empty;
			this.butProd11.Control = null;
			this.butProd11.DataSetIndex = 0;
			this.butProd11.DefaultColor = System.Drawing.Color.Empty;
			this.butProd11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd11.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd11).Image = ((System.Drawing.Image)(resources.GetObject("butProd11.Image")));
			this.butProd11.ImageClick = null;
			this.butProd11.ImageDefault = null;
			this.butProd11.ImageDisabled = null;
			this.butProd11.ImageOn = null;
			this.butProd11.ImageOver = null;
			this.butProd11.IsOn = false;
			this.butProd11.Location = new System.Drawing.Point(106, 146);
			this.butProd11.Name = "butProd11";
			this.butProd11.PictureButtonReferenceName = "butProd";
			this.butProd11.Resources = null;
			this.butProd11.Row = null;
			this.butProd11.Size = new System.Drawing.Size(103, 70);
			this.butProd11.TabIndex = 115;
			this.butProd11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd11.Toggle = false;
			this.butProd11.Value = null;
			this.butProd11.Value2 = null;
			// 
			// butProd10
			// 
			this.butProd10.AutoHide = false;
			this.butProd10.ClickColor = System.Drawing.Color.Empty;
			this.butProd10.Control = null;
			this.butProd10.DataSetIndex = 0;
			this.butProd10.DefaultColor = System.Drawing.Color.Empty;
			this.butProd10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd10.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd10).Image = ((System.Drawing.Image)(resources.GetObject("butProd10.Image")));
			this.butProd10.ImageClick = null;
			this.butProd10.ImageDefault = null;
			this.butProd10.ImageDisabled = null;
			this.butProd10.ImageOn = null;
			this.butProd10.ImageOver = null;
			this.butProd10.IsOn = false;
			this.butProd10.Location = new System.Drawing.Point(2, 146);
			this.butProd10.Name = "butProd10";
			this.butProd10.PictureButtonReferenceName = "butProd";
			this.butProd10.Resources = null;
			this.butProd10.Row = null;
			this.butProd10.Size = new System.Drawing.Size(103, 70);
			this.butProd10.TabIndex = 114;
			this.butProd10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd10.Toggle = false;
			this.butProd10.Value = null;
			this.butProd10.Value2 = null;
			// 
			// butProd9
			// 
			this.butProd9.AutoHide = false;
			this.butProd9.ClickColor = System.Drawing.Color.Empty;
			this.butProd9.Control = null;
			this.butProd9.DataSetIndex = 0;
			this.butProd9.DefaultColor = System.Drawing.Color.Empty;
			this.butProd9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd9.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd9).Image = ((System.Drawing.Image)(resources.GetObject("butProd9.Image")));
			this.butProd9.ImageClick = null;
			this.butProd9.ImageDefault = null;
			this.butProd9.ImageDisabled = null;
			this.butProd9.ImageOn = null;
			this.butProd9.ImageOver = null;
			this.butProd9.IsOn = false;
			this.butProd9.Location = new System.Drawing.Point(421, 74);
			this.butProd9.Name = "butProd9";
			this.butProd9.PictureButtonReferenceName = "butProd";
			this.butProd9.Resources = null;
			this.butProd9.Row = null;
			this.butProd9.Size = new System.Drawing.Size(103, 70);
			this.butProd9.TabIndex = 113;
			this.butProd9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd9.Toggle = false;
			this.butProd9.Value = null;
			this.butProd9.Value2 = null;
			// 
			// butProd8
			// 
			this.butProd8.AutoHide = false;
			this.butProd8.ClickColor = System.Drawing.Color.Empty;
			this.butProd8.Control = null;
			this.butProd8.DataSetIndex = 0;
			this.butProd8.DefaultColor = System.Drawing.Color.Empty;
			this.butProd8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd8.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd8).Image = ((System.Drawing.Image)(resources.GetObject("butProd8.Image")));
			this.butProd8.ImageClick = null;
			this.butProd8.ImageDefault = null;
			this.butProd8.ImageDisabled = null;
			this.butProd8.ImageOn = null;
			this.butProd8.ImageOver = null;
			this.butProd8.IsOn = false;
			this.butProd8.Location = new System.Drawing.Point(315, 74);
			this.butProd8.Name = "butProd8";
			this.butProd8.PictureButtonReferenceName = "butProd";
			this.butProd8.Resources = null;
			this.butProd8.Row = null;
			this.butProd8.Size = new System.Drawing.Size(103, 70);
			this.butProd8.TabIndex = 112;
			this.butProd8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd8.Toggle = false;
			this.butProd8.Value = null;
			this.butProd8.Value2 = null;
			// 
			// butProd7
			// 
			this.butProd7.AutoHide = false;
			this.butProd7.ClickColor = System.Drawing.Color.Empty;
			this.butProd7.Control = null;
			this.butProd7.DataSetIndex = 0;
			this.butProd7.DefaultColor = System.Drawing.Color.Empty;
			this.butProd7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd7.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd7).Image = ((System.Drawing.Image)(resources.GetObject("butProd7.Image")));
			this.butProd7.ImageClick = null;
			this.butProd7.ImageDefault = null;
			this.butProd7.ImageDisabled = null;
			this.butProd7.ImageOn = null;
			this.butProd7.ImageOver = null;
			this.butProd7.IsOn = false;
			this.butProd7.Location = new System.Drawing.Point(210, 74);
			this.butProd7.Name = "butProd7";
			this.butProd7.PictureButtonReferenceName = "butProd";
			this.butProd7.Resources = null;
			this.butProd7.Row = null;
			this.butProd7.Size = new System.Drawing.Size(103, 70);
			this.butProd7.TabIndex = 111;
			this.butProd7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd7.Toggle = false;
			this.butProd7.Value = null;
			this.butProd7.Value2 = null;
			// 
			// butProd6
			// 
			this.butProd6.AutoHide = false;
			this.butProd6.ClickColor = System.Drawing.Color.Empty;
			this.butProd6.Control = null;
			this.butProd6.DataSetIndex = 0;
			this.butProd6.DefaultColor = System.Drawing.Color.Empty;
			this.butProd6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd6.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd6).Image = ((System.Drawing.Image)(resources.GetObject("butProd6.Image")));
			this.butProd6.ImageClick = null;
			this.butProd6.ImageDefault = null;
			this.butProd6.ImageDisabled = null;
			this.butProd6.ImageOn = null;
			this.butProd6.ImageOver = null;
			this.butProd6.IsOn = false;
			this.butProd6.Location = new System.Drawing.Point(106, 74);
			this.butProd6.Name = "butProd6";
			this.butProd6.PictureButtonReferenceName = "butProd";
			this.butProd6.Resources = null;
			this.butProd6.Row = null;
			this.butProd6.Size = new System.Drawing.Size(103, 70);
			this.butProd6.TabIndex = 110;
			this.butProd6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd6.Toggle = false;
			this.butProd6.Value = null;
			this.butProd6.Value2 = null;
			// 
			// butProd5
			// 
			this.butProd5.AutoHide = false;
			this.butProd5.ClickColor = System.Drawing.Color.Empty;
			this.butProd5.Control = null;
			this.butProd5.DataSetIndex = 0;
			this.butProd5.DefaultColor = System.Drawing.Color.Empty;
			this.butProd5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd5.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd5).Image = ((System.Drawing.Image)(resources.GetObject("butProd5.Image")));
			this.butProd5.ImageClick = null;
			this.butProd5.ImageDefault = null;
			this.butProd5.ImageDisabled = null;
			this.butProd5.ImageOn = null;
			this.butProd5.ImageOver = null;
			this.butProd5.IsOn = false;
			this.butProd5.Location = new System.Drawing.Point(2, 74);
			this.butProd5.Name = "butProd5";
			this.butProd5.PictureButtonReferenceName = "butProd";
			this.butProd5.Resources = null;
			this.butProd5.Row = null;
			this.butProd5.Size = new System.Drawing.Size(103, 70);
			this.butProd5.TabIndex = 109;
			this.butProd5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd5.Toggle = false;
			this.butProd5.Value = null;
			this.butProd5.Value2 = null;
			// 
			// butProd4
			// 
			this.butProd4.AutoHide = false;
			this.butProd4.ClickColor = System.Drawing.Color.Empty;
			this.butProd4.Control = null;
			this.butProd4.DataSetIndex = 0;
			this.butProd4.DefaultColor = System.Drawing.Color.Empty;
			this.butProd4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd4.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd4).Image = ((System.Drawing.Image)(resources.GetObject("butProd4.Image")));
			this.butProd4.ImageClick = null;
			this.butProd4.ImageDefault = null;
			this.butProd4.ImageDisabled = null;
			this.butProd4.ImageOn = null;
			this.butProd4.ImageOver = null;
			this.butProd4.IsOn = false;
			this.butProd4.Location = new System.Drawing.Point(421, 0);
			this.butProd4.Name = "butProd4";
			this.butProd4.PictureButtonReferenceName = "butProd";
			this.butProd4.Resources = null;
			this.butProd4.Row = null;
			this.butProd4.Size = new System.Drawing.Size(103, 70);
			this.butProd4.TabIndex = 108;
			this.butProd4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd4.Toggle = false;
			this.butProd4.Value = null;
			this.butProd4.Value2 = null;
			// 
			// butProd3
			// 
			this.butProd3.AutoHide = false;
			this.butProd3.ClickColor = System.Drawing.Color.Empty;
			this.butProd3.Control = null;
			this.butProd3.DataSetIndex = 0;
			this.butProd3.DefaultColor = System.Drawing.Color.Empty;
			this.butProd3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd3.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd3).Image = ((System.Drawing.Image)(resources.GetObject("butProd3.Image")));
			this.butProd3.ImageClick = null;
			this.butProd3.ImageDefault = null;
			this.butProd3.ImageDisabled = null;
			this.butProd3.ImageOn = null;
			this.butProd3.ImageOver = null;
			this.butProd3.IsOn = false;
			this.butProd3.Location = new System.Drawing.Point(315, 0);
			this.butProd3.Name = "butProd3";
			this.butProd3.PictureButtonReferenceName = "butProd";
			this.butProd3.Resources = null;
			this.butProd3.Row = null;
			this.butProd3.Size = new System.Drawing.Size(103, 70);
			this.butProd3.TabIndex = 107;
			this.butProd3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd3.Toggle = false;
			this.butProd3.Value = null;
			this.butProd3.Value2 = null;
			// 
			// butProd2
			// 
			this.butProd2.AutoHide = false;
			this.butProd2.ClickColor = System.Drawing.Color.Empty;
			this.butProd2.Control = null;
			this.butProd2.DataSetIndex = 0;
			this.butProd2.DefaultColor = System.Drawing.Color.Empty;
			this.butProd2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd2.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd2).Image = ((System.Drawing.Image)(resources.GetObject("butProd2.Image")));
			this.butProd2.ImageClick = null;
			this.butProd2.ImageDefault = null;
			this.butProd2.ImageDisabled = null;
			this.butProd2.ImageOn = null;
			this.butProd2.ImageOver = null;
			this.butProd2.IsOn = false;
			this.butProd2.Location = new System.Drawing.Point(210, 0);
			this.butProd2.Name = "butProd2";
			this.butProd2.PictureButtonReferenceName = "butProd";
			this.butProd2.Resources = null;
			this.butProd2.Row = null;
			this.butProd2.Size = new System.Drawing.Size(103, 70);
			this.butProd2.TabIndex = 106;
			this.butProd2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd2.Toggle = false;
			this.butProd2.Value = null;
			this.butProd2.Value2 = null;
			// 
			// butProd1
			// 
			this.butProd1.AutoHide = false;
			this.butProd1.ClickColor = System.Drawing.Color.Empty;
			this.butProd1.Control = null;
			this.butProd1.DataSetIndex = 0;
			this.butProd1.DefaultColor = System.Drawing.Color.Empty;
			this.butProd1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd1.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd1).Image = ((System.Drawing.Image)(resources.GetObject("butProd1.Image")));
			this.butProd1.ImageClick = null;
			this.butProd1.ImageDefault = null;
			this.butProd1.ImageDisabled = null;
			this.butProd1.ImageOn = null;
			this.butProd1.ImageOver = null;
			this.butProd1.IsOn = false;
			this.butProd1.Location = new System.Drawing.Point(107, 0);
			this.butProd1.Name = "butProd1";
			this.butProd1.PictureButtonReferenceName = "butProd";
			this.butProd1.Resources = null;
			this.butProd1.Row = null;
			this.butProd1.Size = new System.Drawing.Size(103, 70);
			this.butProd1.TabIndex = 105;
			this.butProd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd1.Toggle = false;
			this.butProd1.Value = null;
			this.butProd1.Value2 = null;
			// 
			// butProd
			// 
			this.butProd.AutoHide = false;
			this.butProd.ClickColor = System.Drawing.Color.Empty;
			this.butProd.Control = null;
			this.butProd.DataSetIndex = 0;
			this.butProd.DefaultColor = System.Drawing.Color.Empty;
			this.butProd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butProd.ForeColor = System.Drawing.Color.DarkBlue;
			((System.Windows.Forms.Label)this.butProd).Image = ((System.Drawing.Image)(resources.GetObject("butProd.Image")));
			this.butProd.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProd.ImageClick")));
			this.butProd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProd.ImageDefault")));
			this.butProd.ImageDisabled = null;
			this.butProd.ImageOn = null;
			this.butProd.ImageOver = null;
			this.butProd.IsOn = false;
			this.butProd.Location = new System.Drawing.Point(2, 0);
			this.butProd.Name = "butProd";
			this.butProd.PictureButtonReferenceName = "";
			this.butProd.Resources = null;
			this.butProd.Row = null;
			this.butProd.Size = new System.Drawing.Size(103, 70);
			this.butProd.TabIndex = 104;
			this.butProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butProd.Toggle = false;
			this.butProd.Value = null;
			this.butProd.Value2 = null;
			// 
			// butCancel
			// 
			this.butCancel.AutoHide = false;
			this.butCancel.ClickColor = System.Drawing.Color.Empty;
			this.butCancel.Control = null;
			this.butCancel.DataSetIndex = 0;
			this.butCancel.DefaultColor = System.Drawing.Color.Empty;
			this.butCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butCancel).Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
			this.butCancel.ImageClick = ((System.Drawing.Image)(resources.GetObject("butCancel.ImageClick")));
			this.butCancel.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butCancel.ImageDefault")));
			this.butCancel.ImageDisabled = null;
			this.butCancel.ImageOn = null;
			this.butCancel.ImageOver = null;
			this.butCancel.IsOn = false;
			this.butCancel.Location = new System.Drawing.Point(856, 600);
			this.butCancel.Name = "butCancel";
			this.butCancel.PictureButtonReferenceName = "";
			this.butCancel.Resources = null;
			this.butCancel.Row = null;
			this.butCancel.Size = new System.Drawing.Size(146, 64);
			this.butCancel.TabIndex = 102;
			this.butCancel.Toggle = false;
			this.butCancel.Value = null;
			this.butCancel.Value2 = null;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butAccept
			// 
			this.butAccept.AutoHide = false;
			this.butAccept.ClickColor = System.Drawing.Color.Empty;
			this.butAccept.Control = null;
			this.butAccept.DataSetIndex = 0;
			this.butAccept.DefaultColor = System.Drawing.Color.Empty;
			this.butAccept.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butAccept).Image = ((System.Drawing.Image)(resources.GetObject("butAccept.Image")));
			this.butAccept.ImageClick = ((System.Drawing.Image)(resources.GetObject("butAccept.ImageClick")));
			this.butAccept.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAccept.ImageDefault")));
			this.butAccept.ImageDisabled = null;
			this.butAccept.ImageOn = null;
			this.butAccept.ImageOver = ((System.Drawing.Image)(resources.GetObject("butAccept.ImageOver")));
			this.butAccept.IsOn = false;
			this.butAccept.Location = new System.Drawing.Point(856, 532);
			this.butAccept.Name = "butAccept";
			this.butAccept.PictureButtonReferenceName = "";
			this.butAccept.Resources = null;
			this.butAccept.Row = null;
			this.butAccept.Size = new System.Drawing.Size(146, 80);
			this.butAccept.TabIndex = 101;
			this.butAccept.Toggle = false;
			this.butAccept.Value = null;
			this.butAccept.Value2 = null;
			this.butAccept.Click += new System.EventHandler(this.butAccept_Click);
			// 
			// butComments
			// 
			this.butComments.AutoHide = false;
			this.butComments.ClickColor = System.Drawing.Color.Empty;
			this.butComments.Control = null;
			this.butComments.DataSetIndex = 0;
			this.butComments.DefaultColor = System.Drawing.Color.Empty;
			this.butComments.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butComments).Image = ((System.Drawing.Image)(resources.GetObject("butComments.Image")));
			this.butComments.ImageClick = ((System.Drawing.Image)(resources.GetObject("butComments.ImageClick")));
			this.butComments.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butComments.ImageDefault")));
			this.butComments.ImageDisabled = null;
			this.butComments.ImageOn = null;
			this.butComments.ImageOver = null;
			this.butComments.IsOn = false;
			this.butComments.Location = new System.Drawing.Point(40, 618);
			this.butComments.Name = "butComments";
			this.butComments.PictureButtonReferenceName = "";
			this.butComments.Resources = null;
			this.butComments.Row = null;
			this.butComments.Size = new System.Drawing.Size(158, 80);
			this.butComments.TabIndex = 100;
			this.butComments.Toggle = false;
			this.butComments.Value = null;
			this.butComments.Value2 = null;
			this.butComments.Click += new System.EventHandler(this.butComments_Click);
			// 
			// butAddNext
			// 
			this.butAddNext.AutoHide = false;
			this.butAddNext.ClickColor = System.Drawing.Color.Empty;
			this.butAddNext.Control = null;
			this.butAddNext.DataSetIndex = 0;
			this.butAddNext.DefaultColor = System.Drawing.Color.Empty;
			this.butAddNext.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butAddNext).Image = ((System.Drawing.Image)(resources.GetObject("butAddNext.Image")));
			this.butAddNext.ImageClick = ((System.Drawing.Image)(resources.GetObject("butAddNext.ImageClick")));
			this.butAddNext.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAddNext.ImageDefault")));
			this.butAddNext.ImageDisabled = null;
			this.butAddNext.ImageOn = null;
			this.butAddNext.ImageOver = null;
			this.butAddNext.IsOn = false;
			this.butAddNext.Location = new System.Drawing.Point(753, 590);
			this.butAddNext.Name = "butAddNext";
			this.butAddNext.PictureButtonReferenceName = "";
			this.butAddNext.Resources = null;
			this.butAddNext.Row = null;
			this.butAddNext.Size = new System.Drawing.Size(110, 58);
			this.butAddNext.TabIndex = 99;
			this.butAddNext.Toggle = false;
			this.butAddNext.Value = null;
			this.butAddNext.Value2 = null;
			// 
			// butAddBack
			// 
			this.butAddBack.AutoHide = false;
			this.butAddBack.ClickColor = System.Drawing.Color.Empty;
			this.butAddBack.Control = null;
			this.butAddBack.DataSetIndex = 0;
			this.butAddBack.DefaultColor = System.Drawing.Color.Empty;
			this.butAddBack.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butAddBack).Image = ((System.Drawing.Image)(resources.GetObject("butAddBack.Image")));
			this.butAddBack.ImageClick = ((System.Drawing.Image)(resources.GetObject("butAddBack.ImageClick")));
			this.butAddBack.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAddBack.ImageDefault")));
			this.butAddBack.ImageDisabled = null;
			this.butAddBack.ImageOn = null;
			this.butAddBack.ImageOver = null;
			this.butAddBack.IsOn = false;
			this.butAddBack.Location = new System.Drawing.Point(753, 530);
			this.butAddBack.Name = "butAddBack";
			this.butAddBack.PictureButtonReferenceName = "";
			this.butAddBack.Resources = null;
			this.butAddBack.Row = null;
			this.butAddBack.Size = new System.Drawing.Size(110, 58);
			this.butAddBack.TabIndex = 98;
			this.butAddBack.Toggle = false;
			this.butAddBack.Value = null;
			this.butAddBack.Value2 = null;
			// 
			// butSelNext
			// 
			this.butSelNext.AutoHide = false;
			this.butSelNext.ClickColor = System.Drawing.Color.Empty;
			this.butSelNext.Control = null;
			this.butSelNext.DataSetIndex = 0;
			this.butSelNext.DefaultColor = System.Drawing.Color.Empty;
			this.butSelNext.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butSelNext).Image = ((System.Drawing.Image)(resources.GetObject("butSelNext.Image")));
			this.butSelNext.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelNext.ImageClick")));
			this.butSelNext.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelNext.ImageDefault")));
			this.butSelNext.ImageDisabled = null;
			this.butSelNext.ImageOn = null;
			this.butSelNext.ImageOver = null;
			this.butSelNext.IsOn = false;
			this.butSelNext.Location = new System.Drawing.Point(753, 124);
			this.butSelNext.Name = "butSelNext";
			this.butSelNext.PictureButtonReferenceName = "";
			this.butSelNext.Resources = null;
			this.butSelNext.Row = null;
			this.butSelNext.Size = new System.Drawing.Size(110, 58);
			this.butSelNext.TabIndex = 97;
			this.butSelNext.Toggle = false;
			this.butSelNext.Value = null;
			this.butSelNext.Value2 = null;
			// 
			// butSelBack
			// 
			this.butSelBack.AutoHide = false;
			this.butSelBack.ClickColor = System.Drawing.Color.Empty;
			this.butSelBack.Control = null;
			this.butSelBack.DataSetIndex = 0;
			this.butSelBack.DefaultColor = System.Drawing.Color.Empty;
			this.butSelBack.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butSelBack).Image = ((System.Drawing.Image)(resources.GetObject("butSelBack.Image")));
			this.butSelBack.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSelBack.ImageClick")));
			this.butSelBack.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSelBack.ImageDefault")));
			this.butSelBack.ImageDisabled = null;
			this.butSelBack.ImageOn = null;
			this.butSelBack.ImageOver = null;
			this.butSelBack.IsOn = false;
			this.butSelBack.Location = new System.Drawing.Point(753, 64);
			this.butSelBack.Name = "butSelBack";
			this.butSelBack.PictureButtonReferenceName = "";
			this.butSelBack.Resources = null;
			this.butSelBack.Row = null;
			this.butSelBack.Size = new System.Drawing.Size(110, 60);
			this.butSelBack.TabIndex = 96;
			this.butSelBack.Toggle = false;
			this.butSelBack.Value = null;
			this.butSelBack.Value2 = null;
			// 
			// butProdNext
			// 
			this.butProdNext.AutoHide = false;
			this.butProdNext.ClickColor = System.Drawing.Color.Empty;
			this.butProdNext.Control = null;
			this.butProdNext.DataSetIndex = 0;
			this.butProdNext.DefaultColor = System.Drawing.Color.Empty;
			this.butProdNext.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butProdNext).Image = ((System.Drawing.Image)(resources.GetObject("butProdNext.Image")));
			this.butProdNext.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdNext.ImageClick")));
			this.butProdNext.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdNext.ImageDefault")));
			this.butProdNext.ImageDisabled = null;
			this.butProdNext.ImageOn = null;
			this.butProdNext.ImageOver = null;
			this.butProdNext.IsOn = false;
			this.butProdNext.Location = new System.Drawing.Point(753, 384);
			this.butProdNext.Name = "butProdNext";
			this.butProdNext.PictureButtonReferenceName = "";
			this.butProdNext.Resources = null;
			this.butProdNext.Row = null;
			this.butProdNext.Size = new System.Drawing.Size(110, 56);
			this.butProdNext.TabIndex = 95;
			this.butProdNext.Toggle = false;
			this.butProdNext.Value = null;
			this.butProdNext.Value2 = null;
			// 
			// butProdBack
			// 
			this.butProdBack.AutoHide = false;
			this.butProdBack.ClickColor = System.Drawing.Color.Empty;
			this.butProdBack.Control = null;
			this.butProdBack.DataSetIndex = 0;
			this.butProdBack.DefaultColor = System.Drawing.Color.Empty;
			this.butProdBack.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Label)this.butProdBack).Image = ((System.Drawing.Image)(resources.GetObject("butProdBack.Image")));
			this.butProdBack.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProdBack.ImageClick")));
			this.butProdBack.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProdBack.ImageDefault")));
			this.butProdBack.ImageDisabled = null;
			this.butProdBack.ImageOn = null;
			this.butProdBack.ImageOver = null;
			this.butProdBack.IsOn = false;
			this.butProdBack.Location = new System.Drawing.Point(753, 322);
			this.butProdBack.Name = "butProdBack";
			this.butProdBack.PictureButtonReferenceName = "";
			this.butProdBack.Resources = null;
			this.butProdBack.Row = null;
			this.butProdBack.Size = new System.Drawing.Size(110, 60);
			this.butProdBack.TabIndex = 94;
			this.butProdBack.Toggle = false;
			this.butProdBack.Value = null;
			this.butProdBack.Value2 = null;
			// 
			// panelComments
			// 
			this.panelComments.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(1)), ((System.Byte)(28)), ((System.Byte)(78)));
			this.panelComments.Controls.Add(this.panelTextComments);
			this.panelComments.Controls.Add(this.posKey);
			this.panelComments.Location = new System.Drawing.Point(210, 40);
			this.panelComments.Name = "panelComments";
			this.panelComments.Size = new System.Drawing.Size(637, 636);
			this.panelComments.TabIndex = 107;
			// 
			// panelTextComments
			// 
			this.panelTextComments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTextComments.BackgroundImage")));
			this.panelTextComments.Controls.Add(this.txtComment);
			this.panelTextComments.Location = new System.Drawing.Point(0, 0);
			this.panelTextComments.Name = "panelTextComments";
			this.panelTextComments.Size = new System.Drawing.Size(634, 346);
			this.panelTextComments.TabIndex = 2;
			// 
			// txtComment
			// 
			this.txtComment.AllowBlank = true;
			this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtComment.ExpErrorMessage = "";
			this.txtComment.Expression = "";
			this.txtComment.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtComment.ForceValidation = false;
			this.txtComment.Location = new System.Drawing.Point(16, 16);
			this.txtComment.Masked = Pritelor.Next.Windows.Forms.Mask.Alpha;
			this.txtComment.Max = 1.7976931348623157E+308;
			this.txtComment.Min = 0;
			this.txtComment.Name = "txtComment";
			this.txtComment.RangeValidator = false;
			this.txtComment.Size = new System.Drawing.Size(604, 300);
			this.txtComment.TabIndex = 1;
			this.txtComment.Text = "";
			this.txtComment.Multiline = true;
			// 
			// posKey
			// 
			this.posKey.AsignMskTextBox = null;
			this.posKey.AsignPicMskTextBox = null;
			this.posKey.DefaultNumeric = false;
			this.posKey.Location = new System.Drawing.Point(1, 346);
			this.posKey.Name = "posKey";
			this.posKey.Size = new System.Drawing.Size(631, 274);
			this.posKey.TabIndex = 0;
			this.posKey.UsePictureMskTxt = false;
			// 
			// txtCmd
			// 
			this.txtCmd.Location = new System.Drawing.Point(758, 10);
			this.txtCmd.Name = "txtCmd";
			this.txtCmd.TabIndex = 110;
			this.txtCmd.Text = "";
			this.txtCmd.Visible = false;
			// 
			// POSComboForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1004, 700);
			this.Controls.Add(this.panelCombo);
			this.Controls.Add(this.panelComments);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "POSComboForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Combos";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POSComboForm_KeyDown);
			this.panelCombo.ResumeLayout(false);
			this.panelAddings.ResumeLayout(false);
			this.panelElements.ResumeLayout(false);
			this.panelChanges.ResumeLayout(false);
			this.panelComments.ResumeLayout(false);
			this.panelTextComments.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Images for the picture buttons; assign before InitializeCombo, which hands this value to
		/// each button.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get
			{
				return resources;
			}
			set
			{
				resources = value;
			}
		}

		/// <summary>
		/// Replace before InitializeCombo. InitializeControls gives DataHelper to whatever combo is
		/// held when it runs.
		/// </summary>
		public Pritelor.Suite.Core.Operations.Combo Combo
		{
			get
			{
				return combo;
			}
			set
			{
				combo = value;
			}
		}

		/// <summary>
		/// Default 0. Must be set before InitializeCombo because the queries embed it.
		/// </summary>
		public int ProductID
		{
			get
			{
				return productID;
			}
			set
			{
				productID = value;
			}
		}

		public string ProductName
		{
			get
			{
				return productName;
			}
			// Also updates the title label, so set this after InitializeComponent has run.
			set
			{
				productName = value;
				lblName.Text = productName;
			}
		}

		/// <summary>
		/// Read by the caller after the dialog hides; true means the changes should be discarded.
		/// </summary>
		public bool Cancel
		{
			get
			{
				return cancel;
			}
			set
			{
				cancel = value;
			}
		}
		
		/// <summary>
		/// Read once in InitializeCombo; a waiter sees the dialog only for type 3 combos.
		/// </summary>
		public bool IsWaiter
		{
			get
			{
				return isWaiter;
			}
			set
			{
				isWaiter = value;
			}
		}

		/// <summary>
		/// On showing, focus goes to the hidden txtCmd so shortcut letters are not typed into the
		/// comment box.
		/// </summary>
		protected override void OnVisibleChanged(System.EventArgs e)
		{
			// The base call runs first so Visible already holds the new state.
			base.OnVisibleChanged (e);
			if (Visible)
			{
				txtCmd.Select();
				txtCmd.SelectAll();
				this.BringToFront();
				this.Focus();
			}
		}

		/// <summary>
		/// The order matters: the handlers must be wired before the database load, because the load
		/// ends by clicking the first element. displayForm is cleared when a type 2 combo's first
		/// line is empty, or for a waiter unless the combo is type 3. Callers read DisplayForm to
		/// decide whether to show the dialog at all.
		/// </summary>
		public void InitializeCombo()
		{
			InitializeHandlers();
            InitializeEventHandlers();
            InitializeFromDatabase();
            // The non-short-circuit & means Combo[0] is read for every type. Example: type 2 with
            // Count 0 gives displayForm false; type 1 for a waiter gives false; type 3 for a
            // waiter stays true.
            if (((Pritelor.Suite.Core.Operations.ComboLine)this.Combo[0]).Count == 0 & this.Combo.Type==2)
            {
                this.displayForm = false;
            }
            else
            {
                if (this.isWaiter & !(this.Combo.Type == 3))
                {
                    this.displayForm = false;
                }
            }
            
        }

        /// <summary>
        /// Gives the combo the form's data helper, which the combo then uses for its own lookups.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            combo.DataHelper = this.DataHelper;
        }

		public void InitializeHandlers()
		{
			// Sends the on-screen keyboard's letters to txtComment in alphabetic mode.
			posKey.DefaultNumeric = false;
			posKey.UsePictureMskTxt = false;
			posKey.AsignMskTextBox = txtComment;
			
			pbhSelection.AddRange(new Control[] {butSelection,butSelection1,butSelection2,butSelection3,butSelection4,butSelection5,butSelection6,butSelection7,butSelection8,butSelection9});
			// Ten element buttons make up one page, and butSelNext and butSelBack turn it.
			pbhSelection.PageSize = 10;
			pbhSelection.NextButton = butSelNext;
			pbhSelection.PreviousButton = butSelBack;
			pbhSelection.AdjustSelection();
			
			// The handlers are chained. The chosen element's change_product_id filters the
			// categories. The chosen category then filters the products by group_id and
			// change_product_id, so only alternatives allowed for that element are offered.
			pbhSelection.Handler = this.pbhProductCategory;
			// Category buttons; the first one, butProdUp, is the one that butSelection_Click
			// force-clicks.
			pbhProductCategory.AddRange(new Control[] {this.butProdUp,this.butProdUp1,this.butProdUp2, this.butProdUp3});
			pbhProductCategory.PageSize = 3;
			pbhProductCategory.NextButton = this.butProdMenuNext;
			pbhProductCategory.PreviousButton = this.butProdMenuBack;
			pbhProductCategory.AdjustSelection();
			pbhProductCategory.PreparedFilter = "change_product_id=@";
			pbhProductCategory.Handler = this.pbhProduct;

			pbhProduct.AddRange(new Control[] {this.butProd,this.butProd1,this.butProd2,this.butProd3,this.butProd4,this.butProd5,this.butProd6,this.butProd7,this.butProd8,this.butProd9,this.butProd10,this.butProd11,this.butProd12,this.butProd13,this.butProd14});
			pbhProduct.PageSize = 14;
			pbhProduct.NextButton = this.butProdNext;
			pbhProduct.PreviousButton = this.butProdBack;
			pbhProduct.PreparedFilter = "group_id=@";
			pbhProduct.PreparedFilter2 = "change_product_id=@";

			pbhAddIns.AddRange(new Control[] {this.butAdd,this.butAdd1,this.butAdd2,this.butAdd3,this.butAdd4,this.butAdd5,this.butAdd6,this.butAdd7,this.butAdd8,this.butAdd9});
			pbhAddIns.PageSize = 10;
			// Add-ins allow several buttons to be on at once. Their on state is read from the
			// active column.
			pbhAddIns.MultipleSelection = true;
			pbhAddIns.NextButton = this.butAddNext;
			pbhAddIns.PreviousButton = this.butAddBack;

		}

		public void InitializeEventHandlers()
		{
			// All fifteen product buttons share one handler, which tells them apart by the
			// sender's Row.
			butProd.Click += new EventHandler(butProd_Click);
			butProd1.Click += new EventHandler(butProd_Click);
			butProd2.Click += new EventHandler(butProd_Click);
			butProd3.Click += new EventHandler(butProd_Click);
			butProd4.Click += new EventHandler(butProd_Click);
			butProd5.Click += new EventHandler(butProd_Click);
			butProd6.Click += new EventHandler(butProd_Click);
			butProd7.Click += new EventHandler(butProd_Click);
			butProd8.Click += new EventHandler(butProd_Click);
			butProd9.Click += new EventHandler(butProd_Click);
			butProd10.Click += new EventHandler(butProd_Click);
			butProd11.Click += new EventHandler(butProd_Click);
			butProd12.Click += new EventHandler(butProd_Click);
			butProd13.Click += new EventHandler(butProd_Click);
			butProd14.Click += new EventHandler(butProd_Click);
			// Likewise, the ten element buttons share butSelection_Click.
			butSelection.Click += new EventHandler(butSelection_Click);
			butSelection1.Click += new EventHandler(butSelection_Click);
			butSelection2.Click += new EventHandler(butSelection_Click);
			butSelection3.Click += new EventHandler(butSelection_Click);
			butSelection4.Click += new EventHandler(butSelection_Click);
			butSelection5.Click += new EventHandler(butSelection_Click);
			butSelection6.Click += new EventHandler(butSelection_Click);
			butSelection7.Click += new EventHandler(butSelection_Click);
			butSelection8.Click += new EventHandler(butSelection_Click);
			butSelection9.Click += new EventHandler(butSelection_Click);

			butAdd.Resources = Resources;
			butAdd1.Resources = Resources;
			butAdd2.Resources = Resources;
			butAdd3.Resources = Resources;
			butAdd4.Resources = Resources;
			butAdd5.Resources = Resources;
			butAdd6.Resources = Resources;
			butAdd7.Resources = Resources;
			butAdd8.Resources = Resources;
			butAdd9.Resources = Resources;
			butProd.Resources = Resources;
			butProd1.Resources = Resources;
			butProd2.Resources = Resources;
			butProd3.Resources = Resources;
			butProd4.Resources = Resources;
			butProd5.Resources = Resources;
			butProd6.Resources = Resources;
			butProd7.Resources = Resources;
			butProd8.Resources = Resources;
			butProd9.Resources = Resources;
			butProd10.Resources = Resources;
			butProd11.Resources = Resources;
			butProd12.Resources = Resources;
			butProd13.Resources = Resources;
			butProd14.Resources = Resources;
			butAddBack.Resources = Resources;
			butAddNext.Resources = Resources;
			butSelBack.Resources = Resources;
			butSelNext.Resources = Resources;
			butCancel.Resources = Resources;
			butComments.Resources = Resources;
			butAccept.Resources = Resources;
			butProdBack.Resources = Resources;
			butProdNext.Resources = Resources;
			butProdMenuBack.Resources = Resources;
			butProdMenuNext.Resources = Resources;

			// Add-in buttons use MouseUp, so by then the handler has applied its
			// multiple-selection change to the row's active value.
			butAdd1.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd2.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd3.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd4.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd5.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd6.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd7.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd8.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd9.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
			butAdd.MouseUp+=new MouseEventHandler(butAdd_MouseUp);
		}

		/// <summary>
		/// If the combo already has lines, they are reused together with their comment, so
		/// reopening the dialog keeps earlier changes. Otherwise, a type 3 combo loads one row per
		/// element from combos. Any other type gets a single element 1 holding the product itself.
		/// </summary>
		public void InitializeFromDatabase()
		{
			// Queries run only for a combo with no lines yet. Their result stays in
			// DataHelper.DataTable and is picked up at the next branch.
			if (combo.Count == 0)
			{
				if (combo.Type == 3) DataHelper.Query("select element_id,p.product_id,p.code,p.name,change_product_id,p.remote_print,0.0 as extra_cost from combos c,products p where c.product_default_id=p.product_id and c.product_id="+productID+" AND c.deleted<>'1' order by element_id");
				else DataHelper.Query("select 1 as element_id,product_id,code,name,0 as change_product_id,remote_print,0.0 as extra_cost from products where product_id="+productID);
			}
			
			// Element buttons show the product name and carry change_product_id, which the
			// category filter uses.
			pbhSelection.DisplayMember = "name";
			pbhSelection.ValueMember = "change_product_id";
			// A combo that already has lines is reused together with its saved comment, so
			// reopening the dialog keeps earlier edits.
			if (combo.Count > 0)
			{
				this.txtComment.Text = combo.Comments;
				this.selection = combo.DTComboLines;
				pbhSelection.DataSource = selection;
			}
			else
			{
				if (DataHelper.DataTable!=null)
				{
					this.selection = DataHelper.DataTable;
					pbhSelection.DataSource = selection;
					// The fresh table is given to the combo as its lines, with DataHelper passed
					// first so the combo can do its own lookups.
					combo.DataHelper = DataHelper;
					combo.DTComboLines = selection;
				}
			}
			// Each DataHelper.Query replaces DataHelper.DataTable, so every result is bound before
			// the next query runs.
			DataHelper.Query("select distinct g.name,g.group_id,c.change_product_id from groups g,groups_products gp,changes c where g.group_id=gp.group_id and gp.product_id=c.product_id and c.deleted<>'1'");
			// Categories show the group name and carry both group_id and change_product_id for the
			// product filters.
			pbhProductCategory.DisplayMember="name";
			pbhProductCategory.ValueMember="group_id";
			pbhProductCategory.ValueMember2="change_product_id";
			if (DataHelper.DataTable!=null) pbhProductCategory.DataSource=DataHelper.DataTable;
			// Lists every product allowed as a change for any element of this combo, with its
			// extra_cost. Per-element narrowing comes from the handler filters.
			DataHelper.Query("select p.product_id,p.name,p.code,gp.group_id,c.change_product_id,p.remote_print,c.extra_cost from products p,changes c,groups_products gp where c.product_id=p.product_id and gp.product_id=p.product_id and c.deleted<>'1' AND p.deleted<>'1' AND c.change_product_id in (select distinct change_product_id from combos where product_id="+productID+" AND deleted<>'1')");
			pbhProduct.DisplayMember="name";
			// code, not product_id, is the value member for products; butProd_Click reads
			// product_id from the button's Row.
			pbhProduct.ValueMember="code";
			if (DataHelper.DataTable!=null) pbhProduct.DataSource=DataHelper.DataTable;
			// The condition 1<0 returns no rows, which gives an empty add-in table with the name,
			// product_id and active columns. Real add-ins are loaded per element by GetAddings.
			DataHelper.Query("select p.name,a.product_id,0 as active from products p ,addings a where 1<0");
			pbhAddIns.DisplayMember="name";
			pbhAddIns.ValueMember="product_id";
			pbhAddIns.OnOffMember="active";
			if (DataHelper.DataTable!=null)
			{
				dtAdding=DataHelper.DataTable;
				pbhAddIns.DataSource=dtAdding;
			}
			// Selects the first element so categories, interchanges and add-ins are filled. When
			// no element button has a row, the error is ignored and the dialog stays empty.
			try
			{
				butSelection.ForceClick();
			}
			catch{}
		}

		/// <summary>
		/// Replaces the product of the current element in the selection table and in the combo.
		/// Picking the product the element already has changes nothing. The add-ins are reloaded
		/// because they depend on the product now chosen.
		/// </summary>
		private void butProd_Click(object sender, EventArgs e)
		{
			// Finds the row of the current element by comparing strings. Example: elementId "2"
			// matches the row whose element_id prints as "2".
			for (int i = 0; i < this.selection.Rows.Count; i++)
			{
				if (this.selection.Rows[i]["element_id"].ToString() == this.elementId)
				{
					// The chosen product is compared with the element's current product_id, and
					// nothing is written when they match.
					if (((Pritelor.Next.Windows.Forms.PictureButton)sender).Row["product_id"].ToString() != this.selection.Rows[i]["product_id"].ToString())
					{
						this.selection.Rows[i]["code"] = ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row["code"].ToString();
						// The name comes from the button Text, while the other fields come from
						// the button's Row.
						this.selection.Rows[i]["name"] = ((Pritelor.Next.Windows.Forms.PictureButton)sender).Text;
						this.selection.Rows[i]["product_id"] = ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row["product_id"].ToString();
						this.selection.Rows[i]["remote_print"] = ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row["remote_print"].ToString();
						this.selection.Rows[i]["extra_cost"] = ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row["extra_cost"].ToString();
						// The combo gets the whole product row for this element number, so its own
						// lines follow the selection table.
						combo.ChangeElement(Convert.ToInt32(elementId), ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row);

						this.dtAdding = combo.GetAddings(Convert.ToInt32(elementId));
						pbhAddIns.DataSource = dtAdding;
					} 
					// Stops at the first row for this element, so any later duplicate element_id
					// rows are left as they are.
					break;
				}
			}
			// Refreshed even when nothing changed, so the element buttons show the current names.
			this.pbhSelection.Refresh();
		}

		/// <summary>
		/// Makes the clicked element current, loads its add-ins, then clicks the first category so
		/// the interchange list follows the new element. If no category button is ready, the error
		/// is ignored.
		/// </summary>
		private void butSelection_Click(object sender, EventArgs e)
		{
			// Every later product and add-in call uses this element number until another element
			// is clicked.
			elementId = ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row["element_id"].ToString();
			string productId = ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row["product_id"].ToString();
			// The add-in table is rebuilt for the new element before the category click, which
			// changes only the product list.
			this.dtAdding = combo.GetAddings(Convert.ToInt32(elementId));
			pbhAddIns.DataSource = dtAdding;
			try
			{
				butProdUp.ForceClick();
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
		}

		/// <summary>
		/// MouseUp, not Click, passes the add-in row to the combo. The row's active value at that
		/// moment is what the combo records.
		/// </summary>
		private void butAdd_MouseUp(object sender, MouseEventArgs e)
		{
            // Uses the current elementId. Before any element click this is 0.
            combo.ChangeAdding(Convert.ToInt32(elementId), ((Pritelor.Next.Windows.Forms.PictureButton)sender).Row);
		}

		/// <summary>
		/// Only Accept and Return copy the comment into the combo. Cancel leaves the previous
		/// comment in place.
		/// </summary>
		private void butAccept_Click(object sender, EventArgs e)
		{
			combo.Comments = this.txtComment.Text;
			// Hide rather than Close keeps the form and its fields alive, so the caller can still
			// read Combo and Cancel.
			this.Hide();
		}

		private void butCancel_Click(object sender, EventArgs e)
		{
			// Leaves combo.Comments untouched and only flags the result.
			cancel = true;
			this.Hide();
		}

		/// <summary>
		/// The two panels share the same area, and bringing one to front shows it. showComments is
		/// true while the combo panel is in front.
		/// </summary>
		private void butComments_Click(object sender, EventArgs e)
		{
			if (showComments)
			{
				panelComments.BringToFront();
				showComments = false;
				// Focus moves to the comment box so the keyboard control types into it straight
				// away.
				txtComment.Select();
				txtComment.Focus();
			}
			else
			{
				showComments = true;
				panelCombo.BringToFront();
			}
		}

		/// <summary>
		/// Up and Down page the group picked by command through its back and next buttons. With no
		/// command yet, nothing happens.
		/// </summary>
		private void ScrollButtons(bool down)
		{
			// The four tests are separate ifs, and "SA" matches none of them, so Up and Down do
			// nothing right after a failed toggle. Example: command "I" with Down presses
			// butProdNext.
			if (command == "E")
			{
				if (down)
					butSelNext.ForceClick();
				else
					butSelBack.ForceClick();
			}
			if (command == "I")
			{
				if (down)
					butProdNext.ForceClick();
				else
					butProdBack.ForceClick();
			}
			if (command == "A")
			{
				if (down)
					butAddNext.ForceClick();
				else
					butAddBack.ForceClick();
			}
			if (command == "T")
			{
				if (down)
					butProdMenuNext.ForceClick();
				else
					butProdMenuBack.ForceClick();
			}
		}

		/// <summary>
		/// Moves the keyboard cursor inside the group picked by command. Right wraps at the number
		/// of buttons in the group: 10 elements, 15 interchanges, 10 add-ins, 4 categories. Left
		/// stops at 0. If the target button is hidden, meaning the page has fewer items, the index
		/// becomes -1 so the next Right starts again at 0.
		/// </summary>
		private void SelectChoice(bool right)
		{
			// Example: elementIndex -1 with Right becomes 0 and clicks the first element. At 9,
			// Right gives 10, which wraps to 0. Left from 0 or -1 gives 0.
			if (command == "E")
			{
				if (right)
				{
					elementIndex++;
					if (elementIndex == 10)
						elementIndex = 0;
				}
				else
					if (elementIndex > 0)
					elementIndex--;
				else
					elementIndex = 0;
				// The index is never negative at this point because each branch above leaves it at
				// 0 or more.
				if (((Pritelor.Next.Windows.Forms.PictureButton)pbhSelection[elementIndex]).Visible)
				{
					((Pritelor.Next.Windows.Forms.PictureButton)pbhSelection[elementIndex]).ForceClick();
				}
				else
					elementIndex=-1;
			}
			if (command == "I")
			{
				if (right)
				{
					interchangeIndex++;
					if (interchangeIndex == 15)
						interchangeIndex = 0;
				}
				else
					if (interchangeIndex > 0)
					interchangeIndex--;
				else
					interchangeIndex = 0;
				// Interchange buttons are highlighted by swapping images. The previous one gets
				// the default image, then the new one is clicked and gets the click image.
				if (((Pritelor.Next.Windows.Forms.PictureButton)pbhProduct[interchangeIndex]).Visible)
				{
					((Label)pbhProduct[prevInterchangeIndex]).Image = butProd.ImageDefault;
					((Pritelor.Next.Windows.Forms.PictureButton)pbhProduct[interchangeIndex]).ForceClick();
					// Recorded before the image swap so the next move restores this button.
					prevInterchangeIndex = interchangeIndex;
					((Label)pbhProduct[interchangeIndex]).Image = butProd.ImageClick;
				}
				else
					interchangeIndex = -1;
			}
			if (command == "A")
			{
				if (right)
				{
					addingIndex++;
					if (addingIndex == 10)
						addingIndex = 0;
				}
				else
					if (addingIndex > 0)
					addingIndex--;
				else
					addingIndex = 0;
				if (((Pritelor.Next.Windows.Forms.PictureButton)pbhAddIns[addingIndex]).Visible)
				{
					// The add-in that was highlighted before gets back its on or default image
					// from its active value, so moving the cursor does not hide whether it is
					// selected.
					if (((Pritelor.Next.Windows.Forms.PictureButton)pbhAddIns[prevAddingIndex]).Row["active"].ToString() == "1")
					{
						((Label)pbhAddIns[prevAddingIndex]).Image = butAdd.ImageOn;
					}
					else
						((Label)pbhAddIns[prevAddingIndex]).Image = butAdd.ImageDefault;
					// The add-in is only highlighted, not toggled; Space does the toggling through
					// "SA".
					prevAddingIndex = addingIndex;
					((Label)pbhAddIns[addingIndex]).Image = butAdd.ImageClick;
				}
				else
					addingIndex = -1;
			}
			if (command == "T")
			{
				if (right)
				{
					tbIndex++;
					if (tbIndex == 4)
						tbIndex = 0;
				}
				else
					if (tbIndex > 0)
					tbIndex--;
				else
					tbIndex = 0;
				// Clicking a category re-filters the interchange list, and the product cursor
				// keeps its index.
				if (((Pritelor.Next.Windows.Forms.PictureButton)pbhProductCategory[tbIndex]).Visible)
				{
					((Pritelor.Next.Windows.Forms.PictureButton)pbhProductCategory[tbIndex]).ForceClick();
				}
				else
					tbIndex = -1;
			}
			// Flips the add-in at addingIndex between active 1 and 0 and passes the row to the
			// combo. When addingIndex is -1 or the slot has no row, the exception is swallowed and
			// nothing changes.
			if (command == "SA")
			{
				try
				{
					// active is compared as the string "1" but written back as an int. Example:
					// "1" becomes 0 and shows the default image; anything else becomes 1 and shows
					// the on image.
					if (((Pritelor.Next.Windows.Forms.PictureButton)pbhAddIns[addingIndex]).Row["active"].ToString() == "1")
					{
						((Label)pbhAddIns[addingIndex]).Image = butAdd.ImageDefault;
						((Pritelor.Next.Windows.Forms.PictureButton)pbhAddIns[addingIndex]).Row["active"]=0;
						combo.ChangeAdding(Convert.ToInt32(elementId), ((Pritelor.Next.Windows.Forms.PictureButton)pbhAddIns[addingIndex]).Row);
					}
					else
					{
						((Label)pbhAddIns[addingIndex]).Image = butAdd.ImageOn;
						((Pritelor.Next.Windows.Forms.PictureButton)pbhAddIns[addingIndex]).Row["active"]=1;
						combo.ChangeAdding(Convert.ToInt32(elementId), ((Pritelor.Next.Windows.Forms.PictureButton)pbhAddIns[addingIndex]).Row);
					}
					// Reached only when no exception occurs. After a failure command stays "SA",
					// so the next Right tries the toggle again.
					command = "A";
				}
				catch{}
			}
		}

		/// <summary>
		/// KeyPreview is on, so these shortcuts fire before the focused control sees the key. F2 is
		/// checked before the showComments test so it can toggle the comment panel both ways. Every
		/// other key only acts while the combo panel is in front, which leaves the on-screen
		/// keyboard free to type in the comment.
		/// </summary>
		private void POSComboForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F2 is handled first. After F2 brings the combo panel back, showComments is already
			// true, but F2 matches no key below.
			if (e.KeyCode == Keys.F2)
			{
				butComments_Click(null,null);
			}
			if (showComments)
			{
				if (e.KeyCode == Keys.Return)
				{
					// DialogResult is set before Hide so a caller waiting on the dialog sees OK.
					// butAccept_Click then copies the comment text into the combo.
					this.DialogResult = DialogResult.OK;
					// butAccept_Click runs after the form is hidden and calls Hide again, which
					// only stores the comment.
					this.Hide();
					butAccept_Click(null,null);
				}
				if (e.KeyCode == Keys.Escape)
				{
					// Escape sets the cancel flag directly as well as through butCancel_Click, so
					// callers reading Cancel see true.
					cancel = true;
					this.DialogResult = DialogResult.Cancel;
					this.Hide();
					// butCancel_Click repeats the flag and the Hide, so the result is the same as
					// clicking the Cancel button.
					butCancel_Click(null,null);
				}
				// Left and Right move the cursor within the group that command has picked.
				if (e.KeyCode == Keys.Left)
				{
					SelectChoice(false);
				}
				if (e.KeyCode == Keys.Right)
				{
					SelectChoice(true);
				}
				// Up and Down page that group instead of moving the cursor.
				if (e.KeyCode == Keys.Up)
				{
					ScrollButtons(false);
				}
				if (e.KeyCode == Keys.Down)
				{
					ScrollButtons(true);
				}
				// E, I, A and T choose which button group the arrow keys drive, and they move
				// straight to the next choice in that group.
				if (e.KeyCode == Keys.E)
				{
					command = "E";
					SelectChoice(true);
				}
				if (e.KeyCode == Keys.I)
				{
					command = "I";
					SelectChoice(true);
				}
				if (e.KeyCode == Keys.A)
				{
					command = "A";
					SelectChoice(true);
				}
				if (e.KeyCode == Keys.T)
				{
					command = "T";
					SelectChoice(true);
				}
				if (e.KeyCode == Keys.Space)
				{	
					// Space toggles the add-in under the keyboard cursor. SelectChoice switches
					// command back to "A" afterwards, so the arrow keys keep moving through the
					// add-ins.
					command = "SA";
					SelectChoice(true);
				}
			}
		}

		/// <summary>
		/// Applies add-ins by product code to the current element. Index 0 of portions is skipped,
		/// so only entries 1..n are treated as codes; e.g. {"X","C1","C2"} turns on the add-ins
		/// coded C1 and C2. Only the first row with a matching code is activated, and codes with no
		/// match are ignored.
		/// </summary>
		public void AddCombined(string[] portions)
		{
			// Before any element click, dtAdding is the empty table from the query that returns no
			// rows, so no code matches and nothing changes.
			for (int i = 1; i < portions.Length; i++)
			{
				string code=portions[i];
				// dtAdding holds the add-ins of the last selected element, so a selection click
				// must come first or the codes are matched against the wrong list.
				foreach (DataRow row in dtAdding.Rows)
				{
					if (row["code"].ToString() == code)
					{
						// The row is set active and sent to the combo even when it was already
						// active.
						row["active"]=1;
						combo.ChangeAdding(Convert.ToInt32(elementId), row);
						break;
					}
				}
			}
		}

		/// <summary>
		/// False after InitializeCombo when the dialog should be skipped. Callers may also
		/// overwrite it.
		/// </summary>
		public bool DisplayForm
		{
			get
			{
				return displayForm;
			}
			set
			{
				displayForm = value;
			}
		}
	}
}
