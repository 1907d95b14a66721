using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using BelneVo.Core.Classes;
using BelneVo.Core.ConfigStorages;
using BelneVo.Core.Configuration;
using BelneVo.Core.JobStorages;
using BelneVo.Core.Services;
using BelneVo.Shared.ClientJobs;
using Xunit;

namespace BelneVo.Tests
{
    /// <summary>
    /// The service clients against the crawler-manager stand-in, served on a free loopback port.
    /// </summary>
    public class CrawlerManagerServiceTests : IDisposable
    {
        private readonly string _url;
        private readonly ServiceHost _host;

        public CrawlerManagerServiceTests()
        {
            _host = Serve(out _url);
        }

        internal static ServiceHost Serve(out string url)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            url = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/BelneVo/CrawlerManager";
            listener.Stop();
            return CrawlerManager.CrawlerManager.Start(url);
        }

        public void Dispose()
        {
            _host.Close();
        }

        [Fact]
        public void AddedJobIsHandedOutByTheWebJobStorage()
        {
            var service = new CrawlerManagerService(_url);
            var job = new NavigateClientJob { Url = "http://localhost/", ClientId = service.Client.DbId };
            Assert.NotEqual(0, job.ClientId);

            long id = service.AddJob(job);
            Assert.NotEqual(0, id);

            var storage = new WebJobStorage { Service = new CrawlerManagerService(_url) };
            var handed = Assert.IsType<NavigateClientJob>(storage.GetJob(job.ProcessorType));
            Assert.Equal(id, handed.Id);
            Assert.Equal("http://localhost/", handed.Url);
        }

        [Fact]
        public void SiteConfigSavedToTheWebIsLoadedBack()
        {
            var storage = new WebConfigStorage { Service = new CrawlerManagerService(_url) };
            Assert.True(storage.Login());
            ConfigStorageList.Storages["web"] = storage;
            var config = new SiteConfig();
            config.Sites.Add(new Site { Url = "http://localhost/shop" });

            Assert.Equal("web://shop.SiteConfig", new SiteConfigManager(null) { Config = config }.Save("web://shop.SiteConfig"));

            SiteConfig loaded = new SiteConfigManager(null).Load("web://shop.SiteConfig");
            Assert.Equal("http://localhost/shop", loaded.Sites[0].Url);
        }

        [Fact]
        public void CallsWhileTheServerIsDownGiveTheFailureValues()
        {
            _host.Close();
            var service = new CrawlerManagerService(_url);
            var storage = new WebConfigStorage { Service = service };
            ConfigStorageList.Storages["web"] = storage;

            Assert.Equal(0, service.AddJob(new InitClientJob()));
            Assert.Equal(0, service.Client.DbId);
            Assert.False(storage.Login());
            Assert.Null(new SiteConfigManager(null).Load("web://shop.SiteConfig"));
            Assert.Null(new SiteConfigManager(null) { Config = new SiteConfig() }.Save("web://shop.SiteConfig"));
        }
    }
}
