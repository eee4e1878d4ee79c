/*
 * Holds one address as eight independent text values: pincode, two address lines, locality, city,
 * state, latitude and longitude. Each public property reads and writes its own private backing
 * field with no validation, conversion or link to the other fields, so an instance carries
 * whatever values callers assign. A new instance starts with every field null.
 */
using System.Diagnostics;
using System.Dynamic;

namespace Obsalin
{
    public class OlxShowroomAddress
    {
        /// <summary>
        /// The DebuggerBrowsable Never attribute hides this backing field from debugger variable
        /// views, so each value is shown once, through its property; every field in this class
        /// carries the same attribute.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _city;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _state;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _latitude;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _longitude;

        /// <summary>
        /// The getter and setter pass the value straight through, so null, empty or badly formatted
        /// text is stored and returned exactly as given.
        /// </summary>
        public string Pincode
        {
            get
            {
                return _pincode;
            }
            set
            {
                _pincode = value;
            }
        }

        public string addressLine1
        {
            get
            {
                return _addressLine1;
            }
            set
            {
                _addressLine1 = value;
            }
        }

        public string addressLine2
        {
            get
            {
                return _addressLine2;
            }
            set
            {
                _addressLine2 = value;
            }
        }

        public string locality
        {
            get
            {
                return _locality;
            }
            set
            {
                _locality = value;
            }
        }

        public string city
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        public string state
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Coordinates are kept as strings, so no numeric format or range is enforced; code that
        /// needs a number must parse this text itself and handle failure.
        /// </summary>
        public string latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                _latitude = value;
            }
        }

        public string longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                _longitude = value;
            }
        }
    }
}
