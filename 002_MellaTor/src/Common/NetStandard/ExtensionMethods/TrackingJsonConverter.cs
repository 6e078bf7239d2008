/*
 * Json.NET converter that deserializes an object by reflection and records the dotted paths of the
 * JSON properties that were present, which lets a caller tell a value sent explicitly from one
 * left at its default. ReadJson fills each public instance property whose name appears in the
 * object, ignoring case. Simple values are set directly and their path is added to SetProperties.
 * Class-typed properties are read through a new converter that takes the current path as its
 * prefix, and its collected paths are merged back. One instance keeps adding paths across reads,
 * and writing is not supported.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public class TrackingJsonConverter : JsonConverter
    {
        /// <summary>
        /// Never cleared, so paths from earlier reads on this instance stay in the set.
        /// </summary>
        private readonly HashSet<string> setProperties = new HashSet<string>();
        /// <summary>
        /// Prefix for recorded paths: empty at the top level, or "Settings" for a nested read, so a
        /// child Name is stored as "Settings.Name".
        /// </summary>
        private readonly string parentPath;

        public TrackingJsonConverter(string parentPath = "")
        {
            this.parentPath = parentPath;
        }

        public HashSet<string> SetProperties => setProperties;

        /// <summary>
        /// Only objects are tracked; simple values that ReadJson hands on to the serializer are
        /// read as usual.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            // Value types, including nullable ones, fail IsClass and so are never handled here.
            return objectType.IsClass && !objectType.IsSimpleType();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            // Passing true allows a non-public parameterless constructor; a type with no
            // parameterless constructor throws here.
            var data = Activator.CreateInstance(objectType, true);
            // Loads the whole object so properties can be looked up by name in any order; a token
            // that is not an object makes this throw.
            var obj = JObject.Load(reader);

            foreach (var propertyInfo in objectType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Matching ignores case, so "name" in the JSON fills Name. Properties absent from
                // the JSON keep their constructed values and are not recorded.
                var prop = obj.Property(propertyInfo.Name, StringComparison.OrdinalIgnoreCase);
                if (prop != null)
                {
                    var currentPath = string.IsNullOrEmpty(parentPath)
                        ? propertyInfo.Name
                        : parentPath + "." + propertyInfo.Name;

                    if (propertyInfo.PropertyType.IsSimpleType() || propertyInfo.PropertyType == typeof(Uri) ||
                        propertyInfo.PropertyType == typeof(bool))
                    {
                        if (propertyInfo.PropertyType == typeof(Uri))
                        {
                            // Built from the token's text, so the string must form an absolute
                            // URI.
                            Uri value = new(prop.Value.ToString());
                            propertyInfo.SetValue(data, value);
                        }
                        else if (propertyInfo.PropertyType == typeof(bool))
                        {
                            var boolValue = prop.Value.ToObject<bool>();
                            propertyInfo.SetValue(data, boolValue);
                        }
                        else if (propertyInfo.PropertyType == typeof(string))
                        {
                            // Uses the token's text as is, so a JSON number becomes its string
                            // form instead of failing; a JSON null stays null.
                            propertyInfo.SetValue(data, prop.Value.Type == JTokenType.Null ? null : prop.Value.ToString());
                        }
                        else
                        {
                            // Remaining simple types, such as enums and nullables, convert through
                            // the caller's serializer, so its settings apply.
                            propertyInfo.SetValue(data, prop.Value.ToObject(propertyInfo.PropertyType, serializer));
                        }

                        // Only simple values record their own path. A nested object records its
                        // leaf paths, so "Settings.Name" appears but "Settings" does not.
                        setProperties.Add(currentPath);
                    }
                    else if (propertyInfo.PropertyType.IsClass && !propertyInfo.PropertyType.IsSimpleType())
                    {
                        var converter = new TrackingJsonConverter(currentPath);
                        // The inner read uses a new serializer holding only this converter, so the
                        // outer serializer's other settings and converters do not apply to nested
                        // objects.
                        var innerObj = prop.Value.ToObject(
                            propertyInfo.PropertyType,
                            new JsonSerializer { Converters = { converter } });
                        propertyInfo.SetValue(data, innerObj);

                        // Merges the inner paths into this set; the HashSet drops duplicates.
                        foreach (var innerSetProperty in converter.SetProperties)
                        {
                            setProperties.Add(innerSetProperty);
                        }
                    }
                }
            }

            return data;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Serializing with this converter attached throws for any type it converts.
            throw new NotImplementedException("Only reading is supported.");
        }
    }
}
