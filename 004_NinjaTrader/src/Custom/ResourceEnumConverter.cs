using System;
using System.ComponentModel;
using System.Globalization;

namespace NinjaTrader.Custom
{
    /// <summary>
    /// Shows an enum value as the text of its "Enum_Member" resource (TextPosition.TopLeft as
    /// TextPosition_TopLeft) and reads that text back; a member with no resource shows its name.
    /// </summary>
    public class ResourceEnumConverter : EnumConverter
    {
        public ResourceEnumConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
            {
                string text = Resource.ResourceManager.GetString(EnumType.Name + "_" + value, Resource.Culture);
                if (text != null)
                    return text;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
                foreach (object member in Enum.GetValues(EnumType))
                    if (text == (string)ConvertTo(context, culture, member, typeof(string)))
                        return member;
            return base.ConvertFrom(context, culture, value);
        }
    }
}
