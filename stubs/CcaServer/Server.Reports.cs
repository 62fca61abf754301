// Stand-in for the CCA server: its reports are listings, one per kind of object (ID 1 to 19), written to text files.
using System;
using System.IO;
using System.Linq;
using CcaPortal.CcaServiceReference;

namespace CcaServer {
    public partial class Server : ICcaReports {
        static readonly Type[] Kinds = {
            typeof(Agent), typeof(CapiGroup), typeof(CodingGroup), typeof(InboundGroup), typeof(OutboundGroup), typeof(CTScript),
            typeof(VBScript), typeof(Survey), typeof(EmailBox), typeof(InboundNumber), typeof(List), typeof(Location), typeof(Pause),
            typeof(Project), typeof(Restriction), typeof(Route), typeof(Skill), typeof(SLA), typeof(Web)
        };
        static readonly string ReportFolder = Path.Combine(Path.GetTempPath(), "CcaServer");

        static bool IsReport(CcaRequest req) {
            return req.Result != null && Path.GetDirectoryName(req.Result) == ReportFolder;
        }

        public short getReports(string token, int[] ids, string[] properties, ReportSettings settings, ref Report[] objLst) {
            Check(token);
            objLst = Kinds.Select((kind, i) => new Report { ID = i + 1, Name = kind.Name }).Where(r => Selected(ids, r.ID)).ToArray();
            return 0;
        }

        public short LstReportParameters(string token, int id, ref ReportParam[] parLst) {
            Check(token);
            if (id < 1 || id > Kinds.Length) return -2;
            parLst = new[] { new ReportParam { Name = "Name", DataType = ReportDataType.String } };
            return 0;
        }

        // Writes the stored objects of the report's kind whose Name contains the parameter Name's value, and records the finished request.
        public short RunReport(string token, int id, ReportParam[] prms, ref long qid) {
            Check(token);
            if (id < 1 || id > Kinds.Length) return -2;
            var filter = (prms ?? new ReportParam[0]).Where(p => p.Name == "Name").Select(p => p.Value).FirstOrDefault() ?? "";
            Directory.CreateDirectory(ReportFolder);
            var path = Path.Combine(ReportFolder, Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, Kind(Kinds[id - 1]).Values.Where(o => (o.Name ?? "").Contains(filter)).Select(o => o.ID + "\t" + o.Name));
            qid = AddRequest(100, path);
            return 0;
        }

        public short DownloadReport(string token, string path, ref byte[] bytes) {
            Check(token);
            if (!requests.Values.Any(r => IsReport(r) && r.Result == path) || !File.Exists(path)) return -2;
            bytes = File.ReadAllBytes(path);
            return 0;
        }

        public short StopReport(string token, long qid) {
            Check(token);
            CcaRequest req;
            if (!requests.TryGetValue(qid, out req) || !IsReport(req)) return -2;
            requests.Remove(qid);
            File.Delete(req.Result);
            return 0;
        }
    }
}
