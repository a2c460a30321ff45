/*
 * Holds one file-group record as an IEntity: five read/write properties, each a plain pass-through
 * to its private backing field with no validation or side effects, so values are kept exactly as
 * assigned.
 */
using System;
using BridaNor;

namespace BridaNor
{
    public class GCLocalFileGroup : IEntity
    {
        string _Recipient;
        string _Folder;
        string _FileType;
        /// <summary>
        /// Reads as DateTime.MinValue until assigned, because DateTime is a value type.
        /// </summary>
        DateTime _LastAccessed;
        int _Level;

        public string Recipient
        {
            get { return _Recipient; }
            set { _Recipient = value; }
        }

        public string Folder
        {
            get { return _Folder; }
            set { _Folder = value; }
        }

        public string FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        public DateTime LastAccessed
        {
            get { return _LastAccessed; }
            set { _LastAccessed = value; }
        }

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
    }
}
