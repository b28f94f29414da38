/*
 * Converts between strings and UnitsValue members for component-model consumers. Parsing asks
 * ConvertTo for each member's text and returns the first member whose text matches the input,
 * ignoring case.
 */
using System;
using System.ComponentModel;

using Teigha.Core;

using Interop = System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public class UnitsConverter : TypeConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      if (sourceType == typeof(string) || base.CanConvertFrom(context, sourceType))
        return true;
      return false;
    }
    
    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value)
    {
      if (value is string)
      {
        Array arrSource = Enum.GetValues(typeof(UnitsValue));

        for (int i = 0; i < arrSource.Length; i++)
        {
          if (string.Compare(ConvertTo(context, culture, arrSource.GetValue(i), typeof(string)) as string, value as string, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
            return arrSource.GetValue(i);
        }
        // No member matched, so a string outside the enum's texts fails here rather than falling
        // through to the base converter.
        throw new FormatException();
      }

      return base.ConvertFrom(context, culture, value);
    }
    
    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value, Type destinationType)
    {
      // Call ToString on value to get Text
      if (destinationType == typeof(string) && (object)culture == (object)System.Globalization.CultureInfo.InvariantCulture)
        return value.ToString();

        // Any culture other than the invariant one, and any target type other than string, goes to
        // the base TypeConverter.
        return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
