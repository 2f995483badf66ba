/*
 * Extension and generic helpers that turn enum values into their integer value, name or
 * DescriptionAttribute text, and list or parse the members of an enum type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace dev.core.utils
{
    public static class EnumerationsHelper
    {
        public static int Value(this Enum e)
        {
            // Convert.ToInt32 throws OverflowException for underlying values outside the int
            // range.
            return Convert.ToInt32(e);
        }
        public static string Name(this Enum e)
        {
            return e.ToString();
        }
        public static string Description(this Enum e)
        {
            // Returns null when the member has no DescriptionAttribute; a value with no matching
            // field, such as combined flags, makes GetField return null and the chain throws.
            return e.GetType().GetField(e.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false)
                .OfType<DescriptionAttribute>().Select(p => p.Description).FirstOrDefault();
        }

        public static T[] GetValues<T>()
            where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("T must be an enumerated type");
            }
            return Enum.GetValues(typeof(T)).OfType<T>().ToArray();
        }
        public static T Parse<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
