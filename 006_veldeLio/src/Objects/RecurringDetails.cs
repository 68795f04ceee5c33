/*
 * Declares an otherwise empty class holding the PeriodType enum: day, week, month and year.
 */
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class RecurringDetails
    {
        public RecurringDetails()
        {
        }
        public enum PeriodType
        {
            Day,
            Week,
            Month,
            Year
        }

    }
}
