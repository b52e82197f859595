using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using CSCOMServer;
using NMVS_Sample.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NMVS_Sample.Tests
{
    /// <summary>
    /// Runs each test against a new stand-in NMVS server (stubs/NmvsStub) loaded from the tests'
    /// data file, with the console captured; the settings of testhost.dll.config point at it.
    /// </summary>
    public abstract class StubTest : IDisposable
    {
        protected const string Gtin = "1234567891234";
        protected static readonly XNamespace T = "urn:types.nmvs.eu:v4.0";
        protected readonly CSCOMClass01 Com = new CSCOMClass01();
        readonly Process stub;
        readonly StringWriter console = new StringWriter();
        readonly TextWriter originalConsole = Console.Out;

        protected StubTest()
        {
            string root = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            Directory.SetCurrentDirectory(root);
            stub = Process.Start(new ProcessStartInfo("dotnet",
                "stubs/NmvsStub/bin/Debug/net10.0/NmvsStub.dll --urls https://localhost:18443 --data tests/data/nmvs-test-data.json")
            { RedirectStandardOutput = true });
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("localhost", 18443)) break;
                }
                catch (SocketException) when (i < 300)
                {
                    Thread.Sleep(100);
                }
            }
            Console.SetOut(console);
        }

        public void Dispose()
        {
            Console.SetOut(originalConsole);
            stub.Kill(true);
            stub.WaitForExit();
            Settings.Default.Reload();
        }

        /// <summary>What the program printed so far.</summary>
        protected string Output => console.ToString();

        /// <summary>The ReturnCode code of a reply's Body, such as CSCOMClass01.toRet.</summary>
        protected static string Code(string reply)
        {
            return Body(reply).Element(T + "ReturnCode").Attribute(T + "code").Value;
        }

        protected static XElement Body(string reply)
        {
            return XDocument.Parse(reply).Descendants(T + "Body").First();
        }

        /// <summary>The pack's state and reason as a verify reports them, e.g. "INACTIVE DISPENSED".</summary>
        protected string State(string sn)
        {
            var pack = Body(Com.doG110Verify("GTIN", Gtin, "1", "170721", sn)).Element(T + "Pack");
            return (pack.Attribute(T + "state").Value + " " + (string)pack.Element(T + "Reason")).Trim();
        }

        /// <summary>The last request as it was sent, from the log of CustomMessageInspector.</summary>
        protected XDocument LastRequestSent()
        {
            string log = Output;
            int start = log.LastIndexOf("without Header Request:") + "without Header Request:".Length;
            return XDocument.Parse(log.Substring(start, log.LastIndexOf("received Response:") - start).Trim());
        }
    }
}
