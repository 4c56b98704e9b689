/*
 * Holds a string ID paired with a name as one small value type.
 */
namespace EvdaNor.Common
{
    struct ListItemInfo
    {
        public string Id;
        public string Name;

        public ListItemInfo(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
    }
}
