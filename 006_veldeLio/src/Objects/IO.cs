/*
 * Base class that gives each data object a LINQ to SQL data context and shared save logic. By
 * default every instance gets its own context when it is constructed. While single-context mode is
 * on, new instances share one global context instead, so their changes are submitted together. A
 * static counter hands out negative temporary ids for unsaved rows. SaveChanges submits the
 * context, turns SQL errors into ApplicationException and retries once after a change conflict;
 * derived classes call it after their own validation.
 */
using System;
using System.Collections.Generic;
using veldeLio.DataSQL;
using System.Threading;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.Data.Linq;

namespace veldeLio.Objects
{
    public abstract class IO
    {
        protected DataClasses1DataContext myDb;
        /// <summary>
        /// Starts at -1 and only moves down, so the first id handed out is -2 and every id stays
        /// below zero, where Asset.IsNew treats the row as unsaved.
        /// </summary>
        private static long uniqueID = -1;
        private static DataClasses1DataContext globalContext;
        public static long UniqueID
        {
            get
            {
                Interlocked.Decrement(ref uniqueID);
                return uniqueID;
            }
        }

        /// <summary>
        /// Counts nested requests for single-context mode; the mode ends only when every
        /// UseSingleContext call has a matching ClearSingleContext.
        /// </summary>
        public static int SingleContextCount = 0;
        public static bool useSingleContext = false;
        internal static void UseSingleContext()
        {
            // Replaces the global context even if one is already active, so objects created
            // afterwards use a fresh context while earlier ones keep the old one.
            globalContext = new DataClasses1DataContext();
            useSingleContext = true;
            Interlocked.Increment(ref SingleContextCount);
        }
        internal static void UseSingleContext(DataClasses1DataContext globalContext)
        {
            // if this is the first object to use a single data context (that is, if the SingleContextCount is 0), then set the globalContext
            // to the passed in context.
            if (SingleContextCount == 0) {
                IO.globalContext = globalContext;
                useSingleContext = true;
            }
            // When a single context is already active, the passed context is ignored but the count
            // still rises, so each call needs a matching clear.
            Interlocked.Increment(ref SingleContextCount);
        }
        internal static void ClearSingleContext()
        {
            Interlocked.Decrement(ref SingleContextCount);
            // The global context is not discarded here, only no longer handed to new objects;
            // objects already built keep using it.
            if (SingleContextCount == 0) { useSingleContext = false; }
        }
        /// <summary>
        /// Matches on exact runtime type, so a subclass of objectType does not count. Checks
        /// inserts, then deletes, then updates, and stops at the first match.
        /// </summary>
        internal bool hasChanged(Type objectType)
        {
            IList<object> inserts = myDb.GetChangeSet().Inserts;
            foreach (object insert in inserts)
            {
                if (insert.GetType() == objectType) { return true; }
            }

            IList<object> deletes = myDb.GetChangeSet().Deletes;
            foreach (object delete in deletes)
            {
                if (delete.GetType() == objectType) { return true; }
            }

            IList<object> updates = myDb.GetChangeSet().Updates;
            foreach (object update in updates)
            {
                if (update.GetType() == objectType) { return true; }
            }

            return false;

        }
       

        protected IO()
        {
            // The choice is made once per instance at construction; toggling the mode later does
            // not move existing objects to another context.
            if (useSingleContext)
            {
                myDb = globalContext;
            }
            else
            {
                myDb = new DataClasses1DataContext();
            }
        }

        /// <summary>
        /// Returns true on success; every failure leaves through an exception, so false is never
        /// returned.
        /// </summary>
        public virtual bool SaveChanges()
        {
            try
            {
                ChangeSet hm = myDb.GetChangeSet();
                // Submits everything pending in the context, which in single-context mode includes
                // changes made through other objects.
                myDb.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                // if this is a foreign key constraint error, then alert the user 
                if (e.Message.StartsWith("The DELETE")) { throw new ApplicationException("Unable to delete siblings"); }
                throw new ApplicationException(e.Message);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                // if there are conflicts, resolve in favor of the local changes
                myDb.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                // and try again
                try
                {
                    // ContinueOnConflict attempts every change and reports conflicts together; any
                    // failure of this second try is wrapped in DataException with the inner
                    // exception kept.
                    myDb.SubmitChanges(ConflictMode.ContinueOnConflict);
                    return true;
                }
                catch (Exception et)
                {
                    throw new System.Data.DataException(et.Message.ToString(), et);
                }
            }
        }

        /// <summary>
        /// returns true if there are any changed objects in the Data Context
        /// </summary>
        /// <returns>true if there pending changes to be saved to the database</returns>
        public bool HasChanges()
        {
            // An error while building the change set is treated as no changes.
            try
            {
                ChangeSet hm = myDb.GetChangeSet();
                return ((hm.Inserts.Count > 0) || (hm.Deletes.Count > 0) || (hm.Updates.Count > 0));
            }
            catch
            {
                return false;
            }
        }

        protected void WriteXMLProperties(XmlWriter myXMLWriter)
        {
            System.Type thisType = this.GetType();
            PropertyInfo[] thePropertyInfo = thisType.GetProperties();
            foreach (PropertyInfo pi in thePropertyInfo)
            {
                // pi.ToString() begins with the property's type name, so this skips properties
                // typed as generic lists or bitmaps. Every other readable public property is
                // written, including getters that do work, such as Asset.ObtainedFrom loading a
                // Client.
                if (pi.CanRead && !pi.ToString().StartsWith("System.Collections.Generic.List") && !pi.ToString().StartsWith("System.Drawing.Bitmap"))
                {
                    // Convert.ToString turns null into an empty element. Line breaks become the
                    // text <br>, which WriteElementString escapes as character data.
                    myXMLWriter.WriteElementString(pi.Name, Convert.ToString(pi.GetValue(this, null)).Replace("\r\n", "<br>"));
                }
            }
        }
    }
}
