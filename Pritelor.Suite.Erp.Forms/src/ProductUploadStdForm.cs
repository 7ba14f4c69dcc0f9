/*
 * Declares the fields and constructor of a Windows Forms window built on SuiteForm, combining two
 * control libraries: data grids, labels, buttons, combo boxes, masked text boxes, a check box, a
 * log panel with a rich text box, a save-file dialog, and XML document and node-list holders.
 * Alongside the controls sit plain working values: two flags, a text buffer, two integer ids, a
 * rate and two operation objects. Its only behaviour is the parameterless constructor, which calls
 * InitializeComponent. Field initializers run before the SuiteForm base constructor and the
 * constructor body, so those working values already exist when InitializeComponent starts.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using System.Xml;
using Pritelor.Suite.Core.Operations;
using Microsoft.Office.Interop.Excel;

namespace Pritelor.Suite.Erp.Forms {
    public partial class ProductUploadStdForm : SuiteForm {
        /// <summary>
        /// Typed as the IContainer interface; like every reference field here without an
        /// initializer, it holds null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DataGridTableStyle describes how a DataGrid lays out the columns of one table. This
        /// and every other table-style field only declares a reference and creates no style.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        /// <summary>
        /// Written with its full namespace because both System.Windows.Forms and
        /// Pritelor.Next.Windows.Forms are imported, and both have a type named DataGrid. An
        /// unqualified DataGrid would be an ambiguous reference and fail to compile. The same
        /// applies to the other grids here.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid insertRecordsDataGrid;
        private Pritelor.Next.Windows.Forms.DataGrid updateRecordsDataGrid;
        private Pritelor.Next.Windows.Forms.DataGrid totalRecordsDataGrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Declared like the other Pritelor.Next grids. Keep the fully qualified type if the
        /// declaration is moved or retyped, so it does not bind to the System.Windows.Forms grid
        /// instead.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid failRecordsDataGrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.Button clasifyButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        /// <summary>
        /// These three labels are plain System.Windows.Forms labels. Nothing in the shown code sets
        /// their text; they are only declared here.
        /// </summary>
        private System.Windows.Forms.Label addLabel;
        private System.Windows.Forms.Label updateLabel;
        private System.Windows.Forms.Label failLabel;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.Label loadedLabel;
        private System.Windows.Forms.Label addedAccountsLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        /// <summary>
        /// Another fully qualified Pritelor.Next grid, declared among table-style fields rather
        /// than with the other grids. Declaration order has no effect on behaviour.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid addedAccountsDataGrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.Label modifiedAccountsLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
        /// <summary>
        /// Unlike cmbProject, this combo box is the System.Windows.Forms type. The two are
        /// different classes, so code written for one may not compile against the other.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbProds;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
        /// <summary>
        /// A Panel and the RichTextBox and Button after it are separate fields. The panel does not
        /// own them until it is given them as child controls.
        /// </summary>
        private System.Windows.Forms.Panel pnlLog;
        private System.Windows.Forms.RichTextBox txtLog;
        private System.Windows.Forms.Button btnHideLog;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
        /// <summary>
        /// Holds an XmlDocument reference but creates none, so it must be assigned before any
        /// member is called on it. Calling a member while it is null throws NullReferenceException.
        /// </summary>
        private System.Xml.XmlDocument xmlFile;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
        /// <summary>
        /// Fully qualified because the Pritelor.Next.Windows.Forms ComboBox shares its simple name
        /// with the System.Windows.Forms ComboBox; both namespaces are imported.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbProject;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
        private System.Windows.Forms.Label lblProyecto;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
        /// <summary>
        /// Both masked text boxes are the Pritelor.Next type. System.Windows.Forms also defines
        /// MaskedTextBox, so the full name is needed to tell them apart.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtArea;
        private System.Windows.Forms.Label lblAreaTotal;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
        private System.Windows.Forms.Label lblName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtVersionName;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
        private System.Windows.Forms.CheckBox chckBoxVersion;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle114;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle115;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle117;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle121;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle118;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle120;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle126;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle123;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle124;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle127;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle131;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle129;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle130;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle132;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle136;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle134;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle135;
        /// <summary>
        /// An XmlNodeList reference that starts as null. It is separate from xmlFile, so assigning
        /// one does not set the other.
        /// </summary>
        private System.Xml.XmlNodeList xmlNodes;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle137;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle141;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle138;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle139;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle140;
        private System.Windows.Forms.Button btnExportProducts;
        private System.Windows.Forms.Button btnExportRecipes;
        /// <summary>
        /// The SaveFileDialog field starts as null like the other controls. It must be created
        /// before ShowDialog or FileName can be used on it.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle142;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle146;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle143;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle144;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle145;
        private System.Windows.Forms.Button btnSupBrands;
        /// <summary>
        /// Set to false explicitly, which is also the default for a bool field. The initializer
        /// runs before the base constructor, so the value is in place before InitializeComponent.
        /// </summary>
        private bool is_sharis = false;
        /// <summary>
        /// Initialized the same way as is_sharis, to false, before any constructor code runs.
        /// </summary>
        private bool is_allatro = false;
        /// <summary>
        /// Starts as an empty string rather than null. String members such as Length, and methods
        /// called on it, work before anything has been written to it.
        /// </summary>
        private string failLog = "";
        /// <summary>
        /// Starts at 0, the same as the default for an int field.
        /// </summary>
        private int suppid = 0;
        /// <summary>
        /// Also starts at 0. It is independent of suppid; changing one does not change the other.
        /// </summary>
        private int bpartid = 0;
        /// <summary>
        /// Created by a field initializer, so each form instance gets its own BPartnerOperation.
        /// The object exists before the SuiteForm base constructor and the form's constructor body
        /// run.
        /// </summary>
        private BPartnerOperation bpartnerOperation = new BPartnerOperation();
        /// <summary>
        /// Created the same way: one SupplierOperation per form, ready before the constructor body
        /// starts.
        /// </summary>
        private SupplierOperation supplierOperation = new SupplierOperation();
        /// <summary>
        /// Stored as a fraction, not as 16, so multiplying by it gives the share directly: 250 ×
        /// 0.16 = 40. As a double, 0.16 has no exact binary form, so such results can differ from
        /// the exact decimal in their last digits.
        /// </summary>
        private double taxPct = 0.16;
        /// <summary>
        /// Defaults to false through its initializer. Like the other flags, it is already set when
        /// InitializeComponent runs.
        /// </summary>
        private bool clothingPOS = false;

        /// <summary>
        /// Field initializers have already run when this body starts. The order is initializers,
        /// then the SuiteForm base constructor, then this body, so the operation objects, flags,
        /// ids and rate are ready.
        /// </summary>
        public ProductUploadStdForm() {
            // The constructor's only statement. Any code added to the constructor that reads
            // control fields belongs after this call, because those fields hold null until they
            // are assigned.
            InitializeComponent();

        }
    }
}
