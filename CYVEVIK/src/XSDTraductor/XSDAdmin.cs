using System.Collections.Generic;

namespace XSDTraductor.clsObjetos
{
    /// <summary>
    /// The schemas (namespace and location pairs) a CFDI's complements use, and the errors found
    /// registering them.
    /// </summary>
    public class XSDAdmin
    {
        public class ListaErrores
        {
            public List<string> Mensajes = new List<string>();
        }

        public ListaErrores Errores = new ListaErrores();

        public List<string> Ubicaciones = new List<string>();

        public void AgregarEsquema(string ubicacion, bool requerido, System.Xml.Schema.XmlSchema esquema)
        {
            string[] partes = (ubicacion ?? "").Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (partes.Length != 2)
            {
                Errores.Mensajes.Add("Ubicación de esquema inválida: " + ubicacion);
                return;
            }
            if (!Ubicaciones.Contains(partes[0] + " " + partes[1]))
                Ubicaciones.Add(partes[0] + " " + partes[1]);
        }
    }
}
