namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Asks whether the product just added goes to the remote (bar) printer; returnValue is "1"
	/// for yes and "0" for no.
	/// </summary>
	public class POSRemotePrintForm : POSConfirmForm
	{
		public POSRemotePrintForm()
		{
			InitializeText("¿Desea enviar el producto a la impresora remota?", "");
		}
	}
}
