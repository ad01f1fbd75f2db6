// Stand-in for the SMTP mail server: run on its own as "Smtp.exe <port> <folder> [minutes]"; it keeps
// each message it receives as an .eml file in the folder and stops after the given minutes (default 60).
using System;
using System.Threading;

namespace Smtp
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Smtp.exe <port> <folder> [minutes]");
                return 1;
            }
            var minutes = args.Length > 2 ? int.Parse(args[2]) : 60;
            using (var server = SmtpServer.Start(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("SMTP stand-in on 127.0.0.1:" + server.Port + ", messages in " + args[1]);
                Thread.Sleep(TimeSpan.FromMinutes(minutes));
            }
            return 0;
        }
    }
}
