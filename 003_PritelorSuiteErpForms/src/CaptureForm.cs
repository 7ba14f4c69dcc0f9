using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The fingerprint capture dialog that enrolment and verification derive from: it captures from
	/// the reader while open; a derived form processes the samples and shows its status and report here.
	/// </summary>
	public class CaptureForm : Form
	{
		private DPFP.Capture.Capture Capturer;
		private Label Prompt;
		private Label StatusLine;
		private TextBox StatusText;
		private Button CloseButton;

		public CaptureForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Prompt = new Label();
			this.StatusText = new TextBox();
			this.StatusLine = new Label();
			this.CloseButton = new Button();
			this.SuspendLayout();
			this.Prompt.Location = new System.Drawing.Point(12, 12);
			this.Prompt.Size = new System.Drawing.Size(360, 20);
			this.Prompt.Text = "Coloque el dedo en el lector.";
			this.StatusText.Location = new System.Drawing.Point(12, 36);
			this.StatusText.Multiline = true;
			this.StatusText.ReadOnly = true;
			this.StatusText.ScrollBars = ScrollBars.Vertical;
			this.StatusText.Size = new System.Drawing.Size(360, 120);
			this.StatusLine.Location = new System.Drawing.Point(12, 164);
			this.StatusLine.Size = new System.Drawing.Size(270, 20);
			this.CloseButton.Location = new System.Drawing.Point(297, 162);
			this.CloseButton.Size = new System.Drawing.Size(75, 24);
			this.CloseButton.Text = "Cerrar";
			this.CloseButton.DialogResult = DialogResult.Cancel;
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size(384, 196);
			this.Controls.AddRange(new Control[] { this.Prompt, this.StatusText, this.StatusLine, this.CloseButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.CaptureForm_Load);
			this.FormClosed += new FormClosedEventHandler(this.CaptureForm_FormClosed);
			this.ResumeLayout(false);
		}

		protected virtual void Init()
		{
			Capturer = new DPFP.Capture.Capture();
		}

		protected virtual void Process(DPFP.Sample Sample)
		{
		}

		protected DPFP.FeatureSet ExtractFeatures(DPFP.Sample Sample, DPFP.Processing.DataPurpose Purpose)
		{
			DPFP.Processing.FeatureExtraction Extractor = new DPFP.Processing.FeatureExtraction();
			DPFP.Capture.CaptureFeedback feedback = DPFP.Capture.CaptureFeedback.None;
			DPFP.FeatureSet features = new DPFP.FeatureSet();
			Extractor.CreateFeatureSet(Sample, Purpose, ref feedback, ref features);
			if (feedback == DPFP.Capture.CaptureFeedback.Good)
				return features;
			return null;
		}

		protected void SetStatus(string status)
		{
			Run(delegate { StatusLine.Text = status; });
		}

		protected void MakeReport(string message)
		{
			Run(delegate { StatusText.AppendText(message + "\r\n"); });
		}

		protected void CloseForm()
		{
			Run(delegate { Close(); });
		}

		/// <summary>The reader's thread hands its work to the form's.</summary>
		private void Run(MethodInvoker action)
		{
			if (InvokeRequired)
				Invoke(action);
			else
				action();
		}

		private void CaptureForm_Load(object sender, EventArgs e)
		{
			Init();
			if (Capturer != null)
				Capturer.StartCapture();
		}

		private void CaptureForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (Capturer != null)
				Capturer.StopCapture();
		}
	}
}
