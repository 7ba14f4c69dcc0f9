/*
 * Edits and saves the printed sales ticket layout for one store: eight header lines, ten option
 * flags for the summary lines, and seven extra footer lines. Each is stored as one database row,
 * keyed by store and a row number from 1 to 25. InitializeControls reads the store from the parent
 * form's variables. LoadComponents then fills a store picker, loads the saved rows into the
 * controls through getTicketRows, and draws a preview. Every text or check change calls
 * GetTextBoxsInfo to rebuild the shared ticketLines buffer, then SetLabels to copy it into 28
 * preview labels. Saving goes through updateTicketRows, reached from the Accept button or the
 * closing prompt, and the cancel flag decides whether closing asks first.
 */
#region

using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Fixed-size form whose controls map one to one onto the 25 stored rows. mskTxtLine1 to 8 are
    /// rows 1 to 8, the ten option check boxes are rows 9 to 18, and mskTxtExtraLine1 to 7 are rows
    /// 19 to 25. The fifteen centering check boxes have no row of their own. Their only lasting
    /// effect is the leading spaces they add to or strip from the matching text box, and
    /// updateTicketRows saves those spaces as part of the text.
    /// </summary>
    public class TicketConfigStdForm : SuiteForm
    {
        /// <summary>
        /// Preview buffer, rebuilt in a new array by GetTextBoxsInfo on every change and read by
        /// SetLabels. Its 30 slots match the most lines GetTextBoxsInfo can emit: 8 header,
        /// product, blank, 3 totals, blank, 4 payment lines, blank, item count, blank, store info,
        /// date, 7 extras = 30. Slots past the last emitted line stay null. It is null until
        /// GetTextBoxsInfo first runs, so SetLabels must never run before it.
        /// </summary>
        private string[] ticketLines;
        private System.Windows.Forms.Label lblConfig;
        /// <summary>
        /// Store picker filled in LoadComponents. Choosing an entry loads that store's saved rows
        /// into the editing controls, but storeID is not changed, so a later save writes them under
        /// this form's store.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbStores;
        private System.Windows.Forms.CheckBox chkBoxCenterExLine7;
        private System.Windows.Forms.Label label7;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraLine7;
        private System.Windows.Forms.CheckBox chkBoxCenterExLine6;
        private System.Windows.Forms.CheckBox chkBoxCenterExLine5;
        private System.Windows.Forms.CheckBox chkBoxCenterExLine4;
        private System.Windows.Forms.Label label4;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraLine5;
        private System.Windows.Forms.Label label5;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraLine4;
        private System.Windows.Forms.Label label6;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraLine6;
        /// <summary>
        /// lblTicketLine1 to 28 form the preview inside panelTicket. SetLabels gives each one the
        /// buffer slot one below its number, so lblTicketLine28 shows ticketLines[27].
        /// </summary>
        private System.Windows.Forms.Label lblTicketLine28;
        private System.Windows.Forms.Label lblTicketLine27;
        private System.Windows.Forms.Label lblTicketLine26;
        private System.Windows.Forms.Label lblTicketLine25;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// lblTicketLine1 to 8 are not involved here. chkBoxCenterLine1 to 8 sit in the column
        /// under the centering caption, each beside mskTxtLine1 to 8. Checking one left-pads its
        /// box to centre the text within ticketChars columns, and unchecking strips all leading
        /// spaces.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxCenterLine1;
        private System.Windows.Forms.CheckBox chkBoxCenterLine2;
        private System.Windows.Forms.CheckBox chkBoxCenterLine3;
        private System.Windows.Forms.CheckBox chkBoxCenterLine4;
        private System.Windows.Forms.CheckBox chkBoxCenterLine5;
        private System.Windows.Forms.CheckBox chkBoxCenterLine6;
        private System.Windows.Forms.CheckBox chkBoxCenterLine7;
        private System.Windows.Forms.CheckBox chkBoxCenterLine8;
        /// <summary>
        /// chkBoxCenterExLine1 to 7 do for mskTxtExtraLine1 to 7 what chkBoxCenterLine1 to 8 do for
        /// the header lines. ClearComponents resets them to unchecked, and no stored row restores
        /// them.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxCenterExLine1;
        private System.Windows.Forms.CheckBox chkBoxCenterExLine2;
        private System.Windows.Forms.CheckBox chkBoxCenterExLine3;
        /// <summary>
        /// mskTxtLine1 to 8 hold header rows 1 to 8. Their text is saved as typed, including
        /// leading spaces. GetTextBoxsInfo treats a trimmed "-" as a blank line and a trimmed empty
        /// value as no line.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine1;
        private System.Windows.Forms.Label lblInformation1;
        private System.Windows.Forms.Button btnAcept;
        /// <summary>
        /// chkBoxSubtotal is the first of ten option boxes saved as rows 9 to 18. Each toggles one
        /// fixed line in the preview, and each is saved as the string "True" or "False".
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxSubtotal;
        private System.Windows.Forms.Label lblInformation2;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.GroupBox gbxTicketExample;
        private System.Windows.Forms.Panel panelTicket;
        private System.Windows.Forms.GroupBox gbxTicketDetails;
        private System.Windows.Forms.Label lblExtraLine3;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraLine3;
        private System.Windows.Forms.CheckBox chkBoxProductsQty;
        private System.Windows.Forms.CheckBox chkBoxDiscountPerc;
        private System.Windows.Forms.CheckBox chkBoxDiscountAmt;
        private System.Windows.Forms.CheckBox chkBoxChange;
        private System.Windows.Forms.CheckBox chkBoxTotalPaid;
        private System.Windows.Forms.CheckBox chkBoxTotal;
        private System.Windows.Forms.CheckBox chkBoxTaxs;
        private System.Windows.Forms.Label lblLine8;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine8;
        private System.Windows.Forms.Label lblLine7;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine7;
        private System.Windows.Forms.Label lblLine6;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine6;
        private System.Windows.Forms.Label lblLine5;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine5;
        private System.Windows.Forms.Label lblLine4;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine4;
        private System.Windows.Forms.Label lblLine3;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine3;
        private System.Windows.Forms.Label lblLine2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLine2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblTicketLine10;
        private System.Windows.Forms.Label lblTicketLine9;
        private System.Windows.Forms.Label lblTicketLine8;
        private System.Windows.Forms.Label lblTicketLine7;
        private System.Windows.Forms.Label lblTicketLine6;
        private System.Windows.Forms.Label lblTicketLine5;
        private System.Windows.Forms.Label lblTicketLine4;
        private System.Windows.Forms.Label lblTicketLine3;
        private System.Windows.Forms.Label lblTicketLine2;
        private System.Windows.Forms.Label lblTicketLine1;
        private System.Windows.Forms.Label lblTicketLine20;
        private System.Windows.Forms.Label lblTicketLine19;
        private System.Windows.Forms.Label lblTicketLine18;
        private System.Windows.Forms.Label lblTicketLine17;
        private System.Windows.Forms.Label lblTicketLine16;
        private System.Windows.Forms.Label lblTicketLine15;
        private System.Windows.Forms.Label lblTicketLine14;
        private System.Windows.Forms.Label lblTicketLine13;
        private System.Windows.Forms.Label lblTicketLine12;
        private System.Windows.Forms.Label lblTicketLine11;
        private System.Windows.Forms.Label lblTicketLine24;
        private System.Windows.Forms.Label lblTicketLine23;
        private System.Windows.Forms.Label lblTicketLine22;
        private System.Windows.Forms.Label lblTicketLine21;
        private System.Windows.Forms.Label lblExtraLine2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraLine2;
        private System.Windows.Forms.Label lblExtraLine1;
        /// <summary>
        /// mskTxtExtraLine1 to 7 are footer rows 19 to 25. They follow the same "-" and blank rules
        /// as the header lines, but GetTextBoxsInfo places them after the store and date lines at
        /// the end of the ticket.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraLine1;
        /// <summary>
        /// Saved as row 18. Its caption and its preview line both concern the current date,
        /// whatever the field's name suggests.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxFolio;

        /// <summary>
        /// Saved as row 17. When checked, the preview adds a line that embeds this form's numeric
        /// storeID.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxStoreInfo;
        /// <summary>
        /// Parameter table shared by getTicketRows and updateTicketRows. Both methods assign a new
        /// table, and updateTicketRows also clears it between rows, so keys from one query never
        /// leak into the next. Entries carry a key, a value and a "True"/"False" flag string, as
        /// the Hashtable type from Pritelor.Next.Collections accepts.
        /// </summary>
        private Hashtable ticketParams = new Hashtable ();
        /// <summary>
        /// Data access object for the ticket rows. The form hands it its own DataHelper before
        /// every select or update, and updateTicketRows reads recordsAffected back through it to
        /// choose between update and insert.
        /// </summary>
        private TicketConfigOperation ticketOp = new TicketConfigOperation ();
        /// <summary>
        /// Store whose rows are loaded at start and always written on save. It is set once in
        /// InitializeControls from the parent form's variables. It stays 0 if the conversion yields
        /// 0 or if the conversion itself throws.
        /// </summary>
        private int storeID = 0;
        /// <summary>
        /// Store name read with storeID. LoadComponents only appends it to the window title.
        /// </summary>
        private string storeName = "";
        /// <summary>
        /// When true, the Closing handler skips the save prompt. It is set before every deliberate
        /// Close: the store read failing, Accept after a successful save, and Cancel. It is never
        /// reset, so once set it stays set for the life of the form.
        /// </summary>
        private bool cancel = false;
        /// <summary>
        /// Ticket width used by the centering formula in the CheckedChanged handlers. It matches
        /// the Max and MaxLength of 40 set on every line text box, so centred text never needs more
        /// than 40 columns.
        /// </summary>
        private int ticketChars = 40;
        /// <summary>
        /// Stays null in this class because InitializeComponent adds no components to a container.
        /// Dispose therefore skips its disposal.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls. No store data is read here. Loading happens in the
        /// InitializeControls override, so until then the text boxes are empty and ticketLines is
        /// null.
        /// </summary>
        public TicketConfigStdForm ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Standard dispose pattern. The managed container is released only when disposing is true
        /// and the container exists, which never holds here. Child controls in the Controls
        /// collections are disposed by the base form call that always follows.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose ();
                }
            }
            base.Dispose ( disposing );
        }

        
        /// <summary>
        /// Creates and positions every control, then wires each text box's TextChanged and each
        /// check box's CheckedChanged to a handler that refreshes the preview. No editable Text or
        /// Checked value is set here, so none of those handlers fires during construction, before
        /// ticketLines exists.
        /// </summary>
        private void InitializeComponent ()
        {
            // Used only to load the panel's background image from the form's embedded resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (TicketConfigStdForm));
            this.mskTxtLine1 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblInformation1 = new System.Windows.Forms.Label ();
            this.btnAcept = new System.Windows.Forms.Button ();
            this.chkBoxSubtotal = new System.Windows.Forms.CheckBox ();
            this.lblInformation2 = new System.Windows.Forms.Label ();
            this.lblLine1 = new System.Windows.Forms.Label ();
            this.gbxTicketExample = new System.Windows.Forms.GroupBox ();
            this.panelTicket = new System.Windows.Forms.Panel ();
            this.lblTicketLine26 = new System.Windows.Forms.Label ();
            this.lblTicketLine25 = new System.Windows.Forms.Label ();
            this.lblTicketLine24 = new System.Windows.Forms.Label ();
            this.lblTicketLine23 = new System.Windows.Forms.Label ();
            this.lblTicketLine22 = new System.Windows.Forms.Label ();
            this.lblTicketLine21 = new System.Windows.Forms.Label ();
            this.lblTicketLine20 = new System.Windows.Forms.Label ();
            this.lblTicketLine19 = new System.Windows.Forms.Label ();
            this.lblTicketLine18 = new System.Windows.Forms.Label ();
            this.lblTicketLine17 = new System.Windows.Forms.Label ();
            this.lblTicketLine16 = new System.Windows.Forms.Label ();
            this.lblTicketLine15 = new System.Windows.Forms.Label ();
            this.lblTicketLine14 = new System.Windows.Forms.Label ();
            this.lblTicketLine13 = new System.Windows.Forms.Label ();
            this.lblTicketLine12 = new System.Windows.Forms.Label ();
            this.lblTicketLine11 = new System.Windows.Forms.Label ();
            this.lblTicketLine10 = new System.Windows.Forms.Label ();
            this.lblTicketLine9 = new System.Windows.Forms.Label ();
            this.lblTicketLine8 = new System.Windows.Forms.Label ();
            this.lblTicketLine7 = new System.Windows.Forms.Label ();
            this.lblTicketLine6 = new System.Windows.Forms.Label ();
            this.lblTicketLine5 = new System.Windows.Forms.Label ();
            this.lblTicketLine4 = new System.Windows.Forms.Label ();
            this.lblTicketLine3 = new System.Windows.Forms.Label ();
            this.lblTicketLine2 = new System.Windows.Forms.Label ();
            this.lblTicketLine1 = new System.Windows.Forms.Label ();
            this.gbxTicketDetails = new System.Windows.Forms.GroupBox ();
            this.chkBoxCenterExLine7 = new System.Windows.Forms.CheckBox ();
            this.label7 = new System.Windows.Forms.Label ();
            this.mskTxtExtraLine7 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.chkBoxCenterExLine6 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterExLine5 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterExLine4 = new System.Windows.Forms.CheckBox ();
            this.label4 = new System.Windows.Forms.Label ();
            this.mskTxtExtraLine5 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.label5 = new System.Windows.Forms.Label ();
            this.mskTxtExtraLine4 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.label6 = new System.Windows.Forms.Label ();
            this.mskTxtExtraLine6 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.cmbStores = new Pritelor.Next.Windows.Forms.ComboBox ();
            this.lblConfig = new System.Windows.Forms.Label ();
            this.chkBoxCenterExLine3 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterExLine2 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterExLine1 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine8 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine7 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine6 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine5 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine4 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine3 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine2 = new System.Windows.Forms.CheckBox ();
            this.chkBoxCenterLine1 = new System.Windows.Forms.CheckBox ();
            this.label3 = new System.Windows.Forms.Label ();
            this.chkBoxFolio = new System.Windows.Forms.CheckBox ();
            this.chkBoxStoreInfo = new System.Windows.Forms.CheckBox ();
            this.lblExtraLine2 = new System.Windows.Forms.Label ();
            this.mskTxtExtraLine2 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblExtraLine1 = new System.Windows.Forms.Label ();
            this.mskTxtExtraLine1 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblExtraLine3 = new System.Windows.Forms.Label ();
            this.mskTxtExtraLine3 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.chkBoxProductsQty = new System.Windows.Forms.CheckBox ();
            this.chkBoxDiscountPerc = new System.Windows.Forms.CheckBox ();
            this.chkBoxDiscountAmt = new System.Windows.Forms.CheckBox ();
            this.chkBoxChange = new System.Windows.Forms.CheckBox ();
            this.chkBoxTotalPaid = new System.Windows.Forms.CheckBox ();
            this.chkBoxTotal = new System.Windows.Forms.CheckBox ();
            this.chkBoxTaxs = new System.Windows.Forms.CheckBox ();
            this.lblLine8 = new System.Windows.Forms.Label ();
            this.mskTxtLine8 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblLine7 = new System.Windows.Forms.Label ();
            this.mskTxtLine7 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblLine6 = new System.Windows.Forms.Label ();
            this.mskTxtLine6 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblLine5 = new System.Windows.Forms.Label ();
            this.mskTxtLine5 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblLine4 = new System.Windows.Forms.Label ();
            this.mskTxtLine4 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblLine3 = new System.Windows.Forms.Label ();
            this.mskTxtLine3 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.lblLine2 = new System.Windows.Forms.Label ();
            this.mskTxtLine2 = new Pritelor.Next.Windows.Forms.MaskedTextBox ();
            this.btnCancel = new System.Windows.Forms.Button ();
            this.lblTicketLine27 = new System.Windows.Forms.Label ();
            this.lblTicketLine28 = new System.Windows.Forms.Label ();
            // Layout is suspended on both group boxes, the panel and the form while dozens of
            // properties are set. It is resumed in the same order at the end of the method, so
            // layout runs once instead of after each change.
            this.gbxTicketExample.SuspendLayout ();
            this.panelTicket.SuspendLayout ();
            this.gbxTicketDetails.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // mskTxtLine1
            // 
            this.mskTxtLine1.AllowBlank = true;
            // The same settings repeat for all fifteen line boxes. AllowBlank lets a line stay
            // empty, which the preview skips and the save stores as an empty name. Masked none and
            // RangeValidator false leave the text unrestricted apart from its length.
            this.mskTxtLine1.AllowQuotes = false;
            this.mskTxtLine1.ExpErrorMessage = "";
            this.mskTxtLine1.Expression = "";
            // Courier New is monospaced and is also the preview labels' font, so spaces typed or
            // added by centering shift text in the preview by exactly one character each.
            this.mskTxtLine1.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine1.ForceValidation = false;
            this.mskTxtLine1.Location = new System.Drawing.Point (82, 32);
            this.mskTxtLine1.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            // Max and MaxLength of 40 match ticketChars. Typed lines therefore never exceed the
            // width the centering formula assumes.
            this.mskTxtLine1.Max = 40;
            this.mskTxtLine1.MaxLength = 40;
            this.mskTxtLine1.Min = 0;
            this.mskTxtLine1.Name = "mskTxtLine1";
            this.mskTxtLine1.RangeValidator = false;
            this.mskTxtLine1.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine1.TabIndex = 0;
            // Any edit, including one made by code such as centering or loading, rebuilds the
            // whole preview through mskTxtLine1_TextChanged.
            this.mskTxtLine1.TextChanged += new System.EventHandler (this.mskTxtLine1_TextChanged);
            // 
            // lblInformation1
            // 
            this.lblInformation1.AutoSize = true;
            this.lblInformation1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblInformation1.ForeColor = System.Drawing.Color.Red;
            this.lblInformation1.Location = new System.Drawing.Point (16, 586);
            this.lblInformation1.Name = "lblInformation1";
            this.lblInformation1.Size = new System.Drawing.Size (497, 15);
            this.lblInformation1.TabIndex = 4;
            // Red hint for the user. The rule it states is enforced in GetTextBoxsInfo, where a
            // line whose trimmed text is "-" becomes an empty preview line.
            this.lblInformation1.Text = "Para dejar un renglón en blanco en el ticket se debe de colocar un guión (-).";
            // 
            // btnAcept
            // 
            this.btnAcept.Location = new System.Drawing.Point (520, 594);
            this.btnAcept.Name = "btnAcept";
            this.btnAcept.Size = new System.Drawing.Size (75, 23);
            this.btnAcept.TabIndex = 1;
            this.btnAcept.Text = "Aceptar";
            // Saves immediately and, on success, closes without the save prompt.
            this.btnAcept.Click += new System.EventHandler (this.btnAcept_Click);
            // 
            // chkBoxSubtotal
            // 
            this.chkBoxSubtotal.Location = new System.Drawing.Point (32, 237);
            this.chkBoxSubtotal.Name = "chkBoxSubtotal";
            this.chkBoxSubtotal.Size = new System.Drawing.Size (184, 24);
            this.chkBoxSubtotal.TabIndex = 16;
            this.chkBoxSubtotal.Text = "Importe Subtotal";
            // Each option box is wired the same way. A toggle reruns GetTextBoxsInfo, which adds
            // or drops that option's fixed line and shifts every later line up or down.
            this.chkBoxSubtotal.CheckedChanged += new System.EventHandler (this.chkBoxSubtotal_CheckedChanged);
            // 
            // lblInformation2
            // 
            this.lblInformation2.AutoSize = true;
            this.lblInformation2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblInformation2.ForeColor = System.Drawing.Color.Red;
            this.lblInformation2.Location = new System.Drawing.Point (16, 610);
            this.lblInformation2.Name = "lblInformation2";
            this.lblInformation2.Size = new System.Drawing.Size (285, 15);
            this.lblInformation2.TabIndex = 5;
            // Second hint: a line left blank is omitted from the ticket entirely. GetTextBoxsInfo
            // skips it and does not advance its line counter.
            this.lblInformation2.Text = "Para eliminar el renglón se deja en blanco.";
            // 
            // lblLine1
            // 
            this.lblLine1.AutoSize = true;
            this.lblLine1.Location = new System.Drawing.Point (8, 40);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size (58, 14);
            this.lblLine1.TabIndex = 7;
            this.lblLine1.Text = "Línea 1:";
            // 
            // gbxTicketExample
            // 
            this.gbxTicketExample.Controls.Add (this.panelTicket);
            this.gbxTicketExample.Location = new System.Drawing.Point (456, 7);
            this.gbxTicketExample.Name = "gbxTicketExample";
            this.gbxTicketExample.Size = new System.Drawing.Size (320, 576);
            this.gbxTicketExample.TabIndex = 8;
            this.gbxTicketExample.TabStop = false;
            // Frame around the live preview panel on the right side of the form.
            this.gbxTicketExample.Text = "Ejemplo de como se verá el Ticket";
            // 
            // panelTicket
            // 
            this.panelTicket.BackColor = System.Drawing.Color.White;
            // The image comes from the resource manager created at the top of the method. The
            // labels above it have transparent backgrounds so it shows through between lines.
            this.panelTicket.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("panelTicket.BackgroundImage")));
            this.panelTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // All 28 preview labels go into panelTicket. Their rectangles do not overlap, so the
            // order of these Add calls does not change what is drawn.
            this.panelTicket.Controls.Add (this.lblTicketLine28);
            this.panelTicket.Controls.Add (this.lblTicketLine27);
            this.panelTicket.Controls.Add (this.lblTicketLine26);
            this.panelTicket.Controls.Add (this.lblTicketLine25);
            this.panelTicket.Controls.Add (this.lblTicketLine24);
            this.panelTicket.Controls.Add (this.lblTicketLine23);
            this.panelTicket.Controls.Add (this.lblTicketLine22);
            this.panelTicket.Controls.Add (this.lblTicketLine21);
            this.panelTicket.Controls.Add (this.lblTicketLine20);
            this.panelTicket.Controls.Add (this.lblTicketLine19);
            this.panelTicket.Controls.Add (this.lblTicketLine18);
            this.panelTicket.Controls.Add (this.lblTicketLine17);
            this.panelTicket.Controls.Add (this.lblTicketLine16);
            this.panelTicket.Controls.Add (this.lblTicketLine15);
            this.panelTicket.Controls.Add (this.lblTicketLine14);
            this.panelTicket.Controls.Add (this.lblTicketLine13);
            this.panelTicket.Controls.Add (this.lblTicketLine12);
            this.panelTicket.Controls.Add (this.lblTicketLine11);
            this.panelTicket.Controls.Add (this.lblTicketLine10);
            this.panelTicket.Controls.Add (this.lblTicketLine9);
            this.panelTicket.Controls.Add (this.lblTicketLine8);
            this.panelTicket.Controls.Add (this.lblTicketLine7);
            this.panelTicket.Controls.Add (this.lblTicketLine6);
            this.panelTicket.Controls.Add (this.lblTicketLine5);
            this.panelTicket.Controls.Add (this.lblTicketLine4);
            this.panelTicket.Controls.Add (this.lblTicketLine3);
            this.panelTicket.Controls.Add (this.lblTicketLine2);
            this.panelTicket.Controls.Add (this.lblTicketLine1);
            this.panelTicket.Location = new System.Drawing.Point (4, 18);
            this.panelTicket.Name = "panelTicket";
            // 312 by 552 pixels, inside the 320 by 576 group box. This holds all 28 label rows,
            // the lowest of which ends near y 498.
            this.panelTicket.Size = new System.Drawing.Size (312, 552);
            this.panelTicket.TabIndex = 0;
            // 
            // lblTicketLine26
            // 
            this.lblTicketLine26.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine26.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            // Labels 1 to 26 are spaced 17 pixels apart and are 16 pixels high, for example 422
            // and 439 here. Consecutive preview lines therefore stack with a one-pixel gap.
            this.lblTicketLine26.Location = new System.Drawing.Point (4, 439);
            this.lblTicketLine26.Name = "lblTicketLine26";
            this.lblTicketLine26.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine26.TabIndex = 61;
            // 
            // lblTicketLine25
            // 
            this.lblTicketLine25.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine25.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine25.Location = new System.Drawing.Point (4, 422);
            this.lblTicketLine25.Name = "lblTicketLine25";
            this.lblTicketLine25.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine25.TabIndex = 60;
            // 
            // lblTicketLine24
            // 
            this.lblTicketLine24.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine24.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine24.Location = new System.Drawing.Point (3, 405);
            this.lblTicketLine24.Name = "lblTicketLine24";
            this.lblTicketLine24.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine24.TabIndex = 59;
            // 
            // lblTicketLine23
            // 
            this.lblTicketLine23.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine23.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine23.Location = new System.Drawing.Point (3, 388);
            this.lblTicketLine23.Name = "lblTicketLine23";
            this.lblTicketLine23.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine23.TabIndex = 58;
            // 
            // lblTicketLine22
            // 
            this.lblTicketLine22.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine22.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine22.Location = new System.Drawing.Point (3, 371);
            this.lblTicketLine22.Name = "lblTicketLine22";
            this.lblTicketLine22.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine22.TabIndex = 57;
            // 
            // lblTicketLine21
            // 
            this.lblTicketLine21.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine21.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine21.Location = new System.Drawing.Point (3, 354);
            this.lblTicketLine21.Name = "lblTicketLine21";
            this.lblTicketLine21.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine21.TabIndex = 56;
            // 
            // lblTicketLine20
            // 
            this.lblTicketLine20.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine20.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine20.Location = new System.Drawing.Point (3, 337);
            this.lblTicketLine20.Name = "lblTicketLine20";
            this.lblTicketLine20.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine20.TabIndex = 55;
            // 
            // lblTicketLine19
            // 
            this.lblTicketLine19.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine19.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine19.Location = new System.Drawing.Point (3, 320);
            this.lblTicketLine19.Name = "lblTicketLine19";
            this.lblTicketLine19.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine19.TabIndex = 54;
            // 
            // lblTicketLine18
            // 
            this.lblTicketLine18.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine18.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine18.Location = new System.Drawing.Point (3, 303);
            this.lblTicketLine18.Name = "lblTicketLine18";
            this.lblTicketLine18.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine18.TabIndex = 53;
            // 
            // lblTicketLine17
            // 
            this.lblTicketLine17.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine17.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine17.Location = new System.Drawing.Point (3, 286);
            this.lblTicketLine17.Name = "lblTicketLine17";
            this.lblTicketLine17.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine17.TabIndex = 52;
            // 
            // lblTicketLine16
            // 
            this.lblTicketLine16.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine16.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine16.Location = new System.Drawing.Point (3, 269);
            this.lblTicketLine16.Name = "lblTicketLine16";
            this.lblTicketLine16.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine16.TabIndex = 51;
            // 
            // lblTicketLine15
            // 
            this.lblTicketLine15.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine15.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine15.Location = new System.Drawing.Point (3, 252);
            this.lblTicketLine15.Name = "lblTicketLine15";
            this.lblTicketLine15.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine15.TabIndex = 50;
            // 
            // lblTicketLine14
            // 
            this.lblTicketLine14.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine14.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine14.Location = new System.Drawing.Point (3, 235);
            this.lblTicketLine14.Name = "lblTicketLine14";
            this.lblTicketLine14.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine14.TabIndex = 49;
            // 
            // lblTicketLine13
            // 
            this.lblTicketLine13.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine13.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine13.Location = new System.Drawing.Point (3, 218);
            this.lblTicketLine13.Name = "lblTicketLine13";
            this.lblTicketLine13.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine13.TabIndex = 48;
            // 
            // lblTicketLine12
            // 
            this.lblTicketLine12.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine12.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine12.Location = new System.Drawing.Point (3, 201);
            this.lblTicketLine12.Name = "lblTicketLine12";
            this.lblTicketLine12.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine12.TabIndex = 47;
            // 
            // lblTicketLine11
            // 
            this.lblTicketLine11.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine11.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine11.Location = new System.Drawing.Point (3, 184);
            this.lblTicketLine11.Name = "lblTicketLine11";
            this.lblTicketLine11.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine11.TabIndex = 46;
            // 
            // lblTicketLine10
            // 
            this.lblTicketLine10.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine10.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine10.Location = new System.Drawing.Point (3, 167);
            this.lblTicketLine10.Name = "lblTicketLine10";
            this.lblTicketLine10.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine10.TabIndex = 45;
            // 
            // lblTicketLine9
            // 
            this.lblTicketLine9.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine9.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine9.Location = new System.Drawing.Point (3, 150);
            this.lblTicketLine9.Name = "lblTicketLine9";
            this.lblTicketLine9.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine9.TabIndex = 44;
            // 
            // lblTicketLine8
            // 
            this.lblTicketLine8.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine8.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine8.Location = new System.Drawing.Point (3, 133);
            this.lblTicketLine8.Name = "lblTicketLine8";
            this.lblTicketLine8.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine8.TabIndex = 43;
            // 
            // lblTicketLine7
            // 
            this.lblTicketLine7.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine7.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine7.Location = new System.Drawing.Point (3, 116);
            this.lblTicketLine7.Name = "lblTicketLine7";
            this.lblTicketLine7.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine7.TabIndex = 42;
            // 
            // lblTicketLine6
            // 
            this.lblTicketLine6.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine6.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine6.Location = new System.Drawing.Point (3, 99);
            this.lblTicketLine6.Name = "lblTicketLine6";
            this.lblTicketLine6.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine6.TabIndex = 41;
            // 
            // lblTicketLine5
            // 
            this.lblTicketLine5.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine5.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine5.Location = new System.Drawing.Point (3, 82);
            this.lblTicketLine5.Name = "lblTicketLine5";
            this.lblTicketLine5.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine5.TabIndex = 40;
            // 
            // lblTicketLine4
            // 
            this.lblTicketLine4.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine4.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine4.Location = new System.Drawing.Point (3, 65);
            this.lblTicketLine4.Name = "lblTicketLine4";
            this.lblTicketLine4.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine4.TabIndex = 39;
            // 
            // lblTicketLine3
            // 
            this.lblTicketLine3.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine3.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine3.Location = new System.Drawing.Point (3, 48);
            this.lblTicketLine3.Name = "lblTicketLine3";
            this.lblTicketLine3.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine3.TabIndex = 38;
            // 
            // lblTicketLine2
            // 
            this.lblTicketLine2.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine2.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine2.Location = new System.Drawing.Point (3, 31);
            this.lblTicketLine2.Name = "lblTicketLine2";
            this.lblTicketLine2.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine2.TabIndex = 37;
            // 
            // lblTicketLine1
            // 
            this.lblTicketLine1.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine1.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            // The first preview line starts 14 pixels into the panel, and each following label is
            // placed 17 pixels lower. Label 26 lands at 14 + 25 × 17 = 439.
            this.lblTicketLine1.Location = new System.Drawing.Point (3, 14);
            this.lblTicketLine1.Name = "lblTicketLine1";
            this.lblTicketLine1.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine1.TabIndex = 36;
            // 
            // gbxTicketDetails
            // 
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterExLine7);
            this.gbxTicketDetails.Controls.Add (this.label7);
            this.gbxTicketDetails.Controls.Add (this.mskTxtExtraLine7);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterExLine6);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterExLine5);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterExLine4);
            this.gbxTicketDetails.Controls.Add (this.label4);
            this.gbxTicketDetails.Controls.Add (this.mskTxtExtraLine5);
            this.gbxTicketDetails.Controls.Add (this.label5);
            this.gbxTicketDetails.Controls.Add (this.mskTxtExtraLine4);
            this.gbxTicketDetails.Controls.Add (this.label6);
            this.gbxTicketDetails.Controls.Add (this.mskTxtExtraLine6);
            this.gbxTicketDetails.Controls.Add (this.cmbStores);
            this.gbxTicketDetails.Controls.Add (this.lblConfig);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterExLine3);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterExLine2);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterExLine1);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine8);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine7);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine6);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine5);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine4);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine3);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine2);
            this.gbxTicketDetails.Controls.Add (this.chkBoxCenterLine1);
            this.gbxTicketDetails.Controls.Add (this.label3);
            this.gbxTicketDetails.Controls.Add (this.chkBoxFolio);
            this.gbxTicketDetails.Controls.Add (this.chkBoxStoreInfo);
            this.gbxTicketDetails.Controls.Add (this.lblExtraLine2);
            this.gbxTicketDetails.Controls.Add (this.mskTxtExtraLine2);
            this.gbxTicketDetails.Controls.Add (this.lblExtraLine1);
            this.gbxTicketDetails.Controls.Add (this.mskTxtExtraLine1);
            this.gbxTicketDetails.Controls.Add (this.lblExtraLine3);
            this.gbxTicketDetails.Controls.Add (this.mskTxtExtraLine3);
            this.gbxTicketDetails.Controls.Add (this.chkBoxProductsQty);
            this.gbxTicketDetails.Controls.Add (this.chkBoxDiscountPerc);
            this.gbxTicketDetails.Controls.Add (this.chkBoxDiscountAmt);
            this.gbxTicketDetails.Controls.Add (this.chkBoxChange);
            this.gbxTicketDetails.Controls.Add (this.chkBoxTotalPaid);
            this.gbxTicketDetails.Controls.Add (this.chkBoxTotal);
            this.gbxTicketDetails.Controls.Add (this.chkBoxTaxs);
            this.gbxTicketDetails.Controls.Add (this.lblLine8);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine8);
            this.gbxTicketDetails.Controls.Add (this.lblLine7);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine7);
            this.gbxTicketDetails.Controls.Add (this.lblLine6);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine6);
            this.gbxTicketDetails.Controls.Add (this.lblLine5);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine5);
            this.gbxTicketDetails.Controls.Add (this.lblLine4);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine4);
            this.gbxTicketDetails.Controls.Add (this.lblLine3);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine3);
            this.gbxTicketDetails.Controls.Add (this.lblLine2);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine2);
            this.gbxTicketDetails.Controls.Add (this.lblLine1);
            this.gbxTicketDetails.Controls.Add (this.chkBoxSubtotal);
            this.gbxTicketDetails.Controls.Add (this.mskTxtLine1);
            this.gbxTicketDetails.Location = new System.Drawing.Point (16, 7);
            this.gbxTicketDetails.Name = "gbxTicketDetails";
            this.gbxTicketDetails.Size = new System.Drawing.Size (432, 576);
            this.gbxTicketDetails.TabIndex = 0;
            this.gbxTicketDetails.TabStop = false;
            this.gbxTicketDetails.Text = "Datos del Ticket";
            // 
            // chkBoxCenterExLine7
            // 
            this.chkBoxCenterExLine7.Location = new System.Drawing.Point (394, 510);
            this.chkBoxCenterExLine7.Name = "chkBoxCenterExLine7";
            this.chkBoxCenterExLine7.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterExLine7.TabIndex = 55;
            // Every centering box is wired to its own handler, which pads or trims the matching
            // text box and then refreshes the preview.
            this.chkBoxCenterExLine7.CheckedChanged += new System.EventHandler (this.chkBoxCenterExLine7_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point (7, 511);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size (57, 14);
            this.label7.TabIndex = 54;
            this.label7.Text = "Extra 7:";
            // 
            // mskTxtExtraLine7
            // 
            this.mskTxtExtraLine7.AllowBlank = true;
            this.mskTxtExtraLine7.AllowQuotes = false;
            this.mskTxtExtraLine7.ExpErrorMessage = "";
            this.mskTxtExtraLine7.Expression = "";
            this.mskTxtExtraLine7.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtExtraLine7.ForceValidation = false;
            this.mskTxtExtraLine7.Location = new System.Drawing.Point (82, 508);
            this.mskTxtExtraLine7.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtExtraLine7.Max = 40;
            this.mskTxtExtraLine7.MaxLength = 40;
            this.mskTxtExtraLine7.Min = 0;
            this.mskTxtExtraLine7.Name = "mskTxtExtraLine7";
            this.mskTxtExtraLine7.RangeValidator = false;
            this.mskTxtExtraLine7.Size = new System.Drawing.Size (296, 21);
            this.mskTxtExtraLine7.TabIndex = 53;
            this.mskTxtExtraLine7.TextChanged += new System.EventHandler (this.mskTxtExtraLine7_TextChanged);
            // 
            // chkBoxCenterExLine6
            // 
            this.chkBoxCenterExLine6.Location = new System.Drawing.Point (394, 484);
            this.chkBoxCenterExLine6.Name = "chkBoxCenterExLine6";
            this.chkBoxCenterExLine6.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterExLine6.TabIndex = 49;
            this.chkBoxCenterExLine6.CheckedChanged += new System.EventHandler (this.chkBoxCenterExLine6_CheckedChanged);
            // 
            // chkBoxCenterExLine5
            // 
            this.chkBoxCenterExLine5.Location = new System.Drawing.Point (394, 460);
            this.chkBoxCenterExLine5.Name = "chkBoxCenterExLine5";
            this.chkBoxCenterExLine5.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterExLine5.TabIndex = 47;
            this.chkBoxCenterExLine5.CheckedChanged += new System.EventHandler (this.chkBoxCenterExLine5_CheckedChanged);
            // 
            // chkBoxCenterExLine4
            // 
            this.chkBoxCenterExLine4.Location = new System.Drawing.Point (394, 436);
            this.chkBoxCenterExLine4.Name = "chkBoxCenterExLine4";
            this.chkBoxCenterExLine4.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterExLine4.TabIndex = 45;
            this.chkBoxCenterExLine4.CheckedChanged += new System.EventHandler (this.chkBoxCenterExLine4_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point (7, 461);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size (57, 14);
            this.label4.TabIndex = 52;
            // Despite its name, label4 shows "Extra 5" and sits beside mskTxtExtraLine5 (y 461
            // against 458). Screen position and caption, not field name, link a label to its box.
            this.label4.Text = "Extra 5:";
            // 
            // mskTxtExtraLine5
            // 
            this.mskTxtExtraLine5.AllowBlank = true;
            this.mskTxtExtraLine5.AllowQuotes = false;
            this.mskTxtExtraLine5.ExpErrorMessage = "";
            this.mskTxtExtraLine5.Expression = "";
            this.mskTxtExtraLine5.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtExtraLine5.ForceValidation = false;
            this.mskTxtExtraLine5.Location = new System.Drawing.Point (82, 458);
            this.mskTxtExtraLine5.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtExtraLine5.Max = 40;
            this.mskTxtExtraLine5.MaxLength = 40;
            this.mskTxtExtraLine5.Min = 0;
            this.mskTxtExtraLine5.Name = "mskTxtExtraLine5";
            this.mskTxtExtraLine5.RangeValidator = false;
            this.mskTxtExtraLine5.Size = new System.Drawing.Size (296, 21);
            this.mskTxtExtraLine5.TabIndex = 46;
            this.mskTxtExtraLine5.TextChanged += new System.EventHandler (this.mskTxtExtraLine5_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point (7, 437);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size (57, 14);
            this.label5.TabIndex = 51;
            // Likewise, label5 shows "Extra 4" and sits beside mskTxtExtraLine4 (y 437 against
            // 434).
            this.label5.Text = "Extra 4:";
            // 
            // mskTxtExtraLine4
            // 
            this.mskTxtExtraLine4.AllowBlank = true;
            this.mskTxtExtraLine4.AllowQuotes = false;
            this.mskTxtExtraLine4.ExpErrorMessage = "";
            this.mskTxtExtraLine4.Expression = "";
            this.mskTxtExtraLine4.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtExtraLine4.ForceValidation = false;
            this.mskTxtExtraLine4.Location = new System.Drawing.Point (82, 434);
            this.mskTxtExtraLine4.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtExtraLine4.Max = 40;
            this.mskTxtExtraLine4.MaxLength = 40;
            this.mskTxtExtraLine4.Min = 0;
            this.mskTxtExtraLine4.Name = "mskTxtExtraLine4";
            this.mskTxtExtraLine4.RangeValidator = false;
            this.mskTxtExtraLine4.Size = new System.Drawing.Size (296, 21);
            this.mskTxtExtraLine4.TabIndex = 44;
            this.mskTxtExtraLine4.TextChanged += new System.EventHandler (this.mskTxtExtraLine4_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point (7, 485);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size (57, 14);
            this.label6.TabIndex = 50;
            this.label6.Text = "Extra 6:";
            // 
            // mskTxtExtraLine6
            // 
            this.mskTxtExtraLine6.AllowBlank = true;
            this.mskTxtExtraLine6.AllowQuotes = false;
            this.mskTxtExtraLine6.ExpErrorMessage = "";
            this.mskTxtExtraLine6.Expression = "";
            this.mskTxtExtraLine6.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtExtraLine6.ForceValidation = false;
            this.mskTxtExtraLine6.Location = new System.Drawing.Point (82, 482);
            this.mskTxtExtraLine6.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtExtraLine6.Max = 40;
            this.mskTxtExtraLine6.MaxLength = 40;
            this.mskTxtExtraLine6.Min = 0;
            this.mskTxtExtraLine6.Name = "mskTxtExtraLine6";
            this.mskTxtExtraLine6.RangeValidator = false;
            this.mskTxtExtraLine6.Size = new System.Drawing.Size (296, 21);
            this.mskTxtExtraLine6.TabIndex = 48;
            this.mskTxtExtraLine6.TextChanged += new System.EventHandler (this.mskTxtExtraLine6_TextChanged);
            // 
            // cmbStores
            // 
            this.cmbStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // DropDownList lets the user only pick an existing store. SuggestAppend with ListItems
            // completes typed keys against the loaded store names.
            this.cmbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStores.Location = new System.Drawing.Point (221, 541);
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Size = new System.Drawing.Size (158, 22);
            this.cmbStores.TabIndex = 43;
            // Choosing a store here loads that store's saved rows into the controls through
            // cmbStores_SelectedIndexChanged.
            this.cmbStores.SelectedIndexChanged += new System.EventHandler (this.cmbStores_SelectedIndexChanged);
            // 
            // lblConfig
            // 
            this.lblConfig.AutoSize = true;
            this.lblConfig.Location = new System.Drawing.Point (5, 546);
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size (212, 14);
            this.lblConfig.TabIndex = 42;
            // Caption for the store picker, which offers to load the configuration of another
            // store.
            this.lblConfig.Text = "Cargar configuración a partir de:";
            // 
            // chkBoxCenterExLine3
            // 
            this.chkBoxCenterExLine3.Location = new System.Drawing.Point (395, 410);
            this.chkBoxCenterExLine3.Name = "chkBoxCenterExLine3";
            this.chkBoxCenterExLine3.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterExLine3.TabIndex = 31;
            this.chkBoxCenterExLine3.CheckedChanged += new System.EventHandler (this.chkBoxCenterExLine3_CheckedChanged);
            // 
            // chkBoxCenterExLine2
            // 
            this.chkBoxCenterExLine2.Location = new System.Drawing.Point (395, 386);
            this.chkBoxCenterExLine2.Name = "chkBoxCenterExLine2";
            this.chkBoxCenterExLine2.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterExLine2.TabIndex = 29;
            this.chkBoxCenterExLine2.CheckedChanged += new System.EventHandler (this.chkBoxCenterExLine2_CheckedChanged);
            // 
            // chkBoxCenterExLine1
            // 
            this.chkBoxCenterExLine1.Location = new System.Drawing.Point (395, 362);
            this.chkBoxCenterExLine1.Name = "chkBoxCenterExLine1";
            this.chkBoxCenterExLine1.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterExLine1.TabIndex = 27;
            this.chkBoxCenterExLine1.CheckedChanged += new System.EventHandler (this.chkBoxCenterExLine1_CheckedChanged);
            // 
            // chkBoxCenterLine8
            // 
            this.chkBoxCenterLine8.Location = new System.Drawing.Point (397, 218);
            this.chkBoxCenterLine8.Name = "chkBoxCenterLine8";
            this.chkBoxCenterLine8.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine8.TabIndex = 15;
            this.chkBoxCenterLine8.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine8_CheckedChanged);
            // 
            // chkBoxCenterLine7
            // 
            this.chkBoxCenterLine7.Location = new System.Drawing.Point (397, 192);
            this.chkBoxCenterLine7.Name = "chkBoxCenterLine7";
            this.chkBoxCenterLine7.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine7.TabIndex = 13;
            this.chkBoxCenterLine7.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine7_CheckedChanged);
            // 
            // chkBoxCenterLine6
            // 
            this.chkBoxCenterLine6.Location = new System.Drawing.Point (397, 166);
            this.chkBoxCenterLine6.Name = "chkBoxCenterLine6";
            this.chkBoxCenterLine6.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine6.TabIndex = 11;
            this.chkBoxCenterLine6.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine6_CheckedChanged);
            // 
            // chkBoxCenterLine5
            // 
            this.chkBoxCenterLine5.Location = new System.Drawing.Point (397, 140);
            this.chkBoxCenterLine5.Name = "chkBoxCenterLine5";
            this.chkBoxCenterLine5.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine5.TabIndex = 9;
            this.chkBoxCenterLine5.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine5_CheckedChanged);
            // 
            // chkBoxCenterLine4
            // 
            this.chkBoxCenterLine4.Location = new System.Drawing.Point (397, 114);
            this.chkBoxCenterLine4.Name = "chkBoxCenterLine4";
            this.chkBoxCenterLine4.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine4.TabIndex = 7;
            this.chkBoxCenterLine4.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine4_CheckedChanged);
            // 
            // chkBoxCenterLine3
            // 
            this.chkBoxCenterLine3.Location = new System.Drawing.Point (397, 88);
            this.chkBoxCenterLine3.Name = "chkBoxCenterLine3";
            this.chkBoxCenterLine3.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine3.TabIndex = 5;
            this.chkBoxCenterLine3.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine3_CheckedChanged);
            // 
            // chkBoxCenterLine2
            // 
            this.chkBoxCenterLine2.Location = new System.Drawing.Point (397, 62);
            this.chkBoxCenterLine2.Name = "chkBoxCenterLine2";
            this.chkBoxCenterLine2.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine2.TabIndex = 3;
            this.chkBoxCenterLine2.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine2_CheckedChanged);
            // 
            // chkBoxCenterLine1
            // 
            this.chkBoxCenterLine1.Location = new System.Drawing.Point (397, 36);
            this.chkBoxCenterLine1.Name = "chkBoxCenterLine1";
            this.chkBoxCenterLine1.Size = new System.Drawing.Size (16, 16);
            this.chkBoxCenterLine1.TabIndex = 1;
            this.chkBoxCenterLine1.CheckedChanged += new System.EventHandler (this.chkBoxCenterLine1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point (373, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size (56, 20);
            this.label3.TabIndex = 41;
            // Header above the column of centering check boxes, which sit at x 394 to 397.
            this.label3.Text = "Centrar";
            // 
            // chkBoxFolio
            // 
            this.chkBoxFolio.Location = new System.Drawing.Point (232, 333);
            this.chkBoxFolio.Name = "chkBoxFolio";
            this.chkBoxFolio.Size = new System.Drawing.Size (184, 24);
            this.chkBoxFolio.TabIndex = 25;
            // The caption concerns the current date, and the preview line it adds is a fixed
            // literal. Its state is saved as row 18.
            this.chkBoxFolio.Text = "Fecha Actual";
            this.chkBoxFolio.CheckedChanged += new System.EventHandler (this.chkBoxFolio_CheckedChanged);
            // 
            // chkBoxStoreInfo
            // 
            this.chkBoxStoreInfo.Location = new System.Drawing.Point (32, 333);
            this.chkBoxStoreInfo.Name = "chkBoxStoreInfo";
            this.chkBoxStoreInfo.Size = new System.Drawing.Size (184, 24);
            this.chkBoxStoreInfo.TabIndex = 24;
            this.chkBoxStoreInfo.Text = "Información de la Tienda";
            // Saved as row 17. The preview line it adds embeds this form's storeID, not the store
            // chosen in the picker.
            this.chkBoxStoreInfo.CheckedChanged += new System.EventHandler (this.chkBoxStoreInfo_CheckedChanged);
            // 
            // lblExtraLine2
            // 
            this.lblExtraLine2.AutoSize = true;
            this.lblExtraLine2.Location = new System.Drawing.Point (8, 387);
            this.lblExtraLine2.Name = "lblExtraLine2";
            this.lblExtraLine2.Size = new System.Drawing.Size (57, 14);
            this.lblExtraLine2.TabIndex = 40;
            this.lblExtraLine2.Text = "Extra 2:";
            // 
            // mskTxtExtraLine2
            // 
            this.mskTxtExtraLine2.AllowBlank = true;
            this.mskTxtExtraLine2.AllowQuotes = false;
            this.mskTxtExtraLine2.ExpErrorMessage = "";
            this.mskTxtExtraLine2.Expression = "";
            this.mskTxtExtraLine2.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtExtraLine2.ForceValidation = false;
            this.mskTxtExtraLine2.Location = new System.Drawing.Point (83, 384);
            this.mskTxtExtraLine2.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtExtraLine2.Max = 40;
            this.mskTxtExtraLine2.MaxLength = 40;
            this.mskTxtExtraLine2.Min = 0;
            this.mskTxtExtraLine2.Name = "mskTxtExtraLine2";
            this.mskTxtExtraLine2.RangeValidator = false;
            this.mskTxtExtraLine2.Size = new System.Drawing.Size (296, 21);
            this.mskTxtExtraLine2.TabIndex = 28;
            this.mskTxtExtraLine2.TextChanged += new System.EventHandler (this.mskTxtExtraLine2_TextChanged);
            // 
            // lblExtraLine1
            // 
            this.lblExtraLine1.AutoSize = true;
            this.lblExtraLine1.Location = new System.Drawing.Point (8, 363);
            this.lblExtraLine1.Name = "lblExtraLine1";
            this.lblExtraLine1.Size = new System.Drawing.Size (57, 14);
            this.lblExtraLine1.TabIndex = 38;
            this.lblExtraLine1.Text = "Extra 1:";
            // 
            // mskTxtExtraLine1
            // 
            this.mskTxtExtraLine1.AllowBlank = true;
            this.mskTxtExtraLine1.AllowQuotes = false;
            this.mskTxtExtraLine1.ExpErrorMessage = "";
            this.mskTxtExtraLine1.Expression = "";
            this.mskTxtExtraLine1.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtExtraLine1.ForceValidation = false;
            this.mskTxtExtraLine1.Location = new System.Drawing.Point (83, 360);
            this.mskTxtExtraLine1.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtExtraLine1.Max = 40;
            this.mskTxtExtraLine1.MaxLength = 40;
            this.mskTxtExtraLine1.Min = 0;
            this.mskTxtExtraLine1.Name = "mskTxtExtraLine1";
            this.mskTxtExtraLine1.RangeValidator = false;
            this.mskTxtExtraLine1.Size = new System.Drawing.Size (296, 21);
            this.mskTxtExtraLine1.TabIndex = 26;
            this.mskTxtExtraLine1.TextChanged += new System.EventHandler (this.mskTxtExtraLine1_TextChanged);
            // 
            // lblExtraLine3
            // 
            this.lblExtraLine3.AutoSize = true;
            this.lblExtraLine3.Location = new System.Drawing.Point (8, 411);
            this.lblExtraLine3.Name = "lblExtraLine3";
            this.lblExtraLine3.Size = new System.Drawing.Size (57, 14);
            this.lblExtraLine3.TabIndex = 34;
            this.lblExtraLine3.Text = "Extra 3:";
            // 
            // mskTxtExtraLine3
            // 
            this.mskTxtExtraLine3.AllowBlank = true;
            this.mskTxtExtraLine3.AllowQuotes = false;
            this.mskTxtExtraLine3.ExpErrorMessage = "";
            this.mskTxtExtraLine3.Expression = "";
            this.mskTxtExtraLine3.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtExtraLine3.ForceValidation = false;
            this.mskTxtExtraLine3.Location = new System.Drawing.Point (83, 408);
            this.mskTxtExtraLine3.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtExtraLine3.Max = 40;
            this.mskTxtExtraLine3.MaxLength = 40;
            this.mskTxtExtraLine3.Min = 0;
            this.mskTxtExtraLine3.Name = "mskTxtExtraLine3";
            this.mskTxtExtraLine3.RangeValidator = false;
            this.mskTxtExtraLine3.Size = new System.Drawing.Size (296, 21);
            this.mskTxtExtraLine3.TabIndex = 30;
            this.mskTxtExtraLine3.TextChanged += new System.EventHandler (this.mskTxtExtraLine3_TextChanged);
            // 
            // chkBoxProductsQty
            // 
            this.chkBoxProductsQty.Location = new System.Drawing.Point (232, 309);
            this.chkBoxProductsQty.Name = "chkBoxProductsQty";
            this.chkBoxProductsQty.Size = new System.Drawing.Size (184, 24);
            this.chkBoxProductsQty.TabIndex = 23;
            // Saved as row 16. It adds the item-count line, which GetTextBoxsInfo places between
            // two fixed blank lines.
            this.chkBoxProductsQty.Text = "Número de Artículos";
            this.chkBoxProductsQty.CheckedChanged += new System.EventHandler (this.chkBoxProductsQty_CheckedChanged);
            // 
            // chkBoxDiscountPerc
            // 
            this.chkBoxDiscountPerc.Location = new System.Drawing.Point (32, 309);
            this.chkBoxDiscountPerc.Name = "chkBoxDiscountPerc";
            this.chkBoxDiscountPerc.Size = new System.Drawing.Size (184, 24);
            this.chkBoxDiscountPerc.TabIndex = 22;
            this.chkBoxDiscountPerc.Text = "Importe % Descuento";
            this.chkBoxDiscountPerc.CheckedChanged += new System.EventHandler (this.chkBoxDiscountPerc_CheckedChanged);
            // 
            // chkBoxDiscountAmt
            // 
            this.chkBoxDiscountAmt.Location = new System.Drawing.Point (232, 285);
            this.chkBoxDiscountAmt.Name = "chkBoxDiscountAmt";
            this.chkBoxDiscountAmt.Size = new System.Drawing.Size (184, 24);
            this.chkBoxDiscountAmt.TabIndex = 21;
            this.chkBoxDiscountAmt.Text = "Importe Cant. Descuento";
            this.chkBoxDiscountAmt.CheckedChanged += new System.EventHandler (this.chkBoxDiscountAmt_CheckedChanged);
            // 
            // chkBoxChange
            // 
            this.chkBoxChange.Location = new System.Drawing.Point (32, 285);
            this.chkBoxChange.Name = "chkBoxChange";
            this.chkBoxChange.Size = new System.Drawing.Size (184, 24);
            this.chkBoxChange.TabIndex = 20;
            this.chkBoxChange.Text = "Importe Cambio";
            this.chkBoxChange.CheckedChanged += new System.EventHandler (this.chkBoxChange_CheckedChanged);
            // 
            // chkBoxTotalPaid
            // 
            this.chkBoxTotalPaid.Location = new System.Drawing.Point (232, 261);
            this.chkBoxTotalPaid.Name = "chkBoxTotalPaid";
            this.chkBoxTotalPaid.Size = new System.Drawing.Size (184, 24);
            this.chkBoxTotalPaid.TabIndex = 19;
            this.chkBoxTotalPaid.Text = "Importe Pagado";
            this.chkBoxTotalPaid.CheckedChanged += new System.EventHandler (this.chkBoxTotalPaid_CheckedChanged);
            // 
            // chkBoxTotal
            // 
            this.chkBoxTotal.Location = new System.Drawing.Point (32, 261);
            this.chkBoxTotal.Name = "chkBoxTotal";
            this.chkBoxTotal.Size = new System.Drawing.Size (184, 24);
            this.chkBoxTotal.TabIndex = 18;
            this.chkBoxTotal.Text = "Importe Total";
            this.chkBoxTotal.CheckedChanged += new System.EventHandler (this.chkBoxTotal_CheckedChanged);
            // 
            // chkBoxTaxs
            // 
            this.chkBoxTaxs.Location = new System.Drawing.Point (232, 237);
            this.chkBoxTaxs.Name = "chkBoxTaxs";
            this.chkBoxTaxs.Size = new System.Drawing.Size (184, 24);
            this.chkBoxTaxs.TabIndex = 17;
            // Saved as row 10. Its preview line falls between the subtotal and total lines.
            this.chkBoxTaxs.Text = "Importe I.V.A.";
            this.chkBoxTaxs.CheckedChanged += new System.EventHandler (this.chkBoxTaxs_CheckedChanged);
            // 
            // lblLine8
            // 
            this.lblLine8.AutoSize = true;
            this.lblLine8.Location = new System.Drawing.Point (8, 215);
            this.lblLine8.Name = "lblLine8";
            this.lblLine8.Size = new System.Drawing.Size (58, 14);
            this.lblLine8.TabIndex = 21;
            this.lblLine8.Text = "Línea 8:";
            // 
            // mskTxtLine8
            // 
            this.mskTxtLine8.AllowBlank = true;
            this.mskTxtLine8.AllowQuotes = false;
            this.mskTxtLine8.ExpErrorMessage = "";
            this.mskTxtLine8.Expression = "";
            this.mskTxtLine8.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine8.ForceValidation = false;
            this.mskTxtLine8.Location = new System.Drawing.Point (82, 214);
            this.mskTxtLine8.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtLine8.Max = 40;
            this.mskTxtLine8.MaxLength = 40;
            this.mskTxtLine8.Min = 0;
            this.mskTxtLine8.Name = "mskTxtLine8";
            this.mskTxtLine8.RangeValidator = false;
            this.mskTxtLine8.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine8.TabIndex = 14;
            this.mskTxtLine8.TextChanged += new System.EventHandler (this.mskTxtLine8_TextChanged);
            // 
            // lblLine7
            // 
            this.lblLine7.AutoSize = true;
            this.lblLine7.Location = new System.Drawing.Point (8, 190);
            this.lblLine7.Name = "lblLine7";
            this.lblLine7.Size = new System.Drawing.Size (58, 14);
            this.lblLine7.TabIndex = 19;
            this.lblLine7.Text = "Línea 7:";
            // 
            // mskTxtLine7
            // 
            this.mskTxtLine7.AllowBlank = true;
            this.mskTxtLine7.AllowQuotes = false;
            this.mskTxtLine7.ExpErrorMessage = "";
            this.mskTxtLine7.Expression = "";
            this.mskTxtLine7.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine7.ForceValidation = false;
            this.mskTxtLine7.Location = new System.Drawing.Point (82, 188);
            this.mskTxtLine7.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtLine7.Max = 40;
            this.mskTxtLine7.MaxLength = 40;
            this.mskTxtLine7.Min = 0;
            this.mskTxtLine7.Name = "mskTxtLine7";
            this.mskTxtLine7.RangeValidator = false;
            this.mskTxtLine7.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine7.TabIndex = 12;
            this.mskTxtLine7.TextChanged += new System.EventHandler (this.mskTxtLine7_TextChanged);
            // 
            // lblLine6
            // 
            this.lblLine6.AutoSize = true;
            this.lblLine6.Location = new System.Drawing.Point (8, 165);
            this.lblLine6.Name = "lblLine6";
            this.lblLine6.Size = new System.Drawing.Size (58, 14);
            this.lblLine6.TabIndex = 17;
            this.lblLine6.Text = "Línea 6:";
            // 
            // mskTxtLine6
            // 
            this.mskTxtLine6.AllowBlank = true;
            this.mskTxtLine6.AllowQuotes = false;
            this.mskTxtLine6.ExpErrorMessage = "";
            this.mskTxtLine6.Expression = "";
            this.mskTxtLine6.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine6.ForceValidation = false;
            this.mskTxtLine6.Location = new System.Drawing.Point (82, 162);
            this.mskTxtLine6.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtLine6.Max = 40;
            this.mskTxtLine6.MaxLength = 40;
            this.mskTxtLine6.Min = 0;
            this.mskTxtLine6.Name = "mskTxtLine6";
            this.mskTxtLine6.RangeValidator = false;
            this.mskTxtLine6.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine6.TabIndex = 10;
            this.mskTxtLine6.TextChanged += new System.EventHandler (this.mskTxtLine6_TextChanged);
            // 
            // lblLine5
            // 
            this.lblLine5.AutoSize = true;
            this.lblLine5.Location = new System.Drawing.Point (8, 140);
            this.lblLine5.Name = "lblLine5";
            this.lblLine5.Size = new System.Drawing.Size (58, 14);
            this.lblLine5.TabIndex = 15;
            this.lblLine5.Text = "Línea 5:";
            // 
            // mskTxtLine5
            // 
            this.mskTxtLine5.AllowBlank = true;
            this.mskTxtLine5.AllowQuotes = false;
            this.mskTxtLine5.ExpErrorMessage = "";
            this.mskTxtLine5.Expression = "";
            this.mskTxtLine5.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine5.ForceValidation = false;
            this.mskTxtLine5.Location = new System.Drawing.Point (82, 136);
            this.mskTxtLine5.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtLine5.Max = 40;
            this.mskTxtLine5.MaxLength = 40;
            this.mskTxtLine5.Min = 0;
            this.mskTxtLine5.Name = "mskTxtLine5";
            this.mskTxtLine5.RangeValidator = false;
            this.mskTxtLine5.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine5.TabIndex = 8;
            this.mskTxtLine5.TextChanged += new System.EventHandler (this.mskTxtLine5_TextChanged);
            // 
            // lblLine4
            // 
            this.lblLine4.AutoSize = true;
            this.lblLine4.Location = new System.Drawing.Point (8, 115);
            this.lblLine4.Name = "lblLine4";
            this.lblLine4.Size = new System.Drawing.Size (58, 14);
            this.lblLine4.TabIndex = 13;
            this.lblLine4.Text = "Línea 4:";
            // 
            // mskTxtLine4
            // 
            this.mskTxtLine4.AllowBlank = true;
            this.mskTxtLine4.AllowQuotes = false;
            this.mskTxtLine4.ExpErrorMessage = "";
            this.mskTxtLine4.Expression = "";
            this.mskTxtLine4.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine4.ForceValidation = false;
            this.mskTxtLine4.Location = new System.Drawing.Point (82, 110);
            this.mskTxtLine4.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtLine4.Max = 40;
            this.mskTxtLine4.MaxLength = 40;
            this.mskTxtLine4.Min = 0;
            this.mskTxtLine4.Name = "mskTxtLine4";
            this.mskTxtLine4.RangeValidator = false;
            this.mskTxtLine4.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine4.TabIndex = 6;
            this.mskTxtLine4.TextChanged += new System.EventHandler (this.mskTxtLine4_TextChanged);
            // 
            // lblLine3
            // 
            this.lblLine3.AutoSize = true;
            this.lblLine3.Location = new System.Drawing.Point (8, 90);
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.Size = new System.Drawing.Size (58, 14);
            this.lblLine3.TabIndex = 11;
            this.lblLine3.Text = "Línea 3:";
            // 
            // mskTxtLine3
            // 
            this.mskTxtLine3.AllowBlank = true;
            this.mskTxtLine3.AllowQuotes = false;
            this.mskTxtLine3.ExpErrorMessage = "";
            this.mskTxtLine3.Expression = "";
            this.mskTxtLine3.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine3.ForceValidation = false;
            this.mskTxtLine3.Location = new System.Drawing.Point (82, 84);
            this.mskTxtLine3.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtLine3.Max = 40;
            this.mskTxtLine3.MaxLength = 40;
            this.mskTxtLine3.Min = 0;
            this.mskTxtLine3.Name = "mskTxtLine3";
            this.mskTxtLine3.RangeValidator = false;
            this.mskTxtLine3.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine3.TabIndex = 4;
            this.mskTxtLine3.TextChanged += new System.EventHandler (this.mskTxtLine3_TextChanged);
            // 
            // lblLine2
            // 
            this.lblLine2.AutoSize = true;
            this.lblLine2.Location = new System.Drawing.Point (8, 65);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size (58, 14);
            this.lblLine2.TabIndex = 9;
            this.lblLine2.Text = "Línea 2:";
            // 
            // mskTxtLine2
            // 
            this.mskTxtLine2.AllowBlank = true;
            this.mskTxtLine2.AllowQuotes = false;
            this.mskTxtLine2.ExpErrorMessage = "";
            this.mskTxtLine2.Expression = "";
            this.mskTxtLine2.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mskTxtLine2.ForceValidation = false;
            this.mskTxtLine2.Location = new System.Drawing.Point (82, 58);
            this.mskTxtLine2.Masked = Pritelor.Next.Windows.Forms.Mask.none;
            this.mskTxtLine2.Max = 40;
            this.mskTxtLine2.MaxLength = 40;
            this.mskTxtLine2.Min = 0;
            this.mskTxtLine2.Name = "mskTxtLine2";
            this.mskTxtLine2.RangeValidator = false;
            this.mskTxtLine2.Size = new System.Drawing.Size (296, 21);
            this.mskTxtLine2.TabIndex = 2;
            this.mskTxtLine2.TextChanged += new System.EventHandler (this.mskTxtLine2_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point (656, 594);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size (75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancelar";
            // Closes without saving and without the prompt.
            this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
            // 
            // lblTicketLine27
            // 
            this.lblTicketLine27.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine27.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            // Labels 27 and 28 sit at 461 and 482, farther apart than the 17-pixel step used by
            // labels 1 to 26.
            this.lblTicketLine27.Location = new System.Drawing.Point (5, 461);
            this.lblTicketLine27.Name = "lblTicketLine27";
            this.lblTicketLine27.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine27.TabIndex = 62;
            // 
            // lblTicketLine28
            // 
            this.lblTicketLine28.BackColor = System.Drawing.Color.Transparent;
            this.lblTicketLine28.Font = new System.Drawing.Font ("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTicketLine28.Location = new System.Drawing.Point (5, 482);
            this.lblTicketLine28.Name = "lblTicketLine28";
            this.lblTicketLine28.Size = new System.Drawing.Size (303, 16);
            this.lblTicketLine28.TabIndex = 63;
            // 
            // TicketConfigStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size (7, 15);
            this.ClientSize = new System.Drawing.Size (778, 635);
            this.Controls.Add (this.btnCancel);
            this.Controls.Add (this.gbxTicketDetails);
            this.Controls.Add (this.gbxTicketExample);
            this.Controls.Add (this.lblInformation2);
            this.Controls.Add (this.lblInformation1);
            this.Controls.Add (this.btnAcept);
            this.Font = new System.Drawing.Font ("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            // Equal maximum and minimum sizes keep the window from being resized.
            this.MaximumSize = new System.Drawing.Size (794, 674);
            this.MinimumSize = new System.Drawing.Size (794, 674);
            this.Name = "TicketConfigStdForm";
            this.Share = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración de Ticket";
            // Runs on every close, including closes started from the buttons. The cancel flag
            // decides whether it asks to save.
            this.Closing += new System.ComponentModel.CancelEventHandler (this.TicketConfigStdForm_Closing);
            this.gbxTicketExample.ResumeLayout (false);
            this.panelTicket.ResumeLayout (false);
            this.gbxTicketDetails.ResumeLayout (false);
            // Only gbxTicketDetails and the form get an explicit PerformLayout after resuming. The
            // other two containers resume with layout deferred.
            this.gbxTicketDetails.PerformLayout ();
            this.ResumeLayout (false);
            this.PerformLayout ();

        }


        /// <summary>
        /// Runs once from InitializeControls, after storeID and storeName are set. Loading the rows
        /// changes text and check values, which already fires preview refreshes. The explicit
        /// GetTextBoxsInfo and SetLabels calls cover the cases where nothing changed or the load
        /// failed, so ticketLines is built before anything reads it.
        /// </summary>
        private void LoadComponents ()
        {
            // Appends the store name to the caption, giving "Configuración de Ticket - name". When
            // the store read failed, storeName is still "", and the caption ends in " - ".
            Text = Text + " - " + storeName;

            // Passes the stores table, the store_id and name columns, a filter of activated=1 and
            // deleted=0, and an ascending name ordering. The picker offers only active, undeleted
            // stores.
            SqlHelper.ComboBox ( cmbStores, "stores", "store_id", "name", null, "activated=1 and deleted=0", "order by name ASC" );

            // Loads rows for the form's own store, not for the picker's selection.
            getTicketRows ( storeID );
            // Needed even after getTicketRows has refreshed through events. If no control value
            // changed, ticketLines would still be null and SetLabels would fail on it.
            GetTextBoxsInfo ();
            SetLabels ();
        }

        /// <summary>
        /// Writes all 25 rows for storeID in a fixed order. Each row is first updated. When the
        /// DataHelper reports zero affected records, a new id is drawn from sequence sq_ticket and
        /// the same parameters are inserted. Text rows save the box text as it is, including
        /// centering spaces and the "-" marker. Option rows save "True" or "False". Both callers
        /// treat a false result as a failed save, but this method returns true once the last row is
        /// written.
        /// </summary>
        private bool updateTicketRows ()
        {
            // Must come first. UpdateTicketRows and InsertTicketRows run against this helper, and
            // recordsAffected is read back through ticketOp.DataHelper after each update.
            ticketOp.DataHelper = DataHelper;

            #region -- While exist rows --

            // 1. Primera columna de texto 40 caracteres
            #region -- Col L1 --

            ticketParams = new Hashtable ();
            // Every row sends the same three identifying keys. The store and row number locate the
            // row, and @activated@ is always set to 1, so a save also marks every row active.
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 1, "False" );

            // Both branches end in the same update. When the box is empty the name written is "",
            // so clearing a line stores an empty value rather than removing the row.
            if ( mskTxtLine1.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine1.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            // Zero affected records means no row exists yet for this store and row number. On a
            // store's first save this inserts all 25 rows and draws 25 sequence values. On later
            // saves no inserts happen as long as the rows remain.
            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                // @ticket_id@ is added only on the insert path, so the update never carries it.
                // The Clear at the start of the next row removes it again.
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 2. Segunda columna de texto 40 caracteres
            #region -- Col L2 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 2, "False" );

            if ( mskTxtLine2.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine2.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 3. Tercera columna de texto 40 caracteres
            #region -- Col L3 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 3, "False" );

            if ( mskTxtLine3.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine3.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 4. Cuarta columna de texto 40 caracteres
            #region -- Col L4 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 4, "False" );

            if ( mskTxtLine4.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine4.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 5. Quinta columna de texto 40 caracteres
            #region -- Col L5 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 5, "False" );

            if ( mskTxtLine5.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine5.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 6. Sexta columna de texto 40 caracteres
            #region -- Col L6 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 6, "False" );

            if ( mskTxtLine6.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine6.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 7. Septima columna de texto 40 caracteres
            #region -- Col L7 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 7, "False" );

            if ( mskTxtLine7.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine7.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 8. Octava columna de texto 40 caracteres
            #region -- Col L8 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 8, "False" );

            // Row 8 is the last free-text header row. From row 9 on, the name column holds option
            // flags instead of printable text.
            if ( mskTxtLine8.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtLine8.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 9
            #region -- Col L9 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 9, "False" );

            // Rows 9 to 18 store the option boxes in this order: subtotal, taxes, total, total
            // paid, change, discount amount, discount percentage, item count, store info and
            // chkBoxFolio. The value is the literal "True" or "False", and getTicketRows checks
            // for "True" exactly.
            if ( chkBoxSubtotal.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 10
            #region -- Col L10 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 10, "False" );

            if ( chkBoxTaxs.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 11
            #region -- Col L11 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 11, "False" );

            if ( chkBoxTotal.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 12
            #region -- Col L12 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 12, "False" );

            if ( chkBoxTotalPaid.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 13
            #region -- Col L13 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 13, "False" );

            if ( chkBoxChange.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 14
            #region -- Col L14 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 14, "False" );

            if ( chkBoxDiscountAmt.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 15
            #region -- Col L15 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 15, "False" );

            if ( chkBoxDiscountPerc.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 16
            #region -- Col L16 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 16, "False" );

            if ( chkBoxProductsQty.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 17
            #region -- Col L17 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 17, "False" );

            if ( chkBoxStoreInfo.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 18
            #region -- Col L18 --

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 18, "False" );

            // Row 18 is written from chkBoxFolio, and getTicketRows reads row 18 back into the
            // same box, so the pairing holds in both directions.
            if ( chkBoxFolio.Checked ) {
                ticketParams.Add ( "@name@", "True", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "False", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 19
            #region -- Col L19 -- EX1

            ticketParams.Clear ();
            // Rows 19 to 25 take mskTxtExtraLine1 to 7. They follow the same empty-string rule as
            // rows 1 to 8, and the "-" marker and centering spaces are kept as typed.
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 19, "False" );

            if ( mskTxtExtraLine1.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtExtraLine1.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 20
            #region -- Col L20 -- EX2

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 20, "False" );

            if ( mskTxtExtraLine2.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtExtraLine2.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 21
            #region -- Col L21 -- EX3

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 21, "False" );

            if ( mskTxtExtraLine3.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtExtraLine3.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 22
            #region -- Col L22 -- EX4

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 22, "False" );

            if ( mskTxtExtraLine4.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtExtraLine4.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 23
            #region -- Col L23 -- EX5

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 23, "False" );

            if ( mskTxtExtraLine5.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtExtraLine5.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 24
            #region -- Col L24 -- EX6

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 24, "False" );

            if ( mskTxtExtraLine6.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtExtraLine6.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            // 25
            #region -- Col L25 -- EX7

            ticketParams.Clear ();
            ticketParams.Add ( "@store_id@", storeID, "False" );
            ticketParams.Add ( "@activated@", 1, "True" );
            ticketParams.Add ( "@row_id@", 25, "False" );

            if ( mskTxtExtraLine7.Text != "" ) {
                ticketParams.Add ( "@name@", mskTxtExtraLine7.Text, "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }
            else {
                ticketParams.Add ( "@name@", "", "True" );
                ticketOp.UpdateTicketRows ( ticketParams );
            }

            // As with every row, the insert runs only when the update touched nothing. A store
            // with only some rows stored gets the missing ones on its next save, and the existing
            // rows are only updated.
            if ( ticketOp.DataHelper.recordsAffected == 0 ) {
                ticketParams.Add ( "@ticket_id@", Convert.ToInt32 ( SqlHelper.NextValue ( "sq_ticket" ) ), "False" );
                ticketOp.InsertTicketRows ( ticketParams );
            }
            #endregion

            #endregion
            // Reached after all 25 rows are written. This is the method's only return.
            return true;
        }

        /// <summary>
        /// Loads each stored row of store_id into its control, routed by row_id read as text from
        /// "1" to "25". Only rows that come back are applied. Controls for rows the store lacks
        /// keep their previous values, which matters when the picker loads a second store over the
        /// first. A query that succeeds with no rows resets everything through ClearComponents. A
        /// failed query shows a message and leaves the controls as they were.
        /// </summary>
        private void getTicketRows ( int store_id )
        {
            // The form's DataHelper is handed to ticketOp so the select runs on it.
            ticketOp.DataHelper = DataHelper;

            // Get parameters
            ticketParams = new Hashtable ();
            // The store is the only filter, so the result holds every row_id stored for that
            // store.
            ticketParams.Add ( "@store_id@", store_id, "False" );

            // Select rows
            if ( ticketOp.SelectTicketRows ( ticketParams ) )
            {
                // The form's DataHelper now becomes whatever ticketOp holds after the select. Its
                // DataTable and cursor are what the loop below reads.
                DataHelper = ticketOp.DataHelper;

                // An empty result is treated as "no configuration", and the else branch clears the
                // form instead of keeping the previous store's values.
                if ( DataHelper.DataTable.Rows.Count > 0 )
                {
                    // Next advances the helper's cursor one row at a time and ends the loop when
                    // no rows remain.
                    while ( DataHelper.Next () )
                    {
                        // The switch matches row_id as text, so a numeric 7 is compared as "7".
                        // Any row_id outside 1 to 25 matches no case and is ignored.
                        switch ( DataHelper.FieldValue ( "row_id" ).ToString () )
                        {
                            case "1":
                                // A null name leaves the box unchanged rather than blanking it.
                                // Each assignment fires the box's TextChanged, so the preview is
                                // rebuilt once per loaded text row.
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine1.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "2":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine2.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "3":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine3.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "4":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine4.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "5":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine5.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "6":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine6.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "7":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine7.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "8":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtLine8.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "9":
                                // Only the exact text "True" checks the box. "False", an empty
                                // value, a DBNull (whose ToString is "") or any other text
                                // unchecks it. CheckedChanged fires only when the state actually
                                // changes.
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxSubtotal.Checked = true;
                                else chkBoxSubtotal.Checked = false;
                                break;
                            case "10":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxTaxs.Checked = true;
                                else chkBoxTaxs.Checked = false;
                                break;
                            case "11":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxTotal.Checked = true;
                                else chkBoxTotal.Checked = false;
                                break;
                            case "12":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxTotalPaid.Checked = true;
                                else chkBoxTotalPaid.Checked = false;
                                break;
                            case "13":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxChange.Checked = true;
                                else chkBoxChange.Checked = false;
                                break;
                            case "14":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxDiscountAmt.Checked = true;
                                else chkBoxDiscountAmt.Checked = false;
                                break;
                            case "15":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxDiscountPerc.Checked = true;
                                else chkBoxDiscountPerc.Checked = false;
                                break;
                            case "16":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxProductsQty.Checked = true;
                                else chkBoxProductsQty.Checked = false;
                                break;
                            case "17":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxStoreInfo.Checked = true;
                                else chkBoxStoreInfo.Checked = false;
                                break;
                            case "18":
                                if ( DataHelper.FieldValue ( "name" ).ToString () == "True" ) chkBoxFolio.Checked = true;
                                else chkBoxFolio.Checked = false;
                                break;
                            case "19":
                                // Footer rows 19 to 25 load like the header rows: a null name
                                // leaves the box as it was.
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtExtraLine1.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "20":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtExtraLine2.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "21":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtExtraLine3.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "22":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtExtraLine4.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "23":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtExtraLine5.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "24":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtExtraLine6.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                            case "25":
                                if ( !( DataHelper.FieldValue ( "name" ) is System.DBNull ) )
                                    mskTxtExtraLine7.Text = DataHelper.FieldValue ( "name" ).ToString ();
                                break;
                        }
                    }
                }
                else
                {
                    // The store has no rows at all, so every line, option and centering box is
                    // reset and the preview rebuilt.
                    ClearComponents ();
                }
            }
            else
            {
                // The select reported failure. The user is asked to try again, and the controls
                // keep whatever they held.
                System.Windows.Forms.MessageBox.Show ( "Error al cargar la información del Ticket.\nFavor intentarlo de nuevo.", "Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
            }
        }

        /// <summary>
        /// Builds the preview in a fresh array. The counter advances only when a line is emitted,
        /// so skipped fields close up without holes. For each text field, a trimmed "-" emits an
        /// empty line, a trimmed empty value emits nothing, and anything else is emitted untrimmed
        /// so centering spaces show. Fixed text lines for the product and the summary options sit
        /// between the header and the store, date and extra lines.
        /// </summary>
        private void GetTextBoxsInfo ()
        {
            int counter = 0;
            // A new 30-slot array on every call, sized to the largest possible output. Lines from
            // the previous build never survive into this one.
            ticketLines = new string[30];
            
            // For example, "  -  " trims to "-" and yields an empty line. "" or "   " yields no
            // line and leaves counter unchanged. "ABC" is stored as typed.
            if ( mskTxtLine1.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine1.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtLine1.Text;
                    counter++;
                }

            if ( mskTxtLine2.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine2.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtLine2.Text;
                    counter++;
                }

            if ( mskTxtLine3.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine3.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtLine3.Text;
                    counter++;
                }

            if ( mskTxtLine4.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine4.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtLine4.Text;
                    counter++;
                }

            if ( mskTxtLine5.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine5.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtLine5.Text;
                    counter++;
                }

            if ( mskTxtLine6.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine6.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtLine6.Text;
                    counter++;
                }

            if ( mskTxtLine7.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine7.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtLine7.Text;
                    counter++;
                }

            if ( mskTxtLine8.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtLine8.Text != "" )
                {
                    ticketLines[counter] = mskTxtLine8.Text;
                    counter++;
                }

            // The product line and the blank line after it are always emitted. With every header
            // field empty they become slots 0 and 1.
            ticketLines[counter] = "  XXX  PRODUCTO X                 $X.XX ";
            counter++;
            ticketLines[counter] = "";
            counter++;

            // The three totals lines appear only for checked boxes, in the fixed order subtotal,
            // taxes, total, whatever order the boxes were ticked in.
            if ( chkBoxSubtotal.Checked )
            {
                ticketLines[counter] = "     Subtotal                     $X.XX ";
                counter++;
            }

            if ( chkBoxTaxs.Checked )
            {
                ticketLines[counter] = "     IVA                          $X.XX ";
                counter++;
            }

            if ( chkBoxTotal.Checked )
            {
                ticketLines[counter] = "     Total                        $X.XX ";
                counter++;
            }

            // This blank separator is emitted even when every option on both sides is off. With no
            // options checked at all, the product line is followed by four blank lines: one after
            // the product, one here, one before the item count and one after it.
            ticketLines[counter] = "";
            counter++;
            if ( chkBoxTotalPaid.Checked )
            {
                ticketLines[counter] = "     Su Pago                      $X.XX ";
                counter++;
            }

            if ( chkBoxChange.Checked )
            {
                ticketLines[counter] = "     Cambio                       $X.XX ";
                counter++;
            }

            if ( chkBoxDiscountAmt.Checked )
            {
                ticketLines[counter] = "     Descuento                    $X.XX ";
                counter++;
            }

            if ( chkBoxDiscountPerc.Checked )
            {
                // The percentage line ends in two spaces, keeping it 40 characters wide like the
                // other summary lines.
                ticketLines[counter] = "     % Descuento                  % XX  ";
                counter++;
            }

            ticketLines[counter] = "";
            counter++;

            if ( chkBoxProductsQty.Checked )
            {
                // The item-count line is shorter than 40 characters and is followed by a fixed
                // blank line.
                ticketLines[counter] = "     Articulos:  XXX";
                counter++;
            }

            ticketLines[counter] = "";
            counter++;

            if ( chkBoxStoreInfo.Checked )
            {
                // Embeds the numeric storeID. For example, storeID 3 yields text beginning "
                // Tienda: 3 Caja:". A store chosen in the picker does not change this line.
                ticketLines[counter] = " Tienda: " + storeID +" Caja: XX Cajero: JUAN PEREZ ";
                counter++;
            }

            if ( chkBoxFolio.Checked )
            {
                // A fixed literal; it does not read the clock.
                ticketLines[counter] = " Wed 01 de Mar de 2006  00:00 PM";
                counter++;
            }

            if ( mskTxtExtraLine1.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtExtraLine1.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtExtraLine1.Text;
                    counter++;
                }

            if ( mskTxtExtraLine2.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtExtraLine2.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtExtraLine2.Text;
                    counter++;
                }

            if ( mskTxtExtraLine3.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtExtraLine3.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtExtraLine3.Text;
                    counter++;
                }

            if ( mskTxtExtraLine4.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtExtraLine4.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtExtraLine4.Text;
                    counter++;
                }

            if ( mskTxtExtraLine5.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtExtraLine5.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtExtraLine5.Text;
                    counter++;
                }

            if ( mskTxtExtraLine6.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtExtraLine6.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtExtraLine6.Text;
                    counter++;
                }

            // The last possible line. With all 30 lines in use, counter ends at 30 and no write
            // goes past the array.
            if ( mskTxtExtraLine7.Text.Trim() == "-" )
            {
                ticketLines[counter] = "";
                counter++;
            }
            else
                if ( mskTxtExtraLine7.Text.Trim() != "" )
                {
                    ticketLines[counter] = mskTxtExtraLine7.Text;
                    counter++;
                }
        }

        /// <summary>
        /// Copies slots 0 to 27 into the 28 preview labels. A null slot, past the last emitted
        /// line, gives an empty label, because a control treats null text as empty. ticketLines
        /// must already exist, so GetTextBoxsInfo has to run first.
        /// </summary>
        private void SetLabels ()
        {
            lblTicketLine1.Text = ticketLines[0];
            lblTicketLine2.Text = ticketLines[1];
            lblTicketLine3.Text = ticketLines[2];
            lblTicketLine4.Text = ticketLines[3];
            lblTicketLine5.Text = ticketLines[4];
            lblTicketLine6.Text = ticketLines[5];
            lblTicketLine7.Text = ticketLines[6];
            lblTicketLine8.Text = ticketLines[7];
            lblTicketLine9.Text = ticketLines[8];
            lblTicketLine10.Text = ticketLines[9];
            lblTicketLine11.Text = ticketLines[10];
            lblTicketLine12.Text = ticketLines[11];
            lblTicketLine13.Text = ticketLines[12];
            lblTicketLine14.Text = ticketLines[13];
            lblTicketLine15.Text = ticketLines[14];
            lblTicketLine16.Text = ticketLines[15];
            lblTicketLine17.Text = ticketLines[16];
            lblTicketLine18.Text = ticketLines[17];
            lblTicketLine19.Text = ticketLines[18];
            lblTicketLine20.Text = ticketLines[19];
            lblTicketLine21.Text = ticketLines[20];
            lblTicketLine22.Text = ticketLines[21];
            lblTicketLine23.Text = ticketLines[22];
            lblTicketLine24.Text = ticketLines[23];
            lblTicketLine25.Text = ticketLines[24];
            lblTicketLine26.Text = ticketLines[25];
            // The last two labels show slots 26 and 27. Slots 28 and 29 are filled only when 29 or
            // 30 lines are emitted, and they are not displayed.
            lblTicketLine27.Text = ticketLines[26];
            lblTicketLine28.Text = ticketLines[27];
        }

        /// <summary>
        /// Resets every line, option and centering box to empty or unchecked. Each change fires its
        /// own handler and refreshes the preview, so the preview is rebuilt many times. The
        /// explicit refresh at the end still matters when every control was already blank and no
        /// event fired.
        /// </summary>
        private void ClearComponents ()
        {
            mskTxtLine1.Text = "";

            mskTxtLine2.Text = "";

            mskTxtLine3.Text = "";

            mskTxtLine4.Text = "";

            mskTxtLine5.Text = "";

            mskTxtLine6.Text = "";

            mskTxtLine7.Text = "";

            mskTxtLine8.Text = "";

            // Unchecking the options drops their preview lines. A box that was already unchecked
            // raises no event.
            chkBoxSubtotal.Checked = false;
            chkBoxTaxs.Checked = false;
            chkBoxTotal.Checked = false;
            chkBoxTotalPaid.Checked = false;
            chkBoxChange.Checked = false;
            chkBoxDiscountAmt.Checked = false;
            chkBoxDiscountPerc.Checked = false;
            chkBoxProductsQty.Checked = false;
            chkBoxStoreInfo.Checked = false;
            chkBoxFolio.Checked = false;

            mskTxtExtraLine1.Text = "";

            mskTxtExtraLine2.Text = "";

            mskTxtExtraLine3.Text = "";

            mskTxtExtraLine4.Text = "";

            mskTxtExtraLine5.Text = "";

            mskTxtExtraLine6.Text = "";

            mskTxtExtraLine7.Text = "";

            // Done after the text boxes are emptied, so each centering handler that fires trims
            // leading spaces from an empty string and changes nothing.
            chkBoxCenterLine1.Checked = false;
            chkBoxCenterLine2.Checked = false;
            chkBoxCenterLine3.Checked = false;
            chkBoxCenterLine4.Checked = false;
            chkBoxCenterLine5.Checked = false;
            chkBoxCenterLine6.Checked = false;
            chkBoxCenterLine7.Checked = false;
            chkBoxCenterLine8.Checked = false;

            chkBoxCenterExLine1.Checked = false;
            chkBoxCenterExLine2.Checked = false;
            chkBoxCenterExLine3.Checked = false;
            chkBoxCenterExLine4.Checked = false;
            chkBoxCenterExLine5.Checked = false;
            chkBoxCenterExLine6.Checked = false;
            chkBoxCenterExLine7.Checked = false;

            // Guarantees a fresh ticketLines even when no control changed state during the reset.
            GetTextBoxsInfo ();
            SetLabels ();

        }

        /// <summary>
        /// Reads the store identity from the parent form and then loads the form. A failure while
        /// reading shows a message, sets cancel and closes. Execution then still continues to
        /// LoadComponents with the values reached so far.
        /// </summary>
        protected override void InitializeControls ()
        {
            // The base class setup runs before the parent form's variables are read.
            base.InitializeControls ();
            try
            {
                // If the variable is null, Convert.ToInt32 yields 0 without throwing. A
                // non-numeric value throws and lands in the catch.
                storeID = Convert.ToInt32 ( ParentForm.Variables[ "storeID" ] );
                // A null storeName entry throws on ToString and lands in the catch, leaving
                // storeName as "".
                storeName = ParentForm.Variables[ "storeName" ].ToString ();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show ( "Error al cargar información de la tienda.\nFavor intentarlo de nuevo.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
                // Set before Close so the Closing handler skips the save prompt for a form that
                // never loaded its store.
                cancel = true;
                Close ();
            }
            // After the catch has run, this still executes with storeID 0 unless the first read
            // succeeded.
            LoadComponents ();
        }

        /// <summary>
        /// Asks whether to save only when cancel is false, which covers closes other than through
        /// the two buttons or a failed store read. Yes saves and reports the result. No closes
        /// without saving. e.Cancel is never set, so the form closes in every branch, even after a
        /// failed save.
        /// </summary>
        private void TicketConfigStdForm_Closing ( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if ( !cancel )
            {
                // The answer decides only whether to save. The close goes ahead whatever the user
                // picks.
                if ( System.Windows.Forms.MessageBox.Show ( "¿Desea guardar los cambios hechos al Ticket?", "Guardar Cambios",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk ) == System.Windows.Forms.DialogResult.Yes )
                {
                    // A false result gets an error box. True gets the same confirmation text the
                    // Accept button shows.
                    if ( !updateTicketRows () )
                    {
                        System.Windows.Forms.MessageBox.Show ( "No se pudo guardar la configuración del Ticket.\n"
                                +"Favor intentarlo de nuevo.\n\nSi el error persiste favor de contactar a tu administrador de software.", "Error",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk );
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show ( "La configuración del Ticket ha sido actualizada.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Asterisk );
                    }
                }
            }
        }

        /// <summary>
        /// Saves at once. On failure the form stays open with an error. On success it confirms,
        /// sets cancel so the Closing handler does not ask a second time, and closes.
        /// </summary>
        private void btnAcept_Click ( object sender, EventArgs e )
        {
            if ( !updateTicketRows () )
            {
                System.Windows.Forms.MessageBox.Show ( "No se pudo guardar la configuración del Ticket.\n"
                        +"Favor intentarlo de nuevo.\n\nSi el error persiste favor de contactar a tu administrador de software.", "Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk );
            }
            else
            {
                System.Windows.Forms.MessageBox.Show ( "La configuración del Ticket ha sido actualizada.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk );
                // Without this, the Close below would show the save prompt again and could write
                // all 25 rows a second time.
                cancel = true;
                Close ();
            }

        }

        /// <summary>
        /// Setting cancel first makes Close skip the prompt, so edits made since the last save are
        /// discarded.
        /// </summary>
        private void btnCancel_Click ( object sender, EventArgs e )
        {
            cancel = true;
            Close ();
        }

        /// <summary>
        /// Every text box handler does the same work: rebuild the whole preview and copy it to the
        /// labels. Typing one character reruns GetTextBoxsInfo over all fifteen boxes and ten
        /// options. Code-driven text changes, such as loading or centering, also arrive here.
        /// </summary>
        private void mskTxtLine1_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtLine2_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtLine3_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtLine4_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtLine5_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtLine6_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtLine7_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtLine8_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        /// <summary>
        /// Footer boxes refresh the same way. A change to any of them can shift only the lines
        /// after it, but the whole buffer is rebuilt anyway.
        /// </summary>
        private void mskTxtExtraLine1_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtExtraLine2_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtExtraLine3_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtExtraLine4_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtExtraLine5_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtExtraLine6_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void mskTxtExtraLine7_TextChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        /// <summary>
        /// Option boxes refresh the whole preview too. Toggling one inserts or removes a single
        /// fixed line and moves every later line by one slot.
        /// </summary>
        private void chkBoxSubtotal_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxTaxs_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxTotal_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxTotalPaid_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxChange_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxDiscountAmt_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxDiscountPerc_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxProductsQty_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxStoreInfo_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxFolio_CheckedChanged ( object sender, EventArgs e )
        {
            GetTextBoxsInfo ();
            SetLabels ();
        }

        /// <summary>
        /// Centres or un-centres mskTxtLine1 within ticketChars columns by changing its text. The
        /// centring is kept in the saved text, because only the text is stored. Setting Text fires
        /// mskTxtLine1_TextChanged, which already refreshes the preview, and the two calls at the
        /// end repeat that refresh.
        /// </summary>
        private void chkBoxCenterLine1_CheckedChanged ( object sender, EventArgs e )
        {
            // The new width is (40 − length) / 2 + length, with integer division. "ABC" gives 37 /
            // 2 = 18, so 18 spaces are added before it. An empty box gives 20 spaces, which the
            // preview still skips because they trim to "". Text already padded counts its spaces
            // as length: 22 characters gain 9 more. A width below the length leaves the text
            // unchanged. Unchecking strips every leading space, including ones the user typed.
            if ( chkBoxCenterLine1.Checked ) mskTxtLine1.Text = mskTxtLine1.Text.PadLeft (
                ( ticketChars - mskTxtLine1.Text.Length ) / 2 + mskTxtLine1.Text.Length, ' ' );
            else mskTxtLine1.Text = mskTxtLine1.Text.TrimStart ( ' ' );
            // Repeats the refresh already done through TextChanged, so the preview is correct even
            // if the text did not change, for example when a 39- or 40-character line gets no
            // padding.
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterLine2_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterLine2.Checked ) mskTxtLine2.Text = mskTxtLine2.Text.PadLeft (
                ( ticketChars - mskTxtLine2.Text.Length ) / 2 + mskTxtLine2.Text.Length, ' ' );
            else mskTxtLine2.Text = mskTxtLine2.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterLine3_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterLine3.Checked ) mskTxtLine3.Text = mskTxtLine3.Text.PadLeft (
                ( ticketChars - mskTxtLine3.Text.Length ) / 2 + mskTxtLine3.Text.Length, ' ' );
            else mskTxtLine3.Text = mskTxtLine3.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterLine4_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterLine4.Checked ) mskTxtLine4.Text = mskTxtLine4.Text.PadLeft (
                ( ticketChars - mskTxtLine4.Text.Length ) / 2 + mskTxtLine4.Text.Length, ' ' );
            else mskTxtLine4.Text = mskTxtLine4.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterLine5_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterLine5.Checked ) mskTxtLine5.Text = mskTxtLine5.Text.PadLeft (
                ( ticketChars - mskTxtLine5.Text.Length ) / 2 + mskTxtLine5.Text.Length, ' ' );
            else mskTxtLine5.Text = mskTxtLine5.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterLine6_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterLine6.Checked ) mskTxtLine6.Text = mskTxtLine6.Text.PadLeft (
                ( ticketChars - mskTxtLine6.Text.Length ) / 2 + mskTxtLine6.Text.Length, ' ' );
            else mskTxtLine6.Text = mskTxtLine6.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterLine7_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterLine7.Checked ) mskTxtLine7.Text = mskTxtLine7.Text.PadLeft (
                ( ticketChars - mskTxtLine7.Text.Length ) / 2 + mskTxtLine7.Text.Length, ' ' );
            else mskTxtLine7.Text = mskTxtLine7.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterLine8_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterLine8.Checked ) mskTxtLine8.Text = mskTxtLine8.Text.PadLeft (
                ( ticketChars - mskTxtLine8.Text.Length ) / 2 + mskTxtLine8.Text.Length, ' ' );
            else mskTxtLine8.Text = mskTxtLine8.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        /// <summary>
        /// Footer-line version of the centering handler. The same formula, the same trimming on
        /// uncheck and the same double refresh through TextChanged apply to mskTxtExtraLine1.
        /// </summary>
        private void chkBoxCenterExLine1_CheckedChanged ( object sender, EventArgs e )
        {
            // Example: "GRACIAS" (7 characters) gives (40 − 7) / 2 + 7 = 16 + 7 = 23, so 16
            // leading spaces.
            if ( chkBoxCenterExLine1.Checked ) mskTxtExtraLine1.Text = mskTxtExtraLine1.Text.PadLeft (
                ( ticketChars - mskTxtExtraLine1.Text.Length ) / 2 + mskTxtExtraLine1.Text.Length, ' ' );
            else mskTxtExtraLine1.Text = mskTxtExtraLine1.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterExLine2_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterExLine2.Checked ) mskTxtExtraLine2.Text = mskTxtExtraLine2.Text.PadLeft (
                ( ticketChars - mskTxtExtraLine2.Text.Length ) / 2 + mskTxtExtraLine2.Text.Length, ' ' );
            else mskTxtExtraLine2.Text = mskTxtExtraLine2.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterExLine3_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterExLine3.Checked ) mskTxtExtraLine3.Text = mskTxtExtraLine3.Text.PadLeft (
                ( ticketChars - mskTxtExtraLine3.Text.Length ) / 2 + mskTxtExtraLine3.Text.Length, ' ' );
            else mskTxtExtraLine3.Text = mskTxtExtraLine3.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterExLine4_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterExLine4.Checked ) mskTxtExtraLine4.Text = mskTxtExtraLine4.Text.PadLeft (
                ( ticketChars - mskTxtExtraLine4.Text.Length ) / 2 + mskTxtExtraLine4.Text.Length, ' ' );
            else mskTxtExtraLine4.Text = mskTxtExtraLine4.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterExLine5_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterExLine5.Checked ) mskTxtExtraLine5.Text = mskTxtExtraLine5.Text.PadLeft (
                ( ticketChars - mskTxtExtraLine5.Text.Length ) / 2 + mskTxtExtraLine5.Text.Length, ' ' );
            else mskTxtExtraLine5.Text = mskTxtExtraLine5.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterExLine6_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterExLine6.Checked ) mskTxtExtraLine6.Text = mskTxtExtraLine6.Text.PadLeft (
                ( ticketChars - mskTxtExtraLine6.Text.Length ) / 2 + mskTxtExtraLine6.Text.Length, ' ' );
            else mskTxtExtraLine6.Text = mskTxtExtraLine6.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        private void chkBoxCenterExLine7_CheckedChanged ( object sender, EventArgs e )
        {
            if ( chkBoxCenterExLine7.Checked ) mskTxtExtraLine7.Text = mskTxtExtraLine7.Text.PadLeft (
                ( ticketChars - mskTxtExtraLine7.Text.Length ) / 2 + mskTxtExtraLine7.Text.Length, ' ' );
            else mskTxtExtraLine7.Text = mskTxtExtraLine7.Text.TrimStart ( ' ' );
            GetTextBoxsInfo ();
            SetLabels ();
        }

        /// <summary>
        /// Loads the chosen store's saved rows into the editing controls and refreshes the preview.
        /// storeID is left as it was, so saving afterwards writes that store's configuration under
        /// this form's store. If the chosen store has no rows, the form is cleared. Rows missing
        /// from the chosen store keep whatever the controls held before.
        /// </summary>
        private void cmbStores_SelectedIndexChanged ( object sender, EventArgs e )
        {
            // Index 0 and -1 do nothing, so the first entry in the list never triggers a load.
            if ( cmbStores.SelectedIndex > 0 )
            {
                // SelectedValue holds the store_id column given to SqlHelper.ComboBox.
                // Convert.ToInt32 turns it into the id passed to getTicketRows.
                int id = Convert.ToInt32 ( cmbStores.SelectedValue );
                if ( id >= 0 )
                {
                    // Values that change fire their own refresh handlers during the load. The
                    // explicit calls after it cover loads where nothing changed.
                    getTicketRows ( id );
                    GetTextBoxsInfo ();
                    SetLabels ();
                }
            }
        }
    }
}
