using System;
using System.Collections.Generic;
using System.Linq;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public static class DictionaryExtensionMethods
    {
        public static TValue GetValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, Func<TKey, bool> keySelector)
        {
            // Null dictionary, empty dictionary or null selector all give default(TValue) instead
            // of throwing.
            if (dictionary == null || !dictionary.Any() || keySelector == null)
            {
                return default(TValue);
            }

            var key = dictionary.Keys.FirstOrDefault(x => keySelector(x));
            // FirstOrDefault returns default(TKey) when nothing matches, which for value-type keys
            // is not null, so the key must also be present.
            if (key != null && keySelector(key) && dictionary.ContainsKey(key))
            {
                return dictionary[key];
            }

            return default(TValue);
        }
    }
}
