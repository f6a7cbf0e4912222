/*
 * Starts and stops a host of its own, and runs the built example program against the shared host,
 * checking its printed lines against the ID the database holds.
 */
using Xunit;

// One host at a time: they all listen on the address in the host's App.config.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HouseKeeping.Tests
{
    public class HostTests
    {
        [Fact]
        public void StartsWithTheBannerAndEndsOnQ()
        {
            // Not the shared fixture, since stopping this host would end it for the other tests.
            using (Host host = new Host())
            {
                Assert.True(host.Stop());
            }
        }
    }

    [Collection("Host")]
    public class ExampleTests
    {
        readonly Host host;

        public ExampleTests(Host host)
        {
            this.host = host;
        }

        [Fact]
        public void TheExampleCallsTheHostThroughThePLServiceReference()
        {
            string output = host.Run("mono", Host.Built("examples", "PLExample.exe"));

            string id = host.Sql("SELECT Id FROM Users WHERE Username = 'example'");
            Assert.Contains("User " + id + ": example, password secret, type Parent", output);
            Assert.Matches("Income [0-9]+: 1250.50 on 2026-03-01, category 1, March salary", output);
        }
    }
}
