/*
 * Reads a certificate file with leer_certificado and keeps its validity dates, a serial number and
 * its raw bytes as Base64 for the read-only properties to return. The class is exposed to COM
 * through an auto-dual class interface. Callers must call leer_certificado first and then check
 * mensajeDeError. An empty message means success, and any other text is the error. After a
 * failure, fields assigned before the exception keep their new values, and the rest keep earlier
 * values or defaults.
 */
using System;

using System.IO;

using System.Security.Cryptography.X509Certificates;

namespace GeneraCFD

{

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual), System.Runtime.InteropServices.ProgId("Certificado.1.3.2.1")]

    public  class Certificado

    {

        #region "Variables"

        //Variables locales para guardar los valores de las propiedades


        private string _strNumeroDeSerie;

        private System.DateTime _dttInicioVigencia;

        private System.DateTime _dttFinVigencia;

        /// <summary>
        /// Holds the whole raw certificate encoded as Base64, not only the public key.
        /// </summary>
        private string _strCertificadoBase64;

        private string _strMensajeDeError;

        #endregion


        public string numeroDeSerie

        {

            get { return _strNumeroDeSerie; }

        }

        public DateTime inicioDeVigencia

        {

            get { return _dttInicioVigencia; }

        }

        public DateTime finDeVigencia

        {

            get { return _dttFinVigencia; }

        }

        public string certificadoBase64

        {

            get { return _strCertificadoBase64; }

        }

        public string mensajeDeError

        {

            get { return _strMensajeDeError; }

        }


        ~Certificado()

        {

            _strNumeroDeSerie = null;

            _strCertificadoBase64 = null;

            _strMensajeDeError = null;

        }


        /// <summary>

        /// método que permite leer la información de un archivo Certificado(*.cer)

        /// </summary>

        /// <param name="fileName">Ruta y nombre del archivo a cargar</param>

        /// <remarks></remarks>

        public  void leer_certificado(string fileName)

        {

            X509Certificate oCert ;

            string strNumeroDeSerie;

            int intContador ;


            if (File.Exists(fileName))

            {

                oCert = new X509Certificate();

                strNumeroDeSerie = string.Empty;


                try

                {

                    oCert = X509Certificate.CreateFromCertFile(fileName);


                    // Both date strings are produced and then parsed under the current culture, so
                    // the parse matches the string's format.
                    _dttInicioVigencia = System.DateTime.Parse(oCert.GetEffectiveDateString());

                    _dttFinVigencia = System.DateTime.Parse(oCert.GetExpirationDateString());

                    strNumeroDeSerie = "";

                    // Keeps only the characters at odd indexes of the hex serial string. For
                    // example, "A1B2" keeps index 1 and index 3, giving "12".
                    for (intContador = 1; intContador < oCert.GetSerialNumberString().Length; intContador += 2)

                    {

                        strNumeroDeSerie = strNumeroDeSerie + oCert.GetSerialNumberString().Substring(intContador, 1);

                    }

                    _strNumeroDeSerie = strNumeroDeSerie;

                    _strCertificadoBase64 = Convert.ToBase64String(oCert.GetRawCertData());

                    // An empty message marks success and clears an error left by an earlier call.
                    _strMensajeDeError = "";

                }

                catch (Exception ex)

                {

                    _strMensajeDeError = ex.Message;

                }


                //Limpiar objetos

                oCert = null;

                strNumeroDeSerie = null;

                GC.Collect();

            }

            else

            {

                // A missing file leaves every other field as it was before this call.
                _strMensajeDeError = "El archivo certificado no existe";

            }

        }

    }

} // End of namespace
