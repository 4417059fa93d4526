/*
 * Dev mode counts as on only while some other owner holds a named system mutex, which is checked
 * with a probe that does not wait.
 */
using System;

namespace Gartetix.GartetixX.Devmode
{
    public class DevSettings
    {
        public static bool DevMode
        {
            get { return IsMutexAvailable("#GartetixMutexDevMode"); }
        }

        private static bool IsMutexAvailable(string aMutexName)
        {
            try
            {
                System.Threading.Mutex tMutex = new System.Threading.Mutex(false, aMutexName);
                // A zero timeout means this never blocks; if the mutex is acquired here, it is
                // released at once so the probe leaves it free.
                bool tResult = tMutex.WaitOne(TimeSpan.Zero, true);
                if (tResult)
                {
                    tMutex.ReleaseMutex();
                }
                return !tResult;
            }
            catch
            {
                return false;
            }
        }
    }
}
