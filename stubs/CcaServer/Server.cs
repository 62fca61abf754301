// Stand-in for the CCA server: sessions, server facts, requests, application files, supervision and messages
// (ICcaService), kept in memory. Return codes: 0 done, -1 bad credentials or token, -2 unknown or held.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using CcaPortal.CcaServiceReference;

namespace CcaServer {
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class Server : ICcaService {
        class Session {
            public long? Agent; // null for the user of UserLogIn
            public DateTime Expires;
            public string Address;
            public long SeeInPass;
        }

        readonly Settings settings;
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        readonly Dictionary<long, CcaRequest> requests = new Dictionary<long, CcaRequest>();
        readonly Dictionary<long, Tuple<string, string>> copies = new Dictionary<long, Tuple<string, string>>();
        readonly Random random = new Random();
        long lastRequest;

        Server(Settings settings) { this.settings = settings; }

        public static ServiceHost Open(string baseAddress, Settings settings) {
            var host = new ServiceHost(new Server(settings), new Uri(baseAddress));
            // One binding each: under Mono, endpoints that share a binding leave all but the first unanswered.
            host.AddServiceEndpoint(typeof(ICcaService), new BasicHttpBinding(), "CcaService");
            host.AddServiceEndpoint(typeof(ICcaObjects), new BasicHttpBinding(), "CcaObjects");
            host.AddServiceEndpoint(typeof(ICcaReports), new BasicHttpBinding(), "CcaReports");
            host.Open();
            return host;
        }

        static FaultException<Fault> Fault(string message) {
            return new FaultException<Fault>(new Fault { Message = message }, message);
        }

        Session Live(string token) {
            Session s;
            return token != null && sessions.TryGetValue(token, out s) && s.Expires > DateTime.Now ? s : null;
        }

        // For the operations with a Fault contract: a bad token throws.
        Session Check(string token) {
            var s = Live(token);
            if (s == null) throw Fault("The token is unknown, logged out or expired.");
            return s;
        }

        Session LiveAgent(long agentid) {
            return sessions.Keys.Select(Live).FirstOrDefault(s => s != null && s.Agent == agentid);
        }

        Agent FindAgent(string agentID, string password) {
            return Kind<Agent>().Values.Cast<Agent>().FirstOrDefault(a => a.ID.ToString() == agentID && a.Password == password);
        }

        string NewSession(long? agent) {
            var token = Guid.NewGuid().ToString();
            sessions[token] = new Session {
                Agent = agent, Expires = DateTime.Now.AddSeconds(settings.SessionTimeout), Address = GetIPAddress(), SeeInPass = random.Next()
            };
            return token;
        }

        long AddRequest(int progress, string result) {
            requests[++lastRequest] = new CcaRequest { ID = lastRequest, Progress = progress, Result = result };
            return lastRequest;
        }

        public short UserLogIn(string username, string password, ref string token) {
            if (username != settings.User || password != settings.Password) throw Fault("Wrong user name or password.");
            token = NewSession(null);
            return 0;
        }

        public short LogIn(string AgentID, string Password, ref string Token) {
            var agent = FindAgent(AgentID, Password);
            if (agent == null) throw Fault("Wrong agent or password.");
            Token = NewSession(agent.ID);
            return 0;
        }

        public short CheckToken(string token) {
            return (short)(Live(token) == null ? -1 : 0);
        }

        public short getRemainingSession(string token, ref long seconds) {
            seconds = (long)(Check(token).Expires - DateTime.Now).TotalSeconds;
            return 0;
        }

        public short LogOut(string Token) {
            if (Live(Token) == null) return -1;
            sessions.Remove(Token);
            return 0;
        }

        public string GetIPAddress() {
            return ((RemoteEndpointMessageProperty)OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]).Address;
        }

        public short GetServerTime(ref string time) {
            time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return 0;
        }

        public Configuration GetCcaConfiguration() {
            return new Configuration { SessionTimeout = settings.SessionTimeout };
        }

        public short GetCcaRequest(long qid, bool destroy, ref CcaRequest req) {
            if (!requests.TryGetValue(qid, out req)) return -2;
            if (destroy) requests.Remove(qid);
            return 0;
        }

        public short GetRequestProgress(long qid, ref int progress) {
            CcaRequest req;
            if (!requests.TryGetValue(qid, out req)) return -2;
            progress = req.Progress;
            return 0;
        }

        public string GetApplicationFileVersion(string file) {
            var path = Path.Combine(settings.ApplicationFiles, file);
            return File.Exists(path) ? FileVersionInfo.GetVersionInfo(path).FileVersion ?? "" : "";
        }

        public long GetApplicationFile(string file, string destination, string agent, string pass) {
            if (FindAgent(agent, pass) == null) return -1;
            var source = Path.Combine(settings.ApplicationFiles, file);
            if (!File.Exists(source)) return -2;
            File.Copy(source, destination, true);
            var rqst = AddRequest(100, destination);
            copies[rqst] = Tuple.Create(source, destination);
            return rqst;
        }

        public short GetFileProgress(long rqst, ref int returncode, ref int progress, ref int recieved, ref int total) {
            Tuple<string, string> copy;
            if (!copies.TryGetValue(rqst, out copy)) return -2;
            var destination = new FileInfo(copy.Item2);
            total = (int)new FileInfo(copy.Item1).Length;
            recieved = destination.Exists ? (int)destination.Length : 0;
            progress = total == 0 ? 100 : (int)(100L * recieved / total);
            returncode = 0;
            return 0;
        }

        public long ListenIn(string token, long agentid, long location) {
            if (Live(token) == null) return -1;
            if (LiveAgent(agentid) == null || !Kind<Location>().ContainsKey(location)) return -2;
            return AddRequest(100, null);
        }

        public short SeeIn(string token, long agentid, bool iswebsocket, ref string host, ref int port, ref long pass) {
            if (Live(token) == null) return -1;
            var agent = LiveAgent(agentid);
            if (agent == null) return -2;
            host = agent.Address;
            port = iswebsocket ? 5800 : 5900;
            pass = agent.SeeInPass;
            return 0;
        }

        public short SendMessage(string token, long agentid, string message, int[] recipients) {
            Check(token);
            if (recipients.Any(r => !Kind<Agent>().ContainsKey(r))) return -2;
            foreach (var r in recipients) Console.WriteLine("Message from agent {0} to agent {1}: {2}", agentid, r, message);
            return 0;
        }
    }
}
