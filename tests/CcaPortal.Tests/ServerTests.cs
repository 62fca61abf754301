/*
 * Exercises the server over WCF channels through one shared fixture, so agents, locks and events
 * created by one test stay visible to the others, and assertions filter by the ids each test
 * creates. Most calls report through integer codes: 0 for success, -1 for a bad or expired token
 * or wrong credentials, and -2 for unknown ids, lock conflicts or refused requests. Some calls
 * raise FaultException<Fault> instead, and BadTokenIsAFaultOrMinusOne and WrongCredentials pin
 * down which ones do.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using CcaPortal.CcaServiceReference;
using Xunit;

namespace CcaPortal.Tests {
    public class ServerTests : IClassFixture<ServerFixture> {
        readonly ServerFixture server;
        readonly ICcaService service;
        readonly ICcaObjects objects;
        readonly string token;

        public ServerTests(ServerFixture server) {
            this.server = server;
            service = server.Service;
            objects = server.Objects;
            // xUnit creates a new instance of this class for each test, so every test logs in
            // afresh with its own admin token while the server and its data persist.
            token = server.LogIn();
        }

        [Fact]
        public void Sessions() {
            long seconds = 0;
            Assert.Equal(0, service.CheckToken(token));
            Assert.Equal(0, service.getRemainingSession(token, ref seconds));
            // A fresh token should have close to the fixture's 1800-second lifetime left, and the
            // ten-second range absorbs the time spent between login and this call.
            Assert.InRange(seconds, 1790, 1800);
            var agent = server.AddAgent(token, "Ann", "pw");
            string agentToken = null;
            // Agents log in with their numeric id as the user name, and they get a token distinct
            // from the admin's.
            Assert.Equal(0, service.LogIn(agent.ToString(), "pw", ref agentToken));
            Assert.Equal(0, service.CheckToken(agentToken));
            Assert.NotEqual(token, agentToken);
            Assert.Equal(0, service.LogOut(agentToken));
            // After LogOut the token reads as invalid through -1 rather than a fault.
            Assert.Equal(-1, service.CheckToken(agentToken));
        }

        [Fact]
        public void ServerFacts() {
            string time = null;
            Assert.True(IPAddress.IsLoopback(IPAddress.Parse(service.GetIPAddress())));
            Assert.Equal(0, service.GetServerTime(ref time));
            var parsed = DateTime.ParseExact(time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // The server time has whole seconds and is compared with local Now, so the -1 to 60
            // range allows for truncation and slow runs.
            Assert.InRange((DateTime.Now - parsed).TotalSeconds, -1, 60);
            Assert.Equal(1800, service.GetCcaConfiguration().SessionTimeout);
        }

        [Fact]
        public void Objects() {
            var ann = server.AddAgent(token, "Ann", "a");
            var bob = server.AddAgent(token, "Bob", "b");
            Assert.Equal(ann + 1, bob);
            Agent[] agents = null;
            Assert.Equal(0, objects.getAgents(token, null, null, null, ref agents));
            // Other tests add agents to the same server, so only these two ids are checked, in
            // creation order; the next line checks that the unfiltered list is sorted by ID.
            Assert.Equal(new[] { ann, bob }, agents.Select(a => a.ID).Where(i => i == ann || i == bob));
            Assert.Equal(agents.Select(a => a.ID).OrderBy(i => i), agents.Select(a => a.ID));

            long id = bob;
            // The field list names only Name, so the Password in the passed Agent is not applied,
            // and the lookup below still shows b.
            Assert.Equal(0, objects.setAgent(token, new Agent { Name = "Robert", Password = "x" }, new[] { "Name" }, ref id, false));
            Assert.Equal(0, objects.getAgents(token, new[] { (int)bob }, null, null, ref agents));
            Assert.Equal("Robert", Assert.Single(agents).Name);
            Assert.Equal("b", agents[0].Password);
        }

        [Fact]
        public void Locks() {
            var other = server.LogIn();
            Assert.Equal(0, objects.RequestLock(token, "Agent", "7", "write"));
            // Repeating a lock request on an object the same token already holds succeeds. A
            // different token gets -2 both for locking and for unlocking it, while a different
            // object id is independent.
            Assert.Equal(0, objects.RequestLock(token, "Agent", "7", "write"));
            Assert.Equal(-2, objects.RequestLock(other, "Agent", "7", "write"));
            Assert.Equal(-2, objects.UnlockObj(other, "Agent", "7"));
            Assert.Equal(0, objects.RequestLock(other, "Agent", "8", "write"));
            Assert.Equal(0, objects.UnlockObj(token, "Agent", "7"));
            // Once the holder unlocks, the other session can take the lock.
            Assert.Equal(0, objects.RequestLock(other, "Agent", "7", "write"));
        }

        [Fact]
        public void Events() {
            Assert.Equal(0, objects.RegisterEvent(token, "calls", "5"));
            // Only the token that registered an event name can unregister it, and only once: a
            // fresh login's token or a second attempt yields -2.
            Assert.Equal(-2, objects.UnregisterEvent(server.LogIn(), "calls"));
            Assert.Equal(0, objects.UnregisterEvent(token, "calls"));
            Assert.Equal(-2, objects.UnregisterEvent(token, "calls"));
        }

        [Fact]
        public void ApplicationFiles() {
            var agent = server.AddAgent(token, "Cy", "c");
            var destination = Path.GetTempFileName();
            var source = Path.Combine(Path.GetDirectoryName(typeof(CcaServer.Server).Assembly.Location), "CcaServer.exe");
            Assert.Equal("1.0.0.0", service.GetApplicationFileVersion("CcaServer.exe"));
            // An unknown file yields an empty version string rather than an error code.
            Assert.Equal("", service.GetApplicationFileVersion("none.exe"));

            var rqst = service.GetApplicationFile("CcaServer.exe", destination, agent.ToString(), "c");
            Assert.True(rqst > 0);
            // The bytes are compared right after the call, so the copy is expected to be complete
            // when GetApplicationFile returns.
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(destination));
            // returncode starts at -9 so that the assertion shows the call wrote 0; a finished
            // transfer reports 100 percent, with the whole file length both received and total.
            int returncode = -9, progress = 0, recieved = 0, total = 0;
            Assert.Equal(0, service.GetFileProgress(rqst, ref returncode, ref progress, ref recieved, ref total));
            Assert.Equal(new[] { 0, 100, (int)new FileInfo(source).Length }, new[] { returncode, progress, recieved });
            Assert.Equal(recieved, total);
            CcaRequest req = null;
            // After a read with true, the same request id is no longer found, as the -2 below
            // shows.
            Assert.Equal(0, service.GetCcaRequest(rqst, true, ref req));
            Assert.Equal(destination, req.Result);
            Assert.Equal(-2, service.GetCcaRequest(rqst, false, ref req));

            // A wrong agent password gives -1, and an unknown file gives -2.
            Assert.Equal(-1, service.GetApplicationFile("CcaServer.exe", destination, agent.ToString(), "wrong"));
            Assert.Equal(-2, service.GetApplicationFile("none.exe", destination, agent.ToString(), "c"));
            Assert.Equal(-2, service.GetFileProgress(999999, ref returncode, ref progress, ref recieved, ref total));
            File.Delete(destination);
        }

        [Fact]
        public void Supervision() {
            var agent = server.AddAgent(token, "Dee", "d");
            long location = 0;
            objects.setLocation(token, new Location { Name = "Desk 1" }, null, ref location);
            string host = null;
            int port = 0;
            long pass = 0, pass2 = 0;
            // Before the agent logs in, both ListenIn and SeeIn return -2.
            Assert.Equal(-2, service.ListenIn(token, agent, location));
            Assert.Equal(-2, service.SeeIn(token, agent, false, ref host, ref port, ref pass));

            string agentToken = null;
            service.LogIn(agent.ToString(), "d", ref agentToken);
            var qid = service.ListenIn(token, agent, location);
            Assert.True(qid > 0);
            int progress = 0;
            Assert.Equal(0, service.GetRequestProgress(qid, ref progress));
            // Once the agent is logged in, ListenIn returns a positive request id, but an id one
            // past the created location still gives -2.
            Assert.Equal(-2, service.ListenIn(token, agent, location + 1));

            Assert.Equal(0, service.SeeIn(token, agent, false, ref host, ref port, ref pass));
            Assert.True(IPAddress.IsLoopback(IPAddress.Parse(host)));
            Assert.Equal(5900, port);
            // The flag changes only the reported port, from 5900 to 5800, and the pass value stays
            // the same.
            Assert.Equal(0, service.SeeIn(token, agent, true, ref host, ref port, ref pass2));
            Assert.Equal(5800, port);
            Assert.Equal(pass, pass2);
        }

        [Fact]
        public void Messages() {
            var agent = server.AddAgent(token, "Eve", "e");
            Assert.Equal(0, service.SendMessage(token, 0, "hello", new[] { (int)agent }));
            // One unknown recipient among the ids makes the whole send return -2.
            Assert.Equal(-2, service.SendMessage(token, 0, "hello", new[] { (int)agent, 999999 }));
        }

        [Fact]
        public void Reports() {
            var reports = server.Channel<ICcaReports>("CcaReports");
            var gil = server.AddAgent(token, "Gil", "g");
            server.AddAgent(token, "Hal", "h");
            Report[] list = null;
            Assert.Equal(0, reports.getReports(token, null, null, null, ref list));
            // The full list holds 19 reports, and ids 1 and 18 come back named Agent and SLA.
            Assert.Equal(19, list.Length);
            Assert.Equal(0, reports.getReports(token, new[] { 1, 18 }, null, null, ref list));
            Assert.Equal(new[] { "Agent", "SLA" }, list.Select(r => r.Name));
            ReportParam[] prms = null;
            Assert.Equal(0, reports.LstReportParameters(token, 1, ref prms));
            // Report 1 takes a single string parameter, which is set below to an agent name to
            // filter on.
            Assert.Equal(ReportDataType.String, Assert.Single(prms).DataType);

            prms[0].Value = "Gil";
            long qid = 0;
            // The run is already at 100 percent when polled, and its request Result is the name
            // passed to DownloadReport.
            Assert.Equal(0, reports.RunReport(token, 1, prms, ref qid));
            int progress = 0;
            CcaRequest req = null;
            Assert.Equal(0, service.GetRequestProgress(qid, ref progress));
            Assert.Equal(100, progress);
            Assert.Equal(0, service.GetCcaRequest(qid, false, ref req));
            byte[] bytes = null;
            Assert.Equal(0, reports.DownloadReport(token, req.Result, ref bytes));
            // The output is one tab-separated line per matching agent; Hal is added only so the
            // filter has an agent to exclude, and carriage returns are stripped so line endings do
            // not matter.
            Assert.Equal(gil + "\tGil\n", System.Text.Encoding.UTF8.GetString(bytes).Replace("\r", ""));

            Assert.Equal(0, reports.StopReport(token, qid));
            // StopReport deletes the result file, so downloading it or stopping the run again both
            // give -2.
            Assert.Equal(-2, reports.DownloadReport(token, req.Result, ref bytes));
            Assert.Equal(-2, reports.StopReport(token, qid));
            Assert.False(File.Exists(req.Result));
            Assert.Equal(-2, reports.RunReport(token, 20, prms, ref qid));
            // Report id 20 lies past the 19 listed, and DownloadReport refuses a path that is not
            // a report result, here the server assembly.
            Assert.Equal(-2, reports.DownloadReport(token, typeof(CcaServer.Server).Assembly.Location, ref bytes));
        }

        [Fact]
        public void BadTokenIsAFaultOrMinusOne() {
            Agent[] agents = null;
            long seconds = 0;
            // A bad token raises a fault from getAgents and getRemainingSession, but CheckToken,
            // LogOut and ListenIn return -1 instead.
            var fault = Assert.Throws<FaultException<Fault>>(() => objects.getAgents("nope", null, null, null, ref agents));
            Assert.Contains("token", fault.Detail.Message);
            Assert.Throws<FaultException<Fault>>(() => service.getRemainingSession("nope", ref seconds));
            Assert.Equal(-1, service.CheckToken("nope"));
            Assert.Equal(-1, service.LogOut("nope"));
            Assert.Equal(-1, service.ListenIn("nope", 1, 1));

            // A second fixture with timeout 0 runs on its own port, so its token has already
            // expired right after login; the using block closes its host.
            using (var expiring = new ServerFixture(0)) {
                var expired = expiring.LogIn();
                Assert.Equal(-1, expiring.Service.CheckToken(expired));
                Assert.Throws<FaultException<Fault>>(() => expiring.Objects.getAgents(expired, null, null, null, ref agents));
            }
        }

        [Fact]
        public void WrongCredentials() {
            string t = null;
            var agent = server.AddAgent(token, "Fay", "f");
            Assert.Throws<FaultException<Fault>>(() => service.UserLogIn(ServerFixture.User, "wrong", ref t));
            // Both login forms raise a fault on a wrong password, and the agent login's fault
            // message mentions the password.
            var fault = Assert.Throws<FaultException<Fault>>(() => service.LogIn(agent.ToString(), "wrong", ref t));
            Assert.Contains("password", fault.Detail.Message);
        }

        [Fact]
        public void UnknownId() {
            long id = 999999;
            int progress = 0;
            // Updating an unknown id returns -2, but fetching one is not an error: it returns 0
            // with an empty array.
            Assert.Equal(-2, objects.setAgent(token, new Agent { Name = "X" }, new[] { "Name" }, ref id, false));
            Assert.Equal(-2, service.GetRequestProgress(999999, ref progress));
            Agent[] agents = null;
            Assert.Equal(0, objects.getAgents(token, new[] { 999999 }, null, null, ref agents));
            Assert.Empty(agents);
        }
    }
}
