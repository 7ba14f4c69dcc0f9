namespace Pritelor.Suite.Erp.Forms
{
    partial class QuickUpdate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtEfevo = new System.Windows.Forms.TextBox();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dteDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.panelFilterTop.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelDetailContent.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            this.tabControlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 579);
            this.panelBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(1008, 136);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Size = new System.Drawing.Size(992, 136);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(984, 110);
            this.tabPageFilterGeneral.Text = "Busqueda";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Size = new System.Drawing.Size(984, 110);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(920, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(824, 8);
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(920, 8);
            this.buttonAdd.Text = "Guardar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.label4);
            this.panelDetailContent.Controls.Add(this.dteDate);
            this.panelDetailContent.Controls.Add(this.txtTotal);
            this.panelDetailContent.Controls.Add(this.label3);
            this.panelDetailContent.Controls.Add(this.txtBank);
            this.panelDetailContent.Controls.Add(this.label2);
            this.panelDetailContent.Controls.Add(this.txtEfevo);
            this.panelDetailContent.Controls.Add(this.label1);
            this.panelDetailContent.Size = new System.Drawing.Size(1008, 100);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(1008, 311);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(51, 13);
            this.labelResult.Text = "Registros";
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 279);
            this.panelResultContentBottom.Size = new System.Drawing.Size(1008, 32);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelResultContentCenter
            // 
            this.panelResultContentCenter.Size = new System.Drawing.Size(1008, 255);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Saldo Efevo:";
            // 
            // txtEfevo
            // 
            this.txtEfevo.Location = new System.Drawing.Point(98, 10);
            this.txtEfevo.Name = "txtEfevo";
            this.txtEfevo.ReadOnly = true;
            this.txtEfevo.Size = new System.Drawing.Size(103, 20);
            this.txtEfevo.TabIndex = 1;
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(98, 35);
            this.txtBank.Name = "txtBank";
            this.txtBank.ReadOnly = true;
            this.txtBank.Size = new System.Drawing.Size(103, 20);
            this.txtBank.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Saldo Bancos:";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(98, 61);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(103, 20);
            this.txtTotal.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Saldo Total:";
            // 
            // dteDate
            // 
            this.dteDate.CustomFormat = "dd-MMM-yyyy";
            this.dteDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteDate.Location = new System.Drawing.Point(288, 8);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(117, 20);
            this.dteDate.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(207, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Fecha de Mov:";
            // 
            // QuickUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 601);
            this.HeightDetail = 100;
            this.Name = "QuickUpdate";
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.Text = "Condiciones Comerciales";
            this.Load += new System.EventHandler(this.QuickUpdate_Load);
            this.panelFilterTop.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelDetailContent.ResumeLayout(false);
            this.panelDetailContent.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.tabControlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEfevo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dteDate;
    }
}
