using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;

namespace Pritelor.Api.IO.Devices
{
	/// <summary>
	/// The weighing scale on a serial port of the workstation: the port is the "scaleCOM" key of
	/// the workstation's settings (Common/config/envVariables.config), COM2 when it has none, at
	/// 9600 bauds, 8 bits, no parity. GetWeight asks the scale for the weight ("P") and reads the
	/// first number of its answer, in kilograms; with no scale connected (no such port, or no
	/// answer) the weight is 0. A terminal without modem lines, such as the pseudo-terminal of the
	/// scale's stand-in (stubs/SerialScale), which Mono's SerialPort refuses, is read as a file.
	/// </summary>
	public class Scale
	{
		private SerialPort port;
		private FileStream terminal;
		private StreamReader answers;

		public Scale()
		{
			port = new SerialPort(PortSetting(), 9600, Parity.None, 8, StopBits.One);
			port.ReadTimeout = 1000;
			port.WriteTimeout = 1000;
		}

		private static string PortSetting()
		{
			try
			{
				XmlDocument settings = new XmlDocument();
				settings.Load(AppDomain.CurrentDomain.BaseDirectory + "../Common/config/envVariables.config");
				XmlElement key = (XmlElement)settings.SelectSingleNode("//add[@key='scaleCOM']");
				if (key != null && key.GetAttribute("value") != "")
					return key.GetAttribute("value");
			}
			catch (IOException)
			{
			}
			catch (XmlException)
			{
			}
			return "COM2";
		}

		/// <summary>Opens the port; a port the workstation lacks stays closed.</summary>
		public void Connect()
		{
			try
			{
				if (!port.IsOpen)
					port.Open();
			}
			catch (IOException)
			{
				OpenTerminal();
			}
			catch (UnauthorizedAccessException)
			{
			}
			catch (ArgumentException)
			{
			}
		}

		private void OpenTerminal()
		{
			try
			{
				if (File.Exists(port.PortName))
				{
					terminal = new FileStream(port.PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
					answers = new StreamReader(terminal);
				}
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}

		public void Disconnect()
		{
			if (port.IsOpen)
				port.Close();
			if (terminal != null)
				terminal.Close();
			terminal = null;
		}

		/// <summary>The weight on the scale, in kilograms; 0 when the scale doesn't answer.</summary>
		public double GetWeight()
		{
			try
			{
				string answer = null;
				if (port.IsOpen)
				{
					port.DiscardInBuffer();
					port.Write("P");
					answer = port.ReadLine();
				}
				else if (terminal != null)
				{
					terminal.WriteByte((byte)'P');
					Task<string> line = answers.ReadLineAsync();
					if (line.Wait(port.ReadTimeout))
						answer = line.Result;
				}
				Match number = Regex.Match(answer ?? "", @"-?\d+(\.\d+)?");
				return number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
			}
			catch (TimeoutException)
			{
				return 0;
			}
			catch (IOException)
			{
				return 0;
			}
		}
	}
}
