using System.Threading;
using Xunit;

namespace SelviTor.Tests
{
    public class PlatformTests
    {
        [Fact]
        public void ClockCountsWallClockMilliseconds()
        {
            int before = Module1.clock();
            Thread.Sleep(300);
            int elapsed = Module1.clock() - before;
            Assert.InRange(elapsed, 290, 1500);
        }

        [Fact]
        public void SleepTakesMilliseconds()
        {
            int before = Module1.clock();
            Module1.Sleep(200);
            Assert.InRange(Module1.clock() - before, 190, 1500);
        }

        [Fact]
        public void AbsComesFromTheCRuntime()
        {
            Assert.Equal(7, Module1.abs(-7));
        }
    }
}
