/*
 * Fills a list control with removed items of one type, showing each by its localized name, adding
 * an embedded image, and keeping its DataItem as the value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.DbObjects;
using Telerik.WinControls.UI;
using static EvdaNor.Forms.MainForm.EvdaNorForm;

namespace EvdaNor.Forms.RestoreForms
{
	public static class RestoreFormsHelpers
    {
        /// <summary>
        /// Overload that reads from the removed items of the shared RemoveDbObjects instance.
        /// </summary>
        public static void LoadRemovedItems(this LoadDbObjects loadDbObjects, RadListControl lstRemovedItems, string imageResourceName, ItemTypes itemType)
        {
            loadDbObjects.LoadRemovedItems(lstRemovedItems, imageResourceName, itemType, RemoveDbObjects.Instance().RemovedItems);
        }

        public static void LoadRemovedItems(
            this LoadDbObjects utility,
            RadListControl lstRemovedItems,
            string imageResourceName,
            ItemTypes itemType,
            IEnumerable<DataItem> removedItems)
        {
            // Clearing first makes each call replace the list rather than append to it; a type
            // with no removed items leaves the list empty.
            lstRemovedItems.Items.Clear();
            // A new image is read from the manifest resource for every item.
            lstRemovedItems.Items.AddRange(
                removedItems
                .Where(x => x.ItemType == itemType)
                .Select(removedItem => new RadListDataItem(GetNameByIdAndZoneId(utility, removedItem))
                {
                    Value = removedItem,
                    Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(imageResourceName))
                }));
        }
        
        private static string GetNameByIdAndZoneId(LoadDbObjects utility, DataItem removedItem)
        {
            string result = utility.GetNameById(removedItem.Id);
            // An item with a zone shows as "name / zone name"; a null or empty ZoneId gives the
            // name alone.
            if ((removedItem.ZoneId ?? string.Empty).Length > 0) result += string.Format(" / {0}", utility.GetNameById(removedItem.ZoneId));
            return result;
        }
    }
}
