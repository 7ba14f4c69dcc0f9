using System;
using System.Globalization;
using System.IO;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Pritelor.Next.Configuration
{
	/// <summary>
	/// Clase que maneja la regionalización de controles y cadenas
	/// </summary>
	public class RegionManager
	{
    

    #region "Variables y Propiedades"
    /// <summary>
    /// One document per instance; every load through FileName replaces its content.
    /// </summary>
    private XmlDocument oRegionDoc = new XmlDocument();

    /// <summary>
    /// Ruta y/o nombre de achivo XML con el que se obtiene la información de los 
    /// controles a regionalizar 
    /// </summary>
    private string mRegionFileName;

    /// <summary>
    /// Obtiene o establece la ruta y el nombre del archivo XML que contiene la 
    /// información del Lenguaje
    /// </summary>
    public string FileName
    {
      get{
           return this.mRegionFileName;
      }
      set
      {
        try 
        {
          // The name is stored before loading, so it keeps the new value even if Load throws.
          this.mRegionFileName = value;
          LoadRegionDoc();
        }
         catch (Exception ex)
        {
          throw ex;
        }
      }
    }

    /// <summary>
    /// Este objeto se usará para el manejo de nombres de 
    /// clases tipo Forms que contienen formularios personalizados
    /// </summary>
    private Stack objectTypeStack;

    /// <summary>
    /// Objeto que contiene el id del la 
    /// región en el cual se quiere desplegar la aplicación
    /// </summary>
    private static string mRegion;

    /// <summary>
    /// Obtiene o establece el id de la región
    /// </summary>
    public static string Region
    {
      get{
        return mRegion;
      }
      set
      {
        try 
        {
          // Region is static, so one value is shared by every instance and thread. Setting it also
          // switches the current thread's UI culture. An unknown culture name throws and leaves
          // Region null, after which lookups return nothing.
          mRegion = value;
           
          // Cambiamos cultura de UI
          Thread.CurrentThread.CurrentUICulture = new CultureInfo(mRegion);
        }
        catch (Exception ex) 
        {
          mRegion = null;
          throw ex;
        }
      }
    }
    #endregion

    #region "Constructores"

    /// <summary>
    /// Constructor de la clase RegionManager
    /// </summary>
    public RegionManager()
    {
      // Region is filled only when none is set yet, so an earlier explicit choice survives. The
      // culture name has the form "es-MX".
      if (Region == null && Thread.CurrentThread.CurrentUICulture != null)
      {
        Region = Thread.CurrentThread.CurrentUICulture.ToString();
      }
    }

    /// <summary>
    /// Constructor de la clase RegionManager
    /// </summary>
    /// <param name="regionFileName">Ruta y/o archivo XML con los controles a regionalizar</param>
    public RegionManager(string regionFileName)
    {
      try
      {
        if (Region == null && Thread.CurrentThread.CurrentUICulture != null)
        {
          Region = Thread.CurrentThread.CurrentUICulture.ToString();
        }
        mRegionFileName = regionFileName;
        LoadRegionDoc();        
      }
      catch (Exception ex) 
      {
        throw ex;
      }
    }

    /// <summary>
    /// Constructor de la clase RegionManager
    /// </summary>
    /// <param name="regionFileName">Ruta y/o archivo XML con los controles a regionalizar</param>
    /// <param name="region">String con el id de la región</param>
    public RegionManager(string regionFileName, string region)
    {
      try 
      {
        // Region is set before loading, so a bad culture name throws before the file is read.
        Region = region;
        mRegionFileName = regionFileName;        
        LoadRegionDoc();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    #endregion

    #region "Métodos"

    /// <summary>
    /// Método que inicializa la forma por controlar y los controles 
    /// que contiene así como los padres de ésta
    /// </summary>
    public void InitializeForm(Control control)
    {
      try
      {
        // Obtenemos el form anterior y todos los padres
        objectTypeStack = new Stack();		

        // Vamos llenando la Stack objectTypeStack
        Type objectType = control.GetType();
        objectTypeStack.Push(objectType);

        // Walks base types up to SuiteForm. The control must be or derive from that type;
        // otherwise BaseType reaches null, FullName throws, and the error only reaches the message
        // box below.
        while (!objectType.FullName.Equals("Pritelor.Suite.Forms.SuiteForm"))
        {

          objectType = objectType.BaseType;

          objectTypeStack.Push(objectType);

        }

        // Popping starts with the base-most type. Files of derived forms are applied later and
        // override base captions.
        while (objectTypeStack.Count != 0)
        {
          objectType = (Type)objectTypeStack.Pop();

          // Example: "<base dir>..\Common\language\Pritelor.Suite.Forms.SuiteForm.xml". Types
          // without a file are skipped.
          string xmlForm = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\language\\" + objectType + ".xml";

          if (File.Exists(xmlForm))
          {
            FileName = xmlForm;                        
            RegionalizeControls(control);
          }
        }
      }
      catch (Exception ex)
      {			
        // Errors are shown to the user rather than rethrown, so callers never see a failure here.
        System.Windows.Forms.MessageBox.Show(ex.Message);
      }
    }

    public void RegionalizeControls(Control inputControl)
    {
      try
      {
        if (mRegionFileName == null || Region == null)
        {
          return;
        }

        if (oRegionDoc == null || oRegionDoc.DocumentElement == null)
        {
          return;
        }

        XmlNode node = oRegionDoc.DocumentElement.SelectSingleNode("Language[@id='" + Region + "']");

        if (node != null)
        {
          XmlNode propertyText = node.SelectSingleNode("Items/Item[Name = '" + inputControl.Name + "']/Text");

          if (propertyText != null)
          {
            inputControl.Text = propertyText.InnerText;
          }

          // Children are visited only when the language node exists.
          foreach (Control control in inputControl.Controls)
          {               
            RegionalizeControls(control);
          }
        }        
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }


    /// <summary>
    /// Método de que regresa un string a partir de un key
    /// </summary>
    /// <param name="name">clave a partir de la cuál se obtiene el string</param>
    public string GetString(string name)
    {
      // Returns "" when no file, region, language node or key matches.
      string result = "";
      try
      {
        if (mRegionFileName == null || Region == null)
        {
          return "";
        }

        if (oRegionDoc == null || oRegionDoc.DocumentElement == null)
        {
          return "";
        }

        XmlNode node = oRegionDoc.DocumentElement.SelectSingleNode("Language[@id='" + Region + "']");

        if (node != null)
        {
          XmlNode propertyText = node.SelectSingleNode("Items/Item[Name = '" + name + "']/Text");

          if (propertyText != null)
          {
            result = propertyText.InnerText;
          }
        }

        return result;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }


    public string GetString(string name, params object[] args)
    {
      try
      {
        string format = GetString(name);
        // A missing key gives "", which formats to "". A text with more placeholders than args
        // throws FormatException.
        return string.Format(format, args);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    private void LoadRegionDoc()
    {
      try
      {
        this.oRegionDoc.Load(this.mRegionFileName);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
	#endregion
	    

	}
}
