/*
 * Converts LineWeight values to and from text through the TypeConverter contract. Parsing formats
 * every LineWeight enum value with ConvertTo and returns the first one that matches
 * case-insensitively. Both directions therefore use the same text, and any enum member becomes
 * parseable without extra code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Globalization;

namespace Teigha.DatabaseServices
{
    public class LineWeightConverter : TypeConverter
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s;
            s = value as string;
            if (s != null)
            {
                Array lws = Enum.GetValues(typeof(LineWeight));
                for (int i = 0; i < lws.Length; ++i)
                {
                    if (String.Compare(ConvertTo(context, culture, lws.GetValue(i),
                        typeof(string)) as string, s, true, CultureInfo.InvariantCulture) == 0)
                        return lws.GetValue(i);
                }
                // A string that matches no formatted value is rejected here instead of being
                // passed to the base converter.
                throw new FormatException();
            }
            return base.ConvertFrom(context, culture, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // When the target is a string, value must be a boxed LineWeight; any other type
                // fails this cast.
                int lw = (int)(LineWeight)value;
                // Under the invariant culture the special values are printed as numbers too, so
                // only numeric text round-trips there. A stored 25 becomes "0.25".
                if (culture == CultureInfo.InvariantCulture)
                {
                    return ((double)lw / 100.0).ToString("N2", culture);
                }
                if (lw == (int)LineWeight.ByLineWeightDefault)
                    return "Default";
                if (lw == (int)LineWeight.ByBlock)
                    return "ByBlock";
                if (lw == (int)LineWeight.ByLayer)
                    return "ByLayer";
                return ((double)lw / 100.0).ToString("N2", culture);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
