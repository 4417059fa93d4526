/*
 * Asserts DevMode is false, then true while a second thread holds the named mutex; a two-party
 * barrier orders the acquire, the check and the release.
 */
using System.Threading;
using Xunit;

namespace Gartetix.GartetixX.Devmode
{
    public class DevSettingsTests
    {
        [Fact]
        public void DevModeFollowsMutex()
        {
            Assert.False(DevSettings.DevMode);
            Barrier tStep = new Barrier(2);
            Thread tHolder = new Thread(() =>
            {
                Mutex tMutex = new Mutex(false, "#GartetixMutexDevMode");
                // A zero timeout takes the mutex only if it is free and never blocks.
                tMutex.WaitOne(0);
                tStep.SignalAndWait();
                tStep.SignalAndWait();
                // Only the owning thread may release a mutex.
                tMutex.ReleaseMutex();
            });
            tHolder.Start();
            tStep.SignalAndWait();
            Assert.True(DevSettings.DevMode);
            tStep.SignalAndWait();
            tHolder.Join();
        }
    }
}
