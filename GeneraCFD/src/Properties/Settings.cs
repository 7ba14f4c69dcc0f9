namespace GeneraCFD.Properties
{
    /// <summary>
    /// Addresses of the web services this library calls. The defaults point at the stand-in server
    /// on this machine; the host program's .config overrides them (section GeneraCFD.Properties.Settings).
    /// </summary>
    public sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8087/rvltimbrado/service1.asmx")]
        public string GeneraCFD_ServiceTimbrado_Service
        {
            get { return (string)this["GeneraCFD_ServiceTimbrado_Service"]; }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8087/consultas/service1.asmx")]
        public string GeneraCFD_service_real_Service1
        {
            get { return (string)this["GeneraCFD_service_real_Service1"]; }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8087/consultaspruebas/service1.asmx")]
        public string GeneraCFD_service_pruebas_Service1
        {
            get { return (string)this["GeneraCFD_service_pruebas_Service1"]; }
        }
    }
}
