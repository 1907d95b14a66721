using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using BelneVo.Shared;
using BelneVo.Shared.ClientJobs;
using BelneVo.Shared.RuntimeJobs;
using Xunit;

namespace BelneVo.Tests
{
    public class SharedTests
    {
        [Fact]
        public void KnownJobTypesAreEveryJobSubtypeOnce()
        {
            var types = Job.GetAllKnownTypes();

            Assert.Equal(types.Length, types.Distinct().Count());
            foreach (var t in new[] { typeof(ClientJob), typeof(BrowserShotClientJob), typeof(InitClientJob), typeof(PostDataClientJob),
                typeof(CrawlPageClientJob), typeof(NavigateClientJob), typeof(RuntimeJob), typeof(CrawlPageRuntimeJob) })
                Assert.Contains(t, types);
            Assert.DoesNotContain(typeof(Job), types);
            Assert.All(types, t => Assert.True(typeof(Job).IsAssignableFrom(t)));
        }

        [Fact]
        public void CrawlPageJobSurvivesDataContractRoundTripAsJob()
        {
            var job = new CrawlPageClientJob { Id = 7, Url = "http://localhost/a", PageName = "List", UrlId = 3, Options = CrawlPageOptions.ReCrawl };
            var serializer = new DataContractSerializer(typeof(Job));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, job);
            stream.Position = 0;

            var back = Assert.IsType<CrawlPageClientJob>(serializer.ReadObject(stream));

            Assert.Equal(7, back.Id);
            Assert.Equal("http://localhost/a", back.Url);
            Assert.Equal("List", back.PageName);
            Assert.Equal(3UL, back.UrlId);
            Assert.Equal(CrawlPageOptions.ReCrawl, back.Options);
            Assert.Equal("BelneVo.Crawler.Process.CrawlerJobProcessor", back.ProcessorType);
        }

        [Fact]
        public void ClientsOnOneMachineShareAStoredId()
        {
            var first = new Client();
            var second = new Client();

            Assert.False(string.IsNullOrEmpty(first.Id));
            Assert.Equal(first.Id, second.Id);
        }
    }
}
