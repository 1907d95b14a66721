// Stand-in for the vendor's mail server, which receives the log files the designer sends ("Send log file"); it is
// not part of this project. An SMTP server (netDumbster) on this machine that stores each mail it receives as a
// .eml file in a folder and prints one line for each. It runs on the .NET runtime, not on mono (see SmtpServer.csproj).
// Usage: dotnet BelneVo.SmtpServer.dll [port [folder]]; the port defaults to 2525, the one the designer's App.config
// names, the folder to "mail" in the current folder.
using System;
using System.IO;
using System.Threading;
using netDumbster.smtp;

namespace BelneVo.SmtpServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "mail");
            Directory.CreateDirectory(folder);
            SimpleSmtpServer server = SimpleSmtpServer.Start(port);
            server.MessageReceived += (sender, e) =>
            {
                string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".eml");
                File.WriteAllText(file, e.Message.Data);
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " mail from " + e.Message.FromAddress + " to " +
                    string.Join(", ", (object[])e.Message.ToAddresses) + ": " + e.Message.Subject + " -> " + file);
            };
            Console.WriteLine("Mail server stand-in on port " + port + ", storing mails in " + folder + "; Enter stops it.");
            // Without a console (started in the background) it runs until killed.
            if (Console.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
            server.Stop();
        }
    }
}
