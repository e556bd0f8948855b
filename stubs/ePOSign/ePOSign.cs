/*
 * STAND-IN for the catalog signer ePOSign.exe, which cannot be had here. It is written from its one
 * caller, Program.BuildPackage:  ePOSign.exe "<folder>\PkgCatalog.xml" <detection script extension> /a
 * It lists every other file of the catalog's folder in LangPackage/FileList (Name, Size, DateTime,
 * Hash), fills Size, DateTime and Hash of the DetectionScript, writes PkgCatalog.xml back and writes
 * PkgCatalog.z beside it: the catalog's XML, gzip-compressed. There is no real signature.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml;

namespace ePOSign
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: ePOSign.exe \"<folder>\\PkgCatalog.xml\" <detection script extension> /a");
                return 1;
            }

            string catalogPath = args[0];
            string scriptExtension = args[1];
            try
            {
                XmlDocument catalog = new XmlDocument();
                catalog.Load(catalogPath);

                string folder = catalogPath.Substring(0, Math.Max(0, catalogPath.LastIndexOfAny(new[] { '\\', '/' })));
                string catalogName = catalogPath.Substring(folder.Length).TrimStart('\\', '/');
                string compressedName = Path.GetFileNameWithoutExtension(catalogName) + ".z";

                XmlElement script = (XmlElement)catalog.SelectSingleNode("/PkgCatalog/ProductPackage/ProductDetection/DetectionScript");
                XmlElement langPackage = (XmlElement)catalog.SelectSingleNode("/PkgCatalog/ProductPackage/LangPackage");
                if (script == null || langPackage == null)
                {
                    Console.WriteLine("Not a package catalog: " + catalogPath);
                    return 2;
                }

                XmlNode oldList = langPackage.SelectSingleNode("FileList");
                if (oldList != null)
                {
                    langPackage.RemoveChild(oldList);
                }
                XmlElement fileList = catalog.CreateElement("FileList");
                langPackage.AppendChild(fileList);

                // Listing a folder does not map backslashes as opening a file does.
                foreach (string file in Directory.GetFiles(folder.Length == 0 ? "." : folder.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    string name = Path.GetFileName(file);
                    if (name.Equals(catalogName, StringComparison.OrdinalIgnoreCase) || name.Equals(compressedName, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    if (name.EndsWith(scriptExtension, StringComparison.OrdinalIgnoreCase))
                    {
                        Describe(script, file, false);
                    }
                    else
                    {
                        XmlElement item = catalog.CreateElement("FileItem");
                        fileList.AppendChild(item);
                        Describe(item, file, true);
                    }
                }

                catalog.Save(catalogPath);

                using (FileStream output = File.Create(Path.Combine(folder, compressedName)))
                using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    catalog.Save(gzip);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(catalogPath + ": " + e.Message);
                return 3;
            }

            return 0;
        }

        // Sets Name (when asked), Size, DateTime and Hash of a catalog entry, in that order.
        private static void Describe(XmlElement entry, string file, bool withName)
        {
            FileInfo info = new FileInfo(file);
            string hash;
            using (SHA1 sha1 = SHA1.Create())
            using (FileStream stream = info.OpenRead())
            {
                hash = BitConverter.ToString(sha1.ComputeHash(stream)).Replace("-", "");
            }

            if (withName)
            {
                SetChild(entry, "Name", info.Name);
            }
            SetChild(entry, "Size", info.Length.ToString());
            SetChild(entry, "DateTime", info.LastWriteTimeUtc.ToString("yyyyMMddHHmmss"));
            SetChild(entry, "Hash", hash);
        }

        private static void SetChild(XmlElement entry, string name, string value)
        {
            XmlNode child = entry.SelectSingleNode(name);
            if (child == null)
            {
                child = entry.AppendChild(entry.OwnerDocument.CreateElement(name));
            }
            child.InnerText = value;
        }
    }
}
