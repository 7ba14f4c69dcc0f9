using System;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Partners
{
    /// <summary>
    /// Runs a test's body in a domain based on the test folder as the program's (ProgramDomain), where
    /// the operations find their commands at BaseDirectory + "..\Common\Bxsql\"; a failure comes back
    /// as the test's failure.
    /// </summary>
    internal sealed class InProgram : MarshalByRefObject
    {
        public static void Run(Action body)
        {
            string failure = ProgramDomain.Create<InProgram>().Invoke(body);
            Assert.True(failure == null, failure);
        }

        public string Invoke(Action body)
        {
            try
            {
                body();
                return null;
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }
    }
}
