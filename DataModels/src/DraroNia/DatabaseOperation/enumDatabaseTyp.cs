namespace DraroNia.DatabaseOperation
{
    /// <summary>
    /// Klasse enumerator für die Datenbankentyp 
    /// </summary>
    public enum enumDatabaseTyp
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is no named type.
        /// </summary>
        MSAccess = 1, MSSql = 2, SQLite = 3

    }
}
