using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Admin.Components
{
  public class WorkFlowAdminPanel : System.Windows.Forms.UserControl
  {
    private string currStage;

    #region public propeties
    public string Stage
    {
      get { return currStage; }
      set  { currStage = value;
             lblStageNum.Text = currStage; }
    }
    #endregion

    #region Controles

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.GroupBox gprxSplitter;
    private System.Windows.Forms.Label lblStageNum;

    internal System.Windows.Forms.Label lblStage;
    #endregion

    public WorkFlowAdminPanel()
    {
      InitializeComponent();
    }

    public WorkFlowAdminPanel(string stage)
    {
      InitializeComponent();
      this.Stage = stage;
      this.lblStageNum.Text = this.Stage;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.gprxSplitter = new System.Windows.Forms.GroupBox();
      this.lblStageNum = new System.Windows.Forms.Label();
      this.lblStage = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // gprxSplitter
      this.gprxSplitter.Location = new System.Drawing.Point(10, 110);
      this.gprxSplitter.Name = "gprxSplitter";
      this.gprxSplitter.Size = new System.Drawing.Size(720, 4);
      this.gprxSplitter.TabIndex = 0;
      this.gprxSplitter.TabStop = false;
      // lblStageNum
      this.lblStageNum.Location = new System.Drawing.Point(60, 0);
      this.lblStageNum.Name = "lblStageNum";
      this.lblStageNum.Size = new System.Drawing.Size(48, 15);
      this.lblStageNum.TabIndex = 1;
      // lblStage
      this.lblStage.Location = new System.Drawing.Point(10, 0);
      this.lblStage.Name = "lblStage";
      this.lblStage.Size = new System.Drawing.Size(48, 15);
      this.lblStage.TabIndex = 2;
      this.lblStage.Text = "Etapa:";
      // WorkFlowAdminPanel
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Controls.Add(this.lblStage);
      this.Controls.Add(this.lblStageNum);
      this.Controls.Add(this.gprxSplitter);
      this.Name = "WorkFlowAdminPanel";
      this.Size = new System.Drawing.Size(760, 125);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
