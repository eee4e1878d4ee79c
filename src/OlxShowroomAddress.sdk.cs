using System.Diagnostics;
using System.Dynamic;

namespace Obsalin
{
    /// <summary>
    /// Holds a showroom's address; property names, including the capitalized Pincode beside the
    /// lowercase rest, are kept as they stand, since renaming them would change any name-based
    /// mapping or serialization.
    /// </summary>
    public class OlxShowroomAddress
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so inspect the properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ra;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string re;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rf;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rh;

        /// <summary>
        /// Kept as a string, so leading zeros survive; nothing here checks its format.
        /// </summary>
        public string Pincode
        {
            get
            {
                return ra;
            }
            set
            {
                ra = value;
            }
        }

        public string addressLine1
        {
            get
            {
                return rb;
            }
            set
            {
                rb = value;
            }
        }

        public string addressLine2
        {
            get
            {
                return rc;
            }
            set
            {
                rc = value;
            }
        }

        public string locality
        {
            get
            {
                return rd;
            }
            set
            {
                rd = value;
            }
        }

        public string city
        {
            get
            {
                return re;
            }
            set
            {
                re = value;
            }
        }

        public string state
        {
            get
            {
                return rf;
            }
            set
            {
                rf = value;
            }
        }

        /// <summary>
        /// Coordinates are strings, not numbers: no parsing or range check happens here, so any
        /// text, null or empty value is stored unchanged.
        /// </summary>
        public string latitude
        {
            get
            {
                return rg;
            }
            set
            {
                rg = value;
            }
        }

        public string longitude
        {
            get
            {
                return rh;
            }
            set
            {
                rh = value;
            }
        }
    }
}
