/*
 * Builds a PFX file from a certificate, a private key and a password given on the command line,
 * and prints Spanish status messages to the console. Main either shows the help text or passes the
 * four arguments to crear_Archivo_PFX. If the target file exists, crear_Archivo_PFX only checks it
 * with the ActiveX library. Otherwise it checks the key pair, converts the pair to a PFX buffer
 * and writes the buffer to disk through a Chilkat Cert. Exceptions that reach Main print the error
 * and then the help text.
 */
using System;
using ActiveX;
using System.IO;
using Chilkat;

namespace MIPFX
{
    class Program
    {
        /// <summary>
        /// Returns true only when a valid PFX already exists at PFXpath or a new one was written;
        /// every other outcome prints a message and returns false. keyPass is used both for the key
        /// pair and for checking an existing PFX.
        /// </summary>
        static bool crear_Archivo_PFX(string certPath, string keyPath, string keyPass, string PFXpath)
        {
          
            // Starts false, so every failure branch reaches the final return without having to set
            // it.
            bool pfxReady = false;
            Console.WriteLine("\nProcesando...");
            ActiveX.ActiveX lib = new ActiveX.ActiveX();
            // An existing file is never overwritten. It is either accepted as valid or reported
            // and left as it is.
            if (File.Exists(PFXpath))
            {
                // A zero result from CheckPfx is taken to mean the file opens with keyPass; any
                // other value goes to the error branch.
                if (lib.CheckPfx(PFXpath, keyPass) == 0) 
                {
                    Console.WriteLine("\nYa existe un archivo PFX valido con el nombre: " + Path.GetFileName(PFXpath) + ".");
                    pfxReady = true;
                }
                else
                {
                    Console.WriteLine("\nYa existe un archivo con el nombre: " + Path.GetFileName(PFXpath) + "\n. El cual no es valido o esta incorrecto. Por favor elimine este archivo o especifique otro nombre para el PFX.");
                }

            }
            else
            {
                // Any nonzero result is reported as a mismatch between the certificate and the
                // key, such as a mistyped password.
                if (lib.CheckPairKey(certPath, keyPath, keyPass) != 0)
                {
                    Console.WriteLine("\nError de coinicidencia entre certificados y llave privada.\nPosiblemente escribió mal la contraseña.");
                }
                else
                {
                    // iniciando la clase de certificado de CHilkat.
                    // necesaria para guardar el buffer a un archivo

                    var buffer = lib.ConvertToPfx(certPath, keyPath, keyPass);
                    // A null buffer means the conversion produced nothing, so no file is written.
                    if (buffer == null)
                        Console.WriteLine("\nBuffer vacio.");
                    else
                    {
                        try
                        {
                            Cert cert = new Cert();
                            bool success;

                            // The PFX bytes are loaded into a Chilkat Cert so that SaveToFile can
                            // write them to PFXpath.
                            success = cert.LoadFromBinary(buffer);
                            if (!success)
                            {

                                Console.WriteLine("\nNo se pudo cargar el Buffer correctamente al archivo de certificado.");
                            }
                            else
                            {
                                success = cert.SaveToFile(PFXpath);
                                if (!success)
                                {
                                    Console.WriteLine("\nNo se pudo guardar el archivo PFX. Verifique el que la ruta y el nombre del archivo este escritos correctamente (extensión .pfx).");
                                    // Dispose runs after both save outcomes; the branch where
                                    // loading fails skips it.
                                    cert.Dispose();
                                }
                                else
                                {
                                    Console.WriteLine("\nPFX generado con exito.");
                                    cert.Dispose();
                                    pfxReady = true;

                                }
                            }

                         }
                         catch (Exception ex)
                         {
                            // Exceptions from the Chilkat calls are reduced to their message, and
                            // pfxReady stays false.
                            Console.WriteLine("\n" + ex.Message);                      
                         }
                    }
                }
            }

            GC.Collect();
            return pfxReady;
        }

        /// <summary>
        /// Prints usage for the four quoted arguments in order: certificate, key, password and
        /// output path.
        /// </summary>
        static void ayuda() 
        {
            string ayuda_Str = "=======================================================================\n" +
                                 "========================DALNEBEX SA DE CV===========================\n" +
                                 "=======================================================================\n" +
                                 "----------------------------MIPFX V1.0---------------------------------\n" +
                                 "\n" +
                                 " Sintáxis para generar PFX:\n" +
                                 "\n           MIPFX.exe [cert] [key] [pass] [pfx]\n\n\n" +
                                 "[cert]   Ruta del archivo de certificado.\n" +
                                 "[key]   Ruta del archivo llave.\n" +
                                 "[pass]   Contraseña para el PFX.\n" +
                                 "[pfx]   Ruta y nombre donde se guardará el PFX \n" +
                                 "(NOTA: Debe tener la extension .pfx).\n\n\n" +
                                 "Todos los paramentros deben estar entre comillas dobles.";

            Console.WriteLine(ayuda_Str);
            
                
        }

       

        static void Main(string[] args)
        {
            // Help is shown only for exactly one argument containing "help" or "?". Any other
            // single argument falls through to the call below.
            if (args.Length == 1)
            {
                if (args[0].Contains("help") || args[0].Contains("?"))
                {
                    ayuda();
                    return;
                }
            }
            try
            {
                // With fewer than four arguments the indexing throws IndexOutOfRangeException; for
                // example, two arguments fail at args[2]. The catch then prints the error and the
                // help text. Arguments after the fourth are ignored.
                crear_Archivo_PFX(args[0], args[1], args[2], args[3]);
            }
            catch (Exception ex)
            {

                Console.WriteLine("\n\n\nError : " + ex.Message + "\n\n\n");
                ayuda();
            }
        }
    }
}
