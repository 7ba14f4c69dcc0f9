using System;
using System.IO;
using Pritelor.Next.Configuration;
using Xunit;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class CustomSettingsReaderTests
    {
        private static CustomSettingsReader Reader(string xml)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, xml);
            return new CustomSettingsReader { ConfigFileName = file, KeyElement = "theme", SettingsPath = "//Form//" };
        }

        [Fact]
        public void ThemeValuesAreReadByKeyAndType()
        {
            CustomSettingsReader reader = Reader("<configuration><Form><theme key=\"DataSource\" value=\"pg\"/><theme key=\"Days\" value=\"30\"/><theme key=\"On\" value=\"true\"/></Form></configuration>");

            Assert.Equal("pg", reader.GetValue("DataSource"));
            Assert.Equal(30, reader.GetValue("Days", typeof(int)));
            // Only the exact text "True" is true.
            Assert.Equal(false, reader.GetValue("On", typeof(bool)));
            // A missing or malformed setting gives the requested type's default, not a string.
            Assert.Equal(0, reader.GetValue("Missing", typeof(int)));
            Assert.Equal(DateTime.MinValue, reader.GetValue("DataSource", typeof(DateTime)));
        }
    }
}
