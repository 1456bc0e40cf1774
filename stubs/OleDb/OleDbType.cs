// Stand-in for System.Data.OleDb.OleDbType (the OLE DB data type codes) for the System.Data.OleDb
// replacement in this folder, which hands the program's Jet SQL to SQLite.
namespace System.Data.OleDb
{
    /// <summary>OLE DB parameter types (the DBTYPE codes).</summary>
    public enum OleDbType
    {
        Integer = 3,
        Currency = 6,
        Date = 7,
        Boolean = 11,
        Decimal = 14,
        TinyInt = 16,
        UnsignedTinyInt = 17,
        Char = 129,
        Numeric = 131,
        VarChar = 200,
        VarWChar = 202
    }
}
