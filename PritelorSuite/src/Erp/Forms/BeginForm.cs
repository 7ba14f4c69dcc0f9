using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Has no controls of its own; the designer container is its only owned resource and is
	/// released in Dispose.
	/// </summary>
	public class BeginForm : ContentForm
	{
        System.ComponentModel.IContainer components;

		public BeginForm()
		{
			InitializeComponent();
		}

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion    
	}
}
