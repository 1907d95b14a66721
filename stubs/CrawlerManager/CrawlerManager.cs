// Stand-in for the crawler-manager server, which registers crawler machines, queues jobs for them and keeps
// site configurations; it is not part of this project. Written from the calls of Core's CrawlerManagerService:
// everything is kept in memory, ids count up from 1 and each job is handed out once.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using BelneVo.Core.Services;
using BelneVo.Shared;
using BelneVo.Shared.Configuration;

namespace BelneVo.CrawlerManager
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CrawlerManager : ICrawlerManager
    {
        private readonly Dictionary<string, Client> _clients = new Dictionary<string, Client>();
        private readonly List<Job> _jobs = new List<Job>();
        private readonly Dictionary<string, ConfigFile> _files = new Dictionary<string, ConfigFile>();
        private long _lastClientId;
        private long _lastJobId;
        private int _lastFileId;

        /// <summary>
        /// Serves a new, empty server at the URL until the host is closed.
        /// </summary>
        public static ServiceHost Start(string url)
        {
            var host = new ServiceHost(new CrawlerManager(), new Uri(url));
            host.AddServiceEndpoint(typeof(ICrawlerManager), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            return host;
        }

        public Client Login(Client client)
        {
            lock (this)
            {
                Client known;
                if (!_clients.TryGetValue(client.Id ?? "", out known))
                {
                    known = client;
                    known.DbId = ++_lastClientId;
                    _clients[client.Id ?? ""] = known;
                }
                Console.WriteLine("Login: " + known.MachineName + " (DbId=" + known.DbId + ")");
                return known;
            }
        }

        public long AddJob(Job job)
        {
            lock (this)
            {
                job.Id = ++_lastJobId;
                if (job.Time == DateTime.MinValue)
                    job.Time = DateTime.Now;
                _jobs.Add(job);
                Console.WriteLine("Job added: " + job.GetType().Name + " " + job.Id + " for client " + job.ClientId);
                return job.Id;
            }
        }

        public Job GetJob(long clientId, string processorType)
        {
            lock (this)
            {
                Job job = _jobs.Find(j => (j.ClientId == 0 || j.ClientId == clientId) &&
                                          (string.IsNullOrEmpty(j.ProcessorType) || j.ProcessorType == processorType));
                if (job != null)
                {
                    _jobs.Remove(job);
                    Console.WriteLine("Job " + job.Id + " handed to client " + clientId);
                }
                return job;
            }
        }

        public void SetJobResult(JobResult result)
        {
            Console.WriteLine("Job " + result.JobId + " ended: " + result.State);
        }

        public ConfigFile LoadConfigFile(string fileName)
        {
            lock (this)
            {
                ConfigFile file;
                return _files.TryGetValue(fileName, out file) ? file : null;
            }
        }

        public ConfigFile SaveConfigFile(ConfigFile file)
        {
            lock (this)
            {
                ConfigFile previous;
                _files.TryGetValue(file.FileName, out previous);
                var stored = new ConfigFile(file) { Id = ++_lastFileId, Modified = DateTime.Now };
                if (previous != null)
                {
                    stored.PrevId = previous.Id;
                    stored.Version = previous.Version + 1;
                }
                _files[file.FileName] = stored;
                Console.WriteLine("Saved " + stored);
                return stored;
            }
        }
    }
}
