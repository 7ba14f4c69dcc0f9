using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Fingerprint dialog that compares one captured sample against a list of templates and records
	/// which name matched.
	/// </summary>
	public class VerificationForm : CaptureForm
	{
		private DPFP.Template[] Template;
		private string[] Names;
        public string ID = "";
		private DPFP.Verification.Verification Verificator;
		
		/// <summary>
		/// template and names are parallel arrays: Names[i] belongs to template[i], so both must be
		/// the same length and in the same order.
		/// </summary>
		public void Verify(DPFP.Template[] template, string[] names)
		{
			Template = template;
			Names = names;
			ShowDialog();
		}
	
		protected override void Init()
		{
			base.Init();
            base.Text = "Verificación de Huella";
			Verificator = new DPFP.Verification.Verification();		// Create a fingerprint template verificator
			UpdateStatus(0);
		}

		protected override void Process(DPFP.Sample Sample)
		{
			base.Process(Sample);
			
			// Process the sample and create a feature set for the verification purpose.
			DPFP.FeatureSet features = ExtractFeatures(Sample, DPFP.Processing.DataPurpose.Verification);
			// Check quality of the sample and start verification if it's good
			if (features != null)
			{
				// Compare the feature set with our template
				int i = 0;
				foreach (DPFP.Template template in Template)
				{					
					DPFP.Verification.Verification.Result result = new DPFP.Verification.Verification.Result();
					Verificator.Verify(features, template, ref result);
					if (result.Verified)
					{
                        UpdateStatus(result.FARAchieved);
                        MakeReport("\r\nLa huella de " + Names[i] + " se IDENTIFICÓ.\r\n");                        
                        // The first match wins and the loop stops, so if two templates match, the
                        // earlier index decides ID.
                        ID = Names[i];
                        break;
					}
					i++;
				}

                // ID stays empty when nothing matched, so the dialog stays open for another
                // attempt.
                if (ID == "")
                    System.Windows.Forms.MessageBox.Show("No se encontró la huella correspondiente");
                else
                    CloseForm();
			}
		}

		private void UpdateStatus(int FAR)
		{
			// Show "False accept rate" value
			SetStatus(String.Format("Grado de Rechazo = {0}", FAR));
		}
	}
}
