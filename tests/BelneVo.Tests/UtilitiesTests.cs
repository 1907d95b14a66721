using BelneVo.Shared;
using BelneVo.Shared.ClientJobs;
using BelneVo.Utilities;
using Xunit;

namespace BelneVo.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void FactoryCreatesByClassNameAndGivesNullWhenItCannot()
        {
            Assert.IsType<InitClientJob>(Factory.CreateItem<Job>("BelneVo.Shared.ClientJobs.InitClientJob"));
            Assert.Null(Factory.CreateItem<Job>("BelneVo.Shared.NoSuchJob"));
            Assert.Null(Factory.CreateItem<Job>("BelneVo.Shared.Client"));
        }

        [Fact]
        public void CommandLineTakesNamedValueAndSkipsProgramPath()
        {
            var cmdLine = new ConsoleCmdLine();
            var config = new CmdLineString("crawlerconfig", false, "CrawlerConfig file");
            var other = new CmdLineString("other", false, "");
            cmdLine.RegisterParameter(config);
            cmdLine.RegisterParameter(other);

            Assert.True(cmdLine.Parse(new[] { "/usr/lib/crawler.exe", "-crawlerconfig", "my config.CrawlerConfig" }));

            Assert.Equal("my config.CrawlerConfig", config.Value);
            Assert.Null(other.Value);
        }

        [Fact]
        public void CommandLineFailsOnMissingRequiredOrValue()
        {
            var cmdLine = new ConsoleCmdLine();
            cmdLine.RegisterParameter(new CmdLineString("needed", true, ""));
            Assert.False(cmdLine.Parse(new[] { "app.exe" }));
            Assert.False(cmdLine.Parse(new[] { "app.exe", "-needed" }));
        }
    }
}
