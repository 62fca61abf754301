// Stand-in for the CCA server, which commands telephones and desktops and is not rebuilt here.
// It serves ICcaService, ICcaObjects and ICcaReports from memory, with the settings of its App.config.
using System;
using System.Configuration;
using System.Threading;

namespace CcaServer {
    public class Settings {
        public string User, Password, ApplicationFiles;
        public long SessionTimeout;
    }

    static class Program {
        static void Main() {
            var app = ConfigurationManager.AppSettings;
            var settings = new Settings {
                User = app["User"], Password = app["Password"], SessionTimeout = long.Parse(app["SessionTimeout"]),
                ApplicationFiles = string.IsNullOrEmpty(app["ApplicationFiles"]) ? AppDomain.CurrentDomain.BaseDirectory : app["ApplicationFiles"]
            };
            using (Server.Open(app["BaseAddress"], settings)) {
                Console.WriteLine("Stand-in CCA server listening on {0}CcaService, CcaObjects and CcaReports; stop it with Ctrl+C.", app["BaseAddress"]);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
