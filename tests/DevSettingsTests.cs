using System.Threading;
using Xunit;

namespace Gartetix.GartetixX.Devmode
{
    public class DevSettingsTests
    {
        [Fact]
        public void DevModeFollowsMutex()
        {
            Barrier tStep = new Barrier(2);
            Thread tHolder = new Thread(() =>
            {
                Mutex tMutex = new Mutex(true, "#GartetixMutexDevMode");
                tStep.SignalAndWait();
                tStep.SignalAndWait();
                tMutex.ReleaseMutex();
            });
            tHolder.Start();
            tStep.SignalAndWait();
            Assert.True(DevSettings.DevMode);
            tStep.SignalAndWait();
            tHolder.Join();
            Assert.False(DevSettings.DevMode);
        }
    }
}
