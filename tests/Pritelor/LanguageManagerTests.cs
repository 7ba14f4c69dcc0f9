using System;
using System.IO;
using System.Xml;
using Pritelor.Next.Configuration;
using Xunit;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class LanguageManagerTests
    {
        /// <summary>Uses LanguageManager where the program does, in a domain like the program's.</summary>
        public class LanguageProbe : MarshalByRefObject
        {
            private readonly string file = AppDomain.CurrentDomain.BaseDirectory + "../Common/config/languages.config";

            public string ReadWithoutFile()
            {
                File.Delete(file);
                return new LanguageManager().GetLanguageList().OuterXml;
            }

            public string SaveAndRead(string xml)
            {
                XmlDocument languages = new XmlDocument();
                languages.LoadXml(xml);
                new LanguageManager().UpdateLanguageList(languages);
                try
                {
                    return new LanguageManager().GetLanguageList().OuterXml;
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void TheListIsSavedToTheConfigFileAndReadBack()
        {
            LanguageProbe probe = ProgramDomain.Create<LanguageProbe>();

            Assert.Equal("<languages></languages>", probe.ReadWithoutFile());
            string list = "<languages><language id=\"es-MX\" name=\"Español\" /></languages>";
            Assert.Equal(list, probe.SaveAndRead(list));
        }
    }
}
