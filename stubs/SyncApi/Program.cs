// Stand-in for the cloud sync service: starts SyncServer on 127.0.0.1:PORT over DATAFILE until Enter or end of input.
using System;
using System.Threading;

namespace SyncApi
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string file = args.Length > 1 ? args[1] : "data.json";
            var server = new SyncServer(port, file);
            server.Start();
            Console.WriteLine("Sync API on http://127.0.0.1:" + port + "/ with " + file);
            if (Console.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
            server.Stop();
        }
    }
}
