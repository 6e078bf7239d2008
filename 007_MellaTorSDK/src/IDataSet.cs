namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for database dataset in label document
    /// </summary>
    public interface IDataSet
    {
        /// <summary>
        /// Indicates whether the file database or data source is used
        /// </summary>
        bool IsFileDatabase { get; }

        /// <summary>
        /// Gets or sets the file name of the file database
        /// </summary>
        string FileDatabaseFileName { get; set; }

        /// <summary>
        /// Gets or sets the connection string
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// Gets or sets the name of the database table
        /// </summary>
        string TableName { get; set; }

        /// <summary>
        /// Gets or sets if custom SQL is used
        /// </summary>
        bool IsCustomSql { get; set; }

        /// <summary>
        /// Gets or sets custom SQL query
        /// </summary>
        string CustomSql { get; set; }

        /// <summary>
        /// Gets field collection in database
        /// </summary>
        IFieldList Fields { get; }
    }
}
