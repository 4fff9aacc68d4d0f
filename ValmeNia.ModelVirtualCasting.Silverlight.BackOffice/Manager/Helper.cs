/*
 * Shared utilities: a fixed base address ending in a slash, which the converters join directly
 * with Images/, and a reflection dump of a People entity as text.
 */
namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Manager
{
    using System;
    using ValmeNia.ModelVirtualCasting.Web.RiaServices;

    public static class Helper
    {
        public static string GetBaseUri()
        {
            return "http://localhost:39956/";
        }

        public static string ObjectToString(People item)
        {
            string result = string.Empty;
            Type t = item.GetType();
            // Reads every public property of the runtime type; null values are skipped, and each
            // other value becomes a "Name<tab>Value" line ending in a newline.
            System.Reflection.PropertyInfo[] props = t.GetProperties();
            foreach (var prop in props)
            {
                if (prop.GetValue(item, null) != null)
                {
                    result += String.Format("{0}\t{1}", prop.Name, prop.GetValue(item, null));
                    result += Environment.NewLine;
                }
            }
            return result;
        }
    }
}
