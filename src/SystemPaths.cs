namespace PerfTuneCommon
{
    using System;
    using System.IO;

    /// <summary>
    /// The program's folders under the user's local application data.
    /// </summary>
    public static class SystemPaths
    {
        /// <summary>
        /// Returns the absolute path of fileName in the log folder, creating the folder (and the
        /// application data folder above it) when missing.
        /// </summary>
        /// <param name="fileName">The log file's name</param>
        public static string GetLoggingPath(string fileName)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "PerfTune", "Logs");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, fileName);
        }
    }
}
