/*
 * Models the data sources a design can bind to: a database (CSV file, Excel file or external
 * source) holds data sets, and each data set holds named fields. Both abstract bases use a JSON
 * inheritance converter keyed on a "type" property, so serialized lists keep each item's concrete
 * subclass. The DataSets and Fields lists are created in the constructors and have no setter, so
 * Json.NET adds deserialized items into those existing lists. File names sit on each database
 * subclass rather than on the base.
 */
using Newtonsoft.Json;
using NJsonSchema.Converters;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    /// <summary>
    /// The converter writes a "type" discriminator and resolves it through these KnownType
    /// attributes on reading, so a new database subclass that is not listed here cannot be read
    /// back.
    /// </summary>
    [JsonConverter(typeof(JsonInheritanceConverter), "type")]
    [KnownType(typeof(CsvDatabase))]
    [KnownType(typeof(ExcelDatabase))]
    [KnownType(typeof(ExternalDatabase))]
    public abstract class BaseDatabase
    {
        /// <summary>
        /// Creating the list here keeps DataSets from being null even when the JSON has no
        /// "DataSets" entry.
        /// </summary>
        public BaseDatabase()
        {
            DataSets = new List<BaseDatabaseDataSet>();
        }
        [JsonProperty("Id")]
        public Guid Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("DataSets")]
        public List<BaseDatabaseDataSet> DataSets { get; }
    }
    /// <summary>
    /// Uses the same discriminator scheme as BaseDatabase; a new data set subtype must also be
    /// added to these KnownType attributes.
    /// </summary>
    [JsonConverter(typeof(JsonInheritanceConverter), "type")]
    [KnownType(typeof(CsvDatabaseDataSet))]
    [KnownType(typeof(ExcelDatabaseDataSet))]
    [KnownType(typeof(ExternalDatabaseDataSet))]
    public abstract class BaseDatabaseDataSet
    {
        /// <summary>
        /// Fields starts empty, so code can add to it or iterate it without a null check.
        /// </summary>
        public BaseDatabaseDataSet()
        {
            Fields = new List<DatabaseField>();
        }
        [JsonProperty("Id")]
        public Guid Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Fields")]
        public List<DatabaseField> Fields { get; }
    }
    /// <summary>
    /// FileName is declared separately on each file-based subclass, so callers holding a
    /// BaseDatabase must cast to the concrete type to read it.
    /// </summary>
    public class CsvDatabase : BaseDatabase
    {
        [JsonProperty("FileName")]
        public string FileName { get; set; }
    }
    public class CsvDatabaseDataSet : BaseDatabaseDataSet
    {
        [JsonProperty("Delimited")]
        public bool Delimited { get; set; }
        [JsonProperty("Delimiter")]
        public string Delimiter { get; set; }
        [JsonProperty("TextQualifier")]
        public string TextQualifier { get; set; }
        [JsonProperty("HasHeaderRow")]
        public bool HasHeaderRow { get; set; }
        [JsonProperty("FirstRowIndex")]
        public int FirstRowIndex { get; set; }
    }
    public class CsvDatabaseField : DatabaseField
    {
    }
    public class DatabaseField : BaseDataSource
    {
        [JsonProperty("FieldName")]
        public string FieldName { get; set; }
    }
    public class ExcelDatabase : BaseDatabase
    {
        [JsonProperty("FileName")]
        public string FileName { get; set; }
    }
    public class ExcelDatabaseDataSet : BaseDatabaseDataSet
    {
        [JsonProperty("SheetName")]
        public string SheetName { get; set; }
    }
    /// <summary>
    /// Besides FileName, this subclass carries ExternalId, FileType and Provider as plain strings
    /// that are not checked here.
    /// </summary>
    public class ExternalDatabase : BaseDatabase
    {
        [JsonProperty("ExternalId")]
        public string ExternalId { get; set; }
        [JsonProperty("FileType")]
        public string FileType { get; set; }
        [JsonProperty("FileName")]
        public string FileName { get; set; }
        [JsonProperty("Provider")]
        public string Provider { get; set; }
    }
    public class ExternalDatabaseDataSet : BaseDatabaseDataSet
    {
    }
}
