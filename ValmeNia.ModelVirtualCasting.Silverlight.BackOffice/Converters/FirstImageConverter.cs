/*
 * One-way binding converter that turns a collection of Multimedia entities into the image address
 * of its first item, built from Helper's base address, then Images/, then the file name.
 */
namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Converters
{
    using System;
    using System.Linq;
    using System.Windows.Data;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Manager;
    using ValmeNia.ModelVirtualCasting.Web.RiaServices;
    
    public class FirstImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A blank entity covers null, wrong-typed or empty input, which then falls through to
            // the empty string below.
            var file = new Multimedia();
            var images = value as System.ServiceModel.DomainServices.Client.EntityCollection<Multimedia>;
            if (images != null && images.Count > 0)
                file = images.OfType<Multimedia>().FirstOrDefault();
            if (!string.IsNullOrEmpty(file.FileName))
                return string.Format("{0}Images/{1}", Helper.GetBaseUri(), file.FileName);
            else
                return string.Empty;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
