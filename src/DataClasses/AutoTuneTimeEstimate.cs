/*
 * Holds an identifier with a low and a high time estimate, each exposed as a plain read-write
 * property.
 */
namespace PerfTuneCommon.DataClasses
{
    using System;

    public class AutoTuneTimeEstimate
    {
        private string _id;

        /// <summary>
        /// The setters store values as given; nothing here keeps LowEstimate at or below
        /// HighEstimate.
        /// </summary>
        private TimeSpan _estLow;

        private TimeSpan _estHigh;

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }

        }

        public TimeSpan LowEstimate
        {
            get
            {
                return _estLow;
            }
            set
            {
                _estLow = value;
            }

        }

        public TimeSpan HighEstimate
        {
            get
            {
                return _estHigh;
            }

            set
            {
                _estHigh = value;
            }
        }
    }
}
