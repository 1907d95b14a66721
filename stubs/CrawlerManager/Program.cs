// Stand-in for the crawler-manager server (not part of this project): see CrawlerManager.cs.
// Usage: BelneVo.CrawlerManager.exe [url]; the URL defaults to the runtime configuration's CrawlerManagerUrl.
using System;
using System.ServiceModel;
using System.Threading;
using BelneVo.Core.Configuration;

namespace BelneVo.CrawlerManager
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : new RuntimeConfiguration().CrawlerManagerUrl;
            ServiceHost host = CrawlerManager.Start(url);
            Console.WriteLine("Crawler manager stand-in at " + url + "; Enter stops it.");
            // Without a console (started in the background) it runs until killed.
            if (Console.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
            host.Close();
        }
    }
}
