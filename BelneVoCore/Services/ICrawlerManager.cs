using System.ServiceModel;
using BelneVo.Shared;
using BelneVo.Shared.Configuration;

namespace BelneVo.Core.Services
{
    /// <summary>
    /// The crawler-manager server as its clients call it (WCF, BasicHttpBinding): it registers the
    /// machines crawler workers run on, queues jobs for them and keeps site configurations.
    /// </summary>
    [ServiceContract(Namespace = "http://belnevo/crawlermanager")]
    public interface ICrawlerManager
    {
        /// <summary>
        /// Registers the client; gives it back with the DbId the server knows it by.
        /// </summary>
        [OperationContract]
        Client Login(Client client);

        /// <summary>
        /// Queues the job; gives its new id.
        /// </summary>
        [OperationContract]
        long AddJob(Job job);

        /// <summary>
        /// Hands out, once, the next job for the client (a job with ClientId 0 goes to any) and the
        /// processor class named (a job naming none goes to any); null when there is none.
        /// </summary>
        [OperationContract]
        Job GetJob(long clientId, string processorType);

        [OperationContract]
        void SetJobResult(JobResult result);

        /// <summary>
        /// The latest revision of the file; null when there is none.
        /// </summary>
        [OperationContract]
        ConfigFile LoadConfigFile(string fileName);

        /// <summary>
        /// Stores a new revision of the file; gives it back with its id and version.
        /// </summary>
        [OperationContract]
        ConfigFile SaveConfigFile(ConfigFile file);
    }
}
