/*
 * Checks that with the proxy flag on, both the token request and an API request go through the
 * configured proxy. A fake proxy on a loopback port records the first line of each request and
 * answers 502. Init and GetFiles run in a separate AppDomain whose configuration file sets the
 * service addresses, the flag and the default proxy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace PaymentOnlineAPI.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Runs Init and a call in an AppDomain whose App.config turns the proxy flag on.
        /// </summary>
        public class ProxiedHost : MarshalByRefObject
        {
            /// <summary>
            /// Runs inside the created AppDomain; MarshalByRefObject lets the call cross the domain
            /// boundary, so the code reads that domain's configuration.
            /// </summary>
            public void InitAndGetFiles(String logFile)
            {
                PaymentOnlineAPI api = new PaymentOnlineAPI();
                api.Init(logFile);
                api.GetFiles("1002", "", "all", 1, false);
            }
        }

        [Fact]
        public void WithProxyFlagTokenAndApiRequestsGoThroughTheProxy()
        {
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            List<String> requests = new List<String>();
            // The accept loop ends when proxy.Stop makes AcceptTcpClient throw SocketException;
            // IsBackground keeps the thread from holding the process open.
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = proxy.AcceptTcpClient())
                        {
                            // Only the request line is kept, which for a proxy carries the
                            // absolute URL, such as POST with the full token address.
                            requests.Add(new StreamReader(client.GetStream()).ReadLine());
                            byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                            client.GetStream().Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (SocketException) { }
            });
            thread.IsBackground = true;
            thread.Start();

            String config = Path.GetTempFileName();
            // bypassonlocal False keeps the proxy in use, and the .invalid host is reserved and
            // never resolves, so no real service is contacted.
            System.IO.File.WriteAllText(config, "<configuration><appSettings>"
                + "<add key=\"paymentOnlineAPI\" value=\"http://paymentservice.invalid\" /><add key=\"paymentOnlineLogon\" value=\"http://paymentservice.invalid\" />"
                + "<add key=\"paymentOnlineUseProxy\" value=\"true\" /></appSettings><system.net><defaultProxy><proxy proxyaddress=\"http://127.0.0.1:"
                + ((IPEndPoint)proxy.LocalEndpoint).Port + "\" bypassonlocal=\"False\" /></defaultProxy></system.net></configuration>");
            AppDomain domain = AppDomain.CreateDomain("proxied", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                ((ProxiedHost)domain.CreateInstanceAndUnwrap(typeof(ProxiedHost).Assembly.FullName, typeof(ProxiedHost).FullName)).InitAndGetFiles(Path.GetTempFileName());
            }
            finally
            {
                AppDomain.Unload(domain);
                proxy.Stop();
            }
            // The 502 replies make both calls fail, but their request lines were recorded first.
            // The files URL is matched by prefix because more query parameters follow companyId.
            Assert.Contains("POST http://paymentservice.invalid/oauth2/token HTTP/1.1", requests);
            Assert.Contains(requests, line => line.StartsWith("GET http://paymentservice.invalid/api/v1/paymenttransformation/file?companyId=1002&"));
        }
    }
}
