/*
 * Wraps one row of the asset table from the LINQ to SQL data context inherited from IO, and
 * exposes its columns as read-write properties that write straight to the row. A new asset comes
 * from Create, which queues an insert with a temporary negative id; an existing one is loaded by
 * id. Nothing reaches the database until SaveChanges runs. SaveChanges checks the description,
 * uniqueness, category and pool, submits through the base class and then raises the static OnAdded
 * or OnUpdated event. Delete submits a removal and raises OnDeleted, while List and ListItem
 * produce lightweight AssetListItem copies for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class Asset : IO
    {
        #region exceptions

        /// <summary>
        /// Thrown by the id constructor when no row matches. This type and the other exception
        /// types below carry no message or data, so callers tell the failures apart by type alone;
        /// the remaining four are thrown from SaveChanges.
        /// </summary>
        public class AssetNotFoundException : Exception
        {
            public AssetNotFoundException()
                : base()
            {
                ;
            }
        }
        public class AssetWithThisDescriptionAlreadyExistsException : Exception
        {
            public AssetWithThisDescriptionAlreadyExistsException()
                : base()
            {
                ;
            }
        }
        public class AssetDescriptionRequiredException : Exception
        {
            public AssetDescriptionRequiredException()
                : base()
            {
                ;
            }
        }
        public class AssetPoolRequiredException : Exception
        {
            public AssetPoolRequiredException()
                : base()
            {
                ;
            }
        }
        public class AssetCategoryRequiredException : Exception
        {
            public AssetCategoryRequiredException()
                : base()
            {
                ;
            }
        }

        #endregion


        /// <summary>
        /// Lightweight class for storing objects in a list.
        /// </summary>
        public class AssetListItem
        {
            /// <summary>
            /// Used by the query projection in List, which supplies each column value separately.
            /// </summary>
            internal AssetListItem(long id, string description, string category, string pool, decimal obtainedValue, decimal currentValue, string identificationNumber)
            {
                this.ID = id;
                this.Description = description;
                this.Category = category;
                this.Pool = pool;
                this.ObtainedValue = obtainedValue;
                this.CurrentValue = currentValue;
                this.IdentificationNumber = identificationNumber;
            }

            /// <summary>
            /// Copies the current values of a loaded row; ListItem builds its snapshot through this
            /// constructor.
            /// </summary>
            internal AssetListItem(DataSQL.Asset Asset)
            {
                this.ID = Asset.id;
                this.Description = Asset.description;
                this.Category = Asset.category;
                this.Pool = Asset.pool;
                this.ObtainedValue = Asset.obtainedValue;
                this.CurrentValue = Asset.currentValue;
                this.IdentificationNumber = Asset.identificationNumber;
            }

            public long ID { get; private set; }
            public string Description { get; private set; }
            public string Category { get; private set; }
            public string Pool { get; private set; }
            public decimal ObtainedValue { get; private set; }
            public decimal CurrentValue { get; private set; }
            public string IdentificationNumber { get; private set; }


            /// <summary>
            /// Copies the edited values of an Asset wrapper, for example after SaveChanges, so a
            /// displayed list need not be reloaded. ID is not copied, so the item keeps the id it
            /// was built with whatever asset is passed.
            /// </summary>
            public void Update(Asset Asset)
            {
                this.Description = Asset.Description;
                this.Category = Asset.Category;
                this.Pool = Asset.Pool;
                this.IdentificationNumber = Asset.IdentificationNumber;
                this.ObtainedValue = Asset.ObatainedValue;
                this.CurrentValue = Asset.CurrentValue;
            }
        }

        #region events

        /// <summary>
        /// Static, so a handler hears every asset instance; the sender is the Asset that was saved
        /// or deleted, and the arguments are empty.
        /// </summary>
        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;

        #endregion

        /// <summary>
        /// The underlying row: every property reads and writes it directly, so edits stay pending
        /// in myDb until a submit.
        /// </summary>
        DataSQL.Asset myAsset;

        #region constructors

        /// <summary>
        /// The base constructor runs first, so myDb is already chosen. The row gets a temporary id
        /// from UniqueID, for example -2 on the first call, which makes IsNew true; InsertOnSubmit
        /// only queues the insert for the next submit.
        /// </summary>
        private Asset()
        {
            myAsset = new DataSQL.Asset
            {
                id = UniqueID,
            };

            myDb.Assets.InsertOnSubmit(myAsset);
        }

        /// <summary>
        /// use to load a asset from an ID
        /// </summary>
        /// <param name="AssetID">Asset ID to load</param>
        /// <exception cref="AssetNotFoundException"></exception>
        public Asset(long AssetID)
        {
            // SingleOrDefault returns null when no row matches and throws if more than one does.
            myAsset = myDb.Assets.SingleOrDefault(a => a.id == AssetID);

            if (myAsset == null) { throw new AssetNotFoundException(); }
        }

        #endregion

        #region properties
        public long ID { get { return myAsset.id; } }

        public string Description { get { return myAsset.description; } set { myAsset.description = value; } }

        public string Category { get { return myAsset.category; } set { myAsset.category = value; } }

        public string Pool { get { return myAsset.pool; } set { myAsset.pool = value; } }

        public DateTime? ObtainedOn { get { return myAsset.obtainedOn; } set { myAsset.obtainedOn = value; } }

        public long? ObtainedFromClientLink { get { return myAsset.obtainedFrom; } set { myAsset.obtainedFrom = value; } }

        public Client ObtainedFrom
        {
            // Each read builds a new Client from the stored id, so repeated reads give separate
            // objects; assigning null clears the link.
            get { if (myAsset.obtainedFrom.HasValue) { return new Client(myAsset.obtainedFrom.Value); } return null; }
            set
            {
                if (value != null)
                {
                    ObtainedFromClientLink = value.ID;
                }
                else
                {
                    ObtainedFromClientLink = null;
                }
            }
        }

        public decimal ObatainedValue { get { return myAsset.obtainedValue; } set { myAsset.obtainedValue = value; } }

        public decimal CurrentValue { get { return myAsset.currentValue; } set { myAsset.currentValue = value; } }

        public string Notes { get { return myAsset.notes; } set { myAsset.notes = value; } }

        public bool Disposed { get { return myAsset.disposed; } set { myAsset.disposed = value; } }

        public DateTime? DisposedOn { get { return myAsset.disposedOn; } set { myAsset.disposedOn = value; } }

        public string IdentificationNumber { get { return myAsset.identificationNumber; } set { myAsset.identificationNumber = value; } }

        public decimal DisposedFor { get { return myAsset.disposedFor; } set { myAsset.disposedFor = value; } }

        /// <summary>
        /// True for rows built by Create, whose ids come from the negative counter in IO.
        /// </summary>
        public bool IsNew { get { return myAsset.id <= 0; } }

        #endregion

        internal DataSQL.Asset Object { get { return myAsset; } }

        public override bool SaveChanges()
        {
            // Captured before the submit so the event chosen afterwards reflects whether the row
            // was new when saving began.
            bool isNew = (ID <= 0);
            if (String.IsNullOrWhiteSpace(Description)) { throw new AssetDescriptionRequiredException(); }

            // Rejects the save when another stored row has the same description, identification
            // number and category; excluding this id stops an existing asset from matching itself.
            // The query runs against the database, so rows still pending in the context are not
            // compared. This check runs before the category and pool checks, so it can fire first.
            if (myDb.Assets.Any(
                a => (a.description == this.Description)
                    && (a.identificationNumber == this.IdentificationNumber)
                    && (a.category == this.Category)
                    && (a.id != this.ID)))
            { throw new AssetWithThisDescriptionAlreadyExistsException(); }

            if (String.IsNullOrWhiteSpace(Category)) { throw new AssetCategoryRequiredException(); }
            if (String.IsNullOrWhiteSpace(Pool)) { throw new AssetPoolRequiredException(); }

            // Events fire only on a true result; failures in the base method surface as exceptions
            // instead.
            bool b = base.SaveChanges();

            if (b)
            {
                if (isNew)
                {
                    if (OnAdded != null) { OnAdded(this, new EventArgs()); }
                }
                else
                {
                    if (OnUpdated != null) { OnUpdated(this, new EventArgs()); }
                }
            }

            return b;
        }

        public bool Delete()
        {
            // Queues the removal; the row is deleted only when the following submit succeeds.
            myDb.Assets.DeleteOnSubmit(myAsset);

            bool b = base.SaveChanges();

            if (b)
            {
                if (OnDeleted != null) { OnDeleted(this, new EventArgs()); }
            }

            return b;

        }


        /// <summary>
        /// probably shouldn't ever use this
        /// </summary>
        public void Refresh()
        {
            // Reloads the row from the database, while KeepChanges keeps any property values
            // edited locally since loading.
            myDb.Refresh(System.Data.Linq.RefreshMode.KeepChanges, myAsset);
        }

        /// <summary>
        /// returns a small lightweight class that holds the relevant info
        /// </summary>
        /// <returns></returns>
        public AssetListItem ListItem()
        {
            // The item is a snapshot: later edits to this asset are not reflected until
            // AssetListItem.Update is called with it.
            return new AssetListItem(
                this.myAsset
                );

        }


        /// <summary>
        /// creates a new asset
        /// </summary>
        /// <returns></returns>
        public static Asset Create()
        {
            // The new row exists only in this asset's context until SaveChanges is called on it.
            Asset itm = new Asset();
            return itm;
        }

        /// <summary>
        /// returns an AssetListItem list.  This call creates a new instance of DataClasses1DataContext, so if the list comes
        /// from this call, there is no need to commit the datacontext.
        /// </summary>
        /// <returns></returns>
        public static List<AssetListItem> List(bool includeDisposed = true)
        {
            // Uses a separate context just for this read, disposed at the end, so the list neither
            // sees nor affects the pending changes of any asset.
            using (veldeLio.DataSQL.DataClasses1DataContext db = new DataClasses1DataContext())
            {
                // The disposed filter is requested only when includeDisposed is false; results are
                // ordered by description and projected straight into list items.
                var items
                    = from a in db.Assets.WhereIf(!includeDisposed, a => a.disposed == false).OrderBy(a => a.description)
                      select new AssetListItem
                      (
                          a.id,
                          a.description,
                          a.category,
                          a.pool,
                          a.obtainedValue,
                          a.currentValue,
                          a.identificationNumber
                      );

                // ToList runs the query before the using block disposes the context; returning the
                // deferred query instead would fail once enumerated.
                return items.ToList();
            }
        }
    }
}
