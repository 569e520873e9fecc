/*
 * Returns the DescriptionAttribute text of an enum member, including localized ones. Returns null
 * when the member lacks that attribute.
 */
using System;
using System.ComponentModel;

namespace Dallanix
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            var type = value.GetType();
            // GetName returns null for values that match no single member, such as an undefined
            // number or a combination of flags.
            var name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    var attr = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }
    }
}
