// Example.exe USER PASSWORD NAME...: signs in to the CCA server named in App.config, stores an agent for each NAME,
// lists the agents, runs the agents' listing report, downloads and prints it, and logs out.
using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using CcaPortal.CcaServiceReference;

static class Example {
    const int AgentsListing = 1; // the stand-in's report of the agents

    static int Main(string[] args) {
        if (args.Length < 2) {
            Console.Error.WriteLine("usage: Example.exe USER PASSWORD NAME...");
            return 2;
        }
        var service = new ChannelFactory<ICcaService>("CcaService").CreateChannel();
        var objects = new ChannelFactory<ICcaObjects>("CcaObjects").CreateChannel();
        var reports = new ChannelFactory<ICcaReports>("CcaReports").CreateChannel();
        try {
            string token = null;
            service.UserLogIn(args[0], args[1], ref token);
            foreach (var name in args.Skip(2)) {
                long id = 0;
                objects.setAgent(token, new Agent { Name = name }, null, ref id, false);
            }
            Agent[] agents = null;
            objects.getAgents(token, null, null, null, ref agents);
            foreach (var agent in agents) Console.WriteLine("Agent {0}: {1}", agent.ID, agent.Name);

            long qid = 0;
            CcaRequest request = null;
            byte[] bytes = null;
            reports.RunReport(token, AgentsListing, new ReportParam[0], ref qid);
            service.GetCcaRequest(qid, false, ref request);
            reports.DownloadReport(token, request.Result, ref bytes);
            Console.WriteLine("Report:");
            Console.Write(Encoding.UTF8.GetString(bytes));
            service.LogOut(token);
            return 0;
        } catch (FaultException<Fault> e) {
            Console.Error.WriteLine(e.Detail.Message);
            return 1;
        }
    }
}
