using System.Diagnostics;
using System.Dynamic;

namespace Obsalin
{
    /// <summary>
    /// Holds one listing image's fields; the lowercase property names are kept as they stand, since
    /// renaming them would change any name-based mapping or serialization.
    /// </summary>
    public class OlxUserImages
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so inspect the properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qw;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int qx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long qy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qz;

        /// <summary>
        /// Accessors only store and return; no checks, so null and empty values pass through.
        /// </summary>
        public string external_id
        {
            get
            {
                return qw;
            }
            set
            {
                qw = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
        public int height
        {
            get
            {
                return qx;
            }
            set
            {
                qx = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
        public long id
        {
            get
            {
                return qy;
            }
            set
            {
                qy = value;
            }
        }

        public string url
        {
            get
            {
                return qz;
            }
            set
            {
                qz = value;
            }
        }
    }
}
