using System;
using System.Collections;
using System.IO;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Security
{
    [Collection("Session")]
    public class VariablesTests
    {
        public class VariablesProbe : SessionProbe
        {
            /// <summary>A login with an env file that lacks companyId, then a change of company.</summary>
            public string[] CompanyOfTheWorkstation()
            {
                string file = Common + "config/envVariables.config";
                string shipped = File.ReadAllText(file);
                try
                {
                    File.WriteAllText(file, "<configuration><appSettings><add key=\"storeID\" value=\"1\" /><add key=\"storeID\" value=\"2\" /><add key=\"whrsID\" /></appSettings></configuration>");
                    Session session = new Session();
                    session.DataHelper = Connect();
                    Assert.True(session.LoginLocal("admin", "admin"));
                    session.DataHelper.Disconnect();
                    ArrayList facts = new ArrayList();
                    facts.Add(session.EnvVariables["companyId"] + " " + session.EnvVariables["storeID"] + " " + session.EnvVariables.Count);
                    session.ChangeCompany("2");
                    facts.Add(session.EnvVariables["companyId"]);
                    session.LoadEnvVariables();
                    facts.Add(session.EnvVariables["companyId"]);
                    return (string[])facts.ToArray(typeof(string));
                }
                finally
                {
                    File.WriteAllText(file, shipped);
                }
            }

            /// <summary>The system variables of the database, written to the file at login and read from it.</summary>
            public string[] SystemVariables()
            {
                string file = Common + "config/systemVariables.config";
                string shipped = File.ReadAllText(file);
                Session session = new Session();
                session.DataHelper = Connect();
                Setup(session, new[] {
                    "UPDATE system_variables SET value = 'en-US' WHERE name = 'language'",
                    "INSERT INTO system_variables (name, value) VALUES ('prueba', '42')" });
                try
                {
                    Assert.True(session.LoginLocal("admin", "admin"));
                    Assert.True(session.LoadSessionLocal());
                    Session next = new Session();
                    next.LoadSystemVariables();
                    return new[] { (string)session.SystemVariables["language"], (string)session.SystemVariables["prueba"], (string)next.SystemVariables["prueba"] };
                }
                finally
                {
                    session.DataHelper.Rollback();
                    session.DataHelper.Disconnect();
                    File.WriteAllText(file, shipped);
                }
            }

            public string[] BaseCurrencyAndPriceList()
            {
                Session session = new Session();
                session.DataHelper = Connect();
                Setup(session, new[] { "UPDATE currency SET is_base_currency = CASE WHEN currency_id = 2 THEN 1 ELSE 0 END" });
                try
                {
                    return new[] { session.BaseCurrencyID, session.BasePriceListID };
                }
                finally
                {
                    session.DataHelper.Rollback();
                    session.DataHelper.Disconnect();
                }
            }
        }

        [Fact]
        public void TheLoginGivesTheWorkstationACompanyAndChangeCompanyKeepsAnother()
        {
            string[] company = ProgramDomain.Create<VariablesProbe>().CompanyOfTheWorkstation();

            // companyId is added as -1; of a repeated key the first stays; an entry without value is skipped.
            // ChangeCompany writes the file, read again by LoadEnvVariables.
            Assert.Equal(new[] { "-1 1 2", "-1", "2" }, company);
        }

        [Fact]
        public void TheSystemVariablesComeFromTheDatabase()
        {
            Assert.Equal(new[] { "en-US", "42", "42" }, ProgramDomain.Create<VariablesProbe>().SystemVariables());
        }

        [Fact]
        public void TheBaseCurrencyIsTheCurrencyMarkedAsBase()
        {
            Assert.Equal(new[] { "2", "1" }, ProgramDomain.Create<VariablesProbe>().BaseCurrencyAndPriceList());
        }
    }
}
