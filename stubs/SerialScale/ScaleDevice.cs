// Stand-in for the weighing scale on the workstation's serial port (Pritelor.Api.IO.Devices.Scale, the
// port of the "scaleCOM" setting), a device that can't be had here: a pseudo-terminal whose other end is
// the scale's port. Each "P" the program writes to that port is answered with the weight on the scale,
// in kilograms, as a line ("1.250 kg"). The weight is given on the command line and can be changed while
// it runs by typing another one (a line each):
//     mono SerialScale.exe [weight] [link]
// It prints the port's name (/dev/pts/N); with a link, it also makes that file a link to the port.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace SerialScale
{
    public class ScaleDevice : IDisposable
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;

        [DllImport("libc", SetLastError = true)]
        private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        private static extern int close(int fd);
        [DllImport("libc")]
        private static extern int symlink(string target, string link);
        [DllImport("libc")]
        private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")]
        private static extern int tcsetattr(int fd, int when, byte[] termios);

        private readonly int master;
        private readonly int slave;
        private volatile bool closed;

        /// <summary>Opens the pseudo-terminal; the scale shows weight (kilograms).</summary>
        public ScaleDevice(double weight)
        {
            Weight = weight;
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("No pseudo-terminal: error " + Marshal.GetLastWin32Error());
            PortName = Marshal.PtrToStringAnsi(ptsname(master));
            // Its own handle on the port keeps the terminal open while the program closes and opens it.
            slave = open(PortName, O_RDWR | O_NOCTTY);
            // A raw line, as a serial port's: no echo, and each byte passed on as it comes.
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
        }

        /// <summary>The port the program opens (the "scaleCOM" setting).</summary>
        public string PortName { get; private set; }

        public double Weight { get; set; }

        public void Start()
        {
            new Thread(Answer) { IsBackground = true }.Start();
        }

        private void Answer()
        {
            byte[] buffer = new byte[64];
            while (!closed)
            {
                long count = (long)read(master, buffer, (IntPtr)buffer.Length);
                if (count <= 0)
                    break;
                for (int i = 0; i < count; i++)
                {
                    if (buffer[i] != (byte)'P')
                        continue;
                    byte[] answer = Encoding.ASCII.GetBytes(Weight.ToString("0.000", CultureInfo.InvariantCulture) + " kg\r\n");
                    write(master, answer, (IntPtr)answer.Length);
                }
            }
        }

        public void Dispose()
        {
            closed = true;
            close(slave);
            close(master);
        }

        public static void Main(string[] args)
        {
            double weight = args.Length > 0 ? double.Parse(args[0], CultureInfo.InvariantCulture) : 0;
            using (ScaleDevice scale = new ScaleDevice(weight))
            {
                if (args.Length > 1)
                {
                    File.Delete(args[1]);
                    symlink(scale.PortName, args[1]);
                }
                scale.Start();
                Console.WriteLine("Scale on " + scale.PortName + ", " + scale.Weight.ToString(CultureInfo.InvariantCulture) + " kg. Type another weight, or an empty line to end.");
                string line;
                while (!string.IsNullOrEmpty(line = Console.ReadLine()))
                {
                    double typed;
                    if (double.TryParse(line.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out typed))
                        scale.Weight = typed;
                    Console.WriteLine(scale.Weight.ToString(CultureInfo.InvariantCulture) + " kg");
                }
            }
        }
    }
}
