/*
 * Holds one monthly usage record as an IEntity; the amount pair uses long and the day pair int,
 * and setters store values with no range check and no link between the used and limit figures.
 */
namespace BridaNor
{
    public class GCMonthlyLimit : IEntity
    {
        int _MonthNo;
        int _YearNo;
        /// <summary>
        /// long allows totals above int's 2,147,483,647 maximum.
        /// </summary>
        long _TotalLimit;
        long _TotalUsed;
        int _Days;
        int _DaysUsed;

        public int MonthNo
        {
            get { return _MonthNo; }
            set { _MonthNo = value; }
        }

        public int YearNo
        {
            get { return _YearNo; }
            set { _YearNo = value; }
        }

        public long TotalLimit
        {
            get { return _TotalLimit; }
            set { _TotalLimit = value; }
        }

        public long TotalUsed
        {
            get { return _TotalUsed; }
            set { _TotalUsed = value; }
        }

        public int Days
        {
            get { return _Days; }
            set { _Days = value; }
        }

        public int DaysUsed
        {
            get { return _DaysUsed; }
            set { _DaysUsed = value; }
        }
    }

    
}
