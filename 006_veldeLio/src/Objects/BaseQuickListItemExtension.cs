/*
 * Base wrapper around a quick list extension data row that exposes its ID, parent link and
 * description, and checks that a description is present. Subclasses read and write the same
 * protected row, and the internal Object property hands that row to list code that adds it to or
 * removes it from a parent's collection.
 */
using System;
using System.ComponentModel;

namespace veldeLio.Objects
{
    public class BaseQuickListItemExtension : ErrorProvider
    {
        protected veldeLio.DataSQL.QuickListExtension myQuickListExtension;

        internal BaseQuickListItemExtension(DataSQL.QuickListExtension quickListExtension)
        {
            myQuickListExtension = quickListExtension;
        }

        /// <summary>
        /// A new wrapper gets a fresh row whose id comes from IO.UniqueID; the row belongs to no
        /// parent until a list adds it.
        /// </summary>
        protected BaseQuickListItemExtension()
        {
            myQuickListExtension = new DataSQL.QuickListExtension() { id = IO.UniqueID };
        }

        public long ID
        {
            get
            {
                return myQuickListExtension.id;
            }
            internal set
            {
                myQuickListExtension.id = value;
            }
        }

        public long QuickListLink
        {
            get
            {
                return myQuickListExtension.quickListLink;
            }
        }

        public string Description
        {
            get
            {
                return myQuickListExtension.description;
            }
            set
            {
                myQuickListExtension.description = value;
            }
        }

        internal DataSQL.QuickListExtension Object
        {
            get
            {
                return myQuickListExtension;
            }
            set
            {
                myQuickListExtension = value;
            }
        }

        public QuickListItemExtensionListItem ListItem()
        {
            return new QuickListItemExtensionListItem(myQuickListExtension);
        }

        /// <summary>
        /// Lightweight ID and description pair for list displays, copied from the row at
        /// construction and not linked to it afterwards.
        /// </summary>
        public class QuickListItemExtensionListItem
        {

            public QuickListItemExtensionListItem(long id, string description)
            {
                ID = id;
                Description = description;
            }

            internal QuickListItemExtensionListItem(veldeLio.DataSQL.QuickListExtension quickListExtension)
            {
                ID = quickListExtension.id;
                Description = quickListExtension.description;
            }

            public long ID
            {
                get;
                set;
            }

            public string Description
            {
                get;
                set;
            }

            /// <summary>
            /// Copies only the description from the given quick list item; the ID is kept.
            /// </summary>
            public void Update(QuickListItem quickListItem)
            {
                Description = quickListItem.Description;
            }
        }

        /// <summary>
        /// Calls ClearErrors before checking so an earlier failure does not persist. A null, empty
        /// or whitespace description sets both the general error and the Description column error
        /// and returns true.
        /// </summary>
        public bool HasError()
        {
            bool hasError = false;
            ClearErrors();

            if (string.IsNullOrWhiteSpace(Description))
            {
                this.Error = "Description Required";
                SetColumnError("Description", "Required");
                hasError = true;
            }
            return hasError;
        }
    }
}
