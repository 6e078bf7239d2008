using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace MellaTor.Common.NetStandard
{
    public static class JsonSerializerSettingsExtensionMethods
    {
        /// <summary>
        /// The shared settings. Type names are written and read only as typeNameHandling says,
        /// through the binder where one is given. A body that is not valid JSON reads as null
        /// instead of throwing.
        /// </summary>
        public static JsonSerializerSettings Initialize(this JsonSerializerSettings settings, TypeNameHandling typeNameHandling = TypeNameHandling.None, ISerializationBinder serializationBinder = null)
        {
            settings.TypeNameHandling = typeNameHandling;
            if (serializationBinder != null)
            {
                settings.SerializationBinder = serializationBinder;
            }

            settings.Error = (sender, args) => args.ErrorContext.Handled = true;
            return settings;
        }
    }
}
