using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The fingerprint capture dialog that enrolment and verification derive from.
	/// </summary>
	public class CaptureForm : Form
	{
		protected virtual void Init()
		{
		}

		protected virtual void Process(DPFP.Sample Sample)
		{
		}
	}
}
