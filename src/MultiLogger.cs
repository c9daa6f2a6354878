/*
 * Writes each log message to the Trace listeners and, if a text log file could be created when the
 * logger was built, also appends a line to it. Each file line carries a level tag and the seconds
 * elapsed since construction, and is flushed right away. The constructor opens the file once, and
 * every later LogString call shares that writer under a lock on the instance.
 */
namespace PerfTuneCommon
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using PerfTuneCommon.Interfaces;

    /// <summary>
    /// The Logger Class
    /// </summary>
    public class MultiLogger : ILogging
    {
        private StreamWriter fileWriter;
        /// <summary>
        /// The constructor sets this to true, so only a failed file open turns file output off.
        /// </summary>
        private bool logFiles = false;
        /// <summary>
        /// Taken when the instance is built; each file line reports its time as an offset from this
        /// value.
        /// </summary>
        private DateTime startTime = DateTime.Now;

        public MultiLogger()
        {

            this.logFiles = true;
            
            if (this.logFiles)
            {
                // Date and time parts are not zero-padded, so month 3 gives "3" and not "03"; the
                // appended Ticks keeps names from logs started in the same second apart.
                string logFile = string.Format(CultureInfo.InvariantCulture, "XTU-GUI-{0}{1}{2}-{3}{4}{5}{6}.txt", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Ticks);
                // Any failure here is swallowed and leaves fileWriter null, so LogString then
                // writes to Trace only.
                try
                {
                    string fileName = SystemPaths.GetLoggingPath(logFile);
                    this.fileWriter = File.CreateText(fileName);
                    this.fileWriter.WriteLine("----- STARTING: " + DateTime.Now.ToString(CultureInfo.InvariantCulture) + " ----------------");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Log a String
        /// </summary>
        /// <param name="level">The Logging Level</param>
        /// <param name="data">The Data to Log</param>
        /// <param name="source">The Source Information</param>
        public void LogString(LoggingLevel level, string data, string source)
        {
            lock (this)
            {
                Trace.WriteLine(data, level.ToString());
            }

            if (this.logFiles && this.fileWriter != null)
            {
                TimeSpan delta = DateTime.Now - this.startTime;
                // Decimal division keeps the fraction, so 15,000,000 ticks become 1.5 seconds.
                decimal totalSeconds = new decimal(delta.Ticks) / TimeSpan.TicksPerSecond;
                // Levels other than Warning and Error keep this padded five-character INFO tag.
                string leveltext = "INFO ";
                switch (level)
                {
                    default:
                        break;

                    case LoggingLevel.Warning:
                        leveltext = "WARN ";
                        break;

                    case LoggingLevel.Error:
                        leveltext = "ERROR";
                        break;
                }

                // With "#.######", 1.5 seconds prints as "1.5" and half a second prints as ".5",
                // with no leading zero.
                string deltaSeconds = totalSeconds.ToString(
                                      "#.######", CultureInfo.InvariantCulture);
                lock (this)
                {
                    this.fileWriter.WriteLine("[XTU-GUI] [" + leveltext + "] " + deltaSeconds + " " + data);
                    // Flushing after every line puts each message in the file as soon as it is
                    // written.
                    this.fileWriter.Flush();
                }
            }
        }
    }
}
