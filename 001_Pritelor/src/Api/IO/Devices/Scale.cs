using System;
using System.Globalization;
using System.IO.Ports;
using System.Text.RegularExpressions;

namespace Pritelor.Api.IO.Devices
{
	/// <summary>
	/// The weighing scale on a serial port (PortName, 9600 8N1). Connect opens the port; a port
	/// that can't be opened leaves the scale unconnected. GetWeight asks for the weight (the "P"
	/// command) and reads the first number of the scale's answer, in kilograms; with no scale
	/// connected or no answer in time it throws.
	/// </summary>
	public class Scale
	{
		private static readonly Regex weight = new Regex(@"[-+]?\d+(\.\d+)?");
		private SerialPort port;

		public Scale()
		{
			PortName = "COM2";
			Timeout = 1000;
		}

		public string PortName { get; set; }

		/// <summary>How long GetWeight waits for the answer, in milliseconds.</summary>
		public int Timeout { get; set; }

		public bool Connected
		{
			get { return port != null && port.IsOpen; }
		}

		public void Connect()
		{
			Disconnect();
			try
			{
				port = new SerialPort(PortName, 9600, Parity.None, 8, StopBits.One);
				port.ReadTimeout = Timeout;
				port.WriteTimeout = Timeout;
				port.Open();
			}
			catch (Exception)
			{
				port = null;
			}
		}

		public double GetWeight()
		{
			if (!Connected)
				throw new InvalidOperationException("La báscula no está conectada en " + PortName);
			port.DiscardInBuffer();
			port.Write("P");
			Match match = weight.Match(port.ReadLine());
			if (!match.Success)
				throw new FormatException("La báscula no envió un peso");
			return double.Parse(match.Value, CultureInfo.InvariantCulture);
		}

		public void Disconnect()
		{
			if (port != null)
			{
				if (port.IsOpen)
					port.Close();
				port.Dispose();
				port = null;
			}
		}
	}
}
