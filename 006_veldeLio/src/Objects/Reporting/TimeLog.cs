/*
 * Builds a report list of time-log entries that start on or after fromDate and end on or before
 * toDate, optionally only those of one client, each turned into a list item carrying its client's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using veldeLio;
using veldeLio.DataSQL;


namespace veldeLio.Objects.Reporting
{
    public class TimeLog
    {
        public static List<Objects.TimeLog.TimeLogEntryListItem> List(DateTime fromDate, DateTime toDate, Client forClient = null)
        {
            using (DataClasses1DataContext Db = new DataClasses1DataContext())
            {
                var TimeLogs = from a in Db.TimeLogs
                               where a.startTime >= fromDate && a.endTime <= toDate
                               select a;

                TimeLogs = TimeLogs.WhereIf(forClient != null, a => a.clientLink == forClient.ID);

                var returnList = from a in TimeLogs
                                 select new Objects.TimeLog.TimeLogEntryListItem(a, a.Client.name);
                
                // ToList runs the query while the data context is still open, so the caller gets
                // filled items rather than a deferred query over a disposed context.
                return returnList.ToList();
            }
        }
    }
}
