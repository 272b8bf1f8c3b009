// Stands in for the company's dispatch back-end as a process: starts the replacement SOAP server,
// prints its URL on one line and runs until the process is killed.
using System;
using System.Text;

namespace DispatchServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var server = new Server();
            Console.WriteLine(server.Start(args.Length > 0 ? int.Parse(args[0]) : 0));
            Console.Out.Flush();
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
