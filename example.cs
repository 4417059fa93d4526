/*
 * Writes the current dev-mode flag to standard error as an INFO entry.
 */
#:project src/GartetixX.csproj
using Gartetix.GartetixX.Devmode;
using Gartetix.GartetixX.Log;

ErrorLogger.StaticLogger.Log(ErrorLogLevel.INFO, "DEVMODE", DevSettings.DevMode.ToString(), null);
