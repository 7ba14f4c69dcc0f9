using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
    public partial class PromotionsStdForm: TemplateForm {
        private bool clickIndexDetail = false;
        /// <summary>
        /// Stays null until the designer code creates it, so the disposal check must allow for
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int groupProdToChange = 0;
        private int zeroStoresAdded = 0;
        private bool alreadyload = false;
        private bool firstassignedprod = false;
        private bool clickindex = false;
        private int tbpnewbackindex = 0;
        private string promotionsId = "";
        private int actualWorkflowState = 0;
        private bool branchsdetailsloaded = false;
        private bool editmode = false;
        /// <summary>
        /// Starts at -1 rather than 0, which the other counters use, so an unset stage stays
        /// distinct from stage 0.
        /// </summary>
        private int finalworkflow = -1;
        private CommonFunctions common = new CommonFunctions();

        public PromotionsStdForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a disposing call releases the designer container; a finalizer pass skips it because
        /// the managed components may already be finalized. The base call runs in both cases so the
        /// form's own handle is released.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
