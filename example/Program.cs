/*
 * Demonstrates the shared logging and progress types. Trace output goes to the console, and the
 * last line prints the folder where log files are kept, which GetLoggingPath creates if missing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using PerfTuneCommon;
using PerfTuneCommon.DataClasses;
using PerfTuneCommon.Interfaces;

// Logs each argument, then hands a progress report holding the arguments to a listener.
Trace.Listeners.Add(new ConsoleTraceListener());
ILogging logger = new MultiLogger();
foreach (string arg in args)
{
    logger.LogString(LoggingLevel.Information, arg, "example");
}

AutoTuneProgressHandler progressChanged = (sender, progress) =>
{
    logger.LogString(LoggingLevel.Information, "Auto-tune status: " + progress.Status, "example");
    foreach (string line in progress.Log)
    {
        logger.LogString(LoggingLevel.Trace, "Auto-tune log: " + line, "example");
    }
};
// The logger itself is passed as sender, and the log list is built from args, so each argument is
// logged twice: once plainly and once prefixed as an auto-tune log line.
progressChanged(logger, new AutoTuneProgress { Status = AutoTuneStatus.Completed, Log = new List<string>(args) });

// GetDirectoryName strips "example.txt", leaving only the log folder.
Console.WriteLine("Log folder: " + Path.GetDirectoryName(SystemPaths.GetLoggingPath("example.txt")));
