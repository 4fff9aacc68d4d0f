/*
 * Turns a bound relative path into a full image address by putting the shared image repository
 * base from Helper in front of it; binding back is not supported.
 */
using System;
using System.Windows.Data;
using ValmeNia.ModelVirtualCasting.Silverlight.Helpers;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Converters
{  
    /// <summary>
    /// Converter multimedia relative path->absolute uri
    /// </summary>
    public class MultimediaPathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value that is not a string, such as a number, becomes null here and is returned
            // as null.
            string absolutePath = value as string;

            if (absolutePath != null && !string.IsNullOrEmpty(absolutePath))
            {
                // No separator is added, so a base ending in Images/ plus "a.jpg" gives an address
                // ending in Images/a.jpg.
                absolutePath = string.Format("{0}{1}",Helper.BaseImageRepositoryUri, absolutePath);
            }
                     

            return absolutePath;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            throw new NotSupportedException();
        }
    }
}
