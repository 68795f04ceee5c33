/*
 * Reads and maintains a postcode table keyed by suburb and state through a LINQ to SQL data
 * context. Each method opens its own context and disposes it before returning. PostCodeListItem is
 * a detached copy of one row for display and editing. Its Delete and Update methods find the row
 * again by ID in a fresh context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
   public class PostCodes
    {
        /// <summary>
        /// Matching uses exact equality on both suburb and state. The first match's code is
        /// returned, or null when no row matches.
        /// </summary>
        public static string GetPostCode(string suburb, string state)
        {
            using (DataClasses1DataContext dc= new DataClasses1DataContext())
            {
                var currentPC = dc.PostCodes.FirstOrDefault(a => a.Suburb == suburb && a.State == state);
                if (currentPC != null)
                {
                    return currentPC.Code;
                }
            }
            return null;
        }

        /// <summary>
        /// Does nothing if any argument is blank. An existing suburb and state pair is never
        /// overwritten, so a differing postCode is ignored.
        /// </summary>
        public static void QuickAdd(string suburb, string state, string postCode)
        {
            if (!string.IsNullOrWhiteSpace(suburb) && !string.IsNullOrWhiteSpace(state) && !string.IsNullOrWhiteSpace(postCode))
            {
                using (DataClasses1DataContext dc = new DataClasses1DataContext())
                {
                    var currentPC = dc.PostCodes.Where(a => a.State == state && a.Suburb == suburb).FirstOrDefault();
                    if (currentPC == null)
                    {
                        var newPC = new PostCode();
                        newPC.Code = postCode;
                        newPC.Suburb = suburb;
                        newPC.State = state;
                        dc.PostCodes.InsertOnSubmit(newPC);
                        dc.SubmitChanges();
                    }
                }
            }
        }

        public static List<string> ListState()
        {
            // A fixed list of eight state codes, not read from the table, built fresh on each call
            // so callers may change it.
            return new List<string>(new string[] { "ACT", "NT", "SA", "WA", "QLD", "NSW", "TAS", "VIC" });
        }

        public static List<string> ListSuburb(string state)
        {
            using (DataClasses1DataContext dc = new DataClasses1DataContext())
            {
                // Returns each suburb name once, ordered by suburb, for the given state.
                return dc.PostCodes.Where(a => a.State == state).OrderBy(a => a.Suburb).Select(a => a.Suburb).Distinct().ToList();
            }
        }


        public static List<PostCodeListItem> List()
        {
            List<PostCodeListItem> list;
            using (DataClasses1DataContext dc = new DataClasses1DataContext())
            {
                // ToList runs inside the using block so the query executes before the context is
                // disposed.
                list= dc.PostCodes.OrderBy(a => a.State).ThenBy(a => a.Suburb).Select(a => new PostCodeListItem(a)).ToList();
            }
            return list;
        }

        public class SuburbListItem
        {
            public SuburbListItem(string suburb)
            {
                Suburb = suburb;
            }

            public string Suburb { get; set; }
        }

        public class PostCodeListItem
        {
            public PostCodeListItem() { }
            public PostCodeListItem(PostCode postCode)
            {
                ID = postCode.ID;
                State = postCode.State;
                Suburb = postCode.Suburb;
                PostCode = postCode.Code;
            }

            public long ID { get; set; }
            public string State { get; set; }
            public string Suburb { get; set; }
            public string PostCode { get; set; }


            public void Delete()
            {
                using (DataClasses1DataContext dc = new DataClasses1DataContext())
                {
                    var PC = dc.PostCodes.SingleOrDefault(a => a.ID == ID);
                    if (PC != null)
                    {
                        dc.PostCodes.DeleteOnSubmit(PC);
                        dc.SubmitChanges();
                    }
                }
            }

            public void Update()
            {
                using (DataClasses1DataContext dc = new DataClasses1DataContext())
                {
                    PostCode pc = null;

                    // An ID of zero marks a row not yet saved, so it is inserted. Any other ID
                    // must exist, because Single throws when no row has it.
                    if (ID == 0)
                    {
                        pc = new PostCode();
                        dc.PostCodes.InsertOnSubmit(pc);
                    } else
                    {
                        pc = dc.PostCodes.Single(a => a.ID == ID);
                    }
                    pc.State = State;
                    pc.Suburb = Suburb;
                    pc.Code = PostCode;
                    dc.SubmitChanges();

                    // Copies back the key assigned by SubmitChanges, so a second Update on this
                    // item changes the row instead of inserting another.
                    ID = pc.ID;

                }

            }
        }

    }
}
