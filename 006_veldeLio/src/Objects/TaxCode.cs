/*
 * Wraps one tax code row through a LINQ to SQL data context, myDb, from the IO base. A new code is
 * queued for insert as soon as it is created, and it is only written when SaveChanges confirms
 * that the code is filled in and not used by another row. Delete queues the removal and submits it
 * at once. Static OnAdded, OnUpdated and OnDeleted events fire after successful submits.
 * TaxCodeListItem is an editable copy that reports errors: its SaveChanges loads or creates the
 * real TaxCode, copies values across and turns validation exceptions into column errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using System.Linq.Expressions;

namespace veldeLio.Objects
{
    public class TaxCode : IO
    {
        private veldeLio.DataSQL.TaxCode myTaxCode;
        public class TaxCodeNotFoundException : Exception { }

        /// <summary>
        /// Creates a new Tax Code
        /// </summary>
        private TaxCode()
        {
            // Takes its ID from UniqueID up front and queues the row for insert on myDb; nothing
            // is written until a submit.
            myTaxCode = new DataSQL.TaxCode() { id = UniqueID };
            myDb.TaxCodes.InsertOnSubmit(myTaxCode);
        }


        /// <summary>
        /// Loads an existing tax code
        /// </summary>
        /// <param name="TaxCodeID">Tax code ID</param>
        public TaxCode(long TaxCodeID)
        {
            // SingleOrDefault gives null when no row matches, which becomes
            // TaxCodeNotFoundException, so a constructed instance always wraps a row.
            myTaxCode = (from a in myDb.TaxCodes
                            where a.id == TaxCodeID
                            select a).SingleOrDefault();
            if (myTaxCode == null)
                throw new TaxCodeNotFoundException();
        }

        /// <summary>
        /// Gets the databse ID
        /// </summary>
        public long ID { get { return myTaxCode.id; } }



        /// <summary>
        /// Gets or sets the Tax Code
        /// </summary>
        public string Code { get { return myTaxCode.code; } set { myTaxCode.code = value; } }



        /// <summary>
        /// Gets or sets the tax rate
        /// </summary>
        public double Rate { get { return myTaxCode.rate; } set { myTaxCode.rate = value; } }



        public class TaxCodeAlreadyExistsException : Exception { }
        public class TaxCodeRequiredException : Exception { }

        /// <summary>
        /// Saves the changes to the database
        /// </summary>
        public override bool SaveChanges()
        {
            // An ID of zero or below counts as new; this only decides which event fires after a
            // successful save.
            bool isNew = ID <= 0;
            // Excludes this row by ID, so saving an unchanged code again is not a duplicate; both
            // checks throw before anything is submitted.
            if ((from a in myDb.TaxCodes
                 where a.id != ID &&
                 a.code == Code
                 select a).Any())
            {
                throw new TaxCodeAlreadyExistsException();
            }
            if (string.IsNullOrWhiteSpace(Code))
                throw new TaxCodeRequiredException();
            bool ok = base.SaveChanges();

            if (ok)
            {
                if (isNew)
                {
                    if (OnAdded != null)
                        OnAdded(this, new EventArgs());
                }
                else
                {
                    if (OnUpdated != null)
                        OnUpdated(this, new EventArgs());
                }
            }
            return ok;

        }

        /// <summary>
        /// Deletes the current tax code
        /// </summary>
        /// <returns>True if deleted else false.</returns>
        public bool Delete()
        {
            // The delete is queued and submitted at once; OnDeleted fires only when the submit
            // reports success.
            myDb.TaxCodes.DeleteOnSubmit(myTaxCode);
            bool ok = base.SaveChanges();

            if (ok && OnDeleted != null)
            {
                OnDeleted(this, new EventArgs());
            }
            return ok;
        }


        /// <summary>
        /// Reloads the values from the database.
        /// </summary>
        public void Refresh()
        {
            // KeepChanges reloads database values but keeps any properties that were changed
            // locally since they were read.
            myDb.Refresh(System.Data.Linq.RefreshMode.KeepChanges, myTaxCode);
        }

        /// <summary>
        /// Gets a list item that represents this tax code
        /// </summary>
        /// <returns></returns>
        public TaxCodeListItem ListItem()
        {
            return new TaxCodeListItem(myTaxCode);
        }

        public class TaxCodeListItem : ErrorProvider
        {
            internal TaxCodeListItem(DataSQL.TaxCode TaxCode)
            {
                ID = TaxCode.id;
                Code = TaxCode.code;
                Rate = TaxCode.rate;
            }

            public TaxCodeListItem() { }

            public long ID { get; private set; }
            public string Code { get; set; }
            public double Rate { get; set; }

            public void Update(TaxCode TaxCode)
            {
                Code = TaxCode.Code;
                ID = TaxCode.ID;
                Rate = TaxCode.Rate;
            }

            public bool SaveChanges()
            {
                TaxCode TaxCode;
                // A positive ID loads the stored code, which throws TaxCodeNotFoundException
                // outside the try below if the row is gone; otherwise a new, already insert-queued
                // code is created.
                if (ID > 0)
                    TaxCode = new TaxCode(ID);
                else
                    TaxCode = TaxCode.Create();
                // Clears errors from an earlier attempt before trying again.
                ClearErrors();

                try
                {
                    TaxCode.Code = Code;
                    TaxCode.Rate = Rate;
                    // The result of SaveChanges is not checked: true is returned whenever no
                    // exception escapes, and ID then takes the saved code's ID.
                    TaxCode.SaveChanges();
                    ID = TaxCode.ID;
                    return true;
                }
                catch (TaxCodeRequiredException)
                {
                    // Both validation failures mark the Code column and set an overall message,
                    // after which the method returns false.
                    SetColumnError("Code", "Required");
                    Error = "Code Required";
                }
                catch (TaxCodeAlreadyExistsException)
                {
                    SetColumnError("Code", "Already Exists");
                    Error = "Code Already Exists";
                }
                return false;
            }

        }

        /// <summary>
        /// Creates a new tax code
        /// </summary>
        /// <returns></returns>
        public static TaxCode Create()
        {
            TaxCode TaxCode = new TaxCode();
            return TaxCode;
        }



        /// <summary>
        /// Finds a tax code by its code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>The tax code if found else null.</returns>
        public static TaxCode GetTaxCode(string code)
        {
            
            // Uses a context of its own only to find the first matching row, then reloads that row
            // through TaxCode(long); if several rows share the code the first is used, and none
            // gives null.
            using (DataClasses1DataContext myDB = new DataClasses1DataContext())
            {
                DataSQL.TaxCode TC = (from a in myDB.TaxCodes
                            where a.code == code
                            select a).FirstOrDefault();
                if (TC != null)
                    return new TaxCode(TC.id);

                return null;
            }
        }

        public static List<TaxCodeListItem> List()
        {
            List<TaxCodeListItem> list;
            using (DataSQL.DataClasses1DataContext myDb = new DataSQL.DataClasses1DataContext())
            {
                // Sorted by code and run with ToList inside the using block, because the query
                // only executes when enumerated and must finish before the context is disposed.
                var temp = (from a in myDb.TaxCodes
                            orderby a.code
                            select new TaxCodeListItem(a));

                list = temp.ToList();
            }
            return list;
        }

        /// <summary>
        /// Static, so handlers hear about every tax code instance and receive that instance as
        /// sender.
        /// </summary>
        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;
    }
}
