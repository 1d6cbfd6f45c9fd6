// Stand-in for the land-register registry's web service, which cannot be had here: a small
// SOAP server on this machine's loopback that answers ImportujWniosek as the proxy
// NordeZa.ms.ImportWnioskuService sends it. Start: mono EkwService.exe <port>
using System;
using System.Threading;

namespace EkwService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("EkwService <port>");
                return 2;
            }
            using (EkwServer server = new EkwServer(port))
            {
                server.Start();
                Console.WriteLine("EkwService: " + server.Adres);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
