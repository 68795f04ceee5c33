/*
 * Loads, creates, edits, deletes and lists the contacts attached to a client, each one wrapping a
 * single ClientContact data row held in the inherited data context myDb. A new contact is queued
 * for insertion as soon as it is created. The insert, any edits and any deletion are written when
 * SaveChanges or Delete calls the base save. After a successful save or delete the class raises
 * the static OnAdded, OnUpdated or OnDeleted event, and because these are shared by every
 * instance, a listener hears about every contact. Listing uses a separate short-lived context and
 * returns detached list items sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace veldeLio.Objects
{
    public class ClientContact : IO
    {        
        private veldeLio.DataSQL.ClientContact myClientContact;
        /// <summary>
        /// Static events: subscribers receive changes from every contact instance and stay
        /// subscribed until they unsubscribe.
        /// </summary>
        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;

        /// <summary>
        /// Looks the row up in myDb by id and throws ClientContactNotFoundException when no row has
        /// that id.
        /// </summary>
        public ClientContact(long clientContactID)
        {
            myClientContact = myDb.ClientContacts.SingleOrDefault(a => a.id == clientContactID);
            if (myClientContact == null)
            {
                throw new ClientContactNotFoundException();
            }
        }

        /// <summary>
        /// Reachable only through Create. The new row takes its id from IO.UniqueID and its client
        /// link from the given client, and it is queued for insertion, so the next save of this
        /// context writes it.
        /// </summary>
        private ClientContact(Client client)
        {
            myClientContact = new veldeLio.DataSQL.ClientContact()
            {
                id = IO.UniqueID,
                clientLink = client.ID
            };

            myDb.ClientContacts.InsertOnSubmit(myClientContact);
        }

        public long ID
        {
            get 
            {
                return myClientContact.id; 
            }
        }

        public string FirstName
        {
            get 
            { 
                return myClientContact.firstName; 
            }
            set 
            { 
                myClientContact.firstName = value;
            }
        }

        public string LastName
        {
            get 
            {
                return myClientContact.lastName;
            }
            set 
            {
                myClientContact.lastName = value;
            }
        }

        public string Position
        {
            get 
            {
                return myClientContact.position;
            }
            set 
            {
                myClientContact.position = value;
            }
        }

        public string TelephoneBH
        {
            get 
            {
                return myClientContact.telephoneBH;
            }
            set 
            {
                myClientContact.telephoneBH = value;
            }
        }

        public string TelephoneAH
        {
            get 
            {
                return myClientContact.telephoneAH;
            }
            set 
            {
                myClientContact.telephoneAH = value;
            }
        }
        public string TelephoneMobile
        {
            get 
            {
                return myClientContact.telephoneMobile;
            }
            set 
            {
                myClientContact.telephoneMobile = value;
            }
        }

        public string EmailAddress
        {
            get 
            {
                return myClientContact.emailAddress;
            }
            set 
            {
                myClientContact.emailAddress = value;
            }
        }

        public string Notes
        {
            get 
            {
                return myClientContact.notes;
            }
            set 
            {
                myClientContact.notes = value;
            }
        }

        public long ClientLink
        {
            get 
            {
                return myClientContact.clientLink;
            }
            set 
            {
                myClientContact.clientLink = value;
            }
        }

        /// <summary>
        /// Builds a new Client from the stored link on every read.
        /// </summary>
        public Client Client
        {
            get 
            {
                return new veldeLio.Objects.Client(myClientContact.clientLink);
            }
        }

        internal veldeLio.DataSQL.ClientContact Object
        {
            get 
            {
                return myClientContact;
            }
        }

        /// <summary>
        /// Null names format as empty text, so a contact with first name Ann and no last name
        /// displays as "Ann " with a trailing space.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return String.Format("{0} {1}", myClientContact.firstName, myClientContact.lastName);
            }
        }

        /// <summary>
        /// Joins the non-blank numbers in the order business hours, after hours, mobile, with a
        /// comma and space between them. With BH "123", no AH and mobile "456" the result is
        /// "BH:123, Mobile:456"; with no numbers it is an empty string.
        /// </summary>
        public string PhoneNumbers
        {
            get
            {
                StringBuilder numbers = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(TelephoneBH))
                {
                    if (numbers.Length > 0)
                    {
                        numbers.Append(", ");
                    }
                    numbers.Append(String.Format("BH:{0}",TelephoneBH));
                    
                }
                if (!String.IsNullOrWhiteSpace(TelephoneAH))
                {
                    if (numbers.Length > 0)
                    {
                        numbers.Append(", ");
                    }
                    numbers.Append(String.Format("AH:{0}", TelephoneAH));
                }
                if (!String.IsNullOrWhiteSpace(TelephoneMobile))
                {
                    if (numbers.Length > 0)
                    {
                        numbers.Append(", ");
                    }
                    numbers.Append(String.Format("Mobile:{0}", TelephoneMobile));
                }
                
                return numbers.ToString();
            }            
        }

        /// <summary>
        /// Throws ClientContactNameRequiredException when the first name is blank, before anything
        /// is written. Whether the contact is new is decided from the ID before saving. Only a true
        /// result from the base save raises OnAdded (when the ID was zero or negative) or
        /// OnUpdated.
        /// </summary>
        public override bool SaveChanges()
        {
            bool isNewItem = ID <= 0;

            if (string.IsNullOrWhiteSpace(FirstName))
            {
                throw new ClientContactNameRequiredException();
            }

            bool ret = base.SaveChanges();

            if (ret)
            {
                if (isNewItem)
                {
                    if (veldeLio.Objects.ClientContact.OnAdded != null)
                    {
                        veldeLio.Objects.ClientContact.OnAdded(this, new EventArgs());
                    }
                }
                else
                {
                    if (veldeLio.Objects.ClientContact.OnUpdated != null)
                    {
                        veldeLio.Objects.ClientContact.OnUpdated(this, new EventArgs());
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Queues the row for deletion and saves at once; OnDeleted fires only when the base save
        /// returns true.
        /// </summary>
        public Boolean Delete()
        {
            myDb.ClientContacts.DeleteOnSubmit(myClientContact);
            
            bool ret = base.SaveChanges();            

            if (ret)
            {
                if (veldeLio.Objects.ClientContact.OnDeleted != null)
                {
                    veldeLio.Objects.ClientContact.OnDeleted(this, new EventArgs());
                }
            }
            return ret;
        }

        public void Refresh()
        {
            // Reloads the row from the database with KeepChanges, so values the caller has edited
            // but not saved are kept and only unedited fields take the stored values.
            myDb.Refresh(RefreshMode.KeepChanges, myClientContact);
        }

        public ClientContactListItem ListItem()
        {
            return new ClientContactListItem(myClientContact);
        }

        public static ClientContact Create(Client client)
        {
            ClientContact a = new ClientContact(client);
            return a;
        }

        /// <summary>
        /// Uses its own data context rather than myDb, so unsaved changes held by any contact
        /// instance do not appear. ToList runs the query before the context is disposed.
        /// </summary>
        public static System.Collections.Generic.List<ClientContactListItem> List(Client client)
        {
            using (DataSQL.DataClasses1DataContext db = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // Sorted by first name, then by last name where first names are equal.
                return db.ClientContacts.Where(a => a.clientLink == client.ID)
                    .OrderBy(a => a.firstName)
                    .ThenBy(a => a.lastName)
                    .Select(a => new ClientContactListItem(a)).ToList();
            }
        }

        public class ClientContactNotFoundException : Exception 
        {
            public ClientContactNotFoundException()
            {
            
            }
        }

        public class ClientContactNameRequiredException : Exception
        {
            public ClientContactNameRequiredException()
            {

            }
        }

        public class ClientContactInUseException : Exception
        {
            public ClientContactInUseException()
            {

            }
        }

        /// <summary>
        /// Detached snapshot of a contact for list displays, with the phone numbers joined into one
        /// Telephone string.
        /// </summary>
        public class ClientContactListItem
        {
            internal ClientContactListItem(DataSQL.ClientContact clientContact)
            {
                ID = clientContact.id;
                Position = clientContact.position;
                Telephone = clientContact.position;
                EmailAddress = clientContact.emailAddress;
                // buildTelephone takes the after-hours number first and the business-hours number
                // second, so the arguments are passed in that order; the output still lists BH
                // before AH.
                Telephone = buildTelephone(clientContact.telephoneAH, clientContact.telephoneBH, clientContact.telephoneMobile);
                DisplayName = String.Format("{0} {1}", clientContact.firstName, clientContact.lastName);
            }

            /// <summary>
            /// Follows the same joining rules as PhoneNumbers: blank or whitespace numbers are left
            /// out, and the rest are separated by a comma and space.
            /// </summary>
            private string buildTelephone(string telephoneAH, string telephoneBH, string telephoneMobile)
            {
                StringBuilder numbers = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(telephoneBH))
                {
                    if (numbers.Length > 0)
                    {
                        numbers.Append(", ");
                    }
                    numbers.Append(String.Format("BH:{0}", telephoneBH));

                }
                if (!String.IsNullOrWhiteSpace(telephoneAH))
                {
                    if (numbers.Length > 0)
                    {
                        numbers.Append(", ");
                    }
                    numbers.Append(String.Format("AH:{0}", telephoneAH));
                }
                if (!String.IsNullOrWhiteSpace(telephoneMobile))
                {
                    if (numbers.Length > 0)
                    {
                        numbers.Append(", ");
                    }
                    numbers.Append(String.Format("Mobile:{0}", telephoneMobile));
                }

                return numbers.ToString();

            }

            public long ID 
            {
                get;
                private set;
            }
            public string DisplayName 
            {
                get;
                private set;
            }
            public string Position 
            {
                get; 
                private set;
            }
            public string Telephone
            {
                get;
                private set;
            }
            public string EmailAddress 
            {
                get; 
                private set; 
            }
            /// <summary>
            /// Recomputes the display fields from a live contact, so a row can be refreshed after
            /// an edit without querying again; the ID is kept.
            /// </summary>
            public void Update(ClientContact ClientContact)
            {
                DisplayName = String.Format("{0} {1}", ClientContact.FirstName, ClientContact.LastName);
                Position = ClientContact.Position;
                Telephone = buildTelephone(ClientContact.TelephoneAH, ClientContact.TelephoneBH, ClientContact.TelephoneMobile);
                EmailAddress = ClientContact.EmailAddress;
            }
        }
    }
}
