/*
 * Holds one image record: an external id and URL as text, a height as an int and an id as a long.
 * Each property is a plain pass-through to a backing field that is hidden from debugger views.
 */
using System.Diagnostics;
using System.Dynamic;

namespace Obsalin
{
    public class OlxUserImages
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalId;

        /// <summary>
        /// Height takes any int, including zero or a negative value, because nothing here checks
        /// it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _height;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;

        public string external_id
        {
            get
            {
                return _externalId;
            }
            set
            {
                _externalId = value;
            }
        }

        public int height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        public long id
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

        /// <summary>
        /// The URL is stored as given and is not parsed or checked.
        /// </summary>
        public string url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
    }
}
