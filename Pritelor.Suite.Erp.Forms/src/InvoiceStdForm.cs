/*
 * Declares the state of a Windows Forms invoice screen derived from
 * Pritelor.Suite.Forms.TemplateForm2: references to its text boxes, labels, buttons, grids, combo
 * boxes, date pickers, tab pages, a timer and printing components, plus five public value fields.
 * None of these fields has an initializer. So every control reference stays null, and the numeric
 * and date fields keep their default values, until other code assigns them. The declaration holds
 * fields only and no methods, so it defines no data flow or required call order.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;


namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Implements all necessary code to manage the Invoices:
    /// - Add Customers
    /// - Edit Invoices
    /// - Cancel Invoices
    /// - Search for Invoices
    /// </summary>
    public partial class InvoiceStdForm : Pritelor.Suite.Forms.TemplateForm2
    {
        /// <summary>
        /// Control fields are private, so only code inside InvoiceStdForm can reach these controls.
        /// Each one is null until assigned, and using one before that throws
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Panel panelItemsHeader;

        /// <summary>
        /// MaskedTextBox, DataGridView and ComboBox exist in both System.Windows.Forms and
        /// Pritelor.Next.Windows.Forms, and both namespaces are imported, so an unqualified name
        /// would be an ambiguous reference at compile time. The full names tie each such field to
        /// the Pritelor.Next version, while labels, buttons and panels use the System.Windows.Forms
        /// types.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAmount;
        private System.Windows.Forms.Label lblAmount;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
        private System.Windows.Forms.Label lblAddress;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAddress;
        private System.Windows.Forms.Label lblName;
        private Pritelor.Next.Windows.Forms.DataGridView dgdInvoiceDetail;
        private System.Windows.Forms.Label lblInvoiceDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRfc;
        private System.Windows.Forms.Label lblRfc;
        
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTaxTotal;
        private System.Windows.Forms.Label lblTaxTotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSubtotal;
        private System.Windows.Forms.Label lblSubtotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTax;
        private System.Windows.Forms.Label label4;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClearFields;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtInvoiceId;
        private System.Windows.Forms.Label lblInvoiceId;
        private System.Windows.Forms.Button btnCustomerSearch;
        private System.Windows.Forms.Button btnInvoiceSearch;
        /// <summary>
        /// Typed as the Windows Forms timer, which raises Tick on the UI thread through the message
        /// loop, so a Tick handler can update controls without marshalling. It does not tick until
        /// Enabled is set to true or Start is called.
        /// </summary>
        private System.Windows.Forms.Timer tmr;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLoadSOData;
        private System.Windows.Forms.Button btnLoadSOData;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.RadioButton rdbtnHeaders;
        private System.Windows.Forms.RadioButton rdbtnProducts;
        /// <summary>
        /// A TabPage is only displayed after it is added to a TabControl's TabPages collection;
        /// declaring these two fields does not place them on the form.
        /// </summary>
        private System.Windows.Forms.TabPage tabSearchCustomers;
		private System.Windows.Forms.TabPage tabSearchInvoices;

        private Pritelor.Next.Windows.Forms.DataGridView dgdCustomers;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancelCustomerSearch;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerSearchTaxCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchName;
        private System.Windows.Forms.Label lblSchName;
        private System.Windows.Forms.Button btnCancelInvoiceSearch;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchRfc;
        private System.Windows.Forms.Label lblSchRfc;
        private System.Windows.Forms.Button button1;
        private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label1;
        private Pritelor.Next.Windows.Forms.DataGridView dgdInvoiceLines;
        private Pritelor.Next.Windows.Forms.DataGridView dgdInvoices;
        private System.Windows.Forms.Label lblCreditDays;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCreditDays;
        /// <summary>
        /// DateTimePicker.Value is a non-nullable DateTime, so this picker and the others here
        /// always report some date, even when the user has not touched them.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpInvoiceDate;
        private System.Windows.Forms.Button btnSchInvoices;
        private System.Windows.Forms.Button btnSchSearchCustomers;
        private System.Windows.Forms.Button btnSchApplyCustomer;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomer;
        private System.Windows.Forms.Label lblSchCustomer;
        private System.Windows.Forms.Button btnCancelInvoice;
        /// <summary>
        /// printDialog, print and textFilePrintDocument1 are separate printing objects. A
        /// PrintDialog picks printer settings, and a PrintDocument draws pages through its
        /// PrintPage event only when Print is called. The third field's type comes from
        /// Pritelor.Suite.Core.Controls and is referenced by its full name.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument print; 
        private Pritelor.Suite.Core.Controls.TextFilePrintDocument textFilePrintDocument1;
        private System.Windows.Forms.Button btnInvoiceDetail;
        private System.Windows.Forms.Button btnDeleteLine;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskBpID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDocType;
        private System.Windows.Forms.Label lblSellerID;
        private System.Windows.Forms.Label lblFilterStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbFilterStore;
        private System.Windows.Forms.Label label2;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskSOID;
        private System.Windows.Forms.Label label3;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchInvoiceId;
        private System.Windows.Forms.Label lblSchInvoiceId;
        private System.Windows.Forms.Button btnConvert;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskConvCode;
        private System.Windows.Forms.Label label6;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCopies;
        private System.Windows.Forms.TextBox txtVehicleComments;
        private System.Windows.Forms.CheckBox chkComPrint;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskVehicleInfo;
        private System.Windows.Forms.Button btnCharge;
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtConvertRFC;
        private System.Windows.Forms.Label label8;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDiscount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dteExpDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Button btnCustomers;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCustomerID;
        private System.Windows.Forms.Button btnSuggestCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskConvAddress;
        private System.Windows.Forms.Label label13;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskConvName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnSaveChanges;
        private System.Windows.Forms.Button btnCfd;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskEmail;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnUploadCFD;
        private System.Windows.Forms.Button btnSendMail;
        private System.Windows.Forms.Label lblCFD;
        private System.Windows.Forms.Button btnRegen;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskAccNumber;
        private System.Windows.Forms.Label label16;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPayMethod;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// dtpSchDateMax and dtpSchDateMin are independent pickers. Nothing in these declarations
        /// keeps the max value at or after the min value, so any ordering between them has to be
        /// enforced where they are read.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpSchDateMax;
        private System.Windows.Forms.Label lblSchDateMax;
        private System.Windows.Forms.DateTimePicker dtpSchDateMin;
        private System.Windows.Forms.Label lblSchDateMin;
        private System.Windows.Forms.Label label23;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPostalCode;
        private System.Windows.Forms.Label label22;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskState;
        private System.Windows.Forms.Label label21;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCity;
        private System.Windows.Forms.Label label20;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskNeighborhood;
        private System.Windows.Forms.Label label19;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskNoInt;
        private System.Windows.Forms.Label label18;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskNoExt;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Button btnNomina;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPayMethod;
        private System.Windows.Forms.CheckBox chkAddNote;
        private System.Windows.Forms.ListBox lstNotes;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// chkConsume is the only control declared public, so code outside the form can read or set
        /// its Checked state directly. Every other control is reachable only from inside the class.
        /// </summary>
        public System.Windows.Forms.CheckBox chkConsume;
        private System.Windows.Forms.CheckBox chk3;
        private System.Windows.Forms.Button btnAddCust;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPMethod;
        private System.Windows.Forms.Label label25;
        private Pritelor.Next.Windows.Forms.ComboBox cmbUsage;
        private System.Windows.Forms.Label label26;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPayCond;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnConfig;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTip;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnPdfXml;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskIEPS;
        private System.Windows.Forms.Label label28;
        

        /// <summary>
        /// These five value fields are public and have no initializer. The three doubles start at 0
        /// and stDate and enDate start at DateTime.MinValue until something assigns them, and any
        /// code holding a reference to the form may change them.
        /// </summary>
        public double original_amount;
        public double amount_new_invoice;
        public double amount_invoiced;
        public DateTime stDate;
		public DateTime enDate;

	}
}
