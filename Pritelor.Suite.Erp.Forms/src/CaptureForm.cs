using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The fingerprint capture dialog that enrolment and verification derive from: it starts the
	/// reader's capture when shown and stops it when closed; each sample the reader delivers goes
	/// to Process, which the derived dialog overrides (calling this one first). The dialog shows
	/// a prompt, a status line and a report of what happened.
	/// </summary>
	public class CaptureForm : Form
	{
		private DPFP.Capture.Capture Capturer;
		private TextBox Prompt;
		private TextBox StatusText;
		private Label StatusLine;
		private Button CloseButton;

		public CaptureForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Prompt = new TextBox();
			this.StatusText = new TextBox();
			this.StatusLine = new Label();
			this.CloseButton = new Button();
			this.SuspendLayout();
			this.Prompt.Location = new Point(12, 12);
			this.Prompt.ReadOnly = true;
			this.Prompt.Size = new Size(360, 20);
			this.StatusText.Location = new Point(12, 40);
			this.StatusText.Multiline = true;
			this.StatusText.ReadOnly = true;
			this.StatusText.ScrollBars = ScrollBars.Vertical;
			this.StatusText.Size = new Size(360, 120);
			this.StatusLine.Location = new Point(12, 168);
			this.StatusLine.Size = new Size(270, 24);
			this.CloseButton.Location = new Point(292, 168);
			this.CloseButton.Size = new Size(80, 24);
			this.CloseButton.Text = "Cerrar";
			this.CloseButton.DialogResult = DialogResult.Cancel;
			this.ClientSize = new Size(384, 204);
			this.Controls.AddRange(new Control[] { Prompt, StatusText, StatusLine, CloseButton });
			this.CancelButton = this.CloseButton;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Captura de Huella";
			this.Load += new EventHandler(this.CaptureForm_Load);
			this.FormClosed += new FormClosedEventHandler(this.CaptureForm_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected virtual void Init()
		{
			Capturer = new DPFP.Capture.Capture();
		}

		/// <summary>A sample delivered by the reader.</summary>
		protected virtual void Process(DPFP.Sample Sample)
		{
			MakeReport("Se capturó una muestra de huella.");
		}

		protected void Start()
		{
			if (Capturer != null)
			{
				Capturer.StartCapture();
				SetPrompt("Coloque el dedo en el lector.");
			}
		}

		protected void Stop()
		{
			if (Capturer != null)
				Capturer.StopCapture();
		}

		/// <summary>The features of the sample for the purpose given; null (with a report) when its quality is poor.</summary>
		protected DPFP.FeatureSet ExtractFeatures(DPFP.Sample Sample, DPFP.Processing.DataPurpose Purpose)
		{
			DPFP.Processing.FeatureExtraction Extractor = new DPFP.Processing.FeatureExtraction();
			DPFP.Capture.CaptureFeedback feedback = DPFP.Capture.CaptureFeedback.None;
			DPFP.FeatureSet features = new DPFP.FeatureSet();
			Extractor.CreateFeatureSet(Sample, Purpose, ref feedback, ref features);
			if (feedback == DPFP.Capture.CaptureFeedback.Good)
				return features;
			MakeReport("La calidad de la muestra es mala, intente de nuevo.");
			return null;
		}

		protected void SetStatus(string status)
		{
			StatusLine.Text = status;
		}

		protected void SetPrompt(string prompt)
		{
			Prompt.Text = prompt;
		}

		protected void MakeReport(string message)
		{
			StatusText.AppendText(message + "\r\n");
		}

		protected void CloseForm()
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void CaptureForm_Load(object sender, EventArgs e)
		{
			Init();
			Start();
		}

		private void CaptureForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			Stop();
		}
	}
}
