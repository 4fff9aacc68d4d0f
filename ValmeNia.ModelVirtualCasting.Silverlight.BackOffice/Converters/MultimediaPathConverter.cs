/*
 * One-way binding converter that prefixes a stored file name with Helper's base address and
 * Images/, so "a.jpg" becomes that base followed by Images/a.jpg.
 */
namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Converters
{
    using System;
    using System.Windows.Data;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Manager;
    using ValmeNia.ModelVirtualCasting.Web.RiaServices;

    public class MultimediaPathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var path = value as string;
            // Null and empty strings pass through unchanged, and so does any non-string value,
            // which the cast above has already turned into null.
            if (path != null && !string.IsNullOrEmpty(path))
                path = string.Format("{0}Images/{1}", Helper.GetBaseUri(), path);
            return path;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
