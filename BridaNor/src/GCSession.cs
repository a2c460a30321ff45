/*
 * Holds session data as an IEntity: a user ID, an optional photo as bytes and a calendar date.
 */
using System;

namespace BridaNor
{
    public class GCSession : IEntity
    {
        int _UserId;
        /// <summary>
        /// The Photo getter returns the same array it stores, not a copy.
        /// </summary>
        Byte[]? _Photo;
        DateTime _CalendarDate;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public Byte[]? Photo
        {
            get { return _Photo; }
            set { _Photo = value; }
        }

        public DateTime CalendarDate
        {
            get { return _CalendarDate; }
            set { _CalendarDate = value; }
        }
    }
}
