/*
 * Starts a server host with fixed admin credentials and a chosen session timeout, then builds
 * client channels against it. LogIn and AddAgent wrap calls that return values through ref
 * arguments, so tests get the token or new id back as a plain return value.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using CcaPortal.CcaServiceReference;
using CcaServer;

namespace CcaPortal.Tests {
    // Opens the stand-in CCA server in-process on a free localhost port; tests call it through ChannelFactory.
    public sealed class ServerFixture : IDisposable {
        public const string User = "admin", Password = "secret";
        public readonly string BaseAddress;
        public readonly ICcaService Service;
        public readonly ICcaObjects Objects;
        readonly ServiceHost host;

        /// <summary>
        /// The default timeout of 1800 is what ServerTests expects from getRemainingSession and
        /// GetCcaConfiguration; the internal overload lets a test pass 0 so that tokens lapse at
        /// once.
        /// </summary>
        public ServerFixture() : this(1800) { }

        internal ServerFixture(long sessionTimeout) {
            // Binding to port 0 lets the OS choose a free port; the listener is stopped before the
            // host opens so that the host can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            BaseAddress = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            // ApplicationFiles is the folder holding the server assembly, which is also where
            // ServerTests reads CcaServer.exe to compare downloaded bytes.
            host = Server.Open(BaseAddress, new Settings {
                User = User, Password = Password, SessionTimeout = sessionTimeout,
                ApplicationFiles = Path.GetDirectoryName(typeof(Server).Assembly.Location)
            });
            Service = Channel<ICcaService>("CcaService");
            Objects = Channel<ICcaObjects>("CcaObjects");
        }

        public T Channel<T>(string endpoint) {
            // Each call builds a new factory and channel with a default BasicHttpBinding, and
            // appends the endpoint name to BaseAddress, which already ends in a slash.
            return new ChannelFactory<T>(new BasicHttpBinding(), BaseAddress + endpoint).CreateChannel();
        }

        public string LogIn() {
            string token = null;
            Service.UserLogIn(User, Password, ref token);
            return token;
        }

        public long AddAgent(string token, string name, string password) {
            long id = 0;
            // The id comes back by ref, and ServerTests expects two adds in a row to yield
            // consecutive ids.
            Objects.setAgent(token, new Agent { Name = name, Password = password }, null, ref id, false);
            return id;
        }

        public void Dispose() { host.Close(); }
    }
}
