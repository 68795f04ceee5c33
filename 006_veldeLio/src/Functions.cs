/*
 * Static helpers used across the application. One helper builds a SQL Server connection string and
 * stores it in the "symeTraConnectionString" setting, and another runs a SQL script through the
 * generated data context. Encrypt and Decrypt form a reversible pair that marks ciphertext with a
 * "!!" prefix, so text without the prefix passes through as plain text. The remaining helpers are
 * independent: enum-to-list conversion, date arithmetic, opening a URL and regex checks for email
 * and web addresses.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using veldeLio.DataSQL;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace veldeLio
{
    public static class Functions
    {
        /// <summary>
        /// With integrated security the username and password are ignored. Otherwise the password
        /// goes through Decrypt, so both a "!!"-prefixed value from Encrypt and a plain value work.
        /// Only the in-memory setting value is replaced; nothing here saves the settings.
        /// </summary>
        public static void SetDatabase(string serverName, string databaseName, bool useIntegratedSecurity = true, string username = null, string password = null)
        {
            string vnewConnectionString = "";
            if (useIntegratedSecurity)
            {
                vnewConnectionString = String.Format("Server={0};Database={1};Trusted_Connection=True;", serverName, databaseName); ;
            }else{
                vnewConnectionString = String.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};", serverName, databaseName, username , Functions.Decrypt(password));
            }
            Properties.Settings.Default["symeTraConnectionString"] =  vnewConnectionString;
        }

        public static void ExecuteScript(string script)
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext())
            {
                // GO is not a T-SQL statement, so the separators are stripped and the whole script
                // is sent as a single command.
                script = script.Replace("GO", "");
                db.ExecuteCommand(script);
            }
        }

        public static string Decrypt(string toDecrypt)
        {
            //Don't throw exceptions here.
            if (toDecrypt == null)
            {
                return "";
            }

            if (toDecrypt.Length == 0)
            {
                return "";
            }

            try
            {
                // These arrays must match the ones in Encrypt. Changing only one side makes stored
                // values undecryptable, and the catch below then turns them into an empty string.
                byte[] sharedKeyIn = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
                byte[] toByIn = { 2, 18, 22, 33, 76, 23, 12, 3 };

                // Text without the marker that Encrypt adds is treated as unencrypted and returned
                // unchanged.
                if (!toDecrypt.StartsWith("!!"))
                {
                    return toDecrypt;
                }

                toDecrypt = toDecrypt.Remove(0, 2);


                if (toDecrypt.Length > 0)
                {
                    var des = new DESCryptoServiceProvider();
                    // Bad Base64, a wrong key or broken padding throws here or in ReadToEnd, and
                    // the catch converts that into an empty string.
                    var bytes = Convert.FromBase64String(toDecrypt);
                    var ms = new MemoryStream(bytes);
                    var cs = new CryptoStream(ms,
                                              des.CreateDecryptor(sharedKeyIn, toByIn),
                                              CryptoStreamMode.Read);
                    var sr = new StreamReader(cs);

                    string decryptedString = sr.ReadToEnd();

                    ms.Close();
                    sr.Close();
                    cs.Close();

                    ms.Dispose();
                    sr.Dispose();
                    cs.Dispose();

                    return decryptedString;
                }
                return "";
            }
            catch
            {
                //Don't throw here, just return an empty string.
            }
            return "";
        }
        public static string Encrypt(string toEncrypt)
        {

            if (toEncrypt == null || toEncrypt.Length == 0)
            {
                return "";
            }

            try
            {
                byte[] sharedKeyEn = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
                byte[] toByEn = { 2, 18, 22, 33, 76, 23, 12, 3 };

                // Input that is already encrypted is returned as is, so encrypting twice does not
                // wrap the value again.
                if (toEncrypt.StartsWith("!!"))
                {
                    return toEncrypt;
                }

                if (toEncrypt.Length > 0)
                {
                    var des = new DESCryptoServiceProvider();
                    var ms = new MemoryStream();
                    var cs = new CryptoStream(ms,
                                              des.CreateEncryptor(sharedKeyEn, toByEn),
                                              CryptoStreamMode.Write);
                    var sw = new StreamWriter(cs);

                    sw.Write(toEncrypt);
                    // The order matters. The writer flush pushes buffered characters into the
                    // crypto stream, and FlushFinalBlock writes the last padded block. Reading the
                    // memory stream before both steps would lose the tail of the ciphertext.
                    sw.Flush();
                    cs.FlushFinalBlock();
                    ms.Flush();
                    // GetBuffer can return more bytes than were written, so only the first
                    // ms.Length bytes are encoded.
                    string encryptedString = Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);

                    ms.Close();
                    sw.Close();
                    cs.Close();

                    ms.Dispose();
                    sw.Dispose();
                    cs.Dispose();

                    return "!!" + encryptedString;

                }
                return "";
            }
            catch
            {
                //Don't throw here, just return an empty string.
            }

            return "";
        }

        public class EnumListItem
        {
            public int ID { get; set; }
            public string Description { get; set; }
        }

        public static List<EnumListItem> GetEnumerationList(Type enumeration)
        {
            var returnList = new List<EnumListItem>();
            // A member named exactly "All" is left out, and underscores become spaces, so a member
            // Sales_Order gives the description "Sales Order".
            foreach (var enumValue in Enum.GetValues(enumeration))
            {
                if (Enum.GetName(enumeration, enumValue).ToString() != "All")
                {
                    returnList.Add(new EnumListItem
                    {
                        ID = (int)enumValue,
                        Description = Enum.GetName(enumeration, enumValue).ToString().Replace("_", " ")
                    });
                }
            }
            return returnList;
        }

        public static DateTime AdjustToMaxTime(DateTime datetime)
        {
            // Keeps the date and sets the time to 23:59:59.999, the last millisecond of that day.
            return new DateTime(datetime.Year, datetime.Month, datetime.Day, 23, 59, 59, 999);
        }

        public static DateTime GetFinancialYearStart(DateTime datetime)
        {
            // The financial year starts on 1 July. Months 7 to 12 of year Y give 1 July of Y, and
            // months 1 to 6 give 1 July of Y-1.
            if (datetime.Month >= 7)
            {
                return new DateTime(datetime.Year, 7, 1);
            }
            else
            {
                return new DateTime(datetime.Year - 1, 7, 1);
            }
        }

        public static void openURL(string URL)
        {
            //create a process that calls the system to open url
            Process p = new Process();
            // The URL itself is used as the process file name, so opening it depends on the
            // operating system resolving it to a handler.
            p.StartInfo.FileName = URL;
            p.Start();
        }

        public static bool IsEmail(string emailAddress)
        {
            if (string.IsNullOrWhiteSpace(emailAddress))
                return false;
            // The pattern is case-insensitive and needs a local part, an @, a domain and a final
            // label of 2 to 4 letters.
            if (Regex.IsMatch(emailAddress, @"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}$", RegexOptions.IgnoreCase))
                return true;
            // A .museum label is too long for the pattern above, so such addresses are accepted
            // separately with only a check for @.
            if ((emailAddress.ToLower().EndsWith(".museum")) && (emailAddress.Contains("@")))
                return true;

            return false;
        }

        public static bool IsWebAddress(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return false;


            if (!url.StartsWith("http"))
                url = "http://" + url;

            // Accepts http or https, then letter-and-digit labels joined by single dots or
            // hyphens, a final label of 2 to 6 letters, an optional port of 1 to 5 digits and any
            // path.
            if (Regex.IsMatch(
              url,
              @"^(http|https):\/\/[a-z0-9]+([\-\.]{1}[a-z0-9]+)*\.[a-z]{2,6}(:[0-9]{1,5})?(\/.*)?$",
              RegexOptions.IgnoreCase
            ))
                return true;
            else
                return false;
        }
    }
}
