/*
 * Holds one local user record as an IEntity; its six properties read and write their backing
 * fields directly, with no checks or conversion.
 */
using System;

namespace BridaNor
{
    public class GCLocalUser : IEntity
    {


        string _UserName;
        /// <summary>
        /// Kept as given; nothing in this class computes or verifies a hash.
        /// </summary>
        string _PasswordHash;
        string _UserType;
        string _Email;
        int _Rights;
        /// <summary>
        /// Reads as DateTime.MinValue, and Rights as 0, until assigned.
        /// </summary>
        DateTime _LastTimeLoggedIn;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string PasswordHash
        {
            get { return _PasswordHash; }
            set { _PasswordHash = value; }
        }

        public string UserType
        {
            get { return _UserType; }
            set { _UserType = value; }
        }

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        public int Rights
        {
            get { return _Rights; }
            set { _Rights = value; }
        }

        public DateTime LastTimeLoggedIn
        {
            get { return _LastTimeLoggedIn; }
            set { _LastTimeLoggedIn = value; }
        }
    }
}
