/*
 * Starts a crawler executable, either the GUI or the console build, through RemoteObjectClient and
 * keeps its IRemoteCrawlerProcess proxy. A static list tracks every client made by StartNew. Each
 * client leaves the list when it raises RemoteCrawlerClosed, which Stop does. Stop runs when the
 * caller asks or when the remote object client reports that it stopped. StopAll drains the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using log4net;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Runtime;

namespace BelneVo.Designer.Controller
{
    public sealed class RemoteCrawlerClient
    {
        private static readonly List<RemoteCrawlerClient> RemoteCrawlerClients = new List<RemoteCrawlerClient>();
        private static readonly ILog Log = LogManager.GetLogger(typeof (RemoteCrawlerClient));

        public event EventHandler RemoteCrawlerClosed;
        public IRemoteCrawlerProcess RemoteCrawlerProcess;
        public RemoteObjectClient RemoteObjectClient;

        /// <summary>
        /// Synchronized locks on the instance, so Start and Stop on the same client never overlap.
        /// The result is true only when a proxy was obtained; a null proxy or any exception is
        /// logged and gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool Start(Site site, string siteConfigUrl, string crawlerConfigUrl, string userName, string password, bool remoteGui)
        {
            try
            {
                string process = remoteGui ? "BelneVo.Crawler.Gui.exe" : "BelneVo.Crawler.Console.exe";
                string arguments = " -siteconfig " + QuoteArgument(siteConfigUrl) +
                                   " -crawlerconfig " + QuoteArgument(crawlerConfigUrl);
                
                // Site, user name and password are added only when present; config URLs are always
                // passed, even if null.
                if (site != null)
                    arguments += " -site " + QuoteArgument(site.Url);
                if (!String.IsNullOrEmpty(userName))
                    arguments += " -username " + QuoteArgument(userName);
                if (!String.IsNullOrEmpty(password))
                    arguments += " -password " + QuoteArgument(password);

                RemoteObjectClient = new RemoteObjectClient("BelneVo.Crawler{Process.Id}", "RemoteCrawlerProcess",
                    process, arguments);
                // Subscribing to Stopped routes a stopped server into Stop, which clears the proxy
                // and raises RemoteCrawlerClosed.
                RemoteObjectClient.Stopped += RemoteObjectClient_Stopped;
                RemoteObjectClient.WaitMs = 10000;
                RemoteCrawlerProcess = RemoteObjectClient.GetObject<IRemoteCrawlerProcess>();
                if (RemoteCrawlerProcess == null)
                    Log.Error("Cannot start remote object server process: " + process);
                else
                    return true;
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return false;
        }

        /// <summary>
        /// Makes one command-line argument. A null value becomes an empty pair of quotes. In a\"b,
        /// the backslash-quote first becomes \\" and its quote then becomes \", giving "a\\\"b". A
        /// trailing backslash is doubled, so C:\dir\ becomes "C:\dir\\" and does not escape the
        /// closing quote.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            string text = value ?? "";
            string escaped = text.Replace("\\\"", "\\\\\"").Replace("\"", "\\\"");
            if (escaped.EndsWith("\\"))
                escaped += "\\";
            return "\"" + escaped + "\"";
        }

        void RemoteObjectClient_Stopped(object sender, EventArgs e)
        {
            Stop();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Stop()
        {
            RemoteCrawlerProcess = null;
            if (RemoteCrawlerClosed != null)
                RemoteCrawlerClosed(this, null);
        }

        /// <summary>
        /// On a static method, Synchronized locks on the type, so calls to StartNew do not run at
        /// once. The result of Start is not checked: the client is registered and returned either
        /// way. Callers can test RemoteCrawlerProcess for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static RemoteCrawlerClient StartNew(Site site, string siteConfigUrl, string crawlerConfigUrl, string userName, string password, bool remoteGui)
        {
            RemoteCrawlerClient client = new RemoteCrawlerClient();
            client.RemoteCrawlerClosed += RemoteCrawlerClientClosed;
            RemoteCrawlerClients.Add(client);
            client.Start(site, siteConfigUrl, crawlerConfigUrl, userName, password, remoteGui);
            return client;
        }

        static void RemoteCrawlerClientClosed(object sender, EventArgs e)
        {
            RemoteCrawlerClients.Remove(sender as RemoteCrawlerClient);
        }

        public static void StopAll()
        {
            // Stop normally removes the client through the closed handler. The explicit Remove
            // makes sure the head always leaves the list, so the loop ends.
            while (RemoteCrawlerClients.Count > 0)
            {
                RemoteCrawlerClient client = RemoteCrawlerClients[0];
                client.Stop();
                RemoteCrawlerClients.Remove(client);
            }
        }
    }
}
