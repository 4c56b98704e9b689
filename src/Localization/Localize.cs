/*
 * Looks up, stores and deletes localized names in a CRSDataSet, keyed by object ID plus language
 * ID; a lookup falls back to en-US, then to the ID itself.
 */
using System.Data;

namespace EvdaNor.Localization
{
    static class Localize
    {
        public static string GetString(string id, string languageId, CRSDataSet crs)
        {
            if (id == null) return string.Empty;
            CRSDataSet.LocalizedNamesRow row = crs.LocalizedNames.FindByObjectIDLanguageID(id, languageId);
            if (row != null) return row.LocalizedName;
            else if (languageId != "en-US")
            {
                row = crs.LocalizedNames.FindByObjectIDLanguageID(id, "en-US");
                if (row != null) return row.LocalizedName;
            }
            return id;
        }

        public static void SetString(string id, string localizedName, string languageId, CRSDataSet crs)
        {
            if (id == null) return;
            CRSDataSet.LocalizedNamesRow row = crs.LocalizedNames.FindByObjectIDLanguageID(id, languageId);
            if (row != null)
                row.LocalizedName = localizedName;
            else
            {
                CRSDataSet.LanguagesRow languagesRow = crs.Languages.FindByLanguageID(languageId);
                // A missing language is added first, with the language ID in its first three
                // fields and false last, so the new name row has a language row to reference.
                if (languagesRow == null) languagesRow = crs.Languages.AddLanguagesRow(languageId, languageId, languageId, false);
                CRSDataSet.LocalizedNamesRow localizedNamesRow = crs.LocalizedNames.AddLocalizedNamesRow(id, languagesRow, localizedName);
            }
        }

        public static void RemoveString(string id, CRSDataSet crs)
        {
            if (string.IsNullOrEmpty(id)) return;
            // Doubling single quotes keeps the ID a quoted literal in the Select filter, so an ID
            // of a'b becomes ObjectID='a''b'.
            string strWhere = string.Format("ObjectID='{0}'", id.Replace("'", "''"));
            DataRow[] rows = crs.LocalizedNames.Select(strWhere);
            // Rows for every language of the ID are removed.
            foreach (DataRow row in rows) crs.LocalizedNames.RemoveLocalizedNamesRow((CRSDataSet.LocalizedNamesRow)row);
        }
    }
}
