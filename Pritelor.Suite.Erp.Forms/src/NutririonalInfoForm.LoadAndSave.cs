/*
 * Shows one record's general and nutritional data in a modal dialog and hands edits back through
 * the Variables collection inherited from SuiteForm. Values flow from Variables into the controls
 * at construction and again on Load, when IsDetail also decides which fields can be edited.
 * Guardar rewrites Variables from the controls and returns DialogResult.Yes, while Cancelar
 * returns No and leaves Variables untouched. Callers set IsDetail and Variables before showing the
 * form.
 */
using System;
using System.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
	public partial class NutririonalInfoForm : SuiteForm {

		/// <summary>
		/// Determina si el Formulario es tipo detalle
		/// </summary>
		public bool IsDetail {
			get { return _isDetail; }
			// Read only when the form loads; changing it afterwards neither locks nor re-enables
			// any control.
			set { _isDetail = value; }
		} private bool _isDetail = false;

		/// <summary>
		/// Constructor del Formulario
		/// </summary>
		public NutririonalInfoForm() {
			InitializeComponent();
			// Variables may still be empty here; the second LoadGeneralData call in the Load
			// handler picks up values the caller adds after construction.
			LoadGeneralData();
		}

		/// <summary>
		/// Carga los datos al formulario
		/// </summary>
		private void LoadGeneralData() {

			// A missing key leaves the field as an empty string, so with no "Fat" entry mskFatN
			// shows "". Keys here must match the ones buttonNPSave_Click writes, such as "Proc"
			// for txtProcedure.
			mskIDN.Text = Variables.Contains("ID") ? Variables["ID"].ToString() : "";
			mskNameN.Text = Variables.Contains("Name") ? Variables["Name"].ToString() : "";
			mskBarCodeN.Text = Variables.Contains("BarCode") ? Variables["BarCode"].ToString() : "";
			mskDescriptionN.Text = Variables.Contains("Description") ? Variables["Description"].ToString() : "";
			mskSource.Text = Variables.Contains("Source") ? Variables["Source"].ToString() : "";
			mskPortionN.Text = Variables.Contains("Portion") ? Variables["Portion"].ToString() : "";
			mskCarboN.Text = Variables.Contains("Carbo") ? Variables["Carbo"].ToString() : "";
			mskColN.Text = Variables.Contains("Col") ? Variables["Col"].ToString() : "";
			mskDescriptionN.Text = Variables.Contains("Description") ? Variables["Description"].ToString() : "";
			mskEnergyN.Text = Variables.Contains("Energy") ? Variables["Energy"].ToString() : "";
			mskFatN.Text = Variables.Contains("Fat") ? Variables["Fat"].ToString() : "";
			mskFiberN.Text = Variables.Contains("Fiber") ? Variables["Fiber"].ToString() : "";
			mskProteinN.Text = Variables.Contains("Protein") ? Variables["Protein"].ToString() : "";
			mskVersionN.Text = Variables.Contains("Version") ? Variables["Version"].ToString() : "";

			txtChanges.Text = Variables.Contains("Changes") ? Variables["Changes"].ToString() : "";
			txtNote.Text = Variables.Contains("Note") ? Variables["Note"].ToString() : "";
			txtProcedure.Text = Variables.Contains("Proc") ? Variables["Proc"].ToString() : "";
			txtRemark.Text = Variables.Contains("Remark") ? Variables["Remark"].ToString() : "";

		}

		/// <summary>
		/// Define el enable de los controles segun si el formulario es tipo detalle
		/// </summary>
		private void setEnableControls() {

			// ID, name, source, portion and bar code are not toggled here; they stay read-only
			// from the designer settings.
			mskCarboN.Enabled = !_isDetail;
			mskColN.Enabled = !_isDetail;
			mskDescriptionN.Enabled = !_isDetail;
			mskEnergyN.Enabled = !_isDetail;
			mskFatN.Enabled = !_isDetail;
			mskFiberN.Enabled = !_isDetail;
			mskProteinN.Enabled = !_isDetail;
			mskVersionN.Enabled = !_isDetail;

			txtChanges.Enabled = !_isDetail;
			txtNote.Enabled = !_isDetail;
			txtProcedure.Enabled = !_isDetail;
			txtRemark.Enabled = !_isDetail;

			buttonNPSave.Visible = !_isDetail;
		}

		/// <summary>
		/// Evento Click del Boton Guardar
		/// </summary>
		/// <param name="sender"></param>
		private void buttonNPSave_Click(object sender, EventArgs e) {
			// Clearing first leaves Variables holding exactly these 17 entries, dropping any other
			// keys the caller passed in. Numeric fields are stored as their raw text, not parsed.
			Variables.Clear();
			Variables.Add("ID", mskIDN.Text);
			Variables.Add("BarCode", mskBarCodeN.Text);
			Variables.Add("Name", mskNameN.Text);
			Variables.Add("Description", mskDescriptionN.Text);
			Variables.Add("Source", mskSource.Text);
			Variables.Add("Portion", mskPortionN.Text);
			Variables.Add("Energy", mskEnergyN.Text);
			Variables.Add("Protein", mskProteinN.Text);
			Variables.Add("Col", mskColN.Text);
			Variables.Add("Carbo", mskCarboN.Text);
			Variables.Add("Fat", mskFatN.Text);
			Variables.Add("Fiber", mskFiberN.Text);
			Variables.Add("Proc", txtProcedure.Text);
			Variables.Add("Version", mskVersionN.Text);
			Variables.Add("Changes", txtChanges.Text);
			Variables.Add("Note", txtNote.Text);
			Variables.Add("Remark", txtRemark.Text);

			// Yes tells the caller that Variables now holds the edited values; a hidden save
			// button in detail mode means this path is not reached there.
			DialogResult = DialogResult.Yes;
		}

		/// <summary>
		/// Evento Load del Formulario
		/// </summary>
		/// <param name="sender"></param>
		private void NutririonalInfoForm_Load(object sender, EventArgs e) {
			LoadGeneralData();
			setEnableControls();
		}

		/// <summary>
		/// Evento Click Del Boton Cancelar donde asigna el DialogResult
		/// </summary>
		private void buttonNPCancel_Click(object sender, EventArgs e) {
			// This overrides the Cancel result the designer gives this button. The caller
			// therefore sees No both for a click and for the Escape key, which reaches this
			// handler through CancelButton.
			DialogResult = DialogResult.No;
			Dispose();
		}
	}
}
