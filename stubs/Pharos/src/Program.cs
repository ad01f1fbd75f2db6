// Stand-in for the Pharos print server: starts the PEDI stand-in on 127.0.0.1.
// Usage: Pharos.exe <port> [data file]. Each line of the data file adds to the store:
//   user <id> <first name> <last name> <balance> [advance|arrears]
//   category <name>
//   code <category> <name>
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Pharos
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: Pharos.exe <port> [data file]");
                return 2;
            }
            var store = new PediStore();
            if (args.Length > 1)
            {
                foreach (string line in File.ReadAllLines(args[1]))
                {
                    string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (w.Length >= 5 && w[0] == "user")
                    {
                        var user = new PharosUser { Id = w[1], Alias = w[1], FirstNames = w[2], LastName = w[3] };
                        user.Purses.Add(new Purse { Name = "Main", Balance = double.Parse(w[4], CultureInfo.InvariantCulture) });
                        user.Purses.Add(new Purse { Name = "Credit" });
                        user.Purses.Add(new Purse { Name = "Billing", Option = w.Length > 5 ? w[5] : "arrears" });
                        store.Users[user.Id] = user;
                    }
                    else if (w.Length >= 2 && w[0] == "category")
                        store.Categories.Add(w[1]);
                    else if (w.Length >= 3 && w[0] == "code")
                        store.ChargeCodes.Add(new ChargeCode { Category = w[1], Name = w[2] });
                }
            }
            using (PediServer server = PediServer.Start(port, store))
            {
                Console.WriteLine("PEDI stand-in for site " + store.SiteCode + " at " + server.Url + " (Ctrl+C stops it)");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
