using System;
using System.ServiceModel;
using BelneVo.Shared;
using BelneVo.Shared.Configuration;
using log4net;

namespace BelneVo.Core.Services
{
    /// <summary>
    /// The client of the crawler-manager server. A call that fails (server down, fault) is logged
    /// and gives the failure value its callers check: 0, null or false.
    /// </summary>
    public class CrawlerManagerService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(CrawlerManagerService));

        private readonly BasicHttpBinding _binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
        private Client _client;

        public CrawlerManagerService(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        /// <summary>
        /// This machine as the server knows it; until a login succeeds its DbId is 0, and each
        /// read tries again.
        /// </summary>
        public Client Client
        {
            get
            {
                if (_client == null || _client.DbId == 0)
                    Login();
                return _client;
            }
        }

        /// <summary>
        /// Registers this machine with the server; false when it gives no DbId.
        /// </summary>
        public bool Login()
        {
            if (_client == null)
                _client = new Client();
            Client registered = Call(s => s.Login(_client));
            if (registered == null)
                return false;
            _client.DbId = registered.DbId;
            return _client.DbId != 0;
        }

        /// <summary>
        /// Gives the id the server gave the job, or 0.
        /// </summary>
        public long AddJob(Job job)
        {
            return Call(s => s.AddJob(job));
        }

        public Job GetJob(string processorType)
        {
            long clientId = Client.DbId;
            return Call(s => s.GetJob(clientId, processorType));
        }

        public bool SetJobResult(JobResult result)
        {
            return Call(s => { s.SetJobResult(result); return true; });
        }

        public ConfigFile LoadConfigFile(string fileName)
        {
            return Call(s => s.LoadConfigFile(fileName));
        }

        public ConfigFile SaveConfigFile(ConfigFile file)
        {
            return Call(s => s.SaveConfigFile(file));
        }

        /// <summary>
        /// A factory per call: under mono, aborting a failed channel disposes its factory.
        /// </summary>
        private T Call<T>(Func<ICrawlerManager, T> call)
        {
            var factory = new ChannelFactory<ICrawlerManager>(_binding, Url);
            try
            {
                T result = call(factory.CreateChannel());
                factory.Close();
                return result;
            }
            catch (Exception ex)
            {
                // Workers poll the service every second, so a server that is down is logged in one line.
                Log.Error("Crawler manager at " + Url + ": " + ex.Message);
                factory.Abort();
                return default(T);
            }
        }
    }
}
