/*
 * Keeps Word .docx templates for invoices, credits and purchases in one subfolder per type under a
 * templates root held in application settings. CreateDefaults repairs that root, makes the
 * subfolders and writes built-in default files; GetTemplates and FullFilePath then find templates
 * using the enum name as the subfolder name.
 */
using veldeLio.Objects.Invoices;
using System;
using System.Collections.Generic;
using System.IO;

namespace symeTra.Utility
{
   public class Templates
    {
       public enum TemplateType
       {
           Invoices,
           Credits,
           Purchases
       }

       public static List<string> GetTemplates(TemplateType templateType)
       {
           string t = templateType.ToString();

           string path = string.Format("{0}\\{1}", Properties.Settings.Default.templatesLocation, t);

           List<string> list = new List<string>();

           foreach (string s in Directory.GetFiles(path, "*.docx"))
           {
               // Removes the .docx extension before taking the name, so
               // Invoices\DefaultInvoice.docx is listed as DefaultInvoice.
               list.Add(Path.GetFileName(s.Replace(".docx","")));
           }

           return list;
       }

       public static string FullFilePath(TemplateType type)
       {
           string s = type.ToString();

           // Trailing backslashes are trimmed, so a root of T\ or T both give T\Credits\ for
           // Credits, always ending in a separator.
           return string.Format("{0}\\{1}\\", Properties.Settings.Default.templatesLocation.TrimEnd('\\'), s);
       }

       public static void CreateDefaults()
       {
          // An empty or missing root is replaced by RootDocumentLocation followed directly by
          // Templates, with no separator added, and saved so later runs reuse it.
          if (string.IsNullOrWhiteSpace(Properties.Settings.Default.templatesLocation) ||
              !Directory.Exists(Properties.Settings.Default.templatesLocation))
              {
                  Properties.Settings.Default.templatesLocation = string.Format("{0}{1}",
                        Program.RootDocumentLocation, "Templates");

                  Properties.Settings.Default.Save();

                  Directory.CreateDirectory(Properties.Settings.Default.templatesLocation);
              
              }

          //create the Templates sub folder
          checktemplateSubFolderExists("Invoices");
          checktemplateSubFolderExists("Credits");
          checktemplateSubFolderExists("Purchases");

          //Check for the existence of the defualt template files
          checkDefaultTemplate("Invoices", "DefaultInvoice.docx", DefaultTemplates.DefaultInvoice);
          checkDefaultTemplate("Credits", "DefaultCredit.docx", DefaultTemplates.DefaultCredit);
          checkDefaultTemplate("Purchases", "DefaultPurchase.docx", DefaultTemplates.DefaultPurchase);
       }

       private static void checktemplateSubFolderExists(string folder)
       {
           string fullPath = string.Format("{0}\\{1}\\", Properties.Settings.Default.templatesLocation.TrimEnd('\\'), folder);
           if (!Directory.Exists(fullPath))
           {
               Directory.CreateDirectory(fullPath);
           }
       }

       /// <summary>
       /// Writes the embedded bytes only when the file is absent, so a template edited under the
       /// same name is kept; the folder must already exist, hence the subfolders are made first.
       /// </summary>
       private static void checkDefaultTemplate(string folder, string fileName, byte[] defaultFile)
       {
           string path = string.Format("{0}\\{1}\\{2}", Properties.Settings.Default.templatesLocation.TrimEnd('\\'), folder, fileName);

           if (!File.Exists(path))
           {
               using (FileStream fs = new FileStream(path, FileMode.Create))
               {
                   using (BinaryWriter bw = new BinaryWriter(fs))
                   {
                       bw.Write(defaultFile, 0, defaultFile.Length);
                   }
               }
           }
       }
    }
}
