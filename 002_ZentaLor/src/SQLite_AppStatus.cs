/*
 * Maps each row of tblAppStatus: an auto-numbered _ID key plus bool_Active.
 */
using SQLite;

namespace ZentaLor
{
    [Table("tblAppStatus")]
    public class SQLite_AppStatus
    {
        [PrimaryKey, AutoIncrement, Column("_ID")]
        public int ID { get; set; }

        public bool bool_Active { get; set; }
    }
}
