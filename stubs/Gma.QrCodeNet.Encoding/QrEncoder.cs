// Stand-in for the Gma.QrCodeNet.Encoding assembly (not served by a registry): the QR encoder
// and renderer that CYVEVIK names, handing the encoding on to the QRCoder package.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QRCoder;

namespace Gma.QrCodeNet.Encoding
{
    public enum ErrorCorrectionLevel
    {
        L,
        M,
        Q,
        H
    }

    public class BitMatrix
    {
        private readonly List<BitArray> rows;
        private readonly int quietZone;

        internal BitMatrix(List<BitArray> moduleMatrix, int quietZone)
        {
            rows = moduleMatrix;
            this.quietZone = quietZone;
        }

        public int Width
        {
            get { return rows.Count - 2 * quietZone; }
        }

        public int Height
        {
            get { return Width; }
        }

        public bool this[int i, int j]
        {
            get { return rows[j + quietZone][i + quietZone]; }
        }
    }

    public class QrCode
    {
        public QrCode(BitMatrix matrix)
        {
            Matrix = matrix;
        }

        public BitMatrix Matrix { get; private set; }
    }

    public class QrEncoder
    {
        public QrEncoder()
            : this(ErrorCorrectionLevel.M)
        {
        }

        public QrEncoder(ErrorCorrectionLevel errorCorrectionLevel)
        {
            ErrorCorrectionLevel = errorCorrectionLevel;
        }

        public ErrorCorrectionLevel ErrorCorrectionLevel { get; set; }

        public QrCode Encode(string content)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            {
                QRCodeData data = generator.CreateQrCode(content, (QRCodeGenerator.ECCLevel)(int)ErrorCorrectionLevel);
                // QRCoder's matrix carries a quiet zone of four modules on each side.
                return new QrCode(new BitMatrix(data.ModuleMatrix, 4));
            }
        }
    }
}

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    public enum QuietZoneModules
    {
        Zero = 0,
        Two = 2,
        Four = 4
    }

    public class FixedModuleSize
    {
        public FixedModuleSize(int moduleSizeInPixels, QuietZoneModules quietZoneModules)
        {
            ModuleSize = moduleSizeInPixels;
            QuietZoneModules = quietZoneModules;
        }

        public int ModuleSize { get; private set; }

        public QuietZoneModules QuietZoneModules { get; private set; }
    }

    public class GraphicsRenderer
    {
        private readonly FixedModuleSize size;
        private readonly Brush darkBrush;
        private readonly Brush lightBrush;

        public GraphicsRenderer(FixedModuleSize fixedModuleSize, Brush darkBrush, Brush lightBrush)
        {
            size = fixedModuleSize;
            this.darkBrush = darkBrush;
            this.lightBrush = lightBrush;
        }

        public void WriteToStream(BitMatrix matrix, ImageFormat imageFormat, Stream stream)
        {
            int quiet = (int)size.QuietZoneModules;
            int side = (matrix.Width + 2 * quiet) * size.ModuleSize;
            using (Bitmap bitmap = new Bitmap(side, side))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.FillRectangle(lightBrush, 0, 0, side, side);
                    for (int y = 0; y < matrix.Height; y++)
                        for (int x = 0; x < matrix.Width; x++)
                            if (matrix[x, y])
                                g.FillRectangle(darkBrush, (x + quiet) * size.ModuleSize, (y + quiet) * size.ModuleSize, size.ModuleSize, size.ModuleSize);
                }
                bitmap.Save(stream, imageFormat);
            }
        }
    }
}
