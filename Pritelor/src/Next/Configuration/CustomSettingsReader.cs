using System;
using System.Xml;

using System.Configuration;

namespace Pritelor.Next.Configuration
{
	/// <summary>
	/// Summary description for CustomSettingsReader.
	/// </summary>
  public class CustomSettingsReader:AppSettingsReader
	{
    #region properties 
    /// <summary>
    /// Holds the settings node found by the last GetValue call.
    /// </summary>
    private XmlNode node;

    private XmlDocument configXmlDoc;

    /// <summary>
    /// Nombre del archivo de xml de donde recuperar las configuraciones
    /// </summary>
    private string configFileName;

    /// <summary>
    /// Path que especifica el valor del atributo key
    /// </summary>
    private string settingsPath;

    /// <summary>
    /// Parte del nodo que tiene la estructura del elemento "Add"
    /// </summary>
    private string keyElement;

    #region Setters and Getters
    public XmlDocument ConfigXmlDoc
    {
      get
      {
        return configXmlDoc;
      }
      set
      {
        configXmlDoc = value;
      }
    }
    public string ConfigFileName
    {
      get { return configFileName; }
      set { configFileName = value; }
    }
    public string SettingsPath
    {
      get { return settingsPath; }
      set { settingsPath = value; }
    }
    public string KeyElement
    {
      get { return keyElement; }
      set { keyElement = value; }
    }

    #endregion
    #endregion

    #region Methods
    /// <summary>
    /// Obtiene el valor de una llave (key) en formato string;
    /// </summary>
    /// <param name="key">Llave a buscar</param>
    /// <returns>Valor de la llave buscada</returns>
    public string GetValue(string key)
    {
      // Any failure inside the typed lookup comes back as "".
      return Convert.ToString(GetValue(key, typeof(string)));
    }

    /// <summary>
    /// Obtiene el valor de una llave(key) en cualquier formato
    /// </summary>
    /// <param name="key">Llave a busca</param>
    /// <param name="sType">Formato en el que debe salir, para convertirlo</param>
    /// <returns>El valor de la llave</returns>
    public object GetValue(string key, Type sType)
    {
      // Hides AppSettingsReader.GetValue rather than overriding it, so calls through a base
      // reference still read app.config. Example: SettingsPath "//configuration/appSettings",
      // KeyElement "//add" and key "Port" give "//configuration/appSettings//add[@key='Port']".
      // The text before the last "//" selects the settings node and the rest selects the element.
      // A key path without "//" makes Substring throw outside the try.
      object value = string.Empty;
      // si el documento no esta cargado
      if (ConfigXmlDoc == null)
        // entonces cargamos el documento
        LoadFileDoc();
      // variable auxiliar 
      string propertyName = "";
      // si el path para llegar a settings no es vacio
      if ((SettingsPath != null) && (SettingsPath != ""))
        // entonces le agregamos este path al inicio de la búsqueda de la llave
        key = SettingsPath + KeyElement + "[@key='" + key + "']";

      // obtenemos el nombre de la propiedad y el path separados
      propertyName = key.Substring(0, key.LastIndexOf("//"));
      // Bool accepts only the exact text "True" or "False"; anything else, "true" included, gives
      // false. A failed int, double or date conversion, a missing key included, returns the
      // default of sType (0, 0.0, DateTime.MinValue). Double and date parse with the current culture.
      try
      {
        // localizamos el nodo de settings
        this.node = configXmlDoc.SelectSingleNode(propertyName);
        // si el nodo es diferente de nothing
        if (this.node!=null)
        {
          // entonces localizamos el nodo del elemento
          XmlElement keyElement = (XmlElement) this.node.SelectSingleNode(key.Replace(propertyName, ""));
          // si el nodo del elemento no es nothing
          if (keyElement!=null)
            // entonces obtenemos el valor del nodo
            value = keyElement.GetAttribute("value");
        }
        // si el tipo de dato es string
        if ((sType == typeof(string)))
          // entonces regresamos el valor
          return Convert.ToString(value);
        // si el tipo de dato es booleano
        else if ((sType == typeof(bool)))
          // si el valor es "True" o "False"
          if ((value.Equals("True") || value.Equals("False")))
            // entonces regresamos el valor convertido a booleano
            return Convert.ToBoolean(value);
          // de lo contrario
          else
            // entonces regresamos un valor booleano por default
            return false;
        // si el tipo de dato es entero
        else if ((sType == typeof(int)))
          // entonces regresamos el valor convertido a entero
          return Convert.ToInt32(value);
        // si el tipo de dato es doble
        else if ((sType == typeof(double)))
          // entonces regresamos el valor convertido a doble
          return Convert.ToDouble(value);
        // si el tipo de dato es DateTime
        else if ((sType == typeof(System.DateTime)))
          // entonces regresamos el valor convertido a formato fecha
          return Convert.ToDateTime(value);
        // de lo contrario
        else
          // entonces el valor es un valor cualquiera y lo regresamos en formato string
          return Convert.ToString(value);
      }
      catch
      {
        // si se presento una excepcion al buscar el valor del key
        // entonces regresamos vacio, o el valor por default del tipo pedido
        return sType.IsValueType ? Activator.CreateInstance(sType) : string.Empty;
      }
    }

    /// <summary>
    /// Método que carga el archivo XMLDoc a memoria si aun no ha sido cargado, a partir
    /// del nombre de archivo de configuración
    /// </summary>
    private void LoadFileDoc()
    {
      // si el documento sigue sin estar cargado
      if (ConfigXmlDoc == null)
      {
        configXmlDoc = new XmlDocument();
        // The file is loaded once and later calls reuse it. A missing or malformed file throws to
        // the caller of GetValue, since loading runs before its try.
        configXmlDoc.Load(ConfigFileName);
      }
    }
    #endregion        
	}
}
