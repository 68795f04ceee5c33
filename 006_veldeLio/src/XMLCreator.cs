/*
 * Turns objects into XML by reflection and back again. An instance owns one XmlWriter over a
 * StringBuilder: the caller opens a root with StartList, writes each object with ExportObject as
 * one element whose children are its simple-typed public properties, closes with EndList and
 * EndDocument, then reads the text through XML. ImportObject is static and works the other way,
 * setting writable properties of an existing object from the child elements of one XElement, so an
 * element written by ExportObject can be read back into an object of the same type.
 */
using veldeLio;
using static veldeLio.Objects.QuickListItem;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace veldeLio
{
    public class XMLCreator
    {
        /// <summary>
        /// Writes into myStringBuilder for the whole life of the instance and is never reset, so
        /// one instance builds one document.
        /// </summary>
        private XmlWriter myWriter;
        private StringBuilder myStringBuilder;

        public XMLCreator()
        {
            var myWriterSettings = new XmlWriterSettings();
            myWriterSettings.CheckCharacters = true;
            // Document conformance allows a single root element, so everything exported must sit
            // inside one StartList/EndList pair.
            myWriterSettings.ConformanceLevel = ConformanceLevel.Document;
            // Has no effect on the output text: a writer over a StringBuilder declares utf-16,
            // which the XML getter rewrites.
            myWriterSettings.Encoding = Encoding.UTF8;
            myWriterSettings.Indent = true;

            myStringBuilder = new StringBuilder();

            myWriter = XmlWriter.Create(myStringBuilder, myWriterSettings);
            myWriter.WriteStartDocument();
        }

        public void EndDocument()
        {
            // Also closes any elements still open, so the output is well-formed even if EndList
            // was not called.
            myWriter.WriteEndDocument();
        }

        public void StartList(string listName)
        {
            // listName becomes the element name, so it must be a valid XML name or the writer
            // throws.
            myWriter.WriteStartElement(listName);
        }

        public void EndList()
        {
            myWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one element named name, with a child per readable public property whose type is
        /// in the list below; other property types, such as nested objects or collections, are
        /// skipped without notice.
        /// </summary>
        public void ExportObject(object exportObject, String name, bool includeBytes = false)
        {
            Type myType = exportObject.GetType();

            myWriter.WriteStartElement(name);

            foreach (var myProperty in myType.GetProperties())
            {
                if (myProperty.CanRead)
                {
                    Type myPropType = myProperty.PropertyType;

                    if (myPropType == typeof(string) ||
                        myPropType == typeof(double) ||
                        myPropType == typeof(double?) ||
                        myPropType == typeof(long) ||
                        myPropType == typeof(long?) ||
                        myPropType == typeof(decimal) ||
                        myPropType == typeof(decimal?) ||
                        myPropType == typeof(DateTime) ||
                        myPropType == typeof(DateTime?) ||
                        myPropType == typeof(float) ||
                        myPropType == typeof(float?) ||
                        myPropType == typeof(int) ||
                        myPropType == typeof(int?) ||
                        myPropType == typeof(bool) ||
                        myPropType == typeof(byte[]) ||
                        myPropType == typeof(QuickListItemType))
                    {
                        var myValue = myProperty.GetValue(exportObject, null);

                        // Null values, including an empty Nullable<T>, produce no element.
                        if (myValue != null)
                        {
                            // Numeric zeros are left out too: an int 0 or a double 0.0 gives no
                            // element, so on import the property keeps whatever the target already
                            // holds. A double or float that is NaN, infinite or beyond decimal's
                            // range makes Convert.ToDecimal throw here.
                            if ((myPropType == typeof(double) ||
                                myPropType == typeof(double?) ||
                                myPropType == typeof(long) ||
                                myPropType == typeof(long?) ||
                                myPropType == typeof(decimal) ||
                                myPropType == typeof(decimal?) ||
                                myPropType == typeof(float) ||
                                myPropType == typeof(float?) ||
                                myPropType == typeof(int) ||
                                myPropType == typeof(int?)) &&
                                    Convert.ToDecimal(myValue) == 0
                                )
                            {
                                continue;
                            }

                            if (myPropType == typeof(DateTime) || myPropType == typeof(DateTime?))
                            {
                                // Keeps whole seconds only, so milliseconds are lost on a round
                                // trip; in a custom format '/' and ':' are replaced by the current
                                // culture's separators.
                                myWriter.WriteElementString(myProperty.Name, ((DateTime)myValue).ToString("yyyy/MM/dd HH:mm:ss"));
                            }
                            else
                                if (myPropType == typeof(byte[]))
                            {
                                // Byte arrays are written as base64 only when includeBytes is
                                // true; otherwise the property gets no element at all.
                                if (includeBytes != false)
                                {
                                    if (myValue != null)
                                    {
                                        myWriter.WriteStartElement(myProperty.Name);
                                        myWriter.WriteBase64((byte[])myValue, 0, ((byte[])myValue).Length);
                                        myWriter.WriteEndElement();
                                    }
                                }
                            }
                            else
                            {
                                // Uses ToString, so a bool gives True or False, QuickListItemType
                                // its member name, and numbers follow the current culture's
                                // format; an empty string still gives an empty element.
                                myWriter.WriteElementString(myProperty.Name, myValue.ToString());
                            }
                        }
                    }
                }
            }

            myWriter.WriteEndElement();
        }

        public String XML
        {
            get
            {
                // Flush moves buffered output into the builder, so this can be read before
                // EndDocument, though the text then lacks its closing tags.
                myWriter.Flush();
                // Replace works on the whole text, so the declaration reads utf-8, but any
                // 'utf-16' inside element values changes too.
                return myStringBuilder.ToString().Replace("utf-16", "utf-8");
            }
        }

        /// <summary>
        /// Properties with no matching element are left untouched, so the result depends on the
        /// object's starting values.
        /// </summary>
        public static void ImportObject(object importObject, XElement xml)
        {
            Type myType = importObject.GetType();

            var myPropertyRegistry = new List<PropertyInfo>(myType.GetProperties().Where(a => a.CanWrite));

            foreach (XElement myElement in xml.Elements())
            {
                // Any element whose local name contains Link anywhere is skipped.
                if (!myElement.Name.LocalName.Contains("Link"))
                {
                    // The string converts to an XName, so the match is case-sensitive and an
                    // element in an XML namespace finds no property; when an element repeats, the
                    // last one wins.
                    var myProperty = myPropertyRegistry.FirstOrDefault(a => a.Name == myElement.Name);

                    if (myProperty != null)
                    {
                        if (myProperty.PropertyType == typeof(string))
                        {
                            myProperty.SetValue(importObject, myElement.Value, null);
                        }
                        else if (myProperty.PropertyType == typeof(decimal) || myProperty.PropertyType == typeof(decimal?))
                        {
                            myProperty.SetValue(importObject, myElement.Value.ToDecimal(), null);
                        }
                        else if (myProperty.PropertyType == typeof(double) || myProperty.PropertyType == typeof(double?))
                        {
                            myProperty.SetValue(importObject, myElement.Value.ToDouble(), null);
                        }
                        else if (myProperty.PropertyType == typeof(float) || myProperty.PropertyType == typeof(float?))
                        {
                            myProperty.SetValue(importObject, myElement.Value.ToFloat(), null);
                        }
                        else if (myProperty.PropertyType == typeof(int) || myProperty.PropertyType == typeof(int?))
                        {
                            myProperty.SetValue(importObject, myElement.Value.ToInt(), null);
                        }
                        else if (myProperty.PropertyType == typeof(long) || myProperty.PropertyType == typeof(long?))
                        {
                            myProperty.SetValue(importObject, myElement.Value.ToLong(), null);
                        }
                        else if (myProperty.PropertyType == typeof(DateTime) || myProperty.PropertyType == typeof(DateTime?))
                        {
                            myProperty.SetValue(importObject, myElement.Value.ToDate(), null);
                        }
                        else if (myProperty.PropertyType == typeof(bool))
                        {
                            // Only plain bool is handled; a bool? property falls through every
                            // branch and keeps its value.
                            myProperty.SetValue(importObject, myElement.Value.ToBool(), null);
                        }
                        else if (myProperty.PropertyType == typeof(byte[]))
                        {
                            // Throws FormatException if the text is not valid base64.
                            myProperty.SetValue(importObject, Convert.FromBase64String(myElement.Value), null);
                        }
                        else if (myProperty.PropertyType == typeof(QuickListItemType))
                        {
                            // Accepts a member name, as ExportObject writes it, or a number; the
                            // match is case-sensitive and an unknown name throws.
                            myProperty.SetValue(importObject, Enum.Parse(typeof(QuickListItemType), myElement.Value), null);
                        }
                    }
                }
            }
        }
    }
}
