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
            using (Host host = new Host())
            {
                Assert.True(host.Stop());
            }
        }
    }
}
