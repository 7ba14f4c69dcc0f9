/*
 * Loads the languages XML from a config path relative to the application's base directory when
 * constructed. GetLanguageList hands out that loaded document, and UpdateLanguageList writes a
 * given document to the same path without replacing the copy already loaded.
 */
using System;
using System.Xml;

namespace Pritelor.Next.Configuration
{
    public class LanguageManager
    {
        XmlDocument languagesDoc = new XmlDocument();
        string docFile = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\config\languages.config";

        public LanguageManager()
        {
            try
            {
                languagesDoc.Load(docFile);
            }
            catch
            {
                // Any load failure, such as a missing file or malformed XML, leaves an empty
                // languages root instead.
                languagesDoc.LoadXml("<languages></languages>");
            }
        }

        public XmlDocument GetLanguageList()
        {
            return languagesDoc;
        }

        public void UpdateLanguageList(XmlDocument newDoc)
        {
            try
            {
                newDoc.Save(docFile);
            }
            catch (Exception err)
            {
                throw err;
            }

        }
    }
}
