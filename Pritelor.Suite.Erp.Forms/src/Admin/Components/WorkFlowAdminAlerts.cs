/*
 * Builds a workflow admin panel for time alerts: a checkbox turns alerting on, a multi-select list
 * picks recipients, and two digit-only fields hold the wait and reminder intervals in days.
 * Toggling the checkbox calls CheckTimeAlertStatus, which enables or disables the list and both
 * fields together.
 */
using Pritelor.Suite.Erp.Forms;

namespace Pritelor.Suite.Erp.Forms.Admin.Components {
    #region Class WorkFlowAdminAlerts
    public class WorkFlowAdminAlerts : WorkFlowAdminPanel {
        #region Controls
        public System.Windows.Forms.CheckBox chkEnableTimeAlert;
        internal System.Windows.Forms.Label lblAlertBPartner;
        internal System.Windows.Forms.Label lblWaitTime;
        internal System.Windows.Forms.Label lblSnooze;
        internal System.Windows.Forms.Label lblWaitDays;
        public System.Windows.Forms.ListBox lbxBPartners;
        public Pritelor.Next.Windows.Forms.MaskedTextBox mskWaitDays;
        public Pritelor.Next.Windows.Forms.MaskedTextBox mskSnoozeDays;
        internal System.Windows.Forms.Label lblSnoozeDays;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public WorkFlowAdminAlerts() {
            InitializeComponent();
        }

        /// <summary>
        /// Stage is assigned only after InitializeComponent has built the controls.
        /// </summary>
        public WorkFlowAdminAlerts(string stage) {
            InitializeComponent();
            this.Stage = stage;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Both day fields accept digits only, may be left blank and have range validation turned
        /// off.
        /// </summary>
        private void InitializeComponent() {
            this.chkEnableTimeAlert = new System.Windows.Forms.CheckBox();
            this.lblAlertBPartner = new System.Windows.Forms.Label();
            this.lbxBPartners = new System.Windows.Forms.ListBox();
            this.lblWaitTime = new System.Windows.Forms.Label();
            this.lblSnooze = new System.Windows.Forms.Label();
            this.lblWaitDays = new System.Windows.Forms.Label();
            this.lblSnoozeDays = new System.Windows.Forms.Label();
            this.mskWaitDays = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskSnoozeDays = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // chkEnableTimeAlert
            // 
            this.chkEnableTimeAlert.Location = new System.Drawing.Point(40, 32);
            this.chkEnableTimeAlert.Name = "chkEnableTimeAlert";
            this.chkEnableTimeAlert.Size = new System.Drawing.Size(136, 48);
            this.chkEnableTimeAlert.TabIndex = 3;
            this.chkEnableTimeAlert.Text = "Enviar alerta en caso de no terminar etapa a tiempo.";
            this.chkEnableTimeAlert.CheckedChanged += new System.EventHandler(this.chkEnableTimeAlert_CheckedChanged);
            // 
            // lblAlertBPartner
            // 
            this.lblAlertBPartner.AutoSize = true;
            this.lblAlertBPartner.Location = new System.Drawing.Point(208, 16);
            this.lblAlertBPartner.Name = "lblAlertBPartner";
            this.lblAlertBPartner.Size = new System.Drawing.Size(127, 13);
            this.lblAlertBPartner.TabIndex = 4;
            this.lblAlertBPartner.Text = "Enviar alerta de tiempo a:";
            // 
            // lbxBPartners
            // 
            this.lbxBPartners.Location = new System.Drawing.Point(208, 32);
            this.lbxBPartners.Name = "lbxBPartners";
            this.lbxBPartners.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxBPartners.Size = new System.Drawing.Size(250, 69);
            this.lbxBPartners.TabIndex = 5;
            // 
            // lblWaitTime
            // 
            this.lblWaitTime.AutoSize = true;
            this.lblWaitTime.Location = new System.Drawing.Point(504, 32);
            this.lblWaitTime.Name = "lblWaitTime";
            this.lblWaitTime.Size = new System.Drawing.Size(95, 13);
            this.lblWaitTime.TabIndex = 6;
            this.lblWaitTime.Text = "Tiempo de espera:";
            this.lblWaitTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSnooze
            // 
            this.lblSnooze.AutoSize = true;
            this.lblSnooze.Location = new System.Drawing.Point(520, 64);
            this.lblSnooze.Name = "lblSnooze";
            this.lblSnooze.Size = new System.Drawing.Size(81, 13);
            this.lblSnooze.TabIndex = 7;
            this.lblSnooze.Text = "Recordar cada:";
            this.lblSnooze.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWaitDays
            // 
            this.lblWaitDays.AutoSize = true;
            this.lblWaitDays.Location = new System.Drawing.Point(672, 32);
            this.lblWaitDays.Name = "lblWaitDays";
            this.lblWaitDays.Size = new System.Drawing.Size(33, 13);
            this.lblWaitDays.TabIndex = 8;
            this.lblWaitDays.Text = "Dia/s";
            // 
            // lblSnoozeDays
            // 
            this.lblSnoozeDays.AutoSize = true;
            this.lblSnoozeDays.Location = new System.Drawing.Point(672, 64);
            this.lblSnoozeDays.Name = "lblSnoozeDays";
            this.lblSnoozeDays.Size = new System.Drawing.Size(33, 13);
            this.lblSnoozeDays.TabIndex = 9;
            this.lblSnoozeDays.Text = "Dia/s";
            // 
            // mskWaitDays
            // 
            this.mskWaitDays.AllowBlank = true;
            this.mskWaitDays.AllowQuotes = false;
            this.mskWaitDays.ExpErrorMessage = "";
            this.mskWaitDays.Expression = "";
            this.mskWaitDays.ForceValidation = false;
            this.mskWaitDays.Location = new System.Drawing.Point(608, 32);
            this.mskWaitDays.Masked = Pritelor.Next.Windows.Forms.Mask.Digit;
            this.mskWaitDays.Max = double.MaxValue;
            this.mskWaitDays.Min = 0d;
            this.mskWaitDays.Name = "mskWaitDays";
            this.mskWaitDays.RangeValidator = false;
            this.mskWaitDays.Size = new System.Drawing.Size(40, 20);
            this.mskWaitDays.TabIndex = 10;
            // 
            // mskSnoozeDays
            // 
            this.mskSnoozeDays.AllowBlank = true;
            this.mskSnoozeDays.AllowQuotes = false;
            this.mskSnoozeDays.ExpErrorMessage = "";
            this.mskSnoozeDays.Expression = "";
            this.mskSnoozeDays.ForceValidation = false;
            this.mskSnoozeDays.Location = new System.Drawing.Point(608, 64);
            this.mskSnoozeDays.Masked = Pritelor.Next.Windows.Forms.Mask.Digit;
            this.mskSnoozeDays.Max = double.MaxValue;
            this.mskSnoozeDays.Min = 0d;
            this.mskSnoozeDays.Name = "mskSnoozeDays";
            this.mskSnoozeDays.RangeValidator = false;
            this.mskSnoozeDays.Size = new System.Drawing.Size(40, 20);
            this.mskSnoozeDays.TabIndex = 11;
            // 
            // WorkFlowAdminAlerts
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.mskSnoozeDays);
            this.Controls.Add(this.mskWaitDays);
            this.Controls.Add(this.lblSnoozeDays);
            this.Controls.Add(this.lblWaitDays);
            this.Controls.Add(this.lblSnooze);
            this.Controls.Add(this.lblWaitTime);
            this.Controls.Add(this.lbxBPartners);
            this.Controls.Add(this.lblAlertBPartner);
            this.Controls.Add(this.chkEnableTimeAlert);
            this.Name = "WorkFlowAdminAlerts";
            this.Size = new System.Drawing.Size(736, 125);
            this.Controls.SetChildIndex(this.chkEnableTimeAlert, 0);
            this.Controls.SetChildIndex(this.lblAlertBPartner, 0);
            this.Controls.SetChildIndex(this.lbxBPartners, 0);
            this.Controls.SetChildIndex(this.lblWaitTime, 0);
            this.Controls.SetChildIndex(this.lblSnooze, 0);
            this.Controls.SetChildIndex(this.lblWaitDays, 0);
            this.Controls.SetChildIndex(this.lblSnoozeDays, 0);
            this.Controls.SetChildIndex(this.mskWaitDays, 0);
            this.Controls.SetChildIndex(this.mskSnoozeDays, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #region Public functions

        /// <summary>
        /// Callers can run this directly, because CheckedChanged fires only when Checked actually
        /// changes. The controls start enabled with the box unchecked until one of these happens.
        /// </summary>
        public void CheckTimeAlertStatus() {
            if (chkEnableTimeAlert.Checked) {
                lbxBPartners.Enabled = true;
                mskSnoozeDays.Enabled = true;
                mskWaitDays.Enabled = true;
            } else {
                lbxBPartners.Enabled = false;
                mskSnoozeDays.Enabled = false;
                mskWaitDays.Enabled = false;
            }
        }

        #endregion

        #region Events
        private void chkEnableTimeAlert_CheckedChanged(object sender, System.EventArgs e) {
            CheckTimeAlertStatus();
        }
        #endregion


    }

    #endregion
}
