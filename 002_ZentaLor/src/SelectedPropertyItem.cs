using SQLite;

namespace ZentaLor
{
    /// <summary>
    /// A personal property item picked for the report, one row per pick list item, kept in the
    /// SelectedPropertyItem table of lotoverview.db.
    /// </summary>
    public class SelectedPropertyItem
    {
        [PrimaryKey]
        public int ItemId { get; set; }

        public string ItemName { get; set; }

        public int ItemQuantity { get; set; }
    }
}
