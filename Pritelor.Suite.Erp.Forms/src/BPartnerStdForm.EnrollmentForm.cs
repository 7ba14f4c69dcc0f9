using System;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class BPartnerStdForm
	{
		/// <summary>
		/// Fingerprint dialog that enrols one finger: it collects the feature sets of the samples the
		/// reader delivers until the enrolment has a template, then hands it to OnTemplate and closes.
		/// A failed enrolment hands null and starts again.
		/// </summary>
		public class EnrollmentForm : CaptureForm
		{
			public delegate void OnTemplateEventHandler(DPFP.Template template);
			public event OnTemplateEventHandler OnTemplate;

			private DPFP.Processing.Enrollment Enroller;

			protected override void Init()
			{
				base.Init();
				base.Text = "Registro de Huella";
				Enroller = new DPFP.Processing.Enrollment();
				UpdateStatus();
			}

			protected override void Process(DPFP.Sample Sample)
			{
				base.Process(Sample);
				DPFP.FeatureSet features = ExtractFeatures(Sample, DPFP.Processing.DataPurpose.Enrollment);
				if (features == null)
					return;
				Enroller.AddFeatures(features);
				UpdateStatus();
				switch (Enroller.TemplateStatus)
				{
					case DPFP.Processing.Enrollment.Status.Ready:
						if (OnTemplate != null)
							OnTemplate(Enroller.Template);
						CloseForm();
						break;
					case DPFP.Processing.Enrollment.Status.Failed:
						Enroller.Clear();
						UpdateStatus();
						if (OnTemplate != null)
							OnTemplate(null);
						break;
				}
			}

			private void UpdateStatus()
			{
				SetStatus(String.Format("Muestras necesarias: {0}", Enroller.FeaturesNeeded));
			}
		}
	}
}
