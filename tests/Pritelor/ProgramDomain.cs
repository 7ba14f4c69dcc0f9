using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit.Sdk;

// Each test's program domains are unloaded when it ends, with the code compiled in them and their
// threads (Mono on x86-64 keeps all compiled code in one gigabyte of the address space).
[assembly: Pritelor.Suite.Tests.Pritelor.ProgramDomain.Unload]

namespace Pritelor.Suite.Tests.Pritelor
{
    /// <summary>
    /// Makes an object in an application domain based on the test folder with a final separator,
    /// as the program's own domain is, so that code reading BaseDirectory + "../Common/..." reaches
    /// build/Common as it does in the program.
    /// </summary>
    internal static class ProgramDomain
    {
        private static readonly List<AppDomain> domains = new List<AppDomain>();

        public static T Create<T>() where T : MarshalByRefObject
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            AppDomain domain = AppDomain.CreateDomain(typeof(T).Name, null, setup);
            domains.Add(domain);
            return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }

        internal sealed class UnloadAttribute : BeforeAfterTestAttribute
        {
            public override void After(MethodInfo methodUnderTest)
            {
                foreach (AppDomain domain in domains)
                    AppDomain.Unload(domain);
                domains.Clear();
            }
        }
    }
}
