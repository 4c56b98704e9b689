/*
 * Keeps one shared set of removed DataItem objects and stores it as XML in a product-named folder
 * under the user's local application data. Instance creates the single object on first use.
 * SaveRemovedItems writes the current set to the file, and LoadRemovedItemsFromXml replaces the
 * set with what the file holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Utils;

namespace EvdaNor.DbObjects
{
    public class RemoveDbObjects
    {
        private const string FILENAME = "RemovedItems.xml";
        private static RemoveDbObjects _instance;
        private HashSet<DataItem> _removedItems = new HashSet<DataItem>();

        private RemoveDbObjects()
        {
        }

        public static RemoveDbObjects Instance()
        {
            // The object is created on the first call, and every later call returns that same
            // object.
            return _instance ?? (_instance = new RemoveDbObjects());
        }

        public HashSet<DataItem> RemovedItems
        {
            get { return _removedItems; }
        }

        public void SaveRemovedItems()
        {
            var fileName = Path.Combine(Application.ProductName, FILENAME);
            // For example, product name "X" gives LocalApplicationData\X\RemovedItems.xml as the
            // target file.
            var pathToFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                fileName);
            //nutno vytvorit adresar, neni-li zalozen
            var localPath = Path.GetDirectoryName(EvdaNorPaths.LogFile);
            // The directory created here comes from EvdaNorPaths.LogFile, and nothing is created
            // when that has no directory part.
            if (localPath != null){
                DirectoryInfo di = new DirectoryInfo(localPath);
                Directory.CreateDirectory(di.FullName);
            }
            XmlSerializerHelpers.SaveToXml(_removedItems, pathToFile);
        }

        public void LoadRemovedItemsFromXml()
        {
            var fileName = Path.Combine(Application.ProductName, FILENAME);
            var pathToFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                fileName);
            // A new set object is assigned here, so a reference taken earlier from RemovedItems
            // still points at the old set.
            _removedItems = XmlSerializerHelpers.LoadFromXml<HashSet<DataItem>>(pathToFile);
        }
    }
}
