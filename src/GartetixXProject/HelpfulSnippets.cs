/*
 * Timing pattern to copy: place code between Start and Stop, then log the elapsed milliseconds at
 * info level.
 */
using Gartetix.GartetixX.Log;
using System.Diagnostics;

namespace Gartetix.GartetixX.Devmode
{
    class HelpfulSnippets
    {
        private void Stopwatch()
        {
            Stopwatch tTimer = new Stopwatch();
            tTimer.Start();
            tTimer.Stop();
            ErrorLogger.StaticLogger.Log(ErrorLogLevel.INFO, "TIMER", tTimer.ElapsedMilliseconds.ToString(), null);
        }
    }
}
