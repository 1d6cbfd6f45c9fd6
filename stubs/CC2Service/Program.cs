// Stand-in for the CC2 service, which cannot be had here: a small REST server on this machine's
// loopback that answers what CC2Api calls (auth, activities, delete) from the activities it holds,
// made from the documents in a folder. Start: mono CC2Service.exe <port> <folder> <login> <password>
using System;
using System.Threading;

namespace CC2Service
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 4 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("CC2Service <port> <folder> <login> <password>");
                return 2;
            }
            using (CC2Server server = new CC2Server(port, args[1], args[2], args[3]))
            {
                server.Start();
                Console.WriteLine("CC2Service: " + server.Adres + ", " + server.Liczba + " czynności");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
