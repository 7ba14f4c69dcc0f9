using System;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Pos
{
    /// <summary>The search of the points of sale's sessions (POSSessionForm).</summary>
    [Collection("Pos")]
    public class POSSessionTests
    {
        public class SessionSearchProbe : MarshalByRefObject
        {
            public string Search(string posId)
            {
                DataHelper helper = SessionProbe.Connect();
                try
                {
                    POSSessionOperation search = new POSSessionOperation();
                    search.DataHelper = helper;
                    Hashtable values = new Hashtable();
                    values.Add("@pos_id@", posId, "True");
                    return search.SearchPOSSession(values) + "/" + helper.exception.Message;
                }
                finally
                {
                    helper.Disconnect();
                }
            }
        }

        [Fact]
        public void ASearchTheDatabaseRefusesIsReportedAsFailed()
        {
            SessionSearchProbe probe = ProgramDomain.Create<SessionSearchProbe>();
            Assert.StartsWith("True/", probe.Search("1"));
            // A point of sale that is not a number: the server refuses the command.
            Assert.StartsWith("False/", probe.Search("Caja 1"));
        }
    }
}
