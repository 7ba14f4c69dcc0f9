using System;
using System.IO;

namespace Pritelor.Suite.Tests.Pritelor
{
    /// <summary>
    /// Makes an object in an application domain based on the test folder with a final separator,
    /// as the program's own domain is, so that code reading BaseDirectory + "../Common/..." reaches
    /// build/Common as it does in the program.
    /// </summary>
    internal static class ProgramDomain
    {
        public static T Create<T>() where T : MarshalByRefObject
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            AppDomain domain = AppDomain.CreateDomain(typeof(T).Name, null, setup);
            return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }
    }
}
