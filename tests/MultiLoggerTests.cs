/*
 * Exercises MultiLogger by capturing Trace output through a temporary listener and redirecting
 * local application data through XDG_DATA_HOME, which .NET on Linux uses for that folder.
 * LogWithDataHome sets the variable, runs the logging action on a fresh MultiLogger, and then
 * restores the variable and removes the listener even if logging throws. One test checks the log
 * file written under the redirected folder. The other checks that a folder which cannot be made
 * still leaves the trace output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PerfTuneCommon.Interfaces;
using Xunit;

namespace PerfTuneCommon.Tests
{
    // Both tests point the local application data folder (XDG_DATA_HOME on Linux) elsewhere, so
    // they stay in one class and never run at once.
    public class MultiLoggerTests
    {
        [Fact]
        public void LogStringWritesToTraceAndToANewTaggedLogFile()
        {
            // A random name under the temp folder gives each run an empty data home, so Single()
            // finds only this run's log file.
            string dataHome = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            string trace = LogWithDataHome(dataHome, logger =>
            {
                logger.LogString(LoggingLevel.Warning, "low voltage", "test");
                logger.LogString(LoggingLevel.Error, "apply failed", "test");
                logger.LogString(LoggingLevel.Trace, "step done", "test");
            });

            Assert.Contains("Warning: low voltage", trace);
            Assert.Contains("Error: apply failed", trace);
            string logFile = Directory.GetFiles(Path.Combine(dataHome, "PerfTune", "Logs")).Single();
            string[] lines;
            // FileShare.ReadWrite lets the file open while the logger may still hold it for
            // writing.
            using (var reader = new StreamReader(new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                lines = reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }

            // Expects a header line plus one line per message. The Trace-level message appears in
            // the file as INFO.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("----- STARTING: ", lines[0]);
            Assert.Matches(@"^\[[A-Z-]+\] \[WARN \] [0-9.]* low voltage$", lines[1]);
            Assert.Matches(@"^\[[A-Z-]+\] \[ERROR\] [0-9.]* apply failed$", lines[2]);
            Assert.Matches(@"^\[[A-Z-]+\] \[INFO \] [0-9.]* step done$", lines[3]);
        }

        [Fact]
        public void LogFolderThatCannotBeMadeLeavesTraceOnly()
        {
            // GetTempFileName creates a real file, so "data" beneath it has a file as its parent
            // and cannot be created as a folder.
            string blocker = Path.GetTempFileName();

            string trace = LogWithDataHome(Path.Combine(blocker, "data"), logger =>
                logger.LogString(LoggingLevel.Information, "still traced", "test"));

            Assert.Contains("Information: still traced", trace);
            Assert.False(Directory.Exists("PerfTune"), "the log folder must not land relative to the working directory");
        }

        private static string LogWithDataHome(string dataHome, Action<ILogging> log)
        {
            string oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            try
            {
                log(new MultiLogger());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
                Trace.Listeners.Remove(listener);
            }

            // Flushing pushes any buffered text into the StringWriter before it is read.
            listener.Flush();
            return trace.ToString();
        }
    }
}
