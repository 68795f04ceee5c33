/*
 * Saves and loads a list of category filters for each dashboard tile type, as an XML file named
 * after the tile type in the root document folder. SetCategoryFilters writes what
 * GetCategoryFilters reads back, with each child element of the Categories root becoming one
 * QuickListItem.
 */
using veldeLio;
using veldeLio.Objects;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace symeTra
{
    public static class Widgets
    {
        public static List<QuickListItem> GetCategoryFilters(DashboardTiles.TileType tileType)
        {
            List<QuickListItem> value = new List<QuickListItem>();

            string path = string.Format("{0}{1}.wco", Program.RootDocumentLocation, tileType);
            // A missing file yields an empty list rather than an error.
            if (File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    var c = XDocument.Load(sr);
                    var List = c.Element("Categories");

                    QuickListItem qli;
                    foreach (var cat in List.Elements())
                    {
                        qli = new QuickListItem();
                        XMLCreator.ImportObject(qli, cat);
                        value.Add(qli);
                    }
                }
            }

            return value;
        }

        public static void SetCategoryFilters(List<QuickListItem> myCategories, DashboardTiles.TileType tileType)
        {
            var X = new XMLCreator();

            X.StartList("Categories");
            foreach (QuickListItem q in myCategories)
                X.ExportObject(q, "Category", false);
            X.EndList();
            // The list is closed before the document is ended; the file is then overwritten, not
            // appended to.
            X.EndDocument();

            string path = string.Format("{0}{1}.wco", Program.RootDocumentLocation, tileType);
            using (StreamWriter sw = new StreamWriter(path, false))
                sw.Write(X.XML);
        }
    }
}
