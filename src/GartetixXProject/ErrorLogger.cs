/*
 * Formats log entries as single lines on standard error through one shared instance.
 */
using System;

namespace Gartetix.GartetixX.Log
{
    public enum ErrorLogLevel
    {
        INFO
    }

    public class ErrorLogger
    {
        public static readonly ErrorLogger StaticLogger = new ErrorLogger();

        public void Log(ErrorLogLevel aLevel, string aSource, string aMessage, Exception aException)
        {
            // A null exception adds nothing; otherwise its ToString text follows after a space.
            Console.Error.WriteLine(aLevel + " " + aSource + ": " + aMessage + (aException == null ? "" : " " + aException));
        }
    }
}
