using System;
using System.Linq;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public static class TypeExtensionMethods
    {
        /// <summary>
        /// Types that count as simple beyond the primitives. It covers types such as Guid and Uri,
        /// whose TypeCode is Object.
        /// </summary>
        private static readonly Type[] SimpleTypes =
        {
            typeof(byte),
            typeof(sbyte),
            typeof(short),
            typeof(ushort),
            typeof(int),
            typeof(uint),
            typeof(long),
            typeof(ulong),
            typeof(float),
            typeof(double),
            typeof(decimal),
            typeof(bool),
            typeof(string),
            typeof(char),
            typeof(Guid),
            typeof(DateTime),
            typeof(DateTimeOffset),
            typeof(TimeSpan),
            typeof(Uri)
        };

        /// <summary>
        /// Enums also count as simple, because their TypeCode is that of the underlying integer;
        /// a nullable type is simple when its underlying type is.
        /// </summary>
        public static bool IsSimpleType(this Type type)
        {
            return type.IsPrimitive
                   || SimpleTypes.Contains(type)
                   || Type.GetTypeCode(type) != TypeCode.Object
                   || (Nullable.GetUnderlyingType(type)?.IsSimpleType() ?? false);
        }
    }
}
