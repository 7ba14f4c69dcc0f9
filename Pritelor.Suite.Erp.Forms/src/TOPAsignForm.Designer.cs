using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class TOPAsignForm : TemplateForm
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblTerm;
        private System.Windows.Forms.Panel panelTermAdd;
        private System.Windows.Forms.Panel panelTermSearch;
        private Pritelor.Next.Windows.Forms.DataGrid dgdTOP;
        private System.Windows.Forms.Button btnAsign;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAsignedTOP;
        private System.ComponentModel.IContainer components;
        private System.Data.DataTable dataTableAsTOP;
        private System.Windows.Forms.Button btnDeAsign;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Data.DataTable dataTableTOP;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
    }
}
