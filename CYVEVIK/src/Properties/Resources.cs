using System.IO;

namespace CYVEVIK.Properties
{
    /// <summary>Data files embedded in the assembly.</summary>
    internal static class Resources
    {
        /// <summary>XSLT that makes the original string (cadena original) of a CFDI 3.3.</summary>
        internal static string cadenaoriginal_3_3
        {
            get
            {
                using (Stream recurso = typeof(Resources).Assembly.GetManifestResourceStream("CYVEVIK.Resources.cadenaoriginal_3_3.xslt"))
                using (StreamReader lector = new StreamReader(recurso))
                    return lector.ReadToEnd();
            }
        }
    }
}
