/*
 * Holds one re-registration record as an IEntity, pairing a source ID with name fields, an
 * application document as raw bytes, an optional date and remarks; properties pass values straight
 * to private fields.
 */
using System;
using BridaNor;

namespace BridaNor
{
    public class GCReregistration : IEntity
    {

        int _FromId;
        string? _FromName;
        string? _ToName;
        string? _ApplicationForName;
        string? _BillName;
        /// <summary>
        /// Not declared nullable, yet it is null until assigned; the getter hands out the stored
        /// array itself, so a caller changing its bytes changes this entity's document too.
        /// </summary>
        Byte[] _ApplicationDocument;
        string? _ContractPlace;
        /// <summary>
        /// Nullable, so an unset date reads as null rather than DateTime.MinValue.
        /// </summary>
        DateTime? _ApplicationDate;
        string? _Remarks;

        public int FromId
        {
            get { return _FromId; }
            set { _FromId = value; }
        }

        public string? FromName
        {
            get { return _FromName; }
            set { _FromName = value; }
        }

        public string? ToName
        {
            get { return _ToName; }
            set { _ToName = value; }
        }

        public string? ApplicationForName
        {
            get { return _ApplicationForName; }
            set { _ApplicationForName = value; }
        }

        public string? BillName
        {
            get { return _BillName; }
            set { _BillName = value; }
        }

        public Byte[] ApplicationDocument
        {
            get { return _ApplicationDocument; }
            set { _ApplicationDocument = value; }
        }

        public string? ContractPlace
        {
            get { return _ContractPlace; }
            set { _ContractPlace = value; }
        }

        public DateTime? ApplicationDate
        {
            get { return _ApplicationDate; }
            set { _ApplicationDate = value; }
        }

        public string? Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }
    }
}
