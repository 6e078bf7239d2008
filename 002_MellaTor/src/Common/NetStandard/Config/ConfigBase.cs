/*
 * Loads a JSON configuration of the derived type T into the static Current and, when a debug file
 * exists with DebugMode set, overlays onto it only the values that file contains. Initialize runs
 * LoadConfiguration, which deserializes the main file and assigns Current, then ApplyDebugConfig,
 * which reads the debug file with a TrackingJsonConverter and passes its recorded property names
 * to ApplyDebugProperties for a reflective, recursive copy. OnAfterLoad runs last, on the merged
 * result.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Config
{
    /// <summary>
    /// Base class for configuration file extension
    /// </summary>
    public abstract class ConfigBase<T> where T : ConfigBase<T>, new()
    {
        /// <summary>
        /// Each closed T has its own Current, because statics in a generic class are per
        /// constructed type.
        /// </summary>
        public static T Current { get; private set; }

        /// <summary>
        /// Its JsonProperty attribute also puts it among the properties a debug file can override
        /// in Current.
        /// </summary>
        [JsonProperty(nameof(DebugMode), DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool DebugMode { get; set; }

        public static void Initialize(string configFileName, string debugConfigFileName = null)
        {
            LoadConfiguration(configFileName, debugConfigFileName);

            Current.OnAfterLoad(configFileName);
        }

        protected virtual void OnAfterLoad(string configFileName)
        {
        }

        private static void LoadConfiguration(string configFileName, string debugConfigFileName = null)
        {
            try
            {
                if (!File.Exists(configFileName))
                {
                    // The catch below rewraps this like every other failure here, so this text
                    // survives only as InnerException.
                    throw new FileNotFoundException($"Configuration file '{configFileName}' not found.");
                }

                T config = JsonConvert.DeserializeObject<T>(File.ReadAllText(configFileName),
                    new JsonSerializerSettings().Initialize(TypeNameHandling.None));

                if (config == null)
                {
                    throw new InvalidOperationException($"Failed to deserialize configuration file '{configFileName}'.");
                }

                // Assigned before the overlay, which then changes this same instance in place.
                Current = config;

                ApplyDebugConfig(configFileName, debugConfigFileName);
            }
            catch (Exception e)
            {
                throw new Exception($"Configuration file '{configFileName}' is empty or has invalid json format.", e);
            }
        }

        private static void ApplyDebugConfig(string configFileName, string debugConfigFileName)
        {
            try
            {
                // Only the file name is kept: config/app.json gives app.debug.json, resolved
                // against the working directory.
                debugConfigFileName = debugConfigFileName ?? Path.GetFileNameWithoutExtension(configFileName) + ".debug" +
                                      Path.GetExtension(configFileName);

                // if there is a debug config file, try to apply it to the main config
                if (File.Exists(debugConfigFileName))
                {
                    string debugJson = File.ReadAllText(debugConfigFileName);

                    var debugJsonSerializerSettings = new JsonSerializerSettings().Initialize(TypeNameHandling.None);

                    var trackingConverter = new TrackingJsonConverter("");

                    debugJsonSerializerSettings.Converters.Add(trackingConverter);

                    var debugConfig = JsonConvert.DeserializeObject<T>(debugJson, debugJsonSerializerSettings);

                    // A debug file without DebugMode true is read but changes nothing.
                    if (debugConfig.DebugMode)
                    {
                        ApplyDebugProperties(Current, debugConfig, trackingConverter.SetProperties.ToList());
                    }
                }
            }
            catch
            {
                // hide all exceptions when initializing the debug config - it is optional and if something goes wrong, it should not affect the production code
            }
        }

        private static void ApplyDebugProperties(object config, object debugConfig, List<string> setProperties)
        {
            if (debugConfig == null) return;

            // Properties come from the runtime type of debugConfig and must carry
            // JsonPropertyAttribute, on nested objects too.
            var properties = debugConfig.GetType().GetProperties().Where(x => x.CustomAttributes.Any(a => a.AttributeType == typeof(JsonPropertyAttribute)));

            foreach (var debugProperty in properties)
            {
                object debugValue = debugProperty.GetValue(debugConfig);

                if (debugProperty.PropertyType.IsSimpleType())
                {
                    // Values absent from the debug JSON deserialize to defaults; the name check
                    // keeps them from overwriting main values.
                    if (setProperties.Contains(debugProperty.Name))
                    {
                        debugProperty.SetValue(config, debugValue);
                    }
                }
                else if (debugProperty.PropertyType.IsClass)
                {
                    // A non-null main object is merged property by property; a null one takes the
                    // debug object whole.
                    if (debugProperty.GetValue(config) != null)
                    {
                        ApplyDebugProperties(debugProperty.GetValue(config), debugProperty.GetValue(debugConfig), SelectChildProperties(setProperties, debugProperty));
                    }
                    else
                    {
                        debugProperty.SetValue(config, debugValue);
                    }
                }
            }
        }

        private static List<string> SelectChildProperties(List<string> setProperties, PropertyInfo property)
        {
            // Only two-part paths match: for Db, the names Db.Host, Db.Pool.Size and Port give
            // just Host.
            return setProperties.Select(x => x.Split('.')).Where(x => x.Length == 2 && x[0] == property.Name).Select(x => x[1]).ToList();
        }
    }
}
