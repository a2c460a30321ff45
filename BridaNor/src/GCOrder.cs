/*
 * Carries one order record as an IEntity, with properties that read and write private fields
 * directly. Nullable types mark values that may be absent, such as the quarter-month setting,
 * inquiry number, extension and remarks, while the IDs, dates and draft flag are value types that
 * always hold a value.
 */
using System;
using BridaNor;

namespace BridaNor
{
    public class GCOrder : IEntity
    {
        int _PrimaryBoardSheetID;
         string? _PrimaryBoardSheetName;
         int _ClientID;
         /// <summary>
         /// Nullable, so an order can exist without a quarter-month setting and null stays distinct
         /// from 0, unlike ClientID and FinancialYearId, which read as 0 when unset.
         /// </summary>
         int? _QuarterMonthSettingID;
         int _FinancialYearId;
         /// <summary>
         /// Both dates are non-nullable and read as DateTime.MinValue until set.
         /// </summary>
         DateTime _InquiryDate;
         string? _InquiryNo;
         DateTime _DocumentDate;
         string? _DocumentExtension;
         /// <summary>
         /// A new instance starts with this flag false.
         /// </summary>
         Boolean _IsDraft;
         string? _Remarks;

        public int PrimaryBoardSheetID
        {
            get { return _PrimaryBoardSheetID; }
            set { _PrimaryBoardSheetID = value; }
        }

        public string? PrimaryBoardSheetName
        {
            get { return _PrimaryBoardSheetName; }
            set { _PrimaryBoardSheetName = value; }
        }

        public int ClientID
        {
            get { return _ClientID; }
            set { _ClientID = value; }
        }

        public int? QuarterMonthSettingID
        {
            get { return _QuarterMonthSettingID; }
            set { _QuarterMonthSettingID = value; }
        }

        public int FinancialYearId
        {
            get { return _FinancialYearId; }
            set { _FinancialYearId = value; }
        }

        public DateTime InquiryDate
        {
            get { return _InquiryDate; }
            set { _InquiryDate = value; }
        }

        public string? InquiryNo
        {
            get { return _InquiryNo; }
            set { _InquiryNo = value; }
        }

        public DateTime DocumentDate
        {
            get { return _DocumentDate; }
            set { _DocumentDate = value; }
        }

        public string? DocumentExtension
        {
            get { return _DocumentExtension; }
            set { _DocumentExtension = value; }
        }

        public Boolean IsDraft
        {
            get { return _IsDraft; }
            set { _IsDraft = value; }
        }

        public string? Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }
    }
}
