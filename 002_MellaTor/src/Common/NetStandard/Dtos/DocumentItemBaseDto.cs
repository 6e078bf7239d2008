/*
 * Base for document items. Each subclass supplies its item type and path, and both computed values
 * stay out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.ExtensionMethods;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public abstract class DocumentItemBaseDto
    {
        [JsonIgnore]
        public abstract ItemType ItemType { get; }

        /// <summary>
        /// NotMapped also keeps Path out of an Entity Framework model that maps a subclass.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public abstract string Path { get; }
    }
}
