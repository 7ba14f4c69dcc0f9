using System;
using System.Reflection;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Treasury
{
    /// <summary>
    /// The operations load their bxsql files from BaseDirectory + "..\Common\Bxsql", so their
    /// scenarios run in the program's domain (ProgramDomain). Run calls one scenario there between
    /// Setup and Cleanup and hands back its failure as text (xunit's exceptions don't cross
    /// domains), null when it passed.
    /// </summary>
    public abstract class DomainScenarios : MarshalByRefObject
    {
        protected virtual void Setup()
        {
        }

        protected virtual void Cleanup()
        {
        }

        public string Run(string scenario)
        {
            try
            {
                Setup();
                GetType().GetMethod(scenario).Invoke(this, null);
                return null;
            }
            catch (TargetInvocationException ex)
            {
                return ex.InnerException.ToString();
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            finally
            {
                Cleanup();
                // The domain stays loaded: its pooled connections are closed here.
                Npgsql.NpgsqlConnection.ClearAllPools();
            }
        }

        /// <summary>Runs the scenario in the program's domain and fails with its failure.</summary>
        public static void Pass<T>(string scenario) where T : DomainScenarios
        {
            string failure = ProgramDomain.Create<T>().Run(scenario);
            Assert.True(failure == null, failure);
        }
    }
}
