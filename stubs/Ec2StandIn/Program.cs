// Stand-in for the Amazon EC2 SOAP service: starts the server on the prefix given on the command
// line, for example http://127.0.0.1:8773/, and serves until it is stopped.
using System;
using System.IO;
using System.Threading;

namespace Ec2StandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono Ec2StandIn.exe http://127.0.0.1:PORT/");
                return 2;
            }
            Server server = new Server(args[0], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images.xml"));
            server.Start();
            Console.WriteLine("EC2 stand-in serving " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
